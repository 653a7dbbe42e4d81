namespace DoorKq.KQ
{
    partial class UCQJ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCQJ));
            this.tvEmp = new DevExpress.XtraTreeList.TreeList();
            this.grdLeave = new DevExpress.XtraGrid.GridControl();
            this.vLeave = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstartdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstarttime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colenddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colendtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colleavetypename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.testarttime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbleavetype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtenddate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.testendtime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dtsearchstart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtsearchend = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tvDept = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbleavetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testendtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsearchstart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsearchend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.grdLeave);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtremark);
            this.pnlTop.Controls.Add(this.labelControl6);
            this.pnlTop.Controls.Add(this.testendtime);
            this.pnlTop.Controls.Add(this.labelControl5);
            this.pnlTop.Controls.Add(this.dtenddate);
            this.pnlTop.Controls.Add(this.labelControl4);
            this.pnlTop.Controls.Add(this.cbleavetype);
            this.pnlTop.Controls.Add(this.labelControl3);
            this.pnlTop.Controls.Add(this.testarttime);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.dtstartdate);
            this.pnlTop.Controls.Add(this.labelControl1);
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
            this.gcSearch.Controls.Add(this.txtemp_no);
            this.gcSearch.Controls.Add(this.labelControl10);
            this.gcSearch.Controls.Add(this.tvDept);
            this.gcSearch.Controls.Add(this.labelControl9);
            this.gcSearch.Controls.Add(this.dtsearchend);
            this.gcSearch.Controls.Add(this.labelControl8);
            this.gcSearch.Controls.Add(this.dtsearchstart);
            this.gcSearch.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // tvEmp
            // 
            resources.ApplyResources(this.tvEmp, "tvEmp");
            this.tvEmp.Name = "tvEmp";
            this.tvEmp.OptionsBehavior.Editable = false;
            // 
            // grdLeave
            // 
            resources.ApplyResources(this.grdLeave, "grdLeave");
            this.grdLeave.MainView = this.vLeave;
            this.grdLeave.MenuManager = this.rbControlBar;
            this.grdLeave.Name = "grdLeave";
            this.grdLeave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vLeave});
            // 
            // vLeave
            // 
            this.vLeave.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.coldept_name,
            this.colstartdate,
            this.colstarttime,
            this.colenddate,
            this.colendtime,
            this.colleavetypename,
            this.colremark,
            this.colcreator,
            this.colcreatetime});
            this.vLeave.GridControl = this.grdLeave;
            this.vLeave.Name = "vLeave";
            this.vLeave.OptionsSelection.MultiSelect = true;
            this.vLeave.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.vLeave.Click += new System.EventHandler(this.vLeave_Click);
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
            // coldept_name
            // 
            resources.ApplyResources(this.coldept_name, "coldept_name");
            this.coldept_name.FieldName = "dept_name";
            this.coldept_name.Name = "coldept_name";
            this.coldept_name.Visible = true;
            this.coldept_name.VisibleIndex = 2;
            // 
            // colstartdate
            // 
            resources.ApplyResources(this.colstartdate, "colstartdate");
            this.colstartdate.FieldName = "startdate";
            this.colstartdate.Name = "colstartdate";
            this.colstartdate.Visible = true;
            this.colstartdate.VisibleIndex = 3;
            // 
            // colstarttime
            // 
            resources.ApplyResources(this.colstarttime, "colstarttime");
            this.colstarttime.FieldName = "starttime";
            this.colstarttime.Name = "colstarttime";
            this.colstarttime.Visible = true;
            this.colstarttime.VisibleIndex = 4;
            // 
            // colenddate
            // 
            resources.ApplyResources(this.colenddate, "colenddate");
            this.colenddate.FieldName = "enddate";
            this.colenddate.Name = "colenddate";
            this.colenddate.Visible = true;
            this.colenddate.VisibleIndex = 5;
            // 
            // colendtime
            // 
            resources.ApplyResources(this.colendtime, "colendtime");
            this.colendtime.FieldName = "endtime";
            this.colendtime.Name = "colendtime";
            this.colendtime.Visible = true;
            this.colendtime.VisibleIndex = 6;
            // 
            // colleavetypename
            // 
            resources.ApplyResources(this.colleavetypename, "colleavetypename");
            this.colleavetypename.FieldName = "leavetypename";
            this.colleavetypename.Name = "colleavetypename";
            this.colleavetypename.Visible = true;
            this.colleavetypename.VisibleIndex = 7;
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 8;
            // 
            // colcreator
            // 
            resources.ApplyResources(this.colcreator, "colcreator");
            this.colcreator.FieldName = "creator";
            this.colcreator.Name = "colcreator";
            this.colcreator.Visible = true;
            this.colcreator.VisibleIndex = 9;
            // 
            // colcreatetime
            // 
            resources.ApplyResources(this.colcreatetime, "colcreatetime");
            this.colcreatetime.FieldName = "createtime";
            this.colcreatetime.Name = "colcreatetime";
            this.colcreatetime.Visible = true;
            this.colcreatetime.VisibleIndex = 10;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtstartdate
            // 
            resources.ApplyResources(this.dtstartdate, "dtstartdate");
            this.dtstartdate.Name = "dtstartdate";
            this.dtstartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.Buttons"))))});
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // testarttime
            // 
            resources.ApplyResources(this.testarttime, "testarttime");
            this.testarttime.Name = "testarttime";
            this.testarttime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testarttime.Properties.Buttons"))))});
            this.testarttime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.testarttime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.testarttime.Properties.Mask.EditMask = resources.GetString("testarttime.Properties.Mask.EditMask");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // cbleavetype
            // 
            resources.ApplyResources(this.cbleavetype, "cbleavetype");
            this.cbleavetype.Name = "cbleavetype";
            this.cbleavetype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbleavetype.Properties.Buttons"))))});
            this.cbleavetype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // dtenddate
            // 
            resources.ApplyResources(this.dtenddate, "dtenddate");
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.Buttons"))))});
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // testendtime
            // 
            resources.ApplyResources(this.testendtime, "testendtime");
            this.testendtime.Name = "testendtime";
            this.testendtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("testendtime.Properties.Buttons"))))});
            this.testendtime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.testendtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.testendtime.Properties.Mask.EditMask = resources.GetString("testendtime.Properties.Mask.EditMask");
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.Name = "txtremark";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // dtsearchstart
            // 
            resources.ApplyResources(this.dtsearchstart, "dtsearchstart");
            this.dtsearchstart.Name = "dtsearchstart";
            this.dtsearchstart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtsearchstart.Properties.Buttons"))))});
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // dtsearchend
            // 
            resources.ApplyResources(this.dtsearchend, "dtsearchend");
            this.dtsearchend.Name = "dtsearchend";
            this.dtsearchend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtsearchend.Properties.Buttons"))))});
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // tvDept
            // 
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.Name = "tvDept";
            this.tvDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tvDept.Properties.Buttons"))))});
            this.tvDept.Properties.TreeList = this.treeList1;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Name = "treeList1";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // UCQJ
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCQJ";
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
            ((System.ComponentModel.ISupportInitialize)(this.grdLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testarttime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbleavetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testendtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsearchstart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsearchend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tvEmp;
        private DevExpress.XtraGrid.GridControl grdLeave;
        private DevExpress.XtraGrid.Views.Grid.GridView vLeave;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colstartdate;
        private DevExpress.XtraGrid.Columns.GridColumn colstarttime;
        private DevExpress.XtraGrid.Columns.GridColumn colenddate;
        private DevExpress.XtraGrid.Columns.GridColumn colendtime;
        private DevExpress.XtraGrid.Columns.GridColumn colleavetypename;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colcreator;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatetime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit testarttime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbleavetype;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit testendtime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dtsearchstart;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dtsearchend;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TreeListLookUpEdit tvDept;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    }
}
