/*
 * Drives the system-administration jobs end to end: each test builds a real screen, dialog or main
 * window on an STA thread through Ui. It finds controls and private fields by reflection with
 * Field, fires them the way a user would, and then checks the database, the config file or
 * Config.ini. Ui's timer answers message boxes and file dialogs, so a test passes in the answer
 * and file name it expects. The static and instance constructors must run first, so that the base
 * path, appSettings, the string table and the admin login are in place. Tests that change
 * Config.ini, the connection string or the database put them back in finally blocks.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DoorKq.Common;
using DoorKq.Config;
using DoorKq.Lang;
using DoorKq.SYS;
using Xunit;

namespace DoorKq.Tests
{
    // 系统管理（SYS 模块与主窗口）的作业：经由程序自己的界面类、BLL、DAL 到 SQL Server 替身
    [Collection("SqlServer")]
    public class SysJobsTests
    {
        /// <summary>
        /// Combines instance with public and non-public access, so reflection reaches the private
        /// fields and methods of the program's forms; static members are not matched.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Supplies the connection string of the shared database that every test in the "SqlServer"
        /// collection uses.
        /// </summary>
        private readonly SqlServerFixture db;

        /// <summary>
        /// Runs once, before the first test instance is built, so the base path is corrected before
        /// any code builds file paths from it.
        /// </summary>
        static SysJobsTests()
        {
            // 程序的 ApplicationBase 以目录分隔符结尾（UIHelper.AppPath() + "Config.ini"），测试的应用程序域的没有
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", Any).GetValue(AppDomain.CurrentDomain);
            // For example, "/tmp/bin" becomes "/tmp/bin/", so AppPath() + "Config.ini" gives
            // "/tmp/bin/Config.ini" rather than "/tmp/binConfig.ini".
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so these two steps run before every test;
        /// KeepAppSettings returns early once its values are already in place.
        /// </summary>
        public SysJobsTests(SqlServerFixture db)
        {
            this.db = db;
            KeepAppSettings(db);
            UseDoorKqStrings();
        }

        /// <summary>
        /// DALFactory.DataCache 用 System.Web 的 HttpRuntime；Mono 中它初始化后 appSettings 改从 Web 配置读出，
        /// 在测试的应用程序域中为空。先使之初始化，再把夹具设的键放回内存中的 appSettings。
        /// </summary>
        private static void KeepAppSettings(SqlServerFixture db)
        {
            // Fills the connection string only when it is empty, so a value set earlier is kept.
            if (string.IsNullOrEmpty(DbHelper.DbHelperSQL.connectionString)) DbHelper.DbHelperSQL.connectionString = db.ConnectionString();
            // Reading the Cache property forces HttpRuntime to initialise now, before the keys are
            // patched below; if it initialised later, it would replace the patched settings.
            Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").GetProperty("Cache").GetValue(null);
            System.Collections.Specialized.NameValueCollection settings = ConfigurationManager.AppSettings;
            // Repeated constructor calls stop here once the in-memory value already matches the
            // fixture.
            if (settings["ConnectionString"] == db.ConnectionString()) return;
            // The collection is read-only, so the boolean field whose name contains "readonly" is
            // cleared by reflection to let the two keys below be set. First throws if no such
            // field exists.
            typeof(System.Collections.Specialized.NameObjectCollectionBase).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(f => f.FieldType == typeof(bool) && f.Name.ToLowerInvariant().Contains("readonly")).SetValue(settings, false);
            // These are the same two values the database setup test expects the dialog to write.
            settings["DAL"] = "SQLServerDAL";
            settings["ConnectionString"] = db.ConnectionString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UseDoorKqStrings()
        {
            // 测试进程的入口程序集不是 DoorKq.exe，全局字符串表改从 DoorKq 读取
            LangConsts.rmGlobalVar = new ResourceManager("DoorKq.Common.UCBaseEdit", typeof(FMain).Assembly);
            // Logs in as admin before each test; the Init test later expects its log row to carry
            // operuser 'admin'. A failed login fails the constructor and therefore the test.
            Assert.True(User.CheckLogin("admin", "admin"));
        }

        #region helpers
        /// <summary>
        /// 在 STA 线程上运行界面；其间弹出的提示框由计时器记下并答“是/确定”（yes 为 false 时答“否”），文件对话框填入 file。
        /// 超过 seconds 秒即失败，不会一直等人。
        /// </summary>
        private static string[] Ui(int seconds, Action body, string file = null, bool yes = true)
        {
            // Holds message-box texts in the order they appeared; it is returned to the test and
            // also quoted in the timeout message.
            var shown = new System.Collections.Generic.List<string>();
            // A box stays in OpenForms until its loop reads the DialogResult, so this set makes
            // every form be handled only once across timer ticks.
            var answered = new System.Collections.Generic.HashSet<Form>();
            // Carries an exception from the UI thread back to the caller, which rethrows it after
            // Join.
            ExceptionDispatchInfo error = null;
            Thread t = new Thread(() =>
            {
                // A WinForms timer ticks on this thread's message loop, so it fires only while
                // body is inside a loop such as Application.Run, ShowDialog or a modal box.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answer(shown, answered, file, yes);
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                finally { timer.Dispose(); }
            });
            // WinForms controls and common dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive if the UI hangs past the
            // timeout.
            t.IsBackground = true;
            t.Start();
            // On timeout, the boxes seen so far and the names of the open forms are reported to
            // show where the UI stopped.
            if (!t.Join(TimeSpan.FromSeconds(seconds)))
                throw new TimeoutException("UI did not finish; boxes shown: " + string.Join(" | ", shown) + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
            // Rethrows with the original stack trace, so the failure points into the UI code and
            // not into this helper.
            if (error != null) error.Throw();
            return shown.ToArray();
        }

        private static void Answer(System.Collections.Generic.List<string> shown, System.Collections.Generic.HashSet<Form> answered, string file, bool yes)
        {
            // Takes a snapshot, because answering or closing a form changes OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form that matches none of the branches below is still added here, so it is
                // skipped on later ticks.
                if (!answered.Add(f)) continue;
                // A message-box form is recognised by its private msgbox_text field.
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                // Mono 的文件对话框窗口（CommonDialog.DialogForm）
                FieldInfo owner = f.GetType().Name != "DialogForm" ? null : f.GetType().GetFields(Any).FirstOrDefault(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType));
                if (text != null)
                {
                    shown.Add((string)text.GetValue(f));
                    MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", Any).GetValue(f);
                    // Yes/No and Yes/No/Cancel boxes get Yes or No according to yes; any other
                    // button set gets OK. For example, with yes false a YesNo box returns No, but
                    // an OK-only box still returns OK. Setting DialogResult closes the modal box.
                    f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? (yes ? DialogResult.Yes : DialogResult.No) : DialogResult.OK;
                }
                else if (owner != null && owner.GetValue(f) is FileDialog)
                {
                    // Types file into the name box and presses Open/Save, just as a user would, so
                    // the program receives that path.
                    object dlg = owner.GetValue(f);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dlg)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dlg)).PerformClick();
                }
                else if (f is ThreadExceptionDialog)
                {
                    // The text of an unhandled-exception dialog is recorded and the dialog is
                    // closed, so the run can carry on and the test can see it.
                    shown.Add(f.Text);
                    f.Close();
                }
            }
        }

        /// <summary>像用户点击一样触发功能区命令（替身的点击入口）</summary>
        private static void Click(BarItem item)
        {
            // Invokes the non-public PerformClick so that the item's click handlers run as they
            // would for a mouse click.
            typeof(BarItem).GetMethod("PerformClick", Any).Invoke(item, null);
        }

        private static T Field<T>(object o, string name)
        {
            // Private fields declared on a base class are not returned by GetField on a derived
            // type, so each type up the chain is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            // Thrown when no type in the hierarchy declares the field, for example after a control
            // has been renamed.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>打开主窗口，在其显示后运行 act，然后不经退出确认关闭</summary>
        private static void WithMain(Action<FMain> act)
        {
            ExceptionDispatchInfo error = null;
            FMain m = new FMain();
            // act runs inside the main window's message loop, so the dialogs and boxes it opens
            // work and the timer in Ui can answer them.
            m.Shown += (s, e) =>
            {
                try { act(m); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                // Setting isForceExit before Close lets the window close without asking the user
                // to confirm.
                typeof(FMain).GetField("isForceExit", Any).SetValue(m, true);
                m.Close();
            };
            // Returns once m has closed; a failure in act is then rethrown on this thread.
            Application.Run(m);
            if (error != null) error.Throw();
        }

        /// <summary>主窗口功能区中模块 module 的子菜单项 funcID</summary>
        private static BarItem Menu(FMain m, string module, string funcID = null)
        {
            // The module is found by the item's Name among the links of rcPageGroup; Single throws
            // if there is no such item or more than one.
            BarItem item = Field<RibbonPageGroup>(m, "rcPageGroup").ItemLinks.Select(l => l.Item).Single(i => i.Name == module);
            // When funcID is given, the module item must be a BarSubItem, and the function is
            // picked from its links by Name.
            return funcID == null ? item : ((BarSubItem)item).LinksPersistInfo.Select(l => l.Item).Single(i => i.Name == funcID);
        }

        /// <summary>像 FMain.OpenForm 一样以对话框打开 f，显示后运行 act；act 后仍开着的对话框被取消</summary>
        private static DialogResult Dialog(Form f, Action act)
        {
            ExceptionDispatchInfo error = null;
            f.Shown += (s, e) =>
            {
                try { act(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                // If act leaves no DialogResult, Close ends the modal loop, so ShowDialog returns
                // Cancel instead of waiting.
                if (f.DialogResult == DialogResult.None) f.Close();
            };
            DialogResult r;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            using (f) r = f.ShowDialog();
            if (error != null) error.Throw();
            return r;
        }

        /// <summary>像 FMain.DoCreateUserControl 一样把界面放进窗口，显示后运行 act</summary>
        private static void Screen(UserControl uc, Action act)
        {
            ExceptionDispatchInfo error = null;
            using (Form host = new Form { Width = 1000, Height = 700 })
            {
                uc.Dock = DockStyle.Fill;
                host.Controls.Add(uc);
                host.Shown += (s, e) =>
                {
                    try { act(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    // Closing the host ends Application.Run; the using block then disposes the
                    // host together with uc.
                    host.Close();
                };
                Application.Run(host);
            }
            if (error != null) error.Throw();
        }

        private static void Focus(GridControl grid, string field, string value)
        {
            // Matches rows by the string value of field read through the main GridView; any other
            // view type yields null. Single throws unless exactly one row matches.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(grid.MainView is DevExpress.XtraGrid.Views.Grid.GridView v ? v.GetRowCellValue(r.Index, field) : null) == value);
            // Putting the current cell on that row's last visible cell makes it the current row,
            // so row commands such as delete act on it.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().Last(c => c.Visible);
        }

        private static object Scalar(string connectionString, string sql, string path = null)
        {
            using (SqlConnection c = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                // @path is added only when given; the backup and restore statements use it as the
                // file name.
                if (path != null) cmd.Parameters.AddWithValue("@path", path);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        private static string AppSetting(string key)
        {
            // 直接读文件：Mono 的 OpenExeConfiguration 有时给出旧内容
            return System.Xml.Linq.XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("add")
                .Where(e => e.Parent.Name == "appSettings" && (string)e.Attribute("key") == key).Select(e => (string)e.Attribute("value")).LastOrDefault();
        }

        /// <summary>写配置文件；数据库的两个键同时按内存中的值写回（Mono 有时以旧内容保存配置）</summary>
        private static void SetAppSetting(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The two database keys are written from memory along with the requested key. Remove
            // before Add prevents duplicates. When key is itself one of those two, the later tuple
            // wins: SetAppSetting("ConnectionString", saved) writes the in-memory value first and
            // then replaces it with saved.
            foreach (var kv in new[] { Tuple.Create("DAL", ConfigurationManager.AppSettings["DAL"]), Tuple.Create("ConnectionString", ConfigurationManager.AppSettings["ConnectionString"]), Tuple.Create(key, value) })
            {
                config.AppSettings.Settings.Remove(kv.Item1);
                config.AppSettings.Settings.Add(kv.Item1, kv.Item2);
            }
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Depends on AppPath() ending with a separator, which the static constructor ensures.
        /// </summary>
        private static string ConfigIni { get { return UIHelper.AppPath() + "Config.ini"; } }
        #endregion

        #region 主窗口：语言、皮肤
        [Fact]
        public void Language_menu_switches_menu_and_tree_captions_and_saves_the_choice()
        {
            // The language choice is saved to Config.ini, so the file's text is kept and written
            // back in finally.
            string ini = File.ReadAllText(ConfigIni);
            string sysEn = null, roleEn = null, langEn = null, roleZh = null;
            try
            {
                Ui(90, () => WithMain(m =>
                {
                    DataTable tree = Field<DataTable>(m, "dtTreeMenu");
                    // Reads the UCRole row of the tree each time, so each call returns the caption
                    // for the current language.
                    Func<string> role = () => (string)tree.Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "DoorKq.SYS.UCRole")["Name"];
                    Click(Menu(m, "LANG", "en"));
                    // Captions are read right after each switch; the asserts run after Ui returns,
                    // off the UI thread.
                    sysEn = Menu(m, "SYS").Caption;
                    roleEn = role();
                    langEn = LangConsts.CurrentLanguage();
                    Click(Menu(m, "LANG", "zh-CN"));
                    roleZh = role();
                }));
            }
            finally { File.WriteAllText(ConfigIni, ini); }
            Assert.Equal("System", sysEn);
            Assert.Equal("Roles", roleEn);
            Assert.Equal("en", langEn);
            Assert.Equal("角色管理", roleZh);
        }

        [Fact]
        public void Skin_gallery_click_saves_the_skin_name_in_appSettings()
        {
            string chosen = null;
            // Starts from a known value, so the test measures the value the gallery click writes.
            SetAppSetting("skin", "Office 2013"); // DoorKq.exe.config 中的值
            Ui(90, () => WithMain(m =>
            {
                RibbonGallery gallery = ((SkinRibbonGalleryBarItem)Menu(m, "SKIN")).Gallery;
                // The gallery's items sit in a private list; the last one is picked and its
                // caption is kept for the check.
                var items = (System.Collections.Generic.List<GalleryItem>)typeof(RibbonGallery).GetField("Items", Any).GetValue(gallery);
                GalleryItem item = items.Last();
                chosen = item.Caption;
                // PerformItemClick runs the same handler as a mouse click, and that handler saves
                // the skin.
                typeof(RibbonGallery).GetMethod("PerformItemClick", Any).Invoke(gallery, new object[] { item });
            }));
            // Read straight from the file, to confirm the choice was saved to disk and not only
            // held in memory.
            Assert.Equal(chosen, AppSetting("skin"));
        }
        #endregion

        #region 角色
        [Fact]
        public void Roles_screen_lists_roles_and_delete_keeps_admin_but_removes_another()
        {
            BLL.sys_role bll = new BLL.sys_role();
            // The test role is added only when missing, so a rerun after a failure still starts
            // from the same rows.
            if (!bll.Exists("sysjobs")) bll.Add(new Model.sys_role { roleid = "sysjobs", rolename = "测试角色", powerlist = "", remark = "" });
            string[] listed = null;
            string[] boxes = Ui(60, () =>
            {
                UCRole uc = new UCRole();
                Screen(uc, () =>
                {
                    GridControl grid = Field<GridControl>(uc, "grdRole");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // Each row becomes "roleid=rolename", which is the form the Contains asserts
                    // below look for.
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => view.GetRowCellValue(r.Index, "roleid") + "=" + view.GetRowCellValue(r.Index, "rolename")).ToArray();
                    BarItem del = Field<BarItem>(uc, "bbiDel");
                    // admin is deleted first and sysjobs second; both confirmations are answered
                    // yes, yet admin must survive.
                    Focus(grid, "roleid", "admin");
                    Click(del);
                    Focus(grid, "roleid", "sysjobs");
                    Click(del);
                });
            });
            Assert.Contains("admin=超级管理员", listed);
            Assert.Contains("sysjobs=测试角色", listed);
            Assert.Equal(2, boxes.Length); // 每次删除前的确认
            Assert.True(bll.Exists("admin"));
            Assert.False(bll.Exists("sysjobs"));
        }
        #endregion

        #region 数据库配置
        /// <summary>填写 FDbSetup 并确认，返回对话框结果与弹出的提示</summary>
        private static DialogResult DbSetup(string server, bool isNew, out string[] boxes)
        {
            // Stays None if the dialog never returns, for example when Ui times out.
            DialogResult result = DialogResult.None;
            boxes = Ui(60, () =>
            {
                FDbSetup f = new FDbSetup();
                result = Dialog(f, () =>
                {
                    // true selects the option that creates a new database; sa/sa are the
                    // credentials the fixture's servers accept.
                    Field<RadioGroup>(f, "rgIsNew").EditValue = isNew;
                    Field<TextEdit>(f, "txtServerIp").Text = server;
                    Field<TextEdit>(f, "txtUserID").Text = "sa";
                    Field<TextEdit>(f, "txtPwd").Text = "sa";
                    // If the dialog is still open after Confirm, Dialog closes it, and the result
                    // is Cancel.
                    Field<SimpleButton>(f, "btnConfirm").PerformClick();
                });
            });
            return result;
        }

        [Fact]
        public void DbSetup_new_database_attaches_WfsKqData_and_saves_a_connection_string_naming_it()
        {
            // A separate server in a fresh data directory, so creating a database does not touch
            // the shared one.
            string dir = SqlServerFixture.NewDataDir();
            int port;
            Process server = SqlServerFixture.StartServer(dir, out port);
            // The dialog rewrites the connection string, so the old value is put back in finally.
            string saved = AppSetting("ConnectionString");
            try
            {
                string[] boxes;
                Assert.Equal(DialogResult.OK, DbSetup("127.0.0.1," + port, true, out boxes));
                Assert.Empty(boxes);
                string conn = AppSetting("ConnectionString");
                // The saved string must have exactly this key order and must name WfsKqData on the
                // new server.
                Assert.Equal("User Id=sa;Password=sa;Database=WfsKqData;Server=127.0.0.1," + port, conn);
                Assert.Equal("SQLServerDAL", AppSetting("DAL"));
                // The new database must already hold the admin user.
                Assert.Equal(1, Convert.ToInt32(Scalar(conn, "select count(*) from sys_users where userid='admin'")));
            }
            finally
            {
                SetAppSetting("ConnectionString", saved);
                server.Kill();
                // Database files can stay locked briefly after Kill, so a failed delete is
                // ignored.
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void DbSetup_with_no_server_there_shows_the_error_and_keeps_the_saved_connection()
        {
            // Binding to port 0 gets a free port from the system; stopping the listener leaves
            // that port with nothing listening on it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string saved = AppSetting("ConnectionString");
            string[] boxes;
            // One box (the connection error), a result other than OK, and an unchanged file show
            // that nothing was saved.
            Assert.NotEqual(DialogResult.OK, DbSetup("127.0.0.1," + port, false, out boxes));
            Assert.Single(boxes);
            Assert.Equal(saved, AppSetting("ConnectionString"));
        }
        #endregion

        #region 备份、恢复、初始化
        [Fact]
        public void Backup_makes_a_bak_that_restore_brings_back()
        {
            BLL.sys_role bll = new BLL.sys_role();
            string bakDir = Path.Combine(UIHelper.AppPath(), "DbBak");
            // Files already present are recorded, so the new backup can be found by difference.
            string[] before = Directory.Exists(bakDir) ? Directory.GetFiles(bakDir) : new string[0];
            string[] boxes = Ui(90, () => WithMain(m => Click(Menu(m, "SYS", "DoorKq.SYS.DbBackup"))));
            // Single requires exactly one new WfsKqData*.bak file from this backup.
            string bak = Directory.GetFiles(bakDir, "WfsKqData*.bak").Except(before).Single();
            // 备份后 BackupDb 用 Process.Start 打开备份目录；Mono 在 Linux 上打不开目录而抛出，于是报“失败”（备份已做成）
            Assert.StartsWith(LangConsts.DoorKq_SYS_DbBackup, boxes.Last());

            // A role added after the backup must be gone after the restore, which proves the
            // restore used this file.
            bll.Add(new Model.sys_role { roleid = "afterbak", rolename = "备份后", powerlist = "", remark = "" });
            // bak is given to Ui, so the open-file dialog shown by the restore picks it.
            boxes = Ui(90, () => WithMain(m => Click(Menu(m, "SYS", "DoorKq.SYS.DbRestore"))), bak);
            Assert.Equal(new[] { LangConsts.DoorKq_SYS_DbRestore + LangConsts.Success }, boxes);
            Assert.False(bll.Exists("afterbak"));
            Assert.True(bll.Exists("admin"));
        }

        [Fact]
        public void Init_asks_twice_then_empties_the_data_tables_and_logs_it()
        {
            // A unique temporary backup lets the test undo the init, whatever the result.
            string bak = Path.Combine(Path.GetTempPath(), "SysJobsTests-" + Guid.NewGuid().ToString("N") + ".bak");
            Scalar(db.ConnectionString(), "backup database WfsKqData to disk=@path", bak);
            try
            {
                // Adds a machine row, so an emptied dic_machine shows that init cleared the data
                // tables.
                new BLL.dic_machine().Add(new Model.dic_machine { mac_no = 901, name = "门901", mac_type = "FK", com_type = "tcp", ipaddr = "127.0.0.1", port = "5005", pwd = "0" });
                string[] boxes = Ui(90, () => WithMain(m => Click(Menu(m, "SYS", "DoorKq.SYS.DbInit"))));
                // Both confirmations are answered yes, and then the success box follows.
                Assert.Equal(new[] { LangConsts.MsgAnswerForInitDb, LangConsts.MsgAnswerForInitDb, LangConsts.DoorKq_SYS_DbInit + LangConsts.Success }, boxes);
                Assert.Equal(0, Convert.ToInt32(Scalar(db.ConnectionString(), "select count(*) from dic_machine")));
                Assert.Equal(1, Convert.ToInt32(Scalar(db.ConnectionString(), "select count(*) from sys_log where opercmd='CMD_INIT_DATABASE' and operuser='admin'")));
            }
            finally
            {
                // Runs even when an assert fails, so the shared database gets its data back for
                // the other tests.
                Scalar(db.ConnectionString(), "restore database WfsKqData from disk=@path", bak);
                File.Delete(bak);
            }
        }

        [Fact]
        public void Init_declined_at_the_first_question_keeps_the_data()
        {
            BLL.dic_machine bll = new BLL.dic_machine();
            bll.Add(new Model.dic_machine { mac_no = 902, name = "门902", mac_type = "FK", com_type = "tcp", ipaddr = "127.0.0.1", port = "5005", pwd = "0" });
            try
            {
                // With yes false the first question gets No; a single box shows that the second
                // question was never asked.
                string[] boxes = Ui(90, () => WithMain(m => Click(Menu(m, "SYS", "DoorKq.SYS.DbInit"))), yes: false);
                Assert.Equal(new[] { LangConsts.MsgAnswerForInitDb }, boxes);
                Assert.Equal(1, Convert.ToInt32(Scalar(db.ConnectionString(), "select count(*) from dic_machine where mac_no=902")));
            }
            finally { bll.Delete(902); }
        }
        #endregion

        #region 系统配置、系统日志
        [Fact]
        public void Config_dialog_writes_isUseShift_to_Config_ini()
        {
            string ini = File.ReadAllText(ConfigIni);
            try
            {
                // Sets 1 first, so that writing 0 is a real change made by the dialog.
                new INIFile(ConfigIni).IniWriteValue("system", "isUseShift", "1");
                DialogResult result = DialogResult.None;
                string[] boxes = Ui(60, () =>
                {
                    FConfig f = new FConfig();
                    result = Dialog(f, () =>
                    {
                        // false on the radio group must be saved as "0".
                        Field<RadioGroup>(f, "rgUseShift").EditValue = false;
                        Field<SimpleButton>(f, "btnConfirm").PerformClick();
                    });
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Empty(boxes);
                Assert.Equal("0", new INIFile(ConfigIni).IniReadValue("system", "isUseShift"));
            }
            finally { File.WriteAllText(ConfigIni, ini); }
        }

        [Fact]
        public void SysLog_search_shows_the_matching_rows_and_exports_them()
        {
            BLL.sys_log bll = new BLL.sys_log();
            // Minute precision matches the createtime string compared below. Of the four rows,
            // only the first matches object, command and date together; the second has another
            // command, the third another object, and the fourth is a year old.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), lastYear = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd HH:mm");
            bll.Add(new Model.sys_log { opercmd = "CMD_HR_DELETE", operobj = "sysjobs-7", operresult = "ok", operuser = "admin", createtime = now });
            bll.Add(new Model.sys_log { opercmd = "CMD_DEVICE_INIT", operobj = "sysjobs-7", operresult = "ok", operuser = "admin", createtime = now });
            bll.Add(new Model.sys_log { opercmd = "CMD_HR_DELETE", operobj = "other", operresult = "ok", operuser = "admin", createtime = now });
            bll.Add(new Model.sys_log { opercmd = "CMD_HR_DELETE", operobj = "sysjobs-7", operresult = "ok", operuser = "admin", createtime = lastYear });
            // A unique .xls path that the save dialog receives through Ui.
            string file = Path.Combine(Path.GetTempPath(), "SysJobsTests-" + Guid.NewGuid().ToString("N") + ".xls");
            string[] shown = null;
            Ui(60, () =>
            {
                SYS.UCSysLog uc = new SYS.UCSysLog();
                Screen(uc, () =>
                {
                    Field<TextEdit>(uc, "txtemp_no").Text = "sysjobs-7";
                    ComboBoxEdit cmd = Field<ComboBoxEdit>(uc, "cbCmdType");
                    // The command list holds ComboxData items; the index of CMD_HR_DELETE is
                    // selected, as if the user had picked it.
                    cmd.SelectedIndex = cmd.Properties.Items.Cast<object>().ToList().FindIndex(o => ((CommonLib.ComboxData)o).Value == "CMD_HR_DELETE");
                    Field<SimpleButton>(uc, "btnTopSearch").PerformClick();
                    // The rows are read from the grid's data source after the search has refreshed
                    // it.
                    DataTable dt = (DataTable)Field<GridControl>(uc, "grdSysLog").DataSource;
                    shown = dt.Rows.Cast<DataRow>().Select(r => r["opercmd"] + " " + r["operobj"] + " " + r["createtime"]).ToArray();
                    Click(Field<BarItem>(uc, "bbiExport"));
                });
            }, file);
            // Exactly one row, with the expected command, object and time.
            Assert.Equal(new[] { "CMD_HR_DELETE sysjobs-7 " + now }, shown);
            using (FileStream fs = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum 1 means row 0 (the header) plus one data row.
                Assert.Equal(1, sheet.LastRowNum);
                Assert.Contains("sysjobs-7", Enumerable.Range(0, sheet.GetRow(1).LastCellNum).Select(i => sheet.GetRow(1).GetCell(i).StringCellValue));
            }
            File.Delete(file);
        }
        #endregion
    }
}
