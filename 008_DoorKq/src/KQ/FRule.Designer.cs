#pragma warning disable 1591

namespace DoorKq.KQ
{
    public partial class FRule
    {
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The components container is released only on explicit disposal, while base.Dispose runs
		/// in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The four limit spinners take whole numbers only, up to 1440, and CheckInput reads them
		/// with ConvertInt. seMinHours allows fractions up to 24 and is read as a double.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRule));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.shiftTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.otRightLable = new DevExpress.XtraEditors.LabelControl();
            this.seotlimit = new DevExpress.XtraEditors.SpinEdit();
            this.otLeftLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.selatekglimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seearlylimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.selatelimit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.noShiftTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.seMinHours = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.dtBefore = new DevExpress.XtraEditors.TimeSpanEdit();
            this.txtrulename = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq62 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq61 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq52 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq51 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq42 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq41 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq32 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq31 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq22 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq21 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq12 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq11 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ckxq72 = new DevExpress.XtraEditors.CheckEdit();
            this.ckxq71 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.shiftTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seotlimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selatekglimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seearlylimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selatelimit.Properties)).BeginInit();
            this.noShiftTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMinHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrulename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq72.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq71.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tabControl1);
            this.groupControl1.Controls.Add(this.txtrulename);
            this.groupControl1.Controls.Add(this.labelControl16);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.shiftTabPage;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.shiftTabPage,
            this.noShiftTabPage});
            // 
            // shiftTabPage
            // 
            this.shiftTabPage.Controls.Add(this.otRightLable);
            this.shiftTabPage.Controls.Add(this.seotlimit);
            this.shiftTabPage.Controls.Add(this.otLeftLabel);
            this.shiftTabPage.Controls.Add(this.checkEdit1);
            this.shiftTabPage.Controls.Add(this.labelControl5);
            this.shiftTabPage.Controls.Add(this.selatekglimit);
            this.shiftTabPage.Controls.Add(this.labelControl6);
            this.shiftTabPage.Controls.Add(this.labelControl3);
            this.shiftTabPage.Controls.Add(this.seearlylimit);
            this.shiftTabPage.Controls.Add(this.labelControl4);
            this.shiftTabPage.Controls.Add(this.labelControl2);
            this.shiftTabPage.Controls.Add(this.selatelimit);
            this.shiftTabPage.Controls.Add(this.labelControl1);
            this.shiftTabPage.Name = "shiftTabPage";
            resources.ApplyResources(this.shiftTabPage, "shiftTabPage");
            // 
            // otRightLable
            // 
            resources.ApplyResources(this.otRightLable, "otRightLable");
            this.otRightLable.Name = "otRightLable";
            // 
            // seotlimit
            // 
            resources.ApplyResources(this.seotlimit, "seotlimit");
            this.seotlimit.Name = "seotlimit";
            this.seotlimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seotlimit.Properties.Buttons"))))});
            this.seotlimit.Properties.IsFloatValue = false;
            this.seotlimit.Properties.Mask.EditMask = resources.GetString("seotlimit.Properties.Mask.EditMask");
            this.seotlimit.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            // 
            // otLeftLabel
            // 
            this.otLeftLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.otLeftLabel, "otLeftLabel");
            this.otLeftLabel.Name = "otLeftLabel";
            this.otLeftLabel.Click += new System.EventHandler(this.labelControl8_Click_1);
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AutoWidth = true;
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // selatekglimit
            // 
            resources.ApplyResources(this.selatekglimit, "selatekglimit");
            this.selatekglimit.Name = "selatekglimit";
            this.selatekglimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("selatekglimit.Properties.Buttons"))))});
            this.selatekglimit.Properties.IsFloatValue = false;
            this.selatekglimit.Properties.Mask.EditMask = resources.GetString("selatekglimit.Properties.Mask.EditMask");
            this.selatekglimit.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // seearlylimit
            // 
            resources.ApplyResources(this.seearlylimit, "seearlylimit");
            this.seearlylimit.Name = "seearlylimit";
            this.seearlylimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seearlylimit.Properties.Buttons"))))});
            this.seearlylimit.Properties.IsFloatValue = false;
            this.seearlylimit.Properties.Mask.EditMask = resources.GetString("seearlylimit.Properties.Mask.EditMask");
            this.seearlylimit.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // selatelimit
            // 
            resources.ApplyResources(this.selatelimit, "selatelimit");
            this.selatelimit.Name = "selatelimit";
            this.selatelimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("selatelimit.Properties.Buttons"))))});
            this.selatelimit.Properties.IsFloatValue = false;
            this.selatelimit.Properties.Mask.EditMask = resources.GetString("selatelimit.Properties.Mask.EditMask");
            this.selatelimit.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // noShiftTabPage
            // 
            this.noShiftTabPage.Controls.Add(this.labelControl20);
            this.noShiftTabPage.Controls.Add(this.labelControl19);
            this.noShiftTabPage.Controls.Add(this.seMinHours);
            this.noShiftTabPage.Controls.Add(this.labelControl17);
            this.noShiftTabPage.Controls.Add(this.labelControl18);
            this.noShiftTabPage.Controls.Add(this.dtBefore);
            this.noShiftTabPage.Name = "noShiftTabPage";
            resources.ApplyResources(this.noShiftTabPage, "noShiftTabPage");
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // seMinHours
            // 
            resources.ApplyResources(this.seMinHours, "seMinHours");
            this.seMinHours.Name = "seMinHours";
            this.seMinHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seMinHours.Properties.Buttons"))))});
            this.seMinHours.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Click += new System.EventHandler(this.labelControl18_Click);
            // 
            // dtBefore
            // 
            this.dtBefore.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.dtBefore, "dtBefore");
            this.dtBefore.Name = "dtBefore";
            this.dtBefore.Properties.AllowEditDays = false;
            this.dtBefore.Properties.AllowEditSeconds = false;
            this.dtBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtBefore.Properties.Buttons"))))});
            this.dtBefore.Properties.Mask.EditMask = resources.GetString("dtBefore.Properties.Mask.EditMask");
            this.dtBefore.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtBefore.Properties.Mask.MaskType")));
            this.dtBefore.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.SpinButtons;
            // 
            // txtrulename
            // 
            resources.ApplyResources(this.txtrulename, "txtrulename");
            this.txtrulename.Name = "txtrulename";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.ckxq62);
            this.groupControl2.Controls.Add(this.ckxq61);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.ckxq52);
            this.groupControl2.Controls.Add(this.ckxq51);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.ckxq42);
            this.groupControl2.Controls.Add(this.ckxq41);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.ckxq32);
            this.groupControl2.Controls.Add(this.ckxq31);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.ckxq22);
            this.groupControl2.Controls.Add(this.ckxq21);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.ckxq12);
            this.groupControl2.Controls.Add(this.ckxq11);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.ckxq72);
            this.groupControl2.Controls.Add(this.ckxq71);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // ckxq62
            // 
            resources.ApplyResources(this.ckxq62, "ckxq62");
            this.ckxq62.Name = "ckxq62";
            this.ckxq62.Properties.Caption = resources.GetString("ckxq62.Properties.Caption");
            // 
            // ckxq61
            // 
            resources.ApplyResources(this.ckxq61, "ckxq61");
            this.ckxq61.Name = "ckxq61";
            this.ckxq61.Properties.Caption = resources.GetString("ckxq61.Properties.Caption");
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // ckxq52
            // 
            resources.ApplyResources(this.ckxq52, "ckxq52");
            this.ckxq52.Name = "ckxq52";
            this.ckxq52.Properties.Caption = resources.GetString("ckxq52.Properties.Caption");
            // 
            // ckxq51
            // 
            resources.ApplyResources(this.ckxq51, "ckxq51");
            this.ckxq51.Name = "ckxq51";
            this.ckxq51.Properties.Caption = resources.GetString("ckxq51.Properties.Caption");
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // ckxq42
            // 
            resources.ApplyResources(this.ckxq42, "ckxq42");
            this.ckxq42.Name = "ckxq42";
            this.ckxq42.Properties.Caption = resources.GetString("ckxq42.Properties.Caption");
            // 
            // ckxq41
            // 
            resources.ApplyResources(this.ckxq41, "ckxq41");
            this.ckxq41.Name = "ckxq41";
            this.ckxq41.Properties.Caption = resources.GetString("ckxq41.Properties.Caption");
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // ckxq32
            // 
            resources.ApplyResources(this.ckxq32, "ckxq32");
            this.ckxq32.Name = "ckxq32";
            this.ckxq32.Properties.Caption = resources.GetString("ckxq32.Properties.Caption");
            // 
            // ckxq31
            // 
            resources.ApplyResources(this.ckxq31, "ckxq31");
            this.ckxq31.Name = "ckxq31";
            this.ckxq31.Properties.Caption = resources.GetString("ckxq31.Properties.Caption");
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // ckxq22
            // 
            resources.ApplyResources(this.ckxq22, "ckxq22");
            this.ckxq22.Name = "ckxq22";
            this.ckxq22.Properties.Caption = resources.GetString("ckxq22.Properties.Caption");
            // 
            // ckxq21
            // 
            resources.ApplyResources(this.ckxq21, "ckxq21");
            this.ckxq21.Name = "ckxq21";
            this.ckxq21.Properties.Caption = resources.GetString("ckxq21.Properties.Caption");
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // ckxq12
            // 
            resources.ApplyResources(this.ckxq12, "ckxq12");
            this.ckxq12.Name = "ckxq12";
            this.ckxq12.Properties.Caption = resources.GetString("ckxq12.Properties.Caption");
            // 
            // ckxq11
            // 
            resources.ApplyResources(this.ckxq11, "ckxq11");
            this.ckxq11.Name = "ckxq11";
            this.ckxq11.Properties.Caption = resources.GetString("ckxq11.Properties.Caption");
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // ckxq72
            // 
            resources.ApplyResources(this.ckxq72, "ckxq72");
            this.ckxq72.Name = "ckxq72";
            this.ckxq72.Properties.Caption = resources.GetString("ckxq72.Properties.Caption");
            // 
            // ckxq71
            // 
            resources.ApplyResources(this.ckxq71, "ckxq71");
            this.ckxq71.Name = "ckxq71";
            this.ckxq71.Properties.Caption = resources.GetString("ckxq71.Properties.Caption");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "FRule";
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.shiftTabPage.ResumeLayout(false);
            this.shiftTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seotlimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selatekglimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seearlylimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selatelimit.Properties)).EndInit();
            this.noShiftTabPage.ResumeLayout(false);
            this.noShiftTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMinHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrulename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq72.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckxq71.Properties)).EndInit();
            this.ResumeLayout(false);

		}

        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Holds seven pairs ckxqN1/ckxqN2, one pair for each weekday digit N. FRule packs each
        /// pair into a single state code.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ckxq62;
        private DevExpress.XtraEditors.CheckEdit ckxq61;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit ckxq52;
        private DevExpress.XtraEditors.CheckEdit ckxq51;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ckxq42;
        private DevExpress.XtraEditors.CheckEdit ckxq41;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ckxq32;
        private DevExpress.XtraEditors.CheckEdit ckxq31;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ckxq22;
        private DevExpress.XtraEditors.CheckEdit ckxq21;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit ckxq12;
        private DevExpress.XtraEditors.CheckEdit ckxq11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ckxq72;
        private DevExpress.XtraEditors.CheckEdit ckxq71;
        private DevExpress.XtraEditors.TextEdit txtrulename;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage shiftTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit selatekglimit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seearlylimit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit selatelimit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage noShiftTabPage;
        /// <summary>
        /// Only hours and minutes are editable. CheckInput saves the trimmed Text rather than
        /// EditValue, so the mask decides the stored string.
        /// </summary>
        private DevExpress.XtraEditors.TimeSpanEdit dtBefore;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit seMinHours;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Loaded from and saved back to isCdzcAsCq.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl otRightLable;
        private DevExpress.XtraEditors.SpinEdit seotlimit;
        private DevExpress.XtraEditors.LabelControl otLeftLabel;
    }
}

#pragma warning restore 1591
