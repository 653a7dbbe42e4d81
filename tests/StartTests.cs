using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DoorKq.Common;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 程序的启动：像 Program.Main 一样先登录（User.CheckLogin），再打开主窗口 FMain
    [Collection("SqlServer")]
    public class StartTests
    {
        // 库脚本 008_DoorKq/data/WfsKqData.sql 中的管理员
        private const string AdminUser = "admin";
        private const string AdminPwd = "admin";

        public StartTests(SqlServerFixture db)
        {
            // 测试进程的入口程序集不是 DoorKq.exe，全局字符串表改从 DoorKq 读取
            LangConsts.rmGlobalVar = new ResourceManager("DoorKq.Common.UCBaseEdit", typeof(FMain).Assembly);
            // 登录后 UIHelper.UpdateConfig 写回上次登录的用户，测试进程的配置要有 DoorKq.exe.config 中的这两个键
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (string key in new[] { "CurLoginUserName", "CurLoginUserPwd" })
            {
                if (config.AppSettings.Settings[key] == null) config.AppSettings.Settings.Add(key, "");
            }
            config.Save();
        }

        private static T Field<T>(object o, string name)
        {
            return (T)typeof(FMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void RunSta(Action a)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { a(); }
                catch (Exception ex) { error = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw error;
        }

        [Fact]
        public void Login_dialog_then_main_window_builds_its_menus_and_status_bar()
        {
            DialogResult login = DialogResult.None;
            string[] ribbon = null, screens = null;
            DataTable tree = null;
            string userid = null, rolename = null;
            Exception shownError = null;
            RunSta(() =>
            {
                using (FLogin f = new FLogin())
                {
                    f.Shown += (s, e) =>
                    {
                        f.Controls.Find("txtUserID", true).Single().Text = AdminUser;
                        f.Controls.Find("txtPwd", true).Single().Text = AdminPwd;
                        ((Button)f.Controls.Find("btnConfirm", true).Single()).PerformClick();
                    };
                    login = f.ShowDialog();
                }
                if (login != DialogResult.OK) return;

                FMain m = new FMain();
                m.Shown += (s, e) =>
                {
                    try
                    {
                        ribbon = Field<RibbonPageGroup>(m, "rcPageGroup").ItemLinks.Select(l => l.Item.Name).ToArray();
                        tree = Field<DataTable>(m, "dtTreeMenu");
                        userid = Field<BarStaticItem>(m, "txtUserID").Caption;
                        rolename = Field<BarStaticItem>(m, "txtRoleName").Caption;
                        screens = Field<Control>(m, "pnlOwner").Controls.Cast<Control>().Select(c => c.GetType().FullName).ToArray();
                    }
                    catch (Exception ex) { shownError = ex; }
                    // 跳过退出确认
                    typeof(FMain).GetField("isForceExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, true);
                    m.Close();
                };
                Application.Run(m);
            });

            Assert.Equal(DialogResult.OK, login);
            Assert.Null(shownError);
            Assert.Equal(AdminUser, userid);
            Assert.Equal(User.curUserRole.rolename, rolename);
            // 功能区：标志 1 或 12 的模块
            Assert.Equal(new[] { "SYS", "DoorKq.Door.UCMac", "DoorKq.HR.UCEmployee", "DOOR", "DoorKq.Door.UCMacMonitor", "DoorKq.Door.UCSwipeTime", "LANG", "SKIN", "HELP", "EXIT" }, ribbon);
            // 树形菜单：门禁、考勤两组，标题取自程序的字符串表
            DataRow role = tree.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "DoorKq.SYS.UCRole");
            Assert.Equal("SYS", role["PID"]);
            Assert.Equal("角色管理", role["Name"]);
            Assert.Equal("KQ", tree.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "DoorKq.KQ.UCRule")["PID"]);
            // 默认打开的界面
            Assert.Equal(new[] { "DoorKq.Door.UCMac" }, screens);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_an_unknown_user()
        {
            Assert.False(User.CheckLogin(AdminUser, AdminPwd + "x"));
            Assert.False(User.CheckLogin("nobody", AdminPwd));
            Assert.True(User.CheckLogin(AdminUser, AdminPwd));
        }
    }
}
