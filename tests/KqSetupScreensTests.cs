/*
 * Exercises the attendance-setup screens: rules, shifts, holidays, and group or per-employee cycle
 * schedules. Each test opens the screen from the main window, drives its add, edit, save or delete
 * handlers, and reads the result back through the BLL classes. Dialogs such as FRule and
 * FAddSchedule are filled by the form handler passed to Main. Round counters kept in the test vary
 * what each opening enters. WeekCycle builds the one-week cycle that both schedule tests assign.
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
using DoorKq.KQ.Schedule;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 考勤设置界面（考勤参数、班次、节假日、小组与个人周期班表），经 FMain 的菜单功能打开
    [Collection("SqlServer")]
    public class KqSetupScreensTests : UiJobs
    {
        public KqSetupScreensTests(SqlServerFixture db)
        {
        }

        #region 考勤参数
        [Fact]
        public void Rule_screen_adds_a_rule_in_FRule_and_saves_its_edit()
        {
            // 1号为默认规则（FRule 保存其固定名称）：新规则编号从 2 起
            if (!new BLL.kq_rule().Exists(1)) new BLL.kq_rule().Add(NewRule(1));
            // The new rule's id is predicted as the current maximum plus 1, before the screen adds
            // it.
            int id = new BLL.kq_rule().GetMaxID() + 1;
            int round = 0;
            Main(m =>
            {
                UCRule uc = Open<UCRule>(m, "DoorKq.KQ.UCRule");
                // OnAdd opens FRule for round 0, which enters the name. OnEdit, after focusing the
                // new row, opens it for round 1, which enters the late limit.
                Call(uc, "OnAdd");
                Focus(Get<GridControl>(uc, "grdRule"), "ruleid", id);
                Call(uc, "OnEdit");
            }, f => f is FRule ? () =>
            {
                if (round++ == 0) Find<TextEdit>(f, "txtrulename").Text = "白班规则" + id;
                // 像键入一样改微调框里的文字框：一位数也要存下
                else Find<SpinEdit>(f, "selatelimit").Controls.OfType<TextBox>().Single().Text = "5";
                Confirm(f);
            } : (Action)null);

            Model.kq_rule rule = new BLL.kq_rule().GetModel(id);
            Assert.Equal(new object[] { "白班规则" + id, 5 }, new object[] { rule.rulename, rule.latelimit });
        }

        [Fact]
        public void Rule_screen_shows_rule_1_as_the_default_rule_and_delete_keeps_it()
        {
            BLL.kq_rule bll = new BLL.kq_rule();
            if (!bll.Exists(1)) bll.Add(NewRule(1));
            // A second rule is added so the delete has one removable rule next to rule 1.
            int other = bll.GetMaxID() + 1;
            bll.Add(NewRule(other));
            string shown = null;
            Main(m =>
            {
                UCRule uc = Open<UCRule>(m, "DoorKq.KQ.UCRule");
                GridControl grid = Get<GridControl>(uc, "grdRule");
                // Rule 1's stored name comes from NewRule, yet the grid is expected to show
                // DefaultRuleName for it.
                shown = Rows((DataTable)grid.DataSource).Single(r => r["ruleid"].ToString() == "1")["rulename"].ToString();
                Check(grid, "ruleid", 1);
                Check(grid, "ruleid", other);
                // Both rules are checked. The delete must remove the other rule and keep rule 1.
                Call(uc, "OnDel");
            });

            Assert.Equal(LangConsts.DefaultRuleName, shown);
            Assert.True(bll.Exists(1));
            Assert.False(bll.Exists(other));
        }

        private static Model.kq_rule NewRule(int id)
        {
            return new Model.kq_rule { ruleid = id, rulename = "规则" + id, xq1 = "11", xq2 = "21", xq3 = "31", xq4 = "41", xq5 = "51", xq6 = "60", xq7 = "70", nextDateTime = "" };
        }
        #endregion

        #region 班次
        [Fact]
        public void Shift_screen_saves_a_two_section_shift()
        {
            string id = null;
            Main(m =>
            {
                UCShift uc = Open<UCShift>(m, "DoorKq.KQ.UCShift");
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtname").Text = "两段班17a";
                Section(uc, 1, "08:30", "12:00");
                Section(uc, 2, "13:30", "17:30");
                // Section 2 has early calculation off and overnight on, and section 1 gets a rest
                // of 15. The assert expects section 1 as True False 15 and section 2 as False True
                // 0.
                Get<CheckEdit>(uc, "ckcalcearly2").Checked = false;
                Get<CheckEdit>(uc, "ckxbovernight2").Checked = true;
                Get<SpinEdit>(uc, "serestime1").Value = 15;
                Call(uc, "DoSave");
                // uc.ID is read after DoSave to look up the saved head and its details.
                id = uc.ID;
            });

            Assert.Equal("两段班17a", new BLL.kq_shift_head().GetModel(id).name);
            Assert.Equal(new[] { "1 08:30-12:00 True False 15", "2 13:30-17:30 False True 0" },
                new BLL.kq_shift_detail().DataTableToList(new BLL.kq_shift_detail().GetListByShiftID(id))
                .Select(d => string.Format("{0} {1}-{2} {3} {4} {5}", d.secid, d.intime, d.outtime, d.iscalcearly, d.isxbovernight, d.restime)).ToArray());
        }

        [Fact]
        public void Shift_screen_refuses_an_empty_name_and_sections_not_chosen_in_order()
        {
            Main(m =>
            {
                UCShift uc = Open<UCShift>(m, "DoorKq.KQ.UCShift");
                Call(uc, "OnAdd");
                // The saves run in this order: no name; no section; sections 1 and 3 only; section
                // 2 checked without times; then all four, with section 4 in equal to out. The
                // asserted messages follow the same order.
                Call(uc, "DoSave");
                Get<TextEdit>(uc, "txtname").Text = "缺段班17a";
                Call(uc, "DoSave");
                Section(uc, 1, "08:00", "12:00");
                Section(uc, 3, "18:00", "20:00");
                Call(uc, "DoSave");
                Get<CheckEdit>(uc, "ckSec2").Checked = true;
                Call(uc, "DoSave");
                Section(uc, 2, "13:00", "17:00");
                Section(uc, 4, "21:00", "21:00");
                Call(uc, "DoSave");
            });

            Assert.Equal(new[] { LangConsts.InputShiftName, LangConsts.SelectFirstSection, LangConsts.SelectSecondSection, LangConsts.SelectSecondSection, LangConsts.SelectFourthSection }, messages);
            // None of the refused saves stored a shift head under that name.
            Assert.Empty(new BLL.kq_shift_head().GetModelList("name='缺段班17a'"));
        }

        private static void Section(UCShift uc, int i, string intime, string outtime)
        {
            // Control names are built from i, so i must be a section number with matching ckSec,
            // tein and teout controls.
            Get<CheckEdit>(uc, "ckSec" + i).Checked = true;
            Get<TimeEdit>(uc, "tein" + i).EditValue = intime;
            Get<TimeEdit>(uc, "teout" + i).EditValue = outtime;
        }
        #endregion

        #region 节假日
        [Fact]
        public void Holiday_screen_saves_a_holiday()
        {
            Main(m =>
            {
                UCHoliday uc = Open<UCHoliday>(m, "DoorKq.KQ.UCHoliday");
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtname").Text = "国庆17a";
                Get<DateEdit>(uc, "dtstartdate").EditValue = "2026-10-01";
                Get<DateEdit>(uc, "dtenddate").EditValue = "2026-10-07";
                Get<TextEdit>(uc, "txtremark").Text = "七天";
                Call(uc, "DoSave");
            });

            Assert.Equal(new[] { "2026-10-01/2026-10-07/七天" }, new BLL.kq_holiday().GetModelList("name='国庆17a'").Select(h => h.startdate + "/" + h.enddate + "/" + h.remark).ToArray());
        }

        [Fact]
        public void Holiday_screen_refuses_an_empty_name_and_a_start_after_the_end()
        {
            Main(m =>
            {
                UCHoliday uc = Open<UCHoliday>(m, "DoorKq.KQ.UCHoliday");
                Call(uc, "OnAdd");
                Get<DateEdit>(uc, "dtstartdate").EditValue = "2026-05-03";
                Get<DateEdit>(uc, "dtenddate").EditValue = "2026-05-01";
                // The name is empty and the dates are reversed. Only the name message is expected,
                // and the date message comes on the next save once the name is filled.
                Call(uc, "DoSave");
                Get<TextEdit>(uc, "txtname").Text = "劳动节17a";
                Call(uc, "DoSave");
            });

            Assert.Equal(new[] { LangConsts.PleaseInputHolidayName, LangConsts.StartDateCannotGreaterThanEndDate }, messages);
            Assert.Empty(new BLL.kq_holiday().GetModelList("name='劳动节17a'"));
        }
        #endregion
        #region 小组与个人周期班表
        [Fact]
        public void GroupSchedule_screen_gives_a_group_a_weekly_cycle_refuses_an_overlap_and_previews_its_days()
        {
            new BLL.kq_group().Add(new Model.kq_group { group_code = "G17A", group_name = "周期组" });
            // The group's id is read back by its code because the grid and dialog are addressed by
            // id.
            int group = Rows(new BLL.kq_group().GetList("group_code='G17A'")).Select(g => Convert.ToInt32(g["id"])).Single();
            int cycle = WeekCycle("周17a");
            // The ranges are read in pairs by round. The first covers one week starting on a
            // Monday. The second starts inside the first, so the second OnAdd must be refused as
            // overlapping.
            string[] ranges = { "2026-03-02", "2026-03-08", "2026-03-05", "2026-03-20" };
            int round = 0;
            string[] preview = null;
            ScheduleMenu();
            Main(m =>
            {
                UCGroupSchedule uc = Open<UCGroupSchedule>(m, "DoorKq.KQ.Schedule.UCGroupSchedule");
                Call(uc, "OnAdd");
                Call(uc, "OnAdd");
                Focus(Get<GridControl>(uc, "grdHead"), "group_id", group);
                Click(uc, "vHead_Click");
                // The preview lists one row per day of the week: Monday to Friday D17, Saturday
                // X17 and Sunday with no shift, as WeekCycle defines.
                preview = Rows((DataTable)Get<GridControl>(uc, "grdDetail").DataSource).Select(r => r["label"] + " " + r["shiftid"]).ToArray();
            }, f => f is FAddSchedule ? () =>
            {
                // The round counter picks the start and end pair for each opening of FAddSchedule.
                Schedule(f, cycle, ranges[round * 2], ranges[round * 2 + 1]);
                round++;
                Check(Find<GridControl>(f, "grdGroup"), "id", group);
                Confirm(f);
            } : (Action)null);

            Assert.Equal(new[] { "2026-03-02/2026-03-08" }, new BLL.kq_group_schedule().GetModelList("group_id=" + group).Select(g => g.start_date + "/" + g.end_date).ToArray());
            Assert.Single(messages, x => x.Contains(LangConsts.ExistsTurnShift));
            Assert.Equal(new[] { "2026-03-02 D17", "2026-03-03 D17", "2026-03-04 D17", "2026-03-05 D17", "2026-03-06 D17", "2026-03-07 X17", "2026-03-08 " }, preview);
        }

        [Fact]
        public void EmpCycleSchedule_screen_gives_an_employee_a_weekly_cycle_refuses_an_overlap_and_deletes_it()
        {
            AddEmp(17101, "周期员工", "");
            int cycle = WeekCycle("周17b");
            // The second range starts on the last day of the first. That one-day overlap is enough
            // for the refusal.
            string[] ranges = { "2026-04-01", "2026-04-30", "2026-04-30", "2026-05-31" };
            int round = 0;
            string[] added = null;
            ScheduleMenu();
            Main(m =>
            {
                UCEmpCycleSchedule uc = Open<UCEmpCycleSchedule>(m, "DoorKq.KQ.Schedule.UCEmpCycleSchedule");
                Call(uc, "OnAdd");
                Call(uc, "OnAdd");
                added = new BLL.kq_emp_schedule().GetModelList("emp_no=17101").Select(g => g.start_date + "/" + g.end_date + "/" + g.empname).ToArray();
                Check(Get<GridControl>(uc, "grdHead"), "emp_no", 17101);
                // Deleting the checked employee row must remove the one stored schedule.
                Call(uc, "OnDel");
            }, f => f is FAddSchedule ? () =>
            {
                Schedule(f, cycle, ranges[round * 2], ranges[round * 2 + 1]);
                round++;
                TreeView emps = Find<TreeList>(f, "tvEmp").Controls.OfType<TreeView>().Single(v => v.CheckBoxes);
                Nodes(emps.Nodes).Single(n => n.Name == "emp" && n.Tag.ToString() == "17101").Checked = true;
                Confirm(f);
            } : (Action)null);

            Assert.Equal(new[] { "2026-04-01/2026-04-30/周期员工" }, added);
            Assert.Single(messages, x => x.Contains(LangConsts.ExistsTurnShift));
            Assert.Empty(new BLL.kq_emp_schedule().GetModelList("emp_no=17101"));
        }

        /// <summary>一周一轮的周期：周一至周五 D17，周六 X17，周日无班</summary>
        private static int WeekCycle(string name)
        {
            // Add returns the new cycle head's id, which becomes the week row's pid and is
            // assigned by the schedule dialogs.
            int cycle = new BLL.kq_shift_cycle_head().Add(new Model.kq_shift_cycle_head { cyclename = name, cycletype = "week", cyclenum = 1 });
            new BLL.kq_shift_cycle_week().Add(new Model.kq_shift_cycle_week { cycle = 1, pid = cycle, shift0 = "", shift1 = "D17", shift2 = "D17", shift3 = "D17", shift4 = "D17", shift5 = "D17", shift6 = "X17" });
            return cycle;
        }

        private static void Schedule(Form f, int cycle, string start, string end)
        {
            // The cycle tree is set by head id. The dates are given as strings to the date
            // editors.
            Find<TreeListLookUpEdit>(f, "tvCycle").EditValue = cycle;
            Find<DateEdit>(f, "dtstartdate").EditValue = start;
            Find<DateEdit>(f, "dtenddate").EditValue = end;
        }
        #endregion
    }
}
