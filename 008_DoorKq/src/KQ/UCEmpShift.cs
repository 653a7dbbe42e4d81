/*
 * Shows and edits a per-day shift schedule for the employees checked in the department and
 * employee tree, with one grid row per employee per month between two month pickers. ReloadData
 * rebuilds the tree and the shift list, reads each checked employee's stored months and adds a
 * blank row for every month that has no record, so grid rows line up with dtShift rows. The assign
 * and clear buttons both call SetSelectedCellShift, which writes a shift id, or an empty string,
 * into the selected day cells of dtShift. It saves only the rows it touched through AddList and
 * then reloads. FormOnLoad has to run first because it creates tvEmpHelper, which ReloadData
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using BLL;
using CommonLib;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DoorKq.Common;
using DoorKq.KQ.Schedule;
using DoorKq.Lang;

namespace DoorKq.KQ
{
    /// <summary>
    /// 班表设置：勾选的员工在月份范围内每天的班次（kq_emp_shift，每月一行 shift1…shift31）
    /// </summary>
    public partial class UCEmpShift : UCBaseEdit
    {
        private BLL.kq_emp_shift bllShift = new BLL.kq_emp_shift();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();
        private TreeHelper tvEmpHelper = null;
        /// <summary>
        /// 表格中的班表：每个员工每月一行，行序即表格行序
        /// </summary>
        private DataTable dtShift = null;

        public UCEmpShift()
        {
            InitializeComponent();
        }

        #region 界面初始化
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // 按单元格选择日期
            InitGrid(vShift, true);
            // Cell selection lets the user pick single days; SetSelectedCellShift works on
            // GetSelectedCells, not on whole rows.
            vShift.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            vShift.OptionsView.ColumnAutoWidth = false;
            // Built here with nothing checked, because ReloadData reads tvEmpHelper's checked list
            // before it rebuilds the tree.
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", "");
            // Both pickers start at day 1 of the current month, so the first load covers one
            // month.
            DateTime month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtstartmonth.EditValue = month.ToString("yyyy-MM-dd");
            dtendmonth.EditValue = month.ToString("yyyy-MM-dd");
            ReloadData();
            SetBtnPower();
        }

        /// <summary>
        /// 班次列表，如 "A1=白班"；重新绑定时保留所选班次
        /// </summary>
        private void BindShiftList()
        {
            string shiftid = UIHelper.GetComboboxStrValue(cbShift);
            cbShift.Properties.Items.Clear();
            foreach (Model.kq_shift_head m in new BLL.kq_shift_head().GetModelList(string.Empty))
            {
                cbShift.Properties.Items.Add(new ComboxData(m.shiftid, m.shiftid + "=" + m.name));
            }
            if (cbShift.Properties.Items.Count > 0)
            {
                // FindIndex gives -1 when no shift was chosen before or the chosen id no longer
                // exists, and Math.Max then falls back to the first item.
                cbShift.SelectedIndex = Math.Max(0, cbShift.Properties.Items.Cast<ComboxData>().ToList().FindIndex(c => c.Value == shiftid));
            }
        }
        #endregion

        #region 班表
        private static DateTime GetMonth(DevExpress.XtraEditors.DateEdit dt)
        {
            // Moves the date to day 1 so the month loop in ReloadData steps and compares whole
            // months.
            return new DateTime(dt.DateTime.Year, dt.DateTime.Month, 1);
        }

        /// <summary>
        /// 勾选员工在月份范围内的班表，未排班的月份为空行
        /// </summary>
        protected override void ReloadData()
        {
            base.ReloadData();
            // 员工与班次可能已在其他界面增减：重建列表，保留勾选与所选班次
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", string.Join(",", tvEmpHelper.GetCheckedNodeList()));
            BindShiftList();
            DateTime start = GetMonth(dtstartmonth);
            DateTime end = GetMonth(dtendmonth);
            // Keyed by emp_no as a string, the same form as the checked node values used for
            // lookup below.
            IDictionary<string, string> names = new Dictionary<string, string>();
            foreach (Model.dic_employee emp in bllEmp.GetModelList(""))
            {
                names[emp.emp_no.ToString()] = emp.emp_name;
            }
            // If no employee is checked, dtShift stays null, the grid is bound to null and
            // SetSelectedCellShift refuses to act.
            dtShift = null;
            foreach (string emp_no in tvEmpHelper.GetCheckedNodeList())
            {
                DataTable dt = bllShift.GetEmpShiftData(emp_no, start.ToString("yyyy-MM"), end.ToString("yyyy-MM"));
                if (dtShift == null)
                {
                    // The schema comes from the first employee's result. Clone copies columns but
                    // not rows, and emp_name is added for display.
                    dtShift = dt.Clone();
                    dtShift.Columns.Add("emp_name");
                }
                // Each employee gets one row per month, both ends included: if the start is three
                // months before the end, that is four rows. If the start is after the end, the
                // employee gets none.
                for (DateTime month = start; month <= end; month = month.AddMonths(1))
                {
                    DataRow row = dtShift.NewRow();
                    // Copies every column from the stored row for this month. If none matches, the
                    // row stays blank; if several match, the last one wins.
                    foreach (DataRow old in dt.Rows)
                    {
                        if (old["shiftmonth"].ToString() != month.ToString("yyyy-MM"))
                            continue;
                        foreach (DataColumn c in dt.Columns)
                        {
                            row[c.ColumnName] = old[c];
                        }
                    }
                    // Set after the copy so that blank months still carry the employee and month
                    // needed when they are saved.
                    row["emp_no"] = Encode.ConvertInt(emp_no);
                    row["shiftmonth"] = month.ToString("yyyy-MM");
                    row["emp_name"] = names.ContainsKey(emp_no) ? names[emp_no] : string.Empty;
                    dtShift.Rows.Add(row);
                }
            }
            grdShift.DataSource = dtShift;
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            if (tvEmpHelper.GetCheckedNodeList().Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectShiftEmployee);
                return;
            }
            ReloadData();
        }

        /// <summary>
        /// 选中的日期单元格设为该班次（空为清除），改过的员工月份经 AddList 保存
        /// </summary>
        private void SetSelectedCellShift(string shiftid, string caption)
        {
            if (dtShift == null || dtShift.Rows.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectShiftEmployee);
                return;
            }
            SplashScreenManager wait = new SplashScreenManager(FindForm(), null, true, true);
            wait.ShowWaitForm();
            wait.SetWaitFormCaption(caption);
            try
            {
                DataTable dtSave = dtShift.Clone();
                IList<int> saved = new List<int>();
                foreach (GridCell c in vShift.GetSelectedCells())
                {
                    // 只有该月有的日期列 shift1…shift31 可排班，如二月无 shift30
                    DataRow row = dtShift.Rows[c.RowHandle];
                    DateTime month = DateTime.ParseExact(row["shiftmonth"].ToString(), "yyyy-MM", CultureInfo.InvariantCulture);
                    int day;
                    // Only shiftN columns with N up to the days in that month are written: a
                    // 30-day month skips shift31. "shiftmonth" also starts with "shift", but
                    // "month" fails TryParse, so that column is skipped.
                    if (!c.Column.FieldName.StartsWith("shift") || !int.TryParse(c.Column.FieldName.Substring(5), out day) || day > DateTime.DaysInMonth(month.Year, month.Month))
                        continue;
                    row[c.Column.FieldName] = shiftid;
                    // Keeps each touched row once, so an employee-month with many selected cells
                    // is saved a single time.
                    if (!saved.Contains(c.RowHandle))
                        saved.Add(c.RowHandle);
                }
                foreach (int rowHandle in saved)
                {
                    dtSave.ImportRow(dtShift.Rows[rowHandle]);
                }
                if (dtSave.Rows.Count > 0)
                {
                    // AddList gets whole month rows, including days that were not changed.
                    bllShift.AddList(bllShift.DataTableToList(dtSave));
                }
            }
            finally
            {
                // The wait form closes even if saving throws. In that case the exception skips the
                // reload below.
                wait.CloseWaitForm();
            }
            // Reads the schedule back from storage so the grid shows what was saved.
            ReloadData();
        }

        private void btnShift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectedCellShift(UIHelper.GetComboboxStrValue(cbShift), LangConsts.PleaseShift);
        }

        private void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty shift id clears the selected days.
            SetSelectedCellShift(string.Empty, LangConsts.ClearShift);
        }
        #endregion
    }
}
