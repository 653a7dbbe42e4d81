// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage), DevExpress.XtraSplashScreen (SplashScreenManager) and DevExpress.XtraWaitForm (WaitForm), written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
    /// <summary>Tab control.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>Tab page; its client appearance only holds its values.</summary>
    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Wait form; a plain one shows a caption and a running progress bar.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(260, 70);
            if (GetType() != typeof(WaitForm)) return;
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 18 });
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows and hides a wait form (of the given type, or a plain one) around long work.</summary>
    public class SplashScreenManager : Component
    {
        readonly Type waitFormType;
        Form form;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed && form.Visible; } }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = waitFormType != null && typeof(Form).IsAssignableFrom(waitFormType)
                ? (Form)Activator.CreateInstance(waitFormType) : new DevExpress.XtraWaitForm.WaitForm();
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
            form.Refresh();
        }

        /// <summary>Shows the caption on the wait form: its title, and the label of a plain one.</summary>
        public void SetWaitFormCaption(string caption)
        {
            if (form == null) return;
            form.Text = caption;
            foreach (Control c in form.Controls) if (c is Label) c.Text = caption;
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            if (form == null) return;
            form.Close();
            form.Dispose();
            form = null;
        }
    }
}
