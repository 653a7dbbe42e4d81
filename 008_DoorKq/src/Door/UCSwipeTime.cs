/*
 * Searches swipe records and exports them. The search validates the employee number and date
 * range, stores the employee filter, fetches the record list, narrows it by date and device with a
 * DataView filter, and keeps the copy in dtSwipe. The grid exports write vSwipe. The monthly
 * export builds grdMonth from dtSwipe through SwipeTimeExportHelper, writes it, then wraps text in
 * the day columns. dtSwipe is null until the first search, so the monthly export does nothing
 * before then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.KQ.helper;
using DoorKq.Lang;

namespace DoorKq.Door
{
    /// <summary>
    /// 签到时间：按日期、部门、工号、设备查询 mj_swipetime 的记录，导出表格，
    /// 或导出每人每月一行、每天一列的月度表
    /// </summary>
    public partial class UCSwipeTime : UCBaseEdit
    {
        private BLL.mj_swipetime bllSwipe = new BLL.mj_swipetime();
        private BLL.dic_emp_tmp bllEmpTmp = new BLL.dic_emp_tmp();
        /// <summary>
        /// Last search result, the only source for the monthly export.
        /// </summary>
        private DataTable dtSwipe = null;

        public UCSwipeTime()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vSwipe, false);
            ExportMenu();
            // 默认为本月1日至今天
            dtStart.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtEnd.DateTime = DateTime.Today;
            ReloadData();
            // 月度表的日期列：1-31日
            for (int i = 1; i <= 31; i++)
            {
                // VisibleIndex 3 + i puts day 1 to 31 at positions 4 to 34, after the four
                // designer columns; each column shows data only if the bound table has a field of
                // the same name.
                vMonth.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "date" + i, Name = "coldate" + i, Caption = i.ToString(), Visible = true, VisibleIndex = 3 + i });
            }
            SetBtnPower();
        }

        /// <summary>
        /// 部门与设备列表（可能已在其他界面增减），保留所选项
        /// </summary>
        protected override void ReloadData()
        {
            base.ReloadData();
            UIHelper.BindDeptList(tvDept, string.Empty, false);
            UIHelper.BindMacList(cbMac, UIHelper.GetComboxIntValue(cbMac));
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            string emp_no = txtemp_no.Text.Trim();
            long value;
            // An empty number means no employee filter; otherwise it must parse as long, so "12a"
            // is rejected.
            if (!string.IsNullOrEmpty(emp_no) && !long.TryParse(emp_no, out value))
            {
                UIHelper.MsgOk(LangConsts.EmpNoMustInt);
                UIHelper.SetFocus(txtemp_no);
                return;
            }
            // Only the date parts are compared, so two times on the same day pass.
            if (dtStart.DateTime.Date > dtEnd.DateTime.Date)
            {
                UIHelper.MsgOk(LangConsts.StartDateCannotGreaterThanEndDate);
                UIHelper.SetFocus(dtStart);
                return;
            }
            // 查询的员工放在临时表中：填了工号为该员工，选了部门为该部门的员工，否则为全部在职员工；
            // 日期与设备在取回的记录中筛选（条件不拼入 SQL）
            if (tvDept.EditValue != null && tvDept.EditValue.ToString() != string.Empty)
            {
                IList<string> emps = new List<string>();
                foreach (Model.dic_employee emp in new BLL.dic_employee().GetModelList(""))
                {
                    if (emp.dept_sn == tvDept.EditValue.ToString() && (emp_no == string.Empty || emp.emp_no.ToString() == emp_no))
                        emps.Add(emp.emp_no.ToString());
                }
                // With a department chosen, the typed number narrows its employees: staff 101 and
                // 102 with nothing typed give "101,102", typed 102 gives "102", typed 999 gives
                // "0".
                emp_no = emps.Count == 0 ? "0" : string.Join(",", emps);
            }
            // Runs before GetCustomList so the stored employee filter is in place when records are
            // fetched.
            bllEmpTmp.Add(emp_no);
            DataView dv = new DataView(bllSwipe.GetCustomList(""));
            // The start date compares from midnight and the end date gets 23:59:59, so the whole
            // end day is included.
            dv.RowFilter = string.Format("swipetime >= '{0}' and swipetime <= '{1} 23:59:59'", dtStart.DateTime.ToString("yyyy-MM-dd"), dtEnd.DateTime.ToString("yyyy-MM-dd"));
            int mac_no = UIHelper.GetComboxIntValue(cbMac);
            // Zero or less means no device chosen, so all devices stay.
            if (mac_no > 0)
            {
                dv.RowFilter += " and mac_no = " + mac_no;
            }
            // ToTable copies the filtered rows into a new table, so dtSwipe no longer depends on
            // the view's filter.
            dtSwipe = dv.ToTable();
            grdSwipe.DataSource = dtSwipe;
        }

        protected override void DoExportToXLS(string fileName)
        {
            base.DoExportToXLS(fileName);
            // Each grid export writes only vSwipe, after the base step.
            vSwipe.ExportToXls(fileName);
        }

        protected override void DoExportToXLSX(string fileName)
        {
            base.DoExportToXLSX(fileName);
            vSwipe.ExportToXlsx(fileName);
        }

        protected override void DoExportToTXT(string fileName)
        {
            base.DoExportToTXT(fileName);
            vSwipe.ExportToText(fileName);
        }

        /// <summary>
        /// 查询结果按人按月导出，每天的签到时间在一格中分行
        /// </summary>
        private void btnMonthExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dtSwipe == null)
            {
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The month grid is rebuilt only after a file is confirmed, from the dates as
                // yyyy-MM-dd strings.
                grdMonth.DataSource = SwipeTimeExportHelper.getMonthlyData(dtSwipe, dtStart.DateTime.ToString("yyyy-MM-dd"), dtEnd.DateTime.ToString("yyyy-MM-dd"));
                // FilterIndex is 1-based, so 2 is the .xls entry and anything else writes .xlsx.
                if (dlg.FilterIndex == 2) vMonth.ExportToXls(dlg.FileName);
                else vMonth.ExportToXlsx(dlg.FileName);
                // 第5列起为1-31日
                SwipeTimeExportHelper.ApplyWrapTextToColumns(dlg.FileName, Enumerable.Range(4, 31).ToList());
            }
        }
    }
}
