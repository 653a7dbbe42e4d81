/*
 * Runs the real program start through Program.Main and the admin login, and checks the main
 * window's ribbon, menu tree, status bar and default screen. Two threads cooperate. An STA thread
 * executes DoorKq.exe, while a "user" thread waits for the login form, fills it in, reads the main
 * window's private fields through Invoke, and finally closes every open form so that Program.Main
 * returns. A second test calls User.CheckLogin directly with good and bad credentials.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DoorKq.Common;
using Xunit;

namespace DoorKq.Tests
{
    // 程序的启动：Program.Main 先登录（User.CheckLogin），再打开主窗口 FMain
    [Collection("SqlServer")]
    public class StartTests
    {
        // 库脚本 008_DoorKq/data/WfsKqData.sql 中的管理员
        private const string AdminUser = "admin";
        private const string AdminPwd = "admin";

        [DllImport("__Internal")]
        private static extern IntPtr mono_thread_get_main();
        [DllImport("__Internal")]
        private static extern void mono_thread_set_main(IntPtr thread);

        public StartTests(SqlServerFixture db)
        {
            // 登录成功后 UIHelper.UpdateConfig 记下用户，测试进程的配置文件要像 DoorKq.exe.config 一样有这些键
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Each key is removed and added again, so its value is set whether or not the config
            // file already had it.
            foreach (var kv in new[] { new[] { "DAL", "SQLServerDAL" }, new[] { "ConnectionString", db.ConnectionString() }, new[] { "CurLoginUserName", "" }, new[] { "CurLoginUserPwd", "" } })
            {
                config.AppSettings.Settings.Remove(kv[0]);
                config.AppSettings.Settings.Add(kv[0], kv[1]);
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static T Field<T>(object o, string name)
        {
            // The field is always looked up on FMain, so this works only for FMain instances.
            return (T)typeof(FMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// 等程序打开某个窗口；超时返回 null
        /// </summary>
        private static Form WaitForm(string typeName, Func<Form, bool> ready = null)
        {
            // Polls up to 300 times, 100 ms apart, which is about 30 seconds. A form counts only
            // once its handle exists, and ready is evaluated on the form's own thread.
            for (int i = 0; i < 300; i++)
            {
                // OpenForms is copied first because the UI thread may open or close forms
                // meanwhile.
                Form f = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(x => x.GetType().FullName == typeName && x.IsHandleCreated);
                if (f != null && (ready == null || (bool)f.Invoke(new Func<bool>(() => ready(f))))) return f;
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void Program_logs_in_then_opens_the_main_window_with_its_menus_and_status_bar()
        {
            string[] ribbon = null, screens = null;
            DataTable tree = null;
            string userid = null, rolename = null;
            bool loggedIn = false;
            string left = string.Empty;
            Exception error = null;
            // 操作者：在登录框输入管理员并确定，主窗口加载完后读出其菜单与状态栏，然后关闭
            Thread user = new Thread(() =>
            {
                try
                {
                    Form login = WaitForm("DoorKq.FLogin");
                    if (login != null)
                    {
                        // BeginInvoke queues the input and click on the login form's thread
                        // without waiting for the click to finish.
                        login.BeginInvoke(new Action(() =>
                        {
                            login.Controls.Find("txtUserID", true).Single().Text = AdminUser;
                            login.Controls.Find("txtPwd", true).Single().Text = AdminPwd;
                            ((Button)login.Controls.Find("btnConfirm", true).Single()).PerformClick();
                        }));
                        loggedIn = true;
                    }
                    // The main window counts as loaded only when it is visible and dtTreeMenu has
                    // been filled.
                    Form m = WaitForm("DoorKq.FMain", f => f.Visible && Field<DataTable>(f, "dtTreeMenu") != null);
                    if (m != null)
                    {
                        m.Invoke(new Action(() =>
                        {
                            ribbon = Field<RibbonPageGroup>(m, "rcPageGroup").ItemLinks.Select(l => l.Item.Name).ToArray();
                            tree = Field<DataTable>(m, "dtTreeMenu");
                            userid = Field<BarStaticItem>(m, "txtUserID").Caption;
                            rolename = Field<BarStaticItem>(m, "txtRoleName").Caption;
                            screens = Field<Control>(m, "pnlOwner").Controls.Cast<Control>().Select(c => c.GetType().FullName).ToArray();
                        }));
                    }
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // 关闭程序仍开着的窗口（主窗口跳过退出确认）
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        left += f.GetType().Name + ":" + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))) + "; ";
                        f.Invoke(new Action(() =>
                        {
                            // isForceExit is set before Close so that FMain skips its exit
                            // confirmation.
                            if (f is FMain) typeof(FMain).GetField("isForceExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                            f.Close();
                        }));
                    }
                }
            });
            user.Start();
            // 像运行 DoorKq.exe 一样执行 Program.Main（入口程序集即 DoorKq，LangConsts 从中读取字符串表）
            Exception mainError = null;
            Thread main = new Thread(() =>
            {
                // Mono 把执行入口程序集的线程记作主线程（它结束时进程退出）；执行完后还原
                IntPtr mainThread = mono_thread_get_main();
                try { AppDomain.CurrentDomain.ExecuteAssembly(typeof(FMain).Assembly.Location); }
                catch (Exception ex) { mainError = ex; }
                finally { mono_thread_set_main(mainThread); }
            });
            // Windows Forms needs an STA thread to run Program.Main.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // The main thread ends only after the user thread has closed the forms, so joining
            // main first does not block forever.
            main.Join();
            user.Join();

            Assert.Null(mainError);
            Assert.Null(error);
            Assert.True(loggedIn, "no login dialog: " + left);
            Assert.True(ribbon != null, "no main window: " + left);
            Assert.Equal(AdminUser, userid);
            // The status bar must show the role name that login stored in User.curUserRole.
            Assert.Equal(User.curUserRole.rolename, rolename);
            // 功能区：标志 1 或 12 的模块
            Assert.Equal(new[] { "SYS", "DoorKq.Door.UCMac", "DoorKq.HR.UCEmployee", "DOOR", "DoorKq.Door.UCMacMonitor", "DoorKq.Door.UCSwipeTime", "LANG", "SKIN", "HELP", "EXIT" }, ribbon);
            // 树形菜单：门禁、考勤两组，标题取自程序的字符串表
            DataRow role = tree.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "DoorKq.SYS.UCRole");
            Assert.Equal("SYS", role["PID"]);
            Assert.Equal("角色管理", role["Name"]);
            Assert.Equal("KQ", tree.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "DoorKq.KQ.UCRule")["PID"]);
            // 默认打开的界面 DoorKq.Door.UCMac（此类尚无时 CreateForm 返回 null，什么也不打开）
            bool hasUCMac = typeof(FMain).Assembly.GetType("DoorKq.Door.UCMac") != null;
            // The only screen expected in pnlOwner is UCMac, and only if DoorKq contains that
            // type.
            Assert.Equal(hasUCMac ? new[] { "DoorKq.Door.UCMac" } : new string[0], screens);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_an_unknown_user()
        {
            // A wrong password and an unknown user must both fail, while the right admin
            // credentials still succeed.
            Assert.False(User.CheckLogin(AdminUser, AdminPwd + "x"));
            Assert.False(User.CheckLogin("nobody", AdminPwd));
            Assert.True(User.CheckLogin(AdminUser, AdminPwd));
        }
    }
}
