namespace DoorKq.Door
{
    partial class UCSwipeTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSwipeTime));
            this.btnMonthExport = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbMac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdSwipe = new DevExpress.XtraGrid.GridControl();
            this.vSwipe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmac_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colswipetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMonth = new DevExpress.XtraGrid.GridControl();
            this.vMonth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colm_emp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_emp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_dept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_year_month = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSwipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSwipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMonthExport});
            this.rbControlBar.MaxItemId = 10;
            // 
            // rpPageGroup
            // 
            this.rpPageGroup.ItemLinks.Add(this.btnMonthExport);
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdSwipe);
            this.pnlOwner.Controls.Add(this.grdMonth);
            // 
            // gcSearch
            // 
            this.gcSearch.Controls.Add(this.cbMac);
            this.gcSearch.Controls.Add(this.labelControl5);
            this.gcSearch.Controls.Add(this.txtemp_no);
            this.gcSearch.Controls.Add(this.labelControl4);
            this.gcSearch.Controls.Add(this.tvDept);
            this.gcSearch.Controls.Add(this.labelControl3);
            this.gcSearch.Controls.Add(this.dtEnd);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.dtStart);
            this.gcSearch.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // btnTopSearch
            // 
            resources.ApplyResources(this.btnTopSearch, "btnTopSearch");
            this.btnTopSearch.Click += new System.EventHandler(this.btnTopSearch_Click);
            // 
            // btnMonthExport
            // 
            resources.ApplyResources(this.btnMonthExport, "btnMonthExport");
            this.btnMonthExport.Id = 9;
            this.btnMonthExport.ImageUri.Uri = "Export";
            this.btnMonthExport.Name = "btnMonthExport";
            this.btnMonthExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonthExport_ItemClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtStart
            // 
            resources.ApplyResources(this.dtStart, "dtStart");
            this.dtStart.MenuManager = this.rbControlBar;
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtStart.Properties.Buttons"))))});
            this.dtStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dtEnd
            // 
            resources.ApplyResources(this.dtEnd, "dtEnd");
            this.dtEnd.MenuManager = this.rbControlBar;
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEnd.Properties.Buttons"))))});
            this.dtEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // tvDept
            // 
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvDept.Properties.Buttons"))))});
            this.tvDept.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.tvDept.Properties.TreeList = this.treeList1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // cbMac
            // 
            resources.ApplyResources(this.cbMac, "cbMac");
            this.cbMac.Name = "cbMac";
            this.cbMac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMac.Properties.Buttons"))))});
            this.cbMac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // grdSwipe
            // 
            resources.ApplyResources(this.grdSwipe, "grdSwipe");
            this.grdSwipe.MainView = this.vSwipe;
            this.grdSwipe.MenuManager = this.rbControlBar;
            this.grdSwipe.Name = "grdSwipe";
            this.grdSwipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vSwipe});
            // 
            // vSwipe
            // 
            this.vSwipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.coldept_name,
            this.colmac_no,
            this.colmac_name,
            this.colswipetime});
            this.vSwipe.GridControl = this.grdSwipe;
            this.vSwipe.Name = "vSwipe";
            // 
            // colemp_no
            // 
            resources.ApplyResources(this.colemp_no, "colemp_no");
            this.colemp_no.FieldName = "emp_no";
            this.colemp_no.Name = "colemp_no";
            // 
            // colemp_name
            // 
            resources.ApplyResources(this.colemp_name, "colemp_name");
            this.colemp_name.FieldName = "emp_name";
            this.colemp_name.Name = "colemp_name";
            // 
            // coldept_name
            // 
            resources.ApplyResources(this.coldept_name, "coldept_name");
            this.coldept_name.FieldName = "dept_name";
            this.coldept_name.Name = "coldept_name";
            // 
            // colmac_no
            // 
            resources.ApplyResources(this.colmac_no, "colmac_no");
            this.colmac_no.FieldName = "mac_no";
            this.colmac_no.Name = "colmac_no";
            // 
            // colmac_name
            // 
            resources.ApplyResources(this.colmac_name, "colmac_name");
            this.colmac_name.FieldName = "mac_name";
            this.colmac_name.Name = "colmac_name";
            // 
            // colswipetime
            // 
            resources.ApplyResources(this.colswipetime, "colswipetime");
            this.colswipetime.FieldName = "swipetime";
            this.colswipetime.Name = "colswipetime";
            // 
            // grdMonth
            // 
            resources.ApplyResources(this.grdMonth, "grdMonth");
            this.grdMonth.MainView = this.vMonth;
            this.grdMonth.MenuManager = this.rbControlBar;
            this.grdMonth.Name = "grdMonth";
            this.grdMonth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMonth});
            // 
            // vMonth
            // 
            this.vMonth.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colm_emp_no,
            this.colm_emp_name,
            this.colm_dept_name,
            this.colm_year_month});
            this.vMonth.GridControl = this.grdMonth;
            this.vMonth.Name = "vMonth";
            // 
            // colm_emp_no
            // 
            resources.ApplyResources(this.colm_emp_no, "colm_emp_no");
            this.colm_emp_no.FieldName = "emp_no";
            this.colm_emp_no.Name = "colm_emp_no";
            // 
            // colm_emp_name
            // 
            resources.ApplyResources(this.colm_emp_name, "colm_emp_name");
            this.colm_emp_name.FieldName = "emp_name";
            this.colm_emp_name.Name = "colm_emp_name";
            // 
            // colm_dept_name
            // 
            resources.ApplyResources(this.colm_dept_name, "colm_dept_name");
            this.colm_dept_name.FieldName = "dept_name";
            this.colm_dept_name.Name = "colm_dept_name";
            // 
            // colm_year_month
            // 
            resources.ApplyResources(this.colm_year_month, "colm_year_month");
            this.colm_year_month.FieldName = "year_month";
            this.colm_year_month.Name = "colm_year_month";
            // 
            // UCSwipeTime
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCSwipeTime";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSwipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vSwipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnMonthExport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbMac;
        private DevExpress.XtraGrid.GridControl grdSwipe;
        private DevExpress.XtraGrid.Views.Grid.GridView vSwipe;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_no;
        private DevExpress.XtraGrid.Columns.GridColumn colmac_name;
        private DevExpress.XtraGrid.Columns.GridColumn colswipetime;
        private DevExpress.XtraGrid.GridControl grdMonth;
        private DevExpress.XtraGrid.Views.Grid.GridView vMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colm_emp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colm_emp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colm_dept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colm_year_month;
    }
}
