/*
 * Switches the interface language. It builds a CultureInfo from the given code and sets it as the
 * current thread's UI culture. It then reapplies the form's localized resources to the form itself
 * and, recursively, to every named control. With a null form or type, only the culture is set.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DoorKq.Lang
{
    /// <summary>
    /// 切换界面语言：设置当前线程的界面区域，并按新语言重新应用窗体资源
    /// </summary>
    public class LangHelper
    {
        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="lang">语言代码，如 zh-CN、zh-CHT、en</param>
        /// <param name="form">要刷新的窗体</param>
        /// <param name="formType">窗体类型（资源名）</param>
        public static void SetLang(string lang, Form form, Type formType)
        {
            CultureInfo culture;
            try
            {
                // An unrecognized code returns here, before the thread's culture or any form is
                // changed.
                culture = new CultureInfo(lang);
            }
            catch (CultureNotFoundException)
            {
                return;
            }
            Thread.CurrentThread.CurrentUICulture = culture;
            if (form == null || formType == null) return;

            ComponentResourceManager resources = new ComponentResourceManager(formType);
            try
            {
                resources.ApplyResources(form, "$this", culture);
                ApplyControls(resources, form.Controls, culture);
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                // 窗体没有资源时保持原样
            }
        }

        /// <summary>
        /// Walks the control tree depth first; resources are looked up by control name, so unnamed
        /// controls are skipped, but their children are still visited.
        /// </summary>
        private static void ApplyControls(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control ctrl in controls)
            {
                if (!string.IsNullOrEmpty(ctrl.Name))
                {
                    resources.ApplyResources(ctrl, ctrl.Name, culture);
                }
                ApplyControls(resources, ctrl.Controls, culture);
            }
        }
    }
}
