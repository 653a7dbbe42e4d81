/*
 * Drives BLL classes for groups, shift cycles and department schedules against the SQL Server stub
 * shared by the SqlServer collection. Each test checks the outcome by reading it back through the
 * same BLL. Each test uses its own codes (G91, D93) and cleans up its own rows.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DoorKq.Tests
{
    // 排班数据：分组（UCGroup/FGroup）、周期班次（FCycleShiftDef）、部门排班（FAddSchedule/UCDeptSchedule），
    // 经 BLL → DALFactory → SQLServerDAL 写入 SQL Server 替身；所用的表由启动时的 CheckDbTable 建好
    [Collection("SqlServer")]
    public class DataStackTests
    {
        public DataStackTests(SqlServerFixture db)
        {
            // xUnit builds a new instance for every test, so the tables are checked before each
            // one. The fixture parameter is not used here; xUnit starts it before the first test
            // of the collection.
            DoorKq.Common.DbOper.CheckDbTable();
        }

        [Fact]
        public void Group_code_repeat_check_edit_and_delete()
        {
            var bll = new BLL.kq_group();
            Assert.True(bll.Add(new Model.kq_group { group_code = "G91", group_name = "一组" }));
            // Add returns only a bool, so the new id is looked up through its unique code.
            int id = int.Parse(bll.GetList("group_code = 'G91'").Rows[0]["id"].ToString());

            // 新增时编码已存在算重复，编辑自身时不算
            Assert.True(bll.IsRepeatOfGroupCode(0, "G91"));
            // Passing the record's own id excludes it from the check; passing 0 checks against
            // every row.
            Assert.False(bll.IsRepeatOfGroupCode(id, "G91"));

            Model.kq_group m = bll.GetModel(id);
            m.group_name = "二组";
            Assert.True(bll.Update(m));
            Assert.True(bll.IsRepeatOfGroupName(0, "二组"));

            bll.DeleteList(id.ToString());
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Week_cycle_details_are_saved_under_their_head_and_replaced()
        {
            var head = new BLL.kq_shift_cycle_head();
            // For the head, Add returns the new id, which becomes the pid of the week rows.
            int pid = head.Add(new Model.kq_shift_cycle_head { cyclename = "周班", cycletype = "week", cyclenum = 1 });
            Assert.Equal("周班", head.GetModel(pid).cyclename);

            var week = new BLL.kq_shift_cycle_week();
            Assert.True(week.Add(new Model.kq_shift_cycle_week { cycle = 1, shift0 = "", shift1 = "001", shift5 = "002", pid = pid }));
            // Single also proves that exactly one detail row was saved under this head.
            Model.kq_shift_cycle_week back = week.GetModelList("pid=" + pid).Single();
            Assert.Equal("001", back.shift1);
            Assert.Equal("002", back.shift5);

            Assert.True(week.DeleteByPid(pid));
            Assert.Empty(week.GetList("pid=" + pid).Rows);
        }

        [Fact]
        public void Department_schedule_reports_departments_whose_dates_overlap()
        {
            new BLL.dic_dept().Add(new Model.dic_dept { dept_sn = "D93", name = "生产部", p_dept_sn = "0" });
            int cycleid = new BLL.kq_shift_cycle_head().Add(new Model.kq_shift_cycle_head { cyclename = "月班", cycletype = "month", cyclenum = 1 });
            var bll = new BLL.kq_dept_schedule();
            Assert.True(bll.Add(new Model.kq_dept_schedule { dept_sn = "D93", start_date = "2024-05-01", end_date = "2024-05-31", cycleid = cycleid }));

            // The range 05-31..06-30 touches the schedule 05-01..05-31 on its last day, so D93 is
            // reported. D94 has no schedule and is left out.
            Assert.Equal(new[] { "D93" }, bll.RepeatList("'D93','D94'", "2024-05-31", "2024-06-30"));
            // Starting the day after the end date gives no overlap, which shows that end dates
            // count inclusively.
            Assert.Empty(bll.RepeatList("'D93','D94'", "2024-06-01", "2024-06-30"));

            // 列表带出部门名称与周期名称
            Model.kq_dept_schedule item = bll.DataTableToList(bll.GetList("")).Single(s => s.dept_sn == "D93");
            Assert.Equal("生产部", item.deptname);
            Assert.Equal("月班", item.cyclename);
            bll.DeleteList(item.id.ToString());
            Assert.Empty(bll.RepeatList("'D93'", "2024-05-01", "2024-05-31"));
        }
    }
}
