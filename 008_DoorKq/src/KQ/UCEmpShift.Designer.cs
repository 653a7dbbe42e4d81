namespace DoorKq.KQ
{
    partial class UCEmpShift
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEmpShift));
            this.btnShift = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tvEmp = new DevExpress.XtraTreeList.TreeList();
            this.grdShift = new DevExpress.XtraGrid.GridControl();
            this.vShift = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshiftmonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshift31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartmonth = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtendmonth = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbShift = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartmonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendmonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShift.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShift,
            this.btnClear});
            this.rbControlBar.MaxItemId = 14;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnShift);
            this.rpPageGroup.ItemLinks.Add(this.btnClear);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdShift);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cbShift);
            this.pnlTop.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvEmp);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            // 
            // btnTopSearch
            // 
            resources.ApplyResources(this.btnTopSearch, "btnTopSearch");
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.dtendmonth);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.dtstartmonth);
            this.gcSearch.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // btnShift
            // 
            resources.ApplyResources(this.btnShift, "btnShift");
            this.btnShift.Id = 9;
            this.btnShift.ImageUri.Uri = "Apply";
            this.btnShift.Name = "btnShift";
            this.btnShift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShift_ItemClick);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Id = 10;
            this.btnClear.ImageUri.Uri = "Clear";
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // tvEmp
            // 
            resources.ApplyResources(this.tvEmp, "tvEmp");
            this.tvEmp.Name = "tvEmp";
            this.tvEmp.OptionsBehavior.Editable = false;
            // 
            // grdShift
            // 
            resources.ApplyResources(this.grdShift, "grdShift");
            this.grdShift.MainView = this.vShift;
            this.grdShift.MenuManager = this.rbControlBar;
            this.grdShift.Name = "grdShift";
            this.grdShift.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vShift});
            // 
            // vShift
            // 
            this.vShift.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.colshiftmonth,
            this.colshift1,
            this.colshift2,
            this.colshift3,
            this.colshift4,
            this.colshift5,
            this.colshift6,
            this.colshift7,
            this.colshift8,
            this.colshift9,
            this.colshift10,
            this.colshift11,
            this.colshift12,
            this.colshift13,
            this.colshift14,
            this.colshift15,
            this.colshift16,
            this.colshift17,
            this.colshift18,
            this.colshift19,
            this.colshift20,
            this.colshift21,
            this.colshift22,
            this.colshift23,
            this.colshift24,
            this.colshift25,
            this.colshift26,
            this.colshift27,
            this.colshift28,
            this.colshift29,
            this.colshift30,
            this.colshift31});
            this.vShift.GridControl = this.grdShift;
            this.vShift.Name = "vShift";
            this.vShift.OptionsSelection.MultiSelect = true;
            this.vShift.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.vShift.OptionsView.ColumnAutoWidth = false;
            this.vShift.OptionsView.ShowGroupPanel = false;
            // 
            // colemp_no
            // 
            resources.ApplyResources(this.colemp_no, "colemp_no");
            this.colemp_no.FieldName = "emp_no";
            this.colemp_no.Name = "colemp_no";
            this.colemp_no.Visible = true;
            this.colemp_no.VisibleIndex = 0;
            // 
            // colemp_name
            // 
            resources.ApplyResources(this.colemp_name, "colemp_name");
            this.colemp_name.FieldName = "emp_name";
            this.colemp_name.Name = "colemp_name";
            this.colemp_name.Visible = true;
            this.colemp_name.VisibleIndex = 1;
            // 
            // colshiftmonth
            // 
            resources.ApplyResources(this.colshiftmonth, "colshiftmonth");
            this.colshiftmonth.FieldName = "shiftmonth";
            this.colshiftmonth.Name = "colshiftmonth";
            this.colshiftmonth.Visible = true;
            this.colshiftmonth.VisibleIndex = 2;
            // 
            // colshift1
            // 
            resources.ApplyResources(this.colshift1, "colshift1");
            this.colshift1.FieldName = "shift1";
            this.colshift1.Name = "colshift1";
            this.colshift1.Visible = true;
            this.colshift1.VisibleIndex = 3;
            // 
            // colshift2
            // 
            resources.ApplyResources(this.colshift2, "colshift2");
            this.colshift2.FieldName = "shift2";
            this.colshift2.Name = "colshift2";
            this.colshift2.Visible = true;
            this.colshift2.VisibleIndex = 4;
            // 
            // colshift3
            // 
            resources.ApplyResources(this.colshift3, "colshift3");
            this.colshift3.FieldName = "shift3";
            this.colshift3.Name = "colshift3";
            this.colshift3.Visible = true;
            this.colshift3.VisibleIndex = 5;
            // 
            // colshift4
            // 
            resources.ApplyResources(this.colshift4, "colshift4");
            this.colshift4.FieldName = "shift4";
            this.colshift4.Name = "colshift4";
            this.colshift4.Visible = true;
            this.colshift4.VisibleIndex = 6;
            // 
            // colshift5
            // 
            resources.ApplyResources(this.colshift5, "colshift5");
            this.colshift5.FieldName = "shift5";
            this.colshift5.Name = "colshift5";
            this.colshift5.Visible = true;
            this.colshift5.VisibleIndex = 7;
            // 
            // colshift6
            // 
            resources.ApplyResources(this.colshift6, "colshift6");
            this.colshift6.FieldName = "shift6";
            this.colshift6.Name = "colshift6";
            this.colshift6.Visible = true;
            this.colshift6.VisibleIndex = 8;
            // 
            // colshift7
            // 
            resources.ApplyResources(this.colshift7, "colshift7");
            this.colshift7.FieldName = "shift7";
            this.colshift7.Name = "colshift7";
            this.colshift7.Visible = true;
            this.colshift7.VisibleIndex = 9;
            // 
            // colshift8
            // 
            resources.ApplyResources(this.colshift8, "colshift8");
            this.colshift8.FieldName = "shift8";
            this.colshift8.Name = "colshift8";
            this.colshift8.Visible = true;
            this.colshift8.VisibleIndex = 10;
            // 
            // colshift9
            // 
            resources.ApplyResources(this.colshift9, "colshift9");
            this.colshift9.FieldName = "shift9";
            this.colshift9.Name = "colshift9";
            this.colshift9.Visible = true;
            this.colshift9.VisibleIndex = 11;
            // 
            // colshift10
            // 
            resources.ApplyResources(this.colshift10, "colshift10");
            this.colshift10.FieldName = "shift10";
            this.colshift10.Name = "colshift10";
            this.colshift10.Visible = true;
            this.colshift10.VisibleIndex = 12;
            // 
            // colshift11
            // 
            resources.ApplyResources(this.colshift11, "colshift11");
            this.colshift11.FieldName = "shift11";
            this.colshift11.Name = "colshift11";
            this.colshift11.Visible = true;
            this.colshift11.VisibleIndex = 13;
            // 
            // colshift12
            // 
            resources.ApplyResources(this.colshift12, "colshift12");
            this.colshift12.FieldName = "shift12";
            this.colshift12.Name = "colshift12";
            this.colshift12.Visible = true;
            this.colshift12.VisibleIndex = 14;
            // 
            // colshift13
            // 
            resources.ApplyResources(this.colshift13, "colshift13");
            this.colshift13.FieldName = "shift13";
            this.colshift13.Name = "colshift13";
            this.colshift13.Visible = true;
            this.colshift13.VisibleIndex = 15;
            // 
            // colshift14
            // 
            resources.ApplyResources(this.colshift14, "colshift14");
            this.colshift14.FieldName = "shift14";
            this.colshift14.Name = "colshift14";
            this.colshift14.Visible = true;
            this.colshift14.VisibleIndex = 16;
            // 
            // colshift15
            // 
            resources.ApplyResources(this.colshift15, "colshift15");
            this.colshift15.FieldName = "shift15";
            this.colshift15.Name = "colshift15";
            this.colshift15.Visible = true;
            this.colshift15.VisibleIndex = 17;
            // 
            // colshift16
            // 
            resources.ApplyResources(this.colshift16, "colshift16");
            this.colshift16.FieldName = "shift16";
            this.colshift16.Name = "colshift16";
            this.colshift16.Visible = true;
            this.colshift16.VisibleIndex = 18;
            // 
            // colshift17
            // 
            resources.ApplyResources(this.colshift17, "colshift17");
            this.colshift17.FieldName = "shift17";
            this.colshift17.Name = "colshift17";
            this.colshift17.Visible = true;
            this.colshift17.VisibleIndex = 19;
            // 
            // colshift18
            // 
            resources.ApplyResources(this.colshift18, "colshift18");
            this.colshift18.FieldName = "shift18";
            this.colshift18.Name = "colshift18";
            this.colshift18.Visible = true;
            this.colshift18.VisibleIndex = 20;
            // 
            // colshift19
            // 
            resources.ApplyResources(this.colshift19, "colshift19");
            this.colshift19.FieldName = "shift19";
            this.colshift19.Name = "colshift19";
            this.colshift19.Visible = true;
            this.colshift19.VisibleIndex = 21;
            // 
            // colshift20
            // 
            resources.ApplyResources(this.colshift20, "colshift20");
            this.colshift20.FieldName = "shift20";
            this.colshift20.Name = "colshift20";
            this.colshift20.Visible = true;
            this.colshift20.VisibleIndex = 22;
            // 
            // colshift21
            // 
            resources.ApplyResources(this.colshift21, "colshift21");
            this.colshift21.FieldName = "shift21";
            this.colshift21.Name = "colshift21";
            this.colshift21.Visible = true;
            this.colshift21.VisibleIndex = 23;
            // 
            // colshift22
            // 
            resources.ApplyResources(this.colshift22, "colshift22");
            this.colshift22.FieldName = "shift22";
            this.colshift22.Name = "colshift22";
            this.colshift22.Visible = true;
            this.colshift22.VisibleIndex = 24;
            // 
            // colshift23
            // 
            resources.ApplyResources(this.colshift23, "colshift23");
            this.colshift23.FieldName = "shift23";
            this.colshift23.Name = "colshift23";
            this.colshift23.Visible = true;
            this.colshift23.VisibleIndex = 25;
            // 
            // colshift24
            // 
            resources.ApplyResources(this.colshift24, "colshift24");
            this.colshift24.FieldName = "shift24";
            this.colshift24.Name = "colshift24";
            this.colshift24.Visible = true;
            this.colshift24.VisibleIndex = 26;
            // 
            // colshift25
            // 
            resources.ApplyResources(this.colshift25, "colshift25");
            this.colshift25.FieldName = "shift25";
            this.colshift25.Name = "colshift25";
            this.colshift25.Visible = true;
            this.colshift25.VisibleIndex = 27;
            // 
            // colshift26
            // 
            resources.ApplyResources(this.colshift26, "colshift26");
            this.colshift26.FieldName = "shift26";
            this.colshift26.Name = "colshift26";
            this.colshift26.Visible = true;
            this.colshift26.VisibleIndex = 28;
            // 
            // colshift27
            // 
            resources.ApplyResources(this.colshift27, "colshift27");
            this.colshift27.FieldName = "shift27";
            this.colshift27.Name = "colshift27";
            this.colshift27.Visible = true;
            this.colshift27.VisibleIndex = 29;
            // 
            // colshift28
            // 
            resources.ApplyResources(this.colshift28, "colshift28");
            this.colshift28.FieldName = "shift28";
            this.colshift28.Name = "colshift28";
            this.colshift28.Visible = true;
            this.colshift28.VisibleIndex = 30;
            // 
            // colshift29
            // 
            resources.ApplyResources(this.colshift29, "colshift29");
            this.colshift29.FieldName = "shift29";
            this.colshift29.Name = "colshift29";
            this.colshift29.Visible = true;
            this.colshift29.VisibleIndex = 31;
            // 
            // colshift30
            // 
            resources.ApplyResources(this.colshift30, "colshift30");
            this.colshift30.FieldName = "shift30";
            this.colshift30.Name = "colshift30";
            this.colshift30.Visible = true;
            this.colshift30.VisibleIndex = 32;
            // 
            // colshift31
            // 
            resources.ApplyResources(this.colshift31, "colshift31");
            this.colshift31.FieldName = "shift31";
            this.colshift31.Name = "colshift31";
            this.colshift31.Visible = true;
            this.colshift31.VisibleIndex = 33;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtstartmonth
            // 
            resources.ApplyResources(this.dtstartmonth, "dtstartmonth");
            this.dtstartmonth.Name = "dtstartmonth";
            this.dtstartmonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartmonth.Properties.Buttons"))))});
            this.dtstartmonth.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dtstartmonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtstartmonth.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dtstartmonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtstartmonth.Properties.Mask.EditMask = resources.GetString("dtstartmonth.Properties.Mask.EditMask");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dtendmonth
            // 
            resources.ApplyResources(this.dtendmonth, "dtendmonth");
            this.dtendmonth.Name = "dtendmonth";
            this.dtendmonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtendmonth.Properties.Buttons"))))});
            this.dtendmonth.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dtendmonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtendmonth.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dtendmonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtendmonth.Properties.Mask.EditMask = resources.GetString("dtendmonth.Properties.Mask.EditMask");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // cbShift
            // 
            resources.ApplyResources(this.cbShift, "cbShift");
            this.cbShift.Name = "cbShift";
            this.cbShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbShift.Properties.Buttons"))))});
            this.cbShift.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // UCEmpShift
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCEmpShift";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartmonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtendmonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShift.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnShift;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraTreeList.TreeList tvEmp;
        private DevExpress.XtraGrid.GridControl grdShift;
        private DevExpress.XtraGrid.Views.Grid.GridView vShift;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colshiftmonth;
        private DevExpress.XtraGrid.Columns.GridColumn colshift1;
        private DevExpress.XtraGrid.Columns.GridColumn colshift2;
        private DevExpress.XtraGrid.Columns.GridColumn colshift3;
        private DevExpress.XtraGrid.Columns.GridColumn colshift4;
        private DevExpress.XtraGrid.Columns.GridColumn colshift5;
        private DevExpress.XtraGrid.Columns.GridColumn colshift6;
        private DevExpress.XtraGrid.Columns.GridColumn colshift7;
        private DevExpress.XtraGrid.Columns.GridColumn colshift8;
        private DevExpress.XtraGrid.Columns.GridColumn colshift9;
        private DevExpress.XtraGrid.Columns.GridColumn colshift10;
        private DevExpress.XtraGrid.Columns.GridColumn colshift11;
        private DevExpress.XtraGrid.Columns.GridColumn colshift12;
        private DevExpress.XtraGrid.Columns.GridColumn colshift13;
        private DevExpress.XtraGrid.Columns.GridColumn colshift14;
        private DevExpress.XtraGrid.Columns.GridColumn colshift15;
        private DevExpress.XtraGrid.Columns.GridColumn colshift16;
        private DevExpress.XtraGrid.Columns.GridColumn colshift17;
        private DevExpress.XtraGrid.Columns.GridColumn colshift18;
        private DevExpress.XtraGrid.Columns.GridColumn colshift19;
        private DevExpress.XtraGrid.Columns.GridColumn colshift20;
        private DevExpress.XtraGrid.Columns.GridColumn colshift21;
        private DevExpress.XtraGrid.Columns.GridColumn colshift22;
        private DevExpress.XtraGrid.Columns.GridColumn colshift23;
        private DevExpress.XtraGrid.Columns.GridColumn colshift24;
        private DevExpress.XtraGrid.Columns.GridColumn colshift25;
        private DevExpress.XtraGrid.Columns.GridColumn colshift26;
        private DevExpress.XtraGrid.Columns.GridColumn colshift27;
        private DevExpress.XtraGrid.Columns.GridColumn colshift28;
        private DevExpress.XtraGrid.Columns.GridColumn colshift29;
        private DevExpress.XtraGrid.Columns.GridColumn colshift30;
        private DevExpress.XtraGrid.Columns.GridColumn colshift31;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtstartmonth;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtendmonth;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbShift;
    }
}
