namespace DoorKq.KQ
{
    partial class UCReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReport));
            this.tlEmp = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtstartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtenddate = new DevExpress.XtraEditors.DateEdit();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.tcReport = new DevExpress.XtraTab.XtraTabControl();
            this.tpDaily = new DevExpress.XtraTab.XtraTabPage();
            this.grdDaily = new DevExpress.XtraGrid.GridControl();
            this.vDaily = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpMonth = new DevExpress.XtraTab.XtraTabPage();
            this.grdMonth = new DevExpress.XtraGrid.GridControl();
            this.vMonth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDaily_emp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_emp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_dept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_kq_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_shiftid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_in_time1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_out_time1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_in_time2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_out_time2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_in_time3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_out_time3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_in_time4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_out_time4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_plan_worktime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_kq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_real_kq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_work_days = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_late = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_latetimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_early = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_earlytimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_absence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_rest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_extend_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_weekend_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_holiday_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_day_leave15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaily_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_emp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_emp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_dept_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_plan_worktime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_kq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_real_kq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_work_days = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_late = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_latetimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_early = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_earlytimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_absence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_rest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_extend_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_weekend_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_holiday_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_real_ot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth_day_leave11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReport)).BeginInit();
            this.tcReport.SuspendLayout();
            this.tpDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDaily)).BeginInit();
            this.tpMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar.ExpandCollapseItem
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.tcReport);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tlEmp);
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
            this.gcSearch.Controls.Add(this.btnCalc);
            this.gcSearch.Controls.Add(this.labelControl2);
            this.gcSearch.Controls.Add(this.dtenddate);
            this.gcSearch.Controls.Add(this.labelControl1);
            this.gcSearch.Controls.Add(this.dtstartdate);
            resources.ApplyResources(this.gcSearch, "gcSearch");
            this.gcSearch.Controls.SetChildIndex(this.btnTopSearch, 0);
            this.gcSearch.Controls.SetChildIndex(this.dtstartdate, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl1, 0);
            this.gcSearch.Controls.SetChildIndex(this.dtenddate, 0);
            this.gcSearch.Controls.SetChildIndex(this.labelControl2, 0);
            this.gcSearch.Controls.SetChildIndex(this.btnCalc, 0);
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // tlEmp
            // 
            this.tlEmp.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.tlEmp, "tlEmp");
            this.tlEmp.Name = "tlEmp";
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // dtstartdate
            // 
            resources.ApplyResources(this.dtstartdate, "dtstartdate");
            this.dtstartdate.MenuManager = this.rbControlBar;
            this.dtstartdate.Name = "dtstartdate";
            this.dtstartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtstartdate.Properties.Buttons"))))});
            this.dtstartdate.Properties.Mask.EditMask = resources.GetString("dtstartdate.Properties.Mask.EditMask");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dtenddate
            // 
            resources.ApplyResources(this.dtenddate, "dtenddate");
            this.dtenddate.MenuManager = this.rbControlBar;
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtenddate.Properties.Buttons"))))});
            this.dtenddate.Properties.Mask.EditMask = resources.GetString("dtenddate.Properties.Mask.EditMask");
            // 
            // btnCalc
            // 
            resources.ApplyResources(this.btnCalc, "btnCalc");
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // tcReport
            // 
            resources.ApplyResources(this.tcReport, "tcReport");
            this.tcReport.Name = "tcReport";
            this.tcReport.SelectedTabPage = this.tpDaily;
            this.tcReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDaily,
            this.tpMonth});
            // 
            // tpDaily
            // 
            this.tpDaily.Controls.Add(this.grdDaily);
            this.tpDaily.Name = "tpDaily";
            resources.ApplyResources(this.tpDaily, "tpDaily");
            // 
            // grdDaily
            // 
            resources.ApplyResources(this.grdDaily, "grdDaily");
            this.grdDaily.MainView = this.vDaily;
            this.grdDaily.MenuManager = this.rbControlBar;
            this.grdDaily.Name = "grdDaily";
            this.grdDaily.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vDaily});
            // 
            // vDaily
            // 
            this.vDaily.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDaily_emp_no,
            this.colDaily_emp_name,
            this.colDaily_dept_name,
            this.colDaily_kq_date,
            this.colDaily_shiftid,
            this.colDaily_in_time1,
            this.colDaily_out_time1,
            this.colDaily_in_time2,
            this.colDaily_out_time2,
            this.colDaily_in_time3,
            this.colDaily_out_time3,
            this.colDaily_in_time4,
            this.colDaily_out_time4,
            this.colDaily_plan_worktime,
            this.colDaily_day_kq,
            this.colDaily_real_kq,
            this.colDaily_work_days,
            this.colDaily_day_late,
            this.colDaily_day_latetimes,
            this.colDaily_day_early,
            this.colDaily_day_earlytimes,
            this.colDaily_day_absence,
            this.colDaily_day_leak,
            this.colDaily_day_rest,
            this.colDaily_day_ot,
            this.colDaily_extend_ot,
            this.colDaily_weekend_ot,
            this.colDaily_holiday_ot,
            this.colDaily_day_leave1,
            this.colDaily_day_leave2,
            this.colDaily_day_leave3,
            this.colDaily_day_leave4,
            this.colDaily_day_leave5,
            this.colDaily_day_leave6,
            this.colDaily_day_leave7,
            this.colDaily_day_leave11,
            this.colDaily_day_leave12,
            this.colDaily_day_leave13,
            this.colDaily_day_leave14,
            this.colDaily_day_leave15,
            this.colDaily_status,
            this.colDaily_remark});
            this.vDaily.GridControl = this.grdDaily;
            this.vDaily.Name = "vDaily";
            this.vDaily.OptionsView.ColumnAutoWidth = false;
            this.vDaily.OptionsView.ShowGroupPanel = false;
            // 
            // colDaily_emp_no
            // 
            resources.ApplyResources(this.colDaily_emp_no, "colDaily_emp_no");
            this.colDaily_emp_no.FieldName = "emp_no";
            this.colDaily_emp_no.Name = "colDaily_emp_no";
            // 
            // colDaily_emp_name
            // 
            resources.ApplyResources(this.colDaily_emp_name, "colDaily_emp_name");
            this.colDaily_emp_name.FieldName = "emp_name";
            this.colDaily_emp_name.Name = "colDaily_emp_name";
            // 
            // colDaily_dept_name
            // 
            resources.ApplyResources(this.colDaily_dept_name, "colDaily_dept_name");
            this.colDaily_dept_name.FieldName = "dept_name";
            this.colDaily_dept_name.Name = "colDaily_dept_name";
            // 
            // colDaily_kq_date
            // 
            resources.ApplyResources(this.colDaily_kq_date, "colDaily_kq_date");
            this.colDaily_kq_date.FieldName = "kq_date";
            this.colDaily_kq_date.Name = "colDaily_kq_date";
            // 
            // colDaily_shiftid
            // 
            resources.ApplyResources(this.colDaily_shiftid, "colDaily_shiftid");
            this.colDaily_shiftid.FieldName = "shiftid";
            this.colDaily_shiftid.Name = "colDaily_shiftid";
            // 
            // colDaily_in_time1
            // 
            resources.ApplyResources(this.colDaily_in_time1, "colDaily_in_time1");
            this.colDaily_in_time1.FieldName = "in_time1";
            this.colDaily_in_time1.Name = "colDaily_in_time1";
            // 
            // colDaily_out_time1
            // 
            resources.ApplyResources(this.colDaily_out_time1, "colDaily_out_time1");
            this.colDaily_out_time1.FieldName = "out_time1";
            this.colDaily_out_time1.Name = "colDaily_out_time1";
            // 
            // colDaily_in_time2
            // 
            resources.ApplyResources(this.colDaily_in_time2, "colDaily_in_time2");
            this.colDaily_in_time2.FieldName = "in_time2";
            this.colDaily_in_time2.Name = "colDaily_in_time2";
            // 
            // colDaily_out_time2
            // 
            resources.ApplyResources(this.colDaily_out_time2, "colDaily_out_time2");
            this.colDaily_out_time2.FieldName = "out_time2";
            this.colDaily_out_time2.Name = "colDaily_out_time2";
            // 
            // colDaily_in_time3
            // 
            resources.ApplyResources(this.colDaily_in_time3, "colDaily_in_time3");
            this.colDaily_in_time3.FieldName = "in_time3";
            this.colDaily_in_time3.Name = "colDaily_in_time3";
            // 
            // colDaily_out_time3
            // 
            resources.ApplyResources(this.colDaily_out_time3, "colDaily_out_time3");
            this.colDaily_out_time3.FieldName = "out_time3";
            this.colDaily_out_time3.Name = "colDaily_out_time3";
            // 
            // colDaily_in_time4
            // 
            resources.ApplyResources(this.colDaily_in_time4, "colDaily_in_time4");
            this.colDaily_in_time4.FieldName = "in_time4";
            this.colDaily_in_time4.Name = "colDaily_in_time4";
            // 
            // colDaily_out_time4
            // 
            resources.ApplyResources(this.colDaily_out_time4, "colDaily_out_time4");
            this.colDaily_out_time4.FieldName = "out_time4";
            this.colDaily_out_time4.Name = "colDaily_out_time4";
            // 
            // colDaily_plan_worktime
            // 
            resources.ApplyResources(this.colDaily_plan_worktime, "colDaily_plan_worktime");
            this.colDaily_plan_worktime.FieldName = "plan_worktime";
            this.colDaily_plan_worktime.Name = "colDaily_plan_worktime";
            // 
            // colDaily_day_kq
            // 
            resources.ApplyResources(this.colDaily_day_kq, "colDaily_day_kq");
            this.colDaily_day_kq.FieldName = "day_kq";
            this.colDaily_day_kq.Name = "colDaily_day_kq";
            // 
            // colDaily_real_kq
            // 
            resources.ApplyResources(this.colDaily_real_kq, "colDaily_real_kq");
            this.colDaily_real_kq.FieldName = "real_kq";
            this.colDaily_real_kq.Name = "colDaily_real_kq";
            // 
            // colDaily_work_days
            // 
            resources.ApplyResources(this.colDaily_work_days, "colDaily_work_days");
            this.colDaily_work_days.FieldName = "work_days";
            this.colDaily_work_days.Name = "colDaily_work_days";
            // 
            // colDaily_day_late
            // 
            resources.ApplyResources(this.colDaily_day_late, "colDaily_day_late");
            this.colDaily_day_late.FieldName = "day_late";
            this.colDaily_day_late.Name = "colDaily_day_late";
            // 
            // colDaily_day_latetimes
            // 
            resources.ApplyResources(this.colDaily_day_latetimes, "colDaily_day_latetimes");
            this.colDaily_day_latetimes.FieldName = "day_latetimes";
            this.colDaily_day_latetimes.Name = "colDaily_day_latetimes";
            // 
            // colDaily_day_early
            // 
            resources.ApplyResources(this.colDaily_day_early, "colDaily_day_early");
            this.colDaily_day_early.FieldName = "day_early";
            this.colDaily_day_early.Name = "colDaily_day_early";
            // 
            // colDaily_day_earlytimes
            // 
            resources.ApplyResources(this.colDaily_day_earlytimes, "colDaily_day_earlytimes");
            this.colDaily_day_earlytimes.FieldName = "day_earlytimes";
            this.colDaily_day_earlytimes.Name = "colDaily_day_earlytimes";
            // 
            // colDaily_day_absence
            // 
            resources.ApplyResources(this.colDaily_day_absence, "colDaily_day_absence");
            this.colDaily_day_absence.FieldName = "day_absence";
            this.colDaily_day_absence.Name = "colDaily_day_absence";
            // 
            // colDaily_day_leak
            // 
            resources.ApplyResources(this.colDaily_day_leak, "colDaily_day_leak");
            this.colDaily_day_leak.FieldName = "day_leak";
            this.colDaily_day_leak.Name = "colDaily_day_leak";
            // 
            // colDaily_day_rest
            // 
            resources.ApplyResources(this.colDaily_day_rest, "colDaily_day_rest");
            this.colDaily_day_rest.FieldName = "day_rest";
            this.colDaily_day_rest.Name = "colDaily_day_rest";
            // 
            // colDaily_day_ot
            // 
            resources.ApplyResources(this.colDaily_day_ot, "colDaily_day_ot");
            this.colDaily_day_ot.FieldName = "day_ot";
            this.colDaily_day_ot.Name = "colDaily_day_ot";
            // 
            // colDaily_extend_ot
            // 
            resources.ApplyResources(this.colDaily_extend_ot, "colDaily_extend_ot");
            this.colDaily_extend_ot.FieldName = "extend_ot";
            this.colDaily_extend_ot.Name = "colDaily_extend_ot";
            // 
            // colDaily_weekend_ot
            // 
            resources.ApplyResources(this.colDaily_weekend_ot, "colDaily_weekend_ot");
            this.colDaily_weekend_ot.FieldName = "weekend_ot";
            this.colDaily_weekend_ot.Name = "colDaily_weekend_ot";
            // 
            // colDaily_holiday_ot
            // 
            resources.ApplyResources(this.colDaily_holiday_ot, "colDaily_holiday_ot");
            this.colDaily_holiday_ot.FieldName = "holiday_ot";
            this.colDaily_holiday_ot.Name = "colDaily_holiday_ot";
            // 
            // colDaily_day_leave1
            // 
            resources.ApplyResources(this.colDaily_day_leave1, "colDaily_day_leave1");
            this.colDaily_day_leave1.FieldName = "day_leave1";
            this.colDaily_day_leave1.Name = "colDaily_day_leave1";
            // 
            // colDaily_day_leave2
            // 
            resources.ApplyResources(this.colDaily_day_leave2, "colDaily_day_leave2");
            this.colDaily_day_leave2.FieldName = "day_leave2";
            this.colDaily_day_leave2.Name = "colDaily_day_leave2";
            // 
            // colDaily_day_leave3
            // 
            resources.ApplyResources(this.colDaily_day_leave3, "colDaily_day_leave3");
            this.colDaily_day_leave3.FieldName = "day_leave3";
            this.colDaily_day_leave3.Name = "colDaily_day_leave3";
            // 
            // colDaily_day_leave4
            // 
            resources.ApplyResources(this.colDaily_day_leave4, "colDaily_day_leave4");
            this.colDaily_day_leave4.FieldName = "day_leave4";
            this.colDaily_day_leave4.Name = "colDaily_day_leave4";
            // 
            // colDaily_day_leave5
            // 
            resources.ApplyResources(this.colDaily_day_leave5, "colDaily_day_leave5");
            this.colDaily_day_leave5.FieldName = "day_leave5";
            this.colDaily_day_leave5.Name = "colDaily_day_leave5";
            // 
            // colDaily_day_leave6
            // 
            resources.ApplyResources(this.colDaily_day_leave6, "colDaily_day_leave6");
            this.colDaily_day_leave6.FieldName = "day_leave6";
            this.colDaily_day_leave6.Name = "colDaily_day_leave6";
            // 
            // colDaily_day_leave7
            // 
            resources.ApplyResources(this.colDaily_day_leave7, "colDaily_day_leave7");
            this.colDaily_day_leave7.FieldName = "day_leave7";
            this.colDaily_day_leave7.Name = "colDaily_day_leave7";
            // 
            // colDaily_day_leave11
            // 
            resources.ApplyResources(this.colDaily_day_leave11, "colDaily_day_leave11");
            this.colDaily_day_leave11.FieldName = "day_leave11";
            this.colDaily_day_leave11.Name = "colDaily_day_leave11";
            // 
            // colDaily_day_leave12
            // 
            resources.ApplyResources(this.colDaily_day_leave12, "colDaily_day_leave12");
            this.colDaily_day_leave12.FieldName = "day_leave12";
            this.colDaily_day_leave12.Name = "colDaily_day_leave12";
            // 
            // colDaily_day_leave13
            // 
            resources.ApplyResources(this.colDaily_day_leave13, "colDaily_day_leave13");
            this.colDaily_day_leave13.FieldName = "day_leave13";
            this.colDaily_day_leave13.Name = "colDaily_day_leave13";
            // 
            // colDaily_day_leave14
            // 
            resources.ApplyResources(this.colDaily_day_leave14, "colDaily_day_leave14");
            this.colDaily_day_leave14.FieldName = "day_leave14";
            this.colDaily_day_leave14.Name = "colDaily_day_leave14";
            // 
            // colDaily_day_leave15
            // 
            resources.ApplyResources(this.colDaily_day_leave15, "colDaily_day_leave15");
            this.colDaily_day_leave15.FieldName = "day_leave15";
            this.colDaily_day_leave15.Name = "colDaily_day_leave15";
            // 
            // colDaily_status
            // 
            resources.ApplyResources(this.colDaily_status, "colDaily_status");
            this.colDaily_status.FieldName = "status";
            this.colDaily_status.Name = "colDaily_status";
            // 
            // colDaily_remark
            // 
            resources.ApplyResources(this.colDaily_remark, "colDaily_remark");
            this.colDaily_remark.FieldName = "remark";
            this.colDaily_remark.Name = "colDaily_remark";
            // 
            // tpMonth
            // 
            this.tpMonth.Controls.Add(this.grdMonth);
            this.tpMonth.Name = "tpMonth";
            resources.ApplyResources(this.tpMonth, "tpMonth");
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
            this.colMonth_emp_no,
            this.colMonth_emp_name,
            this.colMonth_dept_name,
            this.colMonth_plan_worktime,
            this.colMonth_day_kq,
            this.colMonth_real_kq,
            this.colMonth_work_days,
            this.colMonth_day_late,
            this.colMonth_day_latetimes,
            this.colMonth_day_early,
            this.colMonth_day_earlytimes,
            this.colMonth_day_absence,
            this.colMonth_day_leak,
            this.colMonth_day_rest,
            this.colMonth_day_ot,
            this.colMonth_extend_ot,
            this.colMonth_weekend_ot,
            this.colMonth_holiday_ot,
            this.colMonth_real_ot,
            this.colMonth_day_leave1,
            this.colMonth_day_leave2,
            this.colMonth_day_leave3,
            this.colMonth_day_leave4,
            this.colMonth_day_leave5,
            this.colMonth_day_leave6,
            this.colMonth_day_leave7,
            this.colMonth_day_leave11});
            this.vMonth.GridControl = this.grdMonth;
            this.vMonth.Name = "vMonth";
            this.vMonth.OptionsView.ColumnAutoWidth = false;
            this.vMonth.OptionsView.ShowGroupPanel = false;
            // 
            // colMonth_emp_no
            // 
            resources.ApplyResources(this.colMonth_emp_no, "colMonth_emp_no");
            this.colMonth_emp_no.FieldName = "emp_no";
            this.colMonth_emp_no.Name = "colMonth_emp_no";
            // 
            // colMonth_emp_name
            // 
            resources.ApplyResources(this.colMonth_emp_name, "colMonth_emp_name");
            this.colMonth_emp_name.FieldName = "emp_name";
            this.colMonth_emp_name.Name = "colMonth_emp_name";
            // 
            // colMonth_dept_name
            // 
            resources.ApplyResources(this.colMonth_dept_name, "colMonth_dept_name");
            this.colMonth_dept_name.FieldName = "dept_name";
            this.colMonth_dept_name.Name = "colMonth_dept_name";
            // 
            // colMonth_plan_worktime
            // 
            resources.ApplyResources(this.colMonth_plan_worktime, "colMonth_plan_worktime");
            this.colMonth_plan_worktime.FieldName = "plan_worktime";
            this.colMonth_plan_worktime.Name = "colMonth_plan_worktime";
            // 
            // colMonth_day_kq
            // 
            resources.ApplyResources(this.colMonth_day_kq, "colMonth_day_kq");
            this.colMonth_day_kq.FieldName = "day_kq";
            this.colMonth_day_kq.Name = "colMonth_day_kq";
            // 
            // colMonth_real_kq
            // 
            resources.ApplyResources(this.colMonth_real_kq, "colMonth_real_kq");
            this.colMonth_real_kq.FieldName = "real_kq";
            this.colMonth_real_kq.Name = "colMonth_real_kq";
            // 
            // colMonth_work_days
            // 
            resources.ApplyResources(this.colMonth_work_days, "colMonth_work_days");
            this.colMonth_work_days.FieldName = "work_days";
            this.colMonth_work_days.Name = "colMonth_work_days";
            // 
            // colMonth_day_late
            // 
            resources.ApplyResources(this.colMonth_day_late, "colMonth_day_late");
            this.colMonth_day_late.FieldName = "day_late";
            this.colMonth_day_late.Name = "colMonth_day_late";
            // 
            // colMonth_day_latetimes
            // 
            resources.ApplyResources(this.colMonth_day_latetimes, "colMonth_day_latetimes");
            this.colMonth_day_latetimes.FieldName = "day_latetimes";
            this.colMonth_day_latetimes.Name = "colMonth_day_latetimes";
            // 
            // colMonth_day_early
            // 
            resources.ApplyResources(this.colMonth_day_early, "colMonth_day_early");
            this.colMonth_day_early.FieldName = "day_early";
            this.colMonth_day_early.Name = "colMonth_day_early";
            // 
            // colMonth_day_earlytimes
            // 
            resources.ApplyResources(this.colMonth_day_earlytimes, "colMonth_day_earlytimes");
            this.colMonth_day_earlytimes.FieldName = "day_earlytimes";
            this.colMonth_day_earlytimes.Name = "colMonth_day_earlytimes";
            // 
            // colMonth_day_absence
            // 
            resources.ApplyResources(this.colMonth_day_absence, "colMonth_day_absence");
            this.colMonth_day_absence.FieldName = "day_absence";
            this.colMonth_day_absence.Name = "colMonth_day_absence";
            // 
            // colMonth_day_leak
            // 
            resources.ApplyResources(this.colMonth_day_leak, "colMonth_day_leak");
            this.colMonth_day_leak.FieldName = "day_leak";
            this.colMonth_day_leak.Name = "colMonth_day_leak";
            // 
            // colMonth_day_rest
            // 
            resources.ApplyResources(this.colMonth_day_rest, "colMonth_day_rest");
            this.colMonth_day_rest.FieldName = "day_rest";
            this.colMonth_day_rest.Name = "colMonth_day_rest";
            // 
            // colMonth_day_ot
            // 
            resources.ApplyResources(this.colMonth_day_ot, "colMonth_day_ot");
            this.colMonth_day_ot.FieldName = "day_ot";
            this.colMonth_day_ot.Name = "colMonth_day_ot";
            // 
            // colMonth_extend_ot
            // 
            resources.ApplyResources(this.colMonth_extend_ot, "colMonth_extend_ot");
            this.colMonth_extend_ot.FieldName = "extend_ot";
            this.colMonth_extend_ot.Name = "colMonth_extend_ot";
            // 
            // colMonth_weekend_ot
            // 
            resources.ApplyResources(this.colMonth_weekend_ot, "colMonth_weekend_ot");
            this.colMonth_weekend_ot.FieldName = "weekend_ot";
            this.colMonth_weekend_ot.Name = "colMonth_weekend_ot";
            // 
            // colMonth_holiday_ot
            // 
            resources.ApplyResources(this.colMonth_holiday_ot, "colMonth_holiday_ot");
            this.colMonth_holiday_ot.FieldName = "holiday_ot";
            this.colMonth_holiday_ot.Name = "colMonth_holiday_ot";
            // 
            // colMonth_real_ot
            // 
            resources.ApplyResources(this.colMonth_real_ot, "colMonth_real_ot");
            this.colMonth_real_ot.FieldName = "real_ot";
            this.colMonth_real_ot.Name = "colMonth_real_ot";
            // 
            // colMonth_day_leave1
            // 
            resources.ApplyResources(this.colMonth_day_leave1, "colMonth_day_leave1");
            this.colMonth_day_leave1.FieldName = "day_leave1";
            this.colMonth_day_leave1.Name = "colMonth_day_leave1";
            // 
            // colMonth_day_leave2
            // 
            resources.ApplyResources(this.colMonth_day_leave2, "colMonth_day_leave2");
            this.colMonth_day_leave2.FieldName = "day_leave2";
            this.colMonth_day_leave2.Name = "colMonth_day_leave2";
            // 
            // colMonth_day_leave3
            // 
            resources.ApplyResources(this.colMonth_day_leave3, "colMonth_day_leave3");
            this.colMonth_day_leave3.FieldName = "day_leave3";
            this.colMonth_day_leave3.Name = "colMonth_day_leave3";
            // 
            // colMonth_day_leave4
            // 
            resources.ApplyResources(this.colMonth_day_leave4, "colMonth_day_leave4");
            this.colMonth_day_leave4.FieldName = "day_leave4";
            this.colMonth_day_leave4.Name = "colMonth_day_leave4";
            // 
            // colMonth_day_leave5
            // 
            resources.ApplyResources(this.colMonth_day_leave5, "colMonth_day_leave5");
            this.colMonth_day_leave5.FieldName = "day_leave5";
            this.colMonth_day_leave5.Name = "colMonth_day_leave5";
            // 
            // colMonth_day_leave6
            // 
            resources.ApplyResources(this.colMonth_day_leave6, "colMonth_day_leave6");
            this.colMonth_day_leave6.FieldName = "day_leave6";
            this.colMonth_day_leave6.Name = "colMonth_day_leave6";
            // 
            // colMonth_day_leave7
            // 
            resources.ApplyResources(this.colMonth_day_leave7, "colMonth_day_leave7");
            this.colMonth_day_leave7.FieldName = "day_leave7";
            this.colMonth_day_leave7.Name = "colMonth_day_leave7";
            // 
            // colMonth_day_leave11
            // 
            resources.ApplyResources(this.colMonth_day_leave11, "colMonth_day_leave11");
            this.colMonth_day_leave11.FieldName = "day_leave11";
            this.colMonth_day_leave11.Name = "colMonth_day_leave11";
            // 
            // UCReport
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCReport";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtstartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReport)).EndInit();
            this.tcReport.ResumeLayout(false);
            this.tpDaily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDaily)).EndInit();
            this.tpMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMonth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tlEmp;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private DevExpress.XtraTab.XtraTabControl tcReport;
        private DevExpress.XtraTab.XtraTabPage tpDaily;
        private DevExpress.XtraGrid.GridControl grdDaily;
        private DevExpress.XtraGrid.Views.Grid.GridView vDaily;
        private DevExpress.XtraTab.XtraTabPage tpMonth;
        private DevExpress.XtraGrid.GridControl grdMonth;
        private DevExpress.XtraGrid.Views.Grid.GridView vMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_emp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_emp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_dept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_kq_date;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_shiftid;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_in_time1;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_out_time1;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_in_time2;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_out_time2;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_in_time3;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_out_time3;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_in_time4;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_out_time4;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_plan_worktime;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_kq;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_real_kq;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_work_days;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_late;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_latetimes;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_early;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_earlytimes;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_absence;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leak;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_rest;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_extend_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_weekend_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_holiday_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave1;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave2;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave3;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave4;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave5;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave6;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave7;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave11;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave12;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave13;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave14;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_day_leave15;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_status;
        private DevExpress.XtraGrid.Columns.GridColumn colDaily_remark;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_emp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_emp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_dept_name;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_plan_worktime;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_kq;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_real_kq;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_work_days;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_late;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_latetimes;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_early;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_earlytimes;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_absence;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leak;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_rest;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_extend_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_weekend_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_holiday_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_real_ot;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave1;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave2;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave3;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave4;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave5;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave6;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave7;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth_day_leave11;
    }
}
