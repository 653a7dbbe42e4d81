/*
 * Drives the attendance report screen: the user picks a date range and checks departments and
 * employees in a tree, then either recalculates daily records or just queries them. CheckInput
 * validates the dates and the selection and stores the checked ids through bllEmpTmp, so it must
 * succeed before Calculate or ReloadData run. ReloadData rebuilds the tree while keeping its
 * checks, then binds the daily and monthly grids for the date range. Export writes whichever tab
 * is showing, and daily XLSX output is post-processed after writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DoorKq.Common;
using DoorKq.KQ.Schedule;
using DoorKq.Lang;

namespace DoorKq.KQ
{
    /// <summary>
    /// 报表：选择日期范围与部门、员工，计算日报表，显示日报与月报，导出
    /// </summary>
    public partial class UCReport : UCBaseEdit
    {
        private BLL.kq_dailyreport bllReport = new BLL.kq_dailyreport();
        private BLL.kq_calculate bllCalc = new BLL.kq_calculate();
        private BLL.dic_emp_tmp bllEmpTmp = new BLL.dic_emp_tmp();
        /// <summary>
        /// Null until FormOnLoad builds the tree; CheckInput and ReloadData dereference it, so they
        /// only work after load.
        /// </summary>
        private TreeHelper empTreeHelper = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCReport()
        {
            InitializeComponent();
        }

        #region 界面初始化
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            init();
            ExportMenu();
            InitGrid(vDaily, false);
            InitGrid(vMonth, false);
            //列多，不铺满，可横向滚动
            vDaily.OptionsView.ColumnAutoWidth = false;
            vMonth.OptionsView.ColumnAutoWidth = false;
            //部门与员工树（勾选）
            empTreeHelper = TreeHelper.BuildDeptAndEmpTree(tlEmp, string.Empty, string.Empty);
            SetBtnPower();
        }

        /// <summary>
        /// 日期默认为本月；请假列标题取请假类型
        /// </summary>
        private void init()
        {
            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtstartdate.EditValue = start.ToString("yyyy-MM-dd");
            // First of next month minus one day gives this month's last day whatever its length,
            // whether 28, 30 or 31.
            dtenddate.EditValue = start.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");

            foreach (KeyValuePair<string, string> kv in UIHelper.GLeaveTypeList)
            {
                //lev01 → day_leave1
                string field = "day_leave" + int.Parse(kv.Key.Substring(3));
                foreach (GridColumn col in vDaily.Columns.Cast<GridColumn>().Concat(vMonth.Columns.Cast<GridColumn>()).Where(c => c.FieldName == field))
                {
                    col.Caption = kv.Value;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 日期与所选员工；所选员工放入临时表(dic_emp_tmp)
        /// </summary>
        protected override bool CheckInput()
        {
            if (string.IsNullOrEmpty(dtstartdate.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.PleaseInputStartDate);
                return false;
            }
            if (string.IsNullOrEmpty(dtenddate.Text.Trim()))
            {
                UIHelper.MsgOk(LangConsts.PleaseInputEndDate);
                return false;
            }
            // Both sides are date-only, so an equal start and end (a single day) passes.
            if (StartDate > EndDate)
            {
                UIHelper.MsgOk(LangConsts.StartDateCannotGreaterThanEndDate);
                return false;
            }
            IList<string> empList = empTreeHelper.GetCheckedNodeList();
            if (empList.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return false;
            }
            // Runs on every successful check, so the stored selection matches the tree before
            // calculation or query.
            bllEmpTmp.Add(string.Join(",", empList));
            return true;
        }

        private DateTime StartDate
        {
            get { return Convert.ToDateTime(dtstartdate.EditValue).Date; }
        }

        private DateTime EndDate
        {
            get { return Convert.ToDateTime(dtenddate.EditValue).Date; }
        }

        /// <summary>
        /// 计算所选员工在日期范围内的日报，然后显示；启用排班时班表未排的日子按周期班表
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            // Only the exact string "1" turns shift mode on; any other value leaves it off.
            bool isUseShift = new INIFile(UIHelper.AppPath() + "Config.ini").IniReadValue("system", "isUseShift") == "1";
            bllCalc.Calculate(StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"), isUseShift);
            ReloadData();
        }

        /// <summary>
        /// 显示所选员工在日期范围内的日报与月报
        /// </summary>
        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            ReloadData();
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            // 部门与员工可能已在其他界面增减：重建树，保留勾选
            empTreeHelper = TreeHelper.BuildDeptAndEmpTree(tlEmp, string.Empty, string.Join(",", empTreeHelper.GetCheckedNodeList()));
            // Both bounds are inclusive and formatted as yyyy-MM-dd, so a range from the 1st to
            // the 31st includes both end days.
            string strWhere = string.Format(" a.kq_date >= '{0}' and a.kq_date <= '{1}' ", StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"));
            grdDaily.DataSource = bllReport.GetList(strWhere);
            grdMonth.DataSource = bllReport.GetMonthList(strWhere);
        }

        /// <summary>
        /// 当前选项卡的表格
        /// </summary>
        private GridView CurView
        {
            // Any tab other than tpMonth falls back to the daily grid.
            get { return tcReport.SelectedTabPage == tpMonth ? vMonth : vDaily; }
        }

        protected override void DoExportToXLS(string fileName)
        {
            base.DoExportToXLS(fileName);
            CurView.ExportToXls(fileName);
        }

        protected override void DoExportToXLSX(string fileName)
        {
            base.DoExportToXLSX(fileName);
            GridView view = CurView;
            view.ExportToXlsx(fileName);
            //日报：迟到、早退的时间标红，其余时间标绿
            if (view == vDaily)
            {
                helper.DailyReportExportHelper.process(fileName);
            }
        }

        protected override void DoExportToTXT(string fileName)
        {
            base.DoExportToTXT(fileName);
            CurView.ExportToText(fileName);
        }
        #endregion
    }
}
