/*
 * Runs the shift-table, manual clock-in and leave screens from the main window, then checks the
 * rows stored through the BLL classes and the messages each refused action produces. Employees are
 * chosen by checking nodes in the checkbox TreeView inside a screen's tvEmp tree. Shift days are
 * chosen by selecting grid cells. Each test first triggers its refusals and then performs the
 * valid action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DoorKq.KQ;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 考勤记录界面（班表设置、请假管理、签到明细表）经主窗口菜单打开，→ BLL → SQLServerDAL → SQL Server 替身
    [Collection("SqlServer")]
    public class KqRecordScreensTests : UiJobs
    {
        public KqRecordScreensTests(SqlServerFixture db)
        {
        }

        /// <summary>在界面左侧的部门及人员树中勾选员工</summary>
        private static void CheckEmps(UserControl uc, params int[] emps)
        {
            // The TreeList may host more than one TreeView. Only the one with checkboxes is used,
            // and Single throws unless there is exactly one.
            TreeView view = Get<TreeList>(uc, "tvEmp").Controls.OfType<TreeView>().Single(v => v.CheckBoxes);
            // Nodes flattens the tree. Only nodes named emp whose Tag parses to a requested number
            // are checked, and the matches are collected before any node is checked.
            foreach (TreeNode n in Nodes(view.Nodes).Where(n => n.Name == "emp" && emps.Contains(int.Parse(n.Tag.ToString()))).ToList())
                n.Checked = true;
        }

        /// <summary>选中表格第 row 行的日期列</summary>
        private static void SelectDays(GridControl grid, int row, params string[] fields)
        {
            // Columns are matched by DataPropertyName, so fields are bound names such as shift1.
            // Cells outside the named columns keep their current selection.
            foreach (DataGridViewColumn c in grid.Columns)
                if (fields.Contains(c.DataPropertyName)) grid.Rows[row].Cells[c.Index].Selected = true;
        }

        [Fact]
        public void EmpShift_screen_sets_and_clears_the_shifts_of_two_employees_for_a_month_and_asks_for_employees_first()
        {
            // Shift S17 is seeded so the shift combo can offer it.
            new BLL.kq_shift_head().Add(new Model.kq_shift_head { shiftid = "S17", name = "早班", content = "" });
            string dept = AddDept("排班员工部");
            AddEmp(1796, "己六", dept);
            AddEmp(1797, "庚七", dept);
            Main(m =>
            {
                UCEmpShift uc = Open<UCEmpShift>(m, "DoorKq.KQ.UCEmpShift");
                GridControl grid = Get<GridControl>(uc, "grdShift");
                // Searching before any employee is checked is the step expected to produce the
                // single select-employee message.
                Click(uc, "btnTopSearch_Click");
                CheckEmps(uc, 1796, 1797);
                Get<DateEdit>(uc, "dtstartmonth").EditValue = "2026-02-01";
                Get<DateEdit>(uc, "dtendmonth").EditValue = "2026-02-01";
                Click(uc, "btnTopSearch_Click");
                grid.ClearSelection();
                // Row 0 gets days 1, 2 and 30, and row 1 gets days 1 and 2. February has no day
                // 30, and the assert expects shift30 to stay empty.
                SelectDays(grid, 0, "shift1", "shift2", "shift30");
                SelectDays(grid, 1, "shift1", "shift2");
                Choose(Get<ComboBoxEdit>(uc, "cbShift"), "S17");
                Call(uc, "btnShift_ItemClick", null, null);
                grid.ClearSelection();
                // Clearing day 2 of row 0 leaves 1796 with day 1 only, while 1797 keeps days 1 and
                // 2.
                SelectDays(grid, 0, "shift2");
                Call(uc, "btnClear_ItemClick", null, null);
            });

            Assert.Equal(new[] { "1796 2026-02 S17 - -", "1797 2026-02 S17 S17 -" },
                new BLL.kq_emp_shift().GetModelList("emp_no in (1796,1797)").OrderBy(s => s.emp_no)
                    .Select(s => string.Join(" ", s.emp_no, s.shiftmonth, s.shift1, s.shift2 == "" ? "-" : s.shift2, s.shift30 == "" ? "-" : s.shift30)).ToArray());
            Assert.Equal(new[] { LangConsts.PleaseSelectShiftEmployee }, messages);
        }

        [Fact]
        public void BK_screen_adds_a_manual_clock_in_for_the_checked_employees_deletes_a_checked_one_and_refuses_a_missing_time()
        {
            string dept = AddDept("补卡部");
            AddEmp(1791, "甲一", dept);
            AddEmp(1792, "乙二", dept);
            int shown = -1;
            string[] saved = null, left = null;
            Main(m =>
            {
                UCBK uc = Open<UCBK>(m, "DoorKq.KQ.UCBK");
                // The first save has no employees and the second has no time. Each adds one
                // message, and only the third save stores records.
                Call(uc, "DoSave");
                CheckEmps(uc, 1791, 1792);
                Call(uc, "DoSave");
                Get<DateEdit>(uc, "dtswipedate").EditValue = "2026-03-02";
                // The short time 8:30 is expected back as 08:30:00, with operator admin and status
                // b on both records.
                Get<TextEdit>(uc, "txtswipetime").Text = "8:30";
                Get<TextEdit>(uc, "txtremark").Text = "忘带卡";
                Call(uc, "DoSave");
                Get<TreeListLookUpEdit>(uc, "tvDept").EditValue = dept;
                Get<DateEdit>(uc, "dtstartdate").EditValue = "2026-03-01";
                Get<DateEdit>(uc, "dtenddate").EditValue = "2026-03-02";
                Click(uc, "btnTopSearch_Click");
                // The search covers the department and the saved day, so it shows the two new
                // records.
                shown = Get<GridControl>(uc, "grdBK").Rows.Count;
                new BLL.dic_emp_tmp().Add("1791,1792");
                saved = Rows(new BLL.mj_swipetime().GetCustomList("")).Select(r => string.Join(" ", r["emp_no"], r["swipetime"], r["operuser"], r["status"], r["remark"])).ToArray();
                // 删除勾选的一条补卡记录
                Check(Get<GridControl>(uc, "grdBK"), "emp_no", 1792);
                // Only the 1792 record is checked. The delete asks first, which adds the third
                // message, and leaves 1791.
                Call(uc, "OnDel");
                left = Rows(new BLL.mj_swipetime().GetCustomList("")).Select(r => r["emp_no"].ToString()).ToArray();
            });

            Assert.Equal(new[] { "1791 2026-03-02 08:30:00 admin b 忘带卡", "1792 2026-03-02 08:30:00 admin b 忘带卡" }, saved);
            Assert.Equal(new[] { "1791" }, left);
            Assert.Equal(2, shown);
            Assert.Equal(new[] { LangConsts.PleaseSelectEmployee, LangConsts.PleaseInputClockInTime, LangConsts.MsgAnswerBeforeDelete }, messages);
        }

        [Fact]
        public void QJ_screen_saves_a_leave_for_the_checked_employees_and_refuses_a_start_after_the_end()
        {
            string dept = AddDept("请假部");
            AddEmp(1793, "丙三", dept);
            AddEmp(1794, "丁四", dept);
            AddEmp(1795, "戊五", dept);
            int shown = -1;
            Main(m =>
            {
                UCQJ uc = Open<UCQJ>(m, "DoorKq.KQ.UCQJ");
                // Saving with no employee checked gives the select-employee message.
                Call(uc, "DoSave");
                CheckEmps(uc, 1793, 1794);
                Get<DateEdit>(uc, "dtstartdate").EditValue = "2026-03-05";
                Get<TimeEdit>(uc, "testarttime").EditValue = "13:30";
                Get<DateEdit>(uc, "dtenddate").EditValue = "2026-03-05";
                Get<TimeEdit>(uc, "testendtime").EditValue = "09:00";
                // Same day, with start 13:30 after end 09:00, is refused with the start-after-end
                // message.
                Call(uc, "DoSave");
                // Moving only the end date to the next day makes the same times valid.
                Get<DateEdit>(uc, "dtenddate").EditValue = "2026-03-06";
                Choose(Get<ComboBoxEdit>(uc, "cbleavetype"), "lev02");
                Get<TextEdit>(uc, "txtremark").Text = "发烧";
                Call(uc, "DoSave");
                Get<TreeListLookUpEdit>(uc, "tvDept").EditValue = dept;
                Get<DateEdit>(uc, "dtsearchstart").EditValue = "2026-03-06";
                Get<DateEdit>(uc, "dtsearchend").EditValue = "2026-03-31";
                Click(uc, "btnTopSearch_Click");
                shown = Get<GridControl>(uc, "grdLeave").Rows.Count;
            });

            // 1795 was never checked, so only two leave rows exist, both with the values of the
            // third save and creator admin.
            Assert.Equal(new[] { "1793 2026-03-05 13:30 2026-03-06 09:00 lev02 发烧 admin", "1794 2026-03-05 13:30 2026-03-06 09:00 lev02 发烧 admin" },
                new BLL.kq_leave().GetCustomList("a.emp_no in (1793,1794,1795)").Select(l => string.Join(" ", l.emp_no, l.startdate, l.starttime, l.enddate, l.endtime, l.leavetype, l.remark, l.creator)).ToArray());
            // The search starts on the leave's end date and still finds both leaves, because they
            // run into that day.
            Assert.Equal(2, shown);
            Assert.Equal(new[] { LangConsts.PleaseSelectEmployee, LangConsts.StartDateCannotGreaterThanEndDate }, messages);
        }
    }
}
