/*
 * Runs integration tests against the SQL Server instance that SqlServerFixture supplies through
 * the shared SqlServer collection. They check the connection test and a fresh installation through
 * master, and that the startup table check can run twice and leaves its new columns usable. They
 * also check that Chinese text and identity values survive a round trip through the BLL classes,
 * that a whole month of shifts is replaced with rollback on failure, and that chosen tables are
 * emptied. Tests use their own keys, such as 91, D91 or D92, in the shared database.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace DoorKq.Tests
{
    // 数据库：连接测试与新建库（FDbSetup）、启动时补表补列、数据访问类的读写、批量写入、初始化数据
    [Collection("SqlServer")]
    public class DbTests
    {
        /// <summary>
        /// This is the shared fixture. Only its connection strings are used here, and static
        /// members of SqlServerFixture serve the install test.
        /// </summary>
        private readonly SqlServerFixture db;

        public DbTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void TestConnect_opens_the_installed_database_and_refuses_a_missing_one()
        {
            Assert.True(BLL.DbOper.TestConnect(db.ConnectionString(), false));
            // 连不上时 SqlClient 不再按暂时性错误重试，免得等 10 秒
            Assert.False(BLL.DbOper.TestConnect(db.ConnectionString("NoSuchDb") + ";ConnectRetryCount=0", false));
        }

        [Fact]
        public void InstallDb_attaches_the_shipped_file_as_WfsKqData_with_its_login_rows()
        {
            // 另起一个没有任何用户库的替身，像 FDbSetup 的“新建数据库”那样经 master 安装
            // 程序在 ApplicationBase + "data\\SQL2008\\" 找库文件；xunit 在 Mono 下给的 ApplicationBase 末尾没有 '/'，
            // 编译时做成的库文件也要放在程序实际去找的地方
            string appBase = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // The MDF is copied only when ApplicationBase lacks the trailing separator. It goes to
            // appBase followed directly by data/SQL2008, which is where plain concatenation leads
            // the program, and overwriting is allowed so repeated runs do not fail.
            if (!appBase.EndsWith("/"))
            {
                Directory.CreateDirectory(appBase + "data/SQL2008");
                File.Copy(SqlServerFixture.Mdf, appBase + "data/SQL2008/WfsKqData_Data.MDF", true);
            }
            // A new empty data directory and a second server process on its own port keep the
            // installation away from the fixture's database.
            string dir = SqlServerFixture.NewDataDir();
            int port;
            Process server = SqlServerFixture.StartServer(dir, out port);
            try
            {
                string master = "User Id=sa;Password=sa;Database=master;Server=127.0.0.1," + port;
                string wfs = "User Id=sa;Password=sa;Database=WfsKqData;Server=127.0.0.1," + port;
                // Before installation the target database must not exist, and ConnectRetryCount=0
                // keeps this expected failure quick.
                Assert.False(BLL.DbOper.TestConnect(wfs + ";ConnectRetryCount=0", false));

                // Installation goes through master, because no user database exists yet.
                Assert.True(BLL.DbOper.InstallDb(master));

                Assert.True(BLL.DbOper.TestConnect(wfs, false));
                using (var conn = new System.Data.SqlClient.SqlConnection(wfs))
                {
                    conn.Open();
                    // Joining users to roles checks that the attached file brought its login rows:
                    // the first row must be admin, with a powerlist holding the UCRole entry
                    // asserted below.
                    var cmd = new System.Data.SqlClient.SqlCommand("select u.userid, r.powerlist from sys_users u, sys_role r where u.roleid = r.roleid", conn);
                    using (var rd = cmd.ExecuteReader())
                    {
                        Assert.True(rd.Read());
                        Assert.Equal("admin", rd.GetString(0));
                        Assert.Contains("DoorKq.SYS.UCRole=11", rd.GetString(1));
                    }
                }
            }
            finally
            {
                // Placing this in finally means a failed assertion still stops the extra server
                // and removes its data directory.
                server.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Start_adds_the_missing_tables_and_columns_and_runs_again_without_harm()
        {
            // The check is called twice to show that it only adds what is missing and does not
            // fail on a database that already has it.
            DoorKq.Common.DbOper.CheckDbTable();
            DoorKq.Common.DbOper.CheckDbTable();

            var oper = new BLL.DbOper();
            Assert.True(oper.HaveTable("kq_shift_cycle_head"));
            Assert.True(oper.HaveTable("kq_emp_schedule"));
            // 补上的列可经数据访问类读写
            var rule = new BLL.kq_rule();
            // Rule 91 must read back each of these values unchanged, including the fractional 7.5
            // and the boolean flag.
            rule.Add(new Model.kq_rule { ruleid = 91, rulename = "夜班规则", isCdzcAsCq = true, nextDateTime = "06:00", minHours = 7.5 });
            Model.kq_rule back = rule.GetModel(91);
            Assert.True(back.isCdzcAsCq);
            Assert.Equal("06:00", back.nextDateTime);
            Assert.Equal(7.5, back.minHours);
        }

        [Fact]
        public void Department_round_trip_keeps_chinese_names()
        {
            var bll = new BLL.dic_dept();
            // The Chinese name is compared character for character after GetModel.
            bll.Add(new Model.dic_dept { dept_sn = "D91", name = "研发部", p_dept_sn = "0", remark = "", pycode = "YFB" });
            Assert.Equal("研发部", bll.GetModel("D91").name);
            // 条件片段中的中文与不分大小写的比较
            Assert.Single(bll.GetList("dept_sn = 'D91' and name = '研发部' and pycode = 'yfb'").Rows);

            // Update replaces the name and pycode of the same dept_sn. Delete must then return
            // true and Exists must return false.
            bll.Update(new Model.dic_dept { dept_sn = "D91", name = "测试部", p_dept_sn = "0", remark = "", pycode = "CSB" });
            Assert.Equal("测试部", bll.GetModel("D91").name);
            Assert.True(bll.Delete("D91"));
            Assert.False(bll.Exists("D91"));
        }

        [Fact]
        public void Time_group_add_returns_the_new_identity()
        {
            var bll = new BLL.mj_mactimegroup();
            int first = bll.Add(new Model.mj_mactimegroup { mac_no = 1, group_sn = 1, name = "白班", remark = "", mactime_sn1 = 1 });
            int second = bll.Add(new Model.mj_mactimegroup { mac_no = 1, group_sn = 2, name = "夜班", remark = "", mactime_sn1 = 2 });
            // Consecutive identities hold only if nothing else inserts into the table between the
            // two adds.
            Assert.Equal(first + 1, second);
            Assert.Equal("夜班", bll.GetModel(second).name);
        }

        [Fact]
        public void Employee_month_shifts_are_replaced_by_bulk_copy()
        {
            var bll = new BLL.kq_emp_shift();
            // The first call stores shift1 and shift2 for employee 91 in 2024-05.
            bll.AddList(new List<Model.kq_emp_shift> { new Model.kq_emp_shift { emp_no = 91, shiftmonth = "2024-05", shift1 = "001", shift2 = "002" } });
            // The second call replaces employee 91's month as a whole and adds employee 92 in the
            // same month.
            bll.AddList(new List<Model.kq_emp_shift>
            {
                new Model.kq_emp_shift { emp_no = 91, shiftmonth = "2024-05", shift1 = "003" },
                new Model.kq_emp_shift { emp_no = 92, shiftmonth = "2024-05", shift31 = "001" }
            });
            DataTable dt = bll.GetList("shiftmonth = '2024-05'");
            Assert.Equal(2, dt.Rows.Count);
            DataRow row = dt.Select("emp_no = 91").Single();
            Assert.Equal("003", row["shift1"]);
            // shift2 from the first call is gone, which shows the row was replaced rather than
            // merged.
            Assert.Equal(System.DBNull.Value, row["shift2"]);
            // 一个人一个月出现两次时插入失败，删除随之回滚，原有班次不丢
            Assert.ThrowsAny<System.Exception>(() => bll.AddList(new List<Model.kq_emp_shift>
            {
                new Model.kq_emp_shift { emp_no = 91, shiftmonth = "2024-05", shift1 = "004" },
                new Model.kq_emp_shift { emp_no = 91, shiftmonth = "2024-05", shift1 = "005" }
            }));
            // The value is still 003, so the failing batch left the earlier row in place.
            Assert.Equal("003", bll.GetList("shiftmonth = '2024-05' and emp_no = 91").Rows[0]["shift1"]);
            // 单条增加存下整个 yyyy-MM 月份
            bll.Add(new Model.kq_emp_shift { emp_no = 93, shiftmonth = "2024-06", shift1 = "001" });
            Assert.Equal("2024-06", bll.GetList("emp_no = 93").Rows[0]["shiftmonth"]);
        }

        [Fact]
        public void DbInit_empties_the_listed_tables()
        {
            var dept = new BLL.dic_dept();
            dept.Add(new Model.dic_dept { dept_sn = "D92", name = "行政部", p_dept_sn = "0" });
            // Every row in dic_dept goes, including rows left by other tests, so the empty list
            // covers them too.
            Assert.True(new BLL.DbOper().InitDb(new List<string> { "dic_dept", "kq_holiday" }));
            Assert.Empty(dept.GetList("").Rows);
        }
    }
}
