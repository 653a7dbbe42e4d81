/*
 * Static helpers for WinForms input panels: focusing a control, clearing input values through
 * nested containers, and turning an operation result string into a success flag, with a message
 * box on failure.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraEditors.DXErrorProvider;
using Model;

using Newtonsoft.Json;
using DevExpress.XtraEditors.Mask;
using DoorKq.Common;
using DevExpress.XtraEditors.Controls;

namespace DoorKq.Helper {
    public class UIHelper {
        public static void SetCtrlValue<T>( T t , Control pnlOwner ) {
            PropertyInfo[] infos = t.GetType().GetProperties( BindingFlags.Instance | BindingFlags.Public);
            if ( infos.Length <= 0 ) return;

            string strPropName = string.Empty;
            object obj = null;

            foreach ( PropertyInfo info in infos ) {
                strPropName = info.Name;
                obj = info.GetValue( t , null );
            }
        }

        /// <summary>
        /// Null controls and controls that cannot take focus are ignored without error.
        /// </summary>
        public static void SetCtrlFocus( Control ctrl ) {
            if ( ctrl == null ) return;

            if ( ctrl.CanFocus ) {
                ctrl.Focus();
            }
        }

        /// <summary>
        /// 清空容器内输入控件的值（文本、勾选、下拉选择）
        /// </summary>
        public static void ClearCtrlValue( Control pnlOwner ) {
            // Only standard TextBoxBase, CheckBox and ComboBox controls are cleared; any other
            // control that has children is searched recursively, so nested panels are covered.
            foreach ( Control ctrl in pnlOwner.Controls ) {
                if ( ctrl is TextBoxBase ) ctrl.Text = string.Empty;
                else if ( ctrl is CheckBox ) ( (CheckBox)ctrl ).Checked = false;
                else if ( ctrl is ComboBox ) ( (ComboBox)ctrl ).SelectedIndex = -1;
                else if ( ctrl.HasChildren ) ClearCtrlValue( ctrl );
            }
        }

        public static bool SetEntityValue<T>( T t , Control pnlOwner) {
            return true;
        }

        public static bool ParseResult(string jsonStr) {
            bool bOk = false;
            string msg = string.Empty;
            // GetOpResult parses the result string and fills the flag and the message; the message
            // is shown only when the flag is false.
            CommonLib.Utils.GetOpResult(jsonStr, ref bOk, ref msg);
            if (!bOk) MessageBox.Show(msg);

            return bOk;
        }
    }
}
