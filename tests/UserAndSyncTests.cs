/*
 * Tests the user screen, the password dialog and the campus data sync dialog by driving them
 * through the inherited UI helpers and then checking the database through the BLL classes. Each
 * Main or Ui call takes two lambdas: one acts on the opened window, and one returns a handler for
 * each dialog that appears. The sync test writes tab-separated data files to a temp folder and
 * starts the external campus process on them through StartCampus. It runs Sync several times
 * against that process, kills the process in a finally block, and last checks how a sync behaves
 * once the service has stopped.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DoorKq.Common;
using DoorKq.Lang;
using DoorKq.SYS;
using DoorKq.Sync.BriroVel;
using Xunit;

namespace DoorKq.Tests
{
    // 用户管理（UCUser + FUserEdit）、密码管理（FModPwd）经主窗口菜单；校园数据同步（FDataSync 对校园数据服务替身 stubs/Campus）
    [Collection("SqlServer")]
    public class UserAndSyncTests : UiJobs
    {
        /// <summary>
        /// The fixture only ties the class to the SqlServer collection's shared database; the
        /// constructor keeps nothing from it.
        /// </summary>
        public UserAndSyncTests(SqlServerFixture db)
        {
        }

        #region 用户与密码
        [Fact]
        public void User_screen_adds_a_user_through_FUserEdit_who_can_then_log_in()
        {
            string[] listed = null;
            // The dialog selector returns a filling action only for FUserEdit and null for any
            // other form.
            Main(m =>
            {
                UCUser uc = Open<UCUser>(m, "DoorKq.SYS.UCUser");
                Call(uc, "OnAdd");
                // Each row is read as userid=rolename, so the assertion below also checks that
                // choosing "admin" shows the role name 超级管理员.
                listed = Rows((DataTable)Get<GridControl>(uc, "grdUser").DataSource).Select(r => r["userid"] + "=" + r["rolename"]).ToArray();
            }, f => f is FUserEdit ? () =>
            {
                Find<TextEdit>(f, "txtuserid").Text = "u16b";
                Find<TextEdit>(f, "txtpwd").Text = "pw16b";
                Choose(Find<ComboBoxEdit>(f, "cbRole"), "admin");
                Confirm(f);
            } : (Action)null);

            Assert.Contains("u16b=超级管理员", listed);
            // A successful login shows that the password typed into txtpwd was stored for the new
            // user.
            Assert.True(User.CheckLogin("u16b", "pw16b"));
        }

        [Fact]
        public void User_screen_deletes_a_user_but_keeps_admin()
        {
            BLL.sys_users bll = new BLL.sys_users();
            // The user is inserted straight through the BLL, so it is already in the grid when the
            // screen opens.
            bll.Add(new Model.sys_users { userid = "u16bdel", pwd = "", roleid = "admin", remark = "", createtime = "", lastlogintime = "" });
            Main(m =>
            {
                UCUser uc = Open<UCUser>(m, "DoorKq.SYS.UCUser");
                GridControl grid = Get<GridControl>(uc, "grdUser");
                // admin is focused and deleted first; the assertion after the run expects admin to
                // remain, so this delete must be refused.
                Focus(grid, "userid", "admin");
                Call(uc, "OnDel");
                Focus(grid, "userid", "u16bdel");
                Call(uc, "OnDel");
            });

            Assert.NotNull(bll.GetModel("admin"));
            Assert.Null(bll.GetModel("u16bdel"));
        }

        [Fact]
        public void ModPwd_refuses_a_wrong_old_password_and_a_mismatched_repeat_then_changes_the_password()
        {
            new BLL.sys_users().Add(new Model.sys_users { userid = "u16bpwd", pwd = "old16", roleid = "admin", remark = "", createtime = "", lastlogintime = "" });
            Assert.True(User.CheckLogin("u16bpwd", "old16"));
            // The three rows try, in order, a wrong old password, a mismatched repeat, and a valid
            // change.
            string[][] tries = { new[] { "wrong", "new16", "new16" }, new[] { "old16", "new16", "other" }, new[] { "old16", "new16", "new16" } };
            // The counter carries across dialog openings, so each FModPwd shown takes the next row
            // of tries.
            int n = 0;
            Main(m =>
            {
                // Opens the password dialog once per row.
                foreach (string[] t in tries) Open<UserControl>(m, "DoorKq.SYS.FModPwd");
            }, f => f is FModPwd ? () =>
            {
                string[] t = tries[n++];
                Find<TextEdit>(f, "txtoldpwd").Text = t[0];
                Find<TextEdit>(f, "txtnewpwd").Text = t[1];
                Find<TextEdit>(f, "txtnewpwd2").Text = t[2];
                Confirm(f);
            } : (Action)null);

            // Only two messages are expected, so the third, valid attempt must raise none.
            Assert.Equal(new[] { LangConsts.OldPasswordIsNotCorrect, LangConsts.PasswordIsNotSame }, messages);
            Assert.False(User.CheckLogin("u16bpwd", "old16"));
            Assert.True(User.CheckLogin("u16bpwd", "new16"));
        }
        #endregion

        #region 校园数据同步
        [Fact]
        public void DataSync_brings_depts_people_cards_and_photos_from_the_campus_stand_in_then_only_what_changed_or_the_photos_alone_and_logs_a_stopped_service()
        {
            // A GUID-named folder keeps each run's data files apart.
            string campus = Path.Combine(Path.GetTempPath(), "campus" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(campus, "photo"));
            // Dept 16202 has parent 16201, which is checked after the first sync.
            File.WriteAllText(Path.Combine(campus, "dept.txt"), "16201\t后勤处\t-1\n16202\t食堂\t16201\n");
            // This line is kept so that the rewritten file later changes only the second person.
            string first = "1620001\tC16211\t16211\t赵一\t16201\t0\t1A2B3C\t0\t\t\n";
            // The second person has an empty card field, so the first sync counts only one card.
            File.WriteAllText(Path.Combine(campus, "custinfo.txt"), first + "1620002\tC16212\t16212\t钱二\t16202\t0\t\t0\t\t\n");
            // The campus photo is named with the C-prefixed number but is expected locally as
            // 16211.jpg.
            using (Bitmap bmp = new Bitmap(48, 64)) bmp.Save(Path.Combine(campus, "photo", "C16211.jpg"), ImageFormat.Jpeg);
            string photo = UIHelper.EmployeeImagePath() + "16211.jpg";
            // The photo is deleted first, so finding it after the sync proves it was downloaded.
            File.Delete(photo);
            Process server = StartCampus(campus);
            try
            {
                Sync(true, new[] { "rgdept", "rgemp", "rgcard", "rgphoto" }, "部门总数为：2", "人员总数为：2", "卡号总数为：1", "成功同步照片人数为：1");
                Assert.Equal("16201", new BLL.dic_dept().GetModel("16202").p_dept_sn);
                Model.dic_employee zhao = new BLL.dic_employee().GetModel(16211);
                // The card is stored as the decimal of the hex field: 1A2B3C gives 1715004.
                Assert.Equal(new[] { "赵一", "16201", Convert.ToInt64("1A2B3C", 16).ToString() }, new[] { zhao.emp_name, zhao.dept_sn, zhao.card_no });
                Assert.True(File.Exists(photo));

                // 同步来的人在职（isleave 默认 0）：签到时间不填条件时列出其记录，离职者不列
                BLL.mj_swipetime swipes = new BLL.mj_swipetime();
                // Both people get a swipe on the same day, so only their leave status tells them
                // apart.
                foreach (int emp in new[] { 16211, 16212 }) swipes.Add(new Model.mj_swipetime { emp_no = emp, mac_no = 1621, swipetime = "2025-06-16 08:00:00" });
                Model.dic_employee left = new BLL.dic_employee().GetModel(16212);
                left.isleave = true;
                new BLL.dic_employee().Update(left);
                string[] listed = null;
                Main(m =>
                {
                    Door.UCSwipeTime uc = Open<Door.UCSwipeTime>(m, "DoorKq.Door.UCSwipeTime");
                    // Setting start and end to the same day limits the search to the swipes added
                    // above.
                    Get<DateEdit>(uc, "dtStart").DateTime = Get<DateEdit>(uc, "dtEnd").DateTime = new DateTime(2025, 6, 16);
                    Click(uc, "btnTopSearch_Click");
                    listed = Rows((DataTable)Get<GridControl>(uc, "grdSwipe").DataSource).Select(r => r["emp_no"].ToString()).ToArray();
                });
                Assert.Contains("16211", listed);
                Assert.DoesNotContain("16212", listed);

                // 钱二换了部门与卡（版本升高）：增量同步只带来他
                File.WriteAllText(Path.Combine(campus, "custinfo.txt"), first + "1620003\tC16212\t16212\t钱二\t16201\t0\t4D5E\t0\t\t\n");
                // An incremental people sync should then bring only this one record.
                Sync(false, new[] { "rgemp" }, "人员总数为：1");
                Model.dic_employee qian = new BLL.dic_employee().GetModel(16212);
                Assert.Equal(new[] { "16201", Convert.ToInt64("4D5E", 16).ToString() }, new[] { qian.dept_sn, qian.card_no });

                // 不同步人员时照片按本地人员的学工号下载，存在其工号名下
                File.Delete(photo);
                // The photo is fetched again for the local person even though people are not
                // synced.
                Sync(false, new[] { "rgphoto" }, "成功同步照片人数为：1");
                Assert.True(File.Exists(photo));

                // 同一窗口中：找不到的学工号只提示，确定仍可再按；每次只同步照片，人数按本次计
                // （测试进程的线程池不空闲，timer1 报不了完成：第二次直接执行 SaveEntity）
                bool stuck = false;
                string log = null;
                Ui(host => { using (FDataSync f = new FDataSync()) f.ShowDialog(); }, f => f is FDataSync ? () =>
                {
                    // Only rgphoto is set to index 0; rgIsAll is left as the dialog opens it.
                    foreach (string rg in new[] { "rgdept", "rgemp", "rgcard", "rgphoto" }) Find<RadioGroup>(f, rg).SelectedIndex = rg == "rgphoto" ? 0 : 1;
                    Button ok = Find<Button>(f, "btnConfirm");
                    Find<TextBox>(f, "txtemp_no").Text = "99999";
                    ok.PerformClick();
                    // This records whether the confirm button is still disabled after the
                    // not-found prompt.
                    stuck = !ok.Enabled;
                    Find<TextBox>(f, "txtemp_no").Text = "";
                    ok.PerformClick();
                    // Each pass pumps messages until the log holds the photo-count text or 30
                    // seconds pass; log keeps the last text read for the assertion below.
                    for (int i = 0; i < 2; i++)
                    {
                        if (i == 1) Call(f, "SaveEntity");
                        for (Stopwatch w = Stopwatch.StartNew(); !(log = Find<MemoEdit>(f, "mmLog").Text).Contains("照片人数") && w.Elapsed.TotalSeconds < 30; ) Application.DoEvents();
                    }
                    // A Cancel result closes the dialog and ends Ui.
                    f.DialogResult = DialogResult.Cancel;
                } : (Action)null);
                Assert.False(stuck);
                Assert.Contains("系统找不到您输入的学号或工号！", messages);
                Assert.Contains("本次成功同步照片人数为：1", log);
            }
            finally
            {
                // The kill is in finally, so the campus process does not outlive a failed
                // assertion.
                server.Kill();
            }
            // 服务已停：同步记下接口异常，程序不退出
            server.WaitForExit();
            // The dialog should log the call failure instead of ending the program.
            Sync(false, new[] { "rgdept" }, "【接口调用异常：】");
        }

        /// <summary>在 FDataSync 中选全量或增量与下载项目，按确定，等日志中出现 expected 各句</summary>
        private void Sync(bool all, string[] items, params string[] expected)
        {
            // The selector runs many times: the first time it returns the setup action, later
            // calls poll the log.
            bool started = false;
            Ui(host => { using (FDataSync f = new FDataSync()) f.ShowDialog(); }, f =>
            {
                if (!(f is FDataSync)) return null;
                if (!started) return () =>
                {
                    started = true;
                    // Index 0 means a full sync and 1 an incremental one.
                    Find<RadioGroup>(f, "rgIsAll").SelectedIndex = all ? 0 : 1;
                    // rgemp 先于 rgphoto：选 rgemp 时照片跟着它
                    foreach (string rg in new[] { "rgdept", "rgemp", "rgcard", "rgphoto" }) Find<RadioGroup>(f, rg).SelectedIndex = items.Contains(rg) ? 0 : 1;
                    Find<Button>(f, "btnConfirm").PerformClick();
                };
                string log = Find<MemoEdit>(f, "mmLog").Text;
                // The dialog closes only when every expected sentence is in the log; until then
                // the selector returns null.
                return expected.All(log.Contains) ? () => f.DialogResult = DialogResult.Cancel : (Action)null;
            });
        }

        /// <summary>在空闲端口上启动校园数据服务替身（stubs/Campus 的编译输出），把 ServiceUrl 指向它</summary>
        private static Process StartCampus(string dataDir)
        {
            string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Campus"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // Takes the most recently written Campus.dll from any build configuration.
            string dll = Directory.GetFiles(Path.Combine(dir, "stubs", "Campus", "bin"), "Campus.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Port 0 lets the OS pick a free port; stopping the listener releases it for the
            // campus process.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The arguments are the quoted DLL path, the port and the quoted data folder.
            Process p = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + dataDir + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading stdout asynchronously keeps the redirected output from filling up.
            p.BeginOutputReadLine();
            // Retries the connection every 100 ms and gives up after about 300 tries or as soon as
            // the process exits.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException)
                {
                    if (p.HasExited || i > 300) throw new InvalidOperationException("campus stand-in did not start: " + dll);
                    System.Threading.Thread.Sleep(100);
                }
            }
            string url = "http://127.0.0.1:" + port + "/";
            SetAppSetting("ServiceUrl", url);
            // FDataSync 在类首次使用时读一次 ServiceUrl：先前的测试已用过它时改它记下的地址
            typeof(FDataSync).GetField("URL", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, url);
            return p;
        }
        #endregion
    }
}
