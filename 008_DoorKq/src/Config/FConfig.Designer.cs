namespace DoorKq.Config
{
    partial class FConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FConfig));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabLogo = new DevExpress.XtraTab.XtraTabPage();
            this.btnLogo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imgLogo = new DevExpress.XtraEditors.PictureEdit();
            this.tabTitle = new DevExpress.XtraTab.XtraTabPage();
            this.btnTitle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgTitle = new DevExpress.XtraEditors.PictureEdit();
            this.tabSplash = new DevExpress.XtraTab.XtraTabPage();
            this.btnSplash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.imgSplash = new DevExpress.XtraEditors.PictureEdit();
            this.tabAdv = new DevExpress.XtraTab.XtraTabPage();
            this.rgUseShift = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo.Properties)).BeginInit();
            this.tabTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle.Properties)).BeginInit();
            this.tabSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSplash.Properties)).BeginInit();
            this.tabAdv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgUseShift.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabLogo;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLogo,
            this.tabTitle,
            this.tabSplash,
            this.tabAdv});
            // 
            // tabLogo
            // 
            this.tabLogo.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabLogo.Appearance.PageClient.BackColor")));
            this.tabLogo.Appearance.PageClient.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tabLogo.Appearance.PageClient.BackColor2")));
            this.tabLogo.Appearance.PageClient.ForeColor = ((System.Drawing.Color)(resources.GetObject("tabLogo.Appearance.PageClient.ForeColor")));
            this.tabLogo.Appearance.PageClient.Options.UseBackColor = true;
            this.tabLogo.Appearance.PageClient.Options.UseForeColor = true;
            this.tabLogo.Controls.Add(this.btnLogo);
            this.tabLogo.Controls.Add(this.labelControl1);
            this.tabLogo.Controls.Add(this.imgLogo);
            this.tabLogo.Name = "tabLogo";
            resources.ApplyResources(this.tabLogo, "tabLogo");
            // 
            // btnLogo
            // 
            this.btnLogo.Image = ((System.Drawing.Image)(resources.GetObject("btnLogo.Image")));
            resources.ApplyResources(this.btnLogo, "btnLogo");
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // imgLogo
            // 
            resources.ApplyResources(this.imgLogo, "imgLogo");
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.imgLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // tabTitle
            // 
            this.tabTitle.Controls.Add(this.btnTitle);
            this.tabTitle.Controls.Add(this.labelControl2);
            this.tabTitle.Controls.Add(this.imgTitle);
            this.tabTitle.Name = "tabTitle";
            resources.ApplyResources(this.tabTitle, "tabTitle");
            // 
            // btnTitle
            // 
            this.btnTitle.Image = ((System.Drawing.Image)(resources.GetObject("btnTitle.Image")));
            resources.ApplyResources(this.btnTitle, "btnTitle");
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // imgTitle
            // 
            resources.ApplyResources(this.imgTitle, "imgTitle");
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.imgTitle.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // tabSplash
            // 
            this.tabSplash.Controls.Add(this.btnSplash);
            this.tabSplash.Controls.Add(this.labelControl3);
            this.tabSplash.Controls.Add(this.imgSplash);
            this.tabSplash.Name = "tabSplash";
            resources.ApplyResources(this.tabSplash, "tabSplash");
            // 
            // btnSplash
            // 
            this.btnSplash.Image = ((System.Drawing.Image)(resources.GetObject("btnSplash.Image")));
            resources.ApplyResources(this.btnSplash, "btnSplash");
            this.btnSplash.Name = "btnSplash";
            this.btnSplash.Click += new System.EventHandler(this.btnSplash_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // imgSplash
            // 
            resources.ApplyResources(this.imgSplash, "imgSplash");
            this.imgSplash.Name = "imgSplash";
            this.imgSplash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.imgSplash.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // tabAdv
            // 
            this.tabAdv.Controls.Add(this.rgUseShift);
            this.tabAdv.Controls.Add(this.labelControl7);
            this.tabAdv.Name = "tabAdv";
            resources.ApplyResources(this.tabAdv, "tabAdv");
            // 
            // rgUseShift
            // 
            resources.ApplyResources(this.rgUseShift, "rgUseShift");
            this.rgUseShift.Name = "rgUseShift";
            this.rgUseShift.Properties.Columns = 2;
            this.rgUseShift.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgUseShift.Properties.Items"), resources.GetString("rgUseShift.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgUseShift.Properties.Items2"), resources.GetString("rgUseShift.Properties.Items3"))});
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // FConfig
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Name = "FConfig";
            this.Load += new System.EventHandler(this.FConfig_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabLogo.ResumeLayout(false);
            this.tabLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo.Properties)).EndInit();
            this.tabTitle.ResumeLayout(false);
            this.tabTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle.Properties)).EndInit();
            this.tabSplash.ResumeLayout(false);
            this.tabSplash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSplash.Properties)).EndInit();
            this.tabAdv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgUseShift.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabLogo;
        private DevExpress.XtraTab.XtraTabPage tabTitle;
        private DevExpress.XtraTab.XtraTabPage tabSplash;
        private DevExpress.XtraEditors.PictureEdit imgLogo;
        private DevExpress.XtraEditors.PictureEdit imgTitle;
        private DevExpress.XtraEditors.PictureEdit imgSplash;
        private DevExpress.XtraEditors.SimpleButton btnLogo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSplash;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private DevExpress.XtraTab.XtraTabPage tabAdv;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup rgUseShift;
    }
}
