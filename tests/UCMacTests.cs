/*
 * Drives the device screen from the main window and checks device records in dic_machine, results
 * in mj_swipetime, mj_fpdata, dic_employee and sys_log, and the simulated terminal's files. Each
 * test seeds devices and, through Sim, a folder holding glog.txt and users.txt; a device with no
 * folder fails to connect. Oper opens the screen, ticks devices, clicks a toolbar button and
 * answers forms: file dialogs through OpenFile, FMacProgress by copying its result lines into the
 * progress field, and any other form through the test's own handler. Msg builds expected result
 * lines, and Setting reads keys back from the device's device.txt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 机器管理（DoorKq.Door.UCMac，主窗口的默认界面）：经 FMain 的菜单路径打开，
    // 设备的增删改经 BLL.dic_machine，设备操作经 FMacProgress → FKAttendHelper → 模拟设备（$DeviceSimDir/<机号>）
    [Collection("SqlServer")]
    public class UCMacTests : UiJobs
    {
        /// <summary>
        /// Collects the result lines of each finished FMacProgress window in this test, in the
        /// order they appeared; xUnit creates a new instance per test, so it starts empty each
        /// time.
        /// </summary>
        private readonly List<string> progress = new List<string>();

        /// <summary>
        /// Takes the collection's SqlServerFixture through xUnit constructor injection; nothing is
        /// kept from it.
        /// </summary>
        public UCMacTests(SqlServerFixture db)
        {
        }

        #region helpers
        /// <summary>模拟设备：目录及其 glog.txt / users.txt</summary>
        private string Sim(int mac_no, string[] glog = null, string[] users = null)
        {
            // Each device's simulator folder sits in SimDir under its number; a folder with no
            // files is enough for the connection test to succeed.
            string dir = Path.Combine(SimDir, mac_no.ToString());
            Directory.CreateDirectory(dir);
            // Files are written only when given, so passing null leaves any existing file as it
            // is.
            if (glog != null) File.WriteAllLines(Path.Combine(dir, "glog.txt"), glog);
            if (users != null) File.WriteAllLines(Path.Combine(dir, "users.txt"), users);
            return dir;
        }

        /// <summary>经主窗口打开机器管理，勾选设备后点 button；对话框由 modal 处理，进度窗口记下结果后关闭</summary>
        private void Oper(string button, int[] macs, Func<Form, Action> modal = null, string file = null)
        {
            // Counts the calls in which a file dialog was seen; it is not reset between dialogs.
            int seen = 0;
            Main(m =>
            {
                UCMac uc = Open<UCMac>(m, "DoorKq.Door.UCMac");
                foreach (int mac in macs) Check(Get<GridControl>(uc, "grdMac"), "mac_no", mac);
                // The button name gets the _ItemClick suffix and is called with null sender and
                // args.
                Call(uc, button + "_ItemClick", null, null);
            }, f =>
            {
                // 文件对话框出现两秒后再答（Mono 的文件列表线程此时已结束，否则关闭时会死锁）
                Action open = OpenFile(f, file);
                // The open action is returned only from the 20th sighting on; earlier calls return
                // null and leave the dialog alone.
                if (open != null) return ++seen >= 20 ? open : null;
                // The progress window is read only once Cancel is enabled; until then it is left
                // running.
                if (f is FMacProgress) return Find<Button>(f, "btnCancel").Enabled ? () =>
                {
                    // AddRange appends, so results from several Oper calls in one test build up in
                    // one list.
                    progress.AddRange(Find<ListBox>(f, "lbResult").Items.Cast<object>().Select(o => o.ToString()));
                    Find<Button>(f, "btnCancel").PerformClick();
                } : (Action)null;
                // Any other form goes to the test's handler, or is left alone when none is given.
                return modal == null ? null : modal(f);
            });
        }

        private static string Msg(int mac_no, string text)
        {
            // Fills the shared result format with the device number and the text, giving the same
            // line FMacProgress lists.
            return string.Format(UIHelper.ResultMsg(), mac_no, text);
        }

        /// <summary>答文件对话框（Mono 的 DialogForm）：填入文件名后打开</summary>
        private static Action OpenFile(Form f, string file)
        {
            // The dialog's fields are reached by reflection, so public and non-public instance
            // flags are combined.
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // Only a form whose type is named DialogForm is treated as a file dialog; its first
            // field holding a CommonDialog yields the dialog object.
            FieldInfo owner = f.GetType().Name != "DialogForm" ? null : f.GetType().GetFields(any).FirstOrDefault(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType));
            // Null tells Oper the form is not a file dialog.
            if (owner == null) return null;
            // The dialog instance is read now, but its fields are touched only when the returned
            // action runs.
            object dlg = owner.GetValue(f);
            return () =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dlg)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dlg)).PerformClick();
            };
        }

        private static List<DataRow> Swipes(int mac_no)
        {
            // Rows of one device ordered by swipe time; mac_no is an int, so the concatenated
            // query holds only digits.
            return Rows(DbHelper.DbHelperSQL.GetDataTable("select emp_no, swipetime, iomode, verifymode from mj_swipetime where mac_no=" + mac_no + " order by swipetime"));
        }

        private static string Setting(int mac_no, string key)
        {
            string file = Path.Combine(SimDir, mac_no.ToString(), "device.txt");
            // device.txt holds key=value lines; the first line for the key gives the text after
            // the equals sign, e.g. a line door=X gives X, and a missing file or key gives null.
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).FirstOrDefault() : null;
        }
        #endregion

        #region 设备资料
        [Fact]
        public void Mac_screen_adds_edits_and_deletes_a_device_in_its_edit_panel()
        {
            // Values are captured inside the UI callback and asserted after Main returns.
            Model.dic_machine added = null, edited = null;
            List<DataRow> listed = null;
            bool deleted = false;
            Main(m =>
            {
                UCMac uc = Open<UCMac>(m, "DoorKq.Door.UCMac");
                GridControl grid = Get<GridControl>(uc, "grdMac");
                // Add, edit and delete run in one session on the same grid.
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtmac_no").Text = "1401";
                Get<TextEdit>(uc, "txtname").Text = "东门";
                // Port and license are not typed here; the assertion expects tcp, 5005 and 1263 to
                // be filled in.
                Choose(Get<ComboBoxEdit>(uc, "cbmac_type"), "M9");
                Get<TextEdit>(uc, "txtipaddr").Text = "127.0.0.1";
                Get<TextEdit>(uc, "txtremark").Text = "一楼";
                Call(uc, "DoSave");
                added = new BLL.dic_machine().GetModel(1401);
                listed = Rows((DataTable)grid.DataSource);

                // Edit works on the focused row, while delete below works on the ticked row.
                Focus(grid, "mac_no", 1401);
                Call(uc, "OnEdit");
                Get<TextEdit>(uc, "txtname").Text = "东门2";
                // Switching to a serial connection stores the chosen port and baud in ipaddr and
                // port.
                Choose(Get<ComboBoxEdit>(uc, "cbcom_type"), "com");
                Choose(Get<ComboBoxEdit>(uc, "cbcom"), "COM3");
                Choose(Get<ComboBoxEdit>(uc, "cbbaud"), "9600");
                Call(uc, "DoSave");
                edited = new BLL.dic_machine().GetModel(1401);

                Check(grid, "mac_no", 1401);
                Call(uc, "OnDel");
                // Deletion has to show both in the database and in the grid's data source.
                deleted = new BLL.dic_machine().GetModel(1401) == null && !Rows((DataTable)grid.DataSource).Any(r => Convert.ToInt32(r["mac_no"]) == 1401);
            });

            Assert.Equal(new object[] { "东门", "M9", "tcp", "127.0.0.1", "5005", "一楼", "1263" }, new object[] { added.name, added.mac_type, added.com_type, added.ipaddr, added.port, added.remark, added.license });
            Assert.Contains(listed, r => Convert.ToInt32(r["mac_no"]) == 1401 && (string)r["name"] == "东门");
            // 串口：ipaddr 存COM端口，port 存波特率（FKAttendHelper.Connect 如此读取）
            Assert.Equal(new[] { "东门2", "com", "COM3", "9600", "一楼" }, new[] { edited.name, edited.com_type, edited.ipaddr, edited.port, edited.remark });
            Assert.True(deleted);
            // Only the delete confirmation is expected; add and edit show no message.
            Assert.Equal(new[] { LangConsts.MsgAnswerBeforeDelete }, messages);
        }

        [Fact]
        public void Mac_screen_refuses_a_repeated_number_and_missing_or_wrong_fields()
        {
            // An existing 1402 provides the repeated-number case.
            AddMac(1402);
            Main(m =>
            {
                UCMac uc = Open<UCMac>(m, "DoorKq.Door.UCMac");
                // Each call starts a new add and fills the same five fields, so each case differs
                // from a valid entry in one value.
                Action<string, string, string, string, string> save = (no, name, type, ip, port) =>
                {
                    Call(uc, "OnAdd");
                    Get<TextEdit>(uc, "txtmac_no").Text = no;
                    Get<TextEdit>(uc, "txtname").Text = name;
                    Choose(Get<ComboBoxEdit>(uc, "cbmac_type"), type);
                    Get<TextEdit>(uc, "txtipaddr").Text = ip;
                    Get<TextEdit>(uc, "txtport").Text = port;
                    Call(uc, "DoSave");
                };
                // The seven calls yield, in order: no number, repeated 1402, a blank name, no
                // type, no IP, 256 outside an octet's 0 to 255 range, and no port.
                save("", "门", "M9", "127.0.0.1", "5005");
                save("1402", "门", "M9", "127.0.0.1", "5005");
                // A single space counts as a missing name.
                save("1403", " ", "M9", "127.0.0.1", "5005");
                save("1403", "门", "", "127.0.0.1", "5005");
                save("1403", "门", "M9", "", "5005");
                save("1403", "门", "M9", "127.0.0.256", "5005");
                save("1403", "门", "M9", "127.0.0.1", "");
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtmac_no").Text = "1403";
                Get<TextEdit>(uc, "txtname").Text = "门";
                Choose(Get<ComboBoxEdit>(uc, "cbmac_type"), "M9");
                // For a serial device the first save lacks a COM port and the second, with COM1,
                // lacks a baud rate; each save stops at one message.
                Choose(Get<ComboBoxEdit>(uc, "cbcom_type"), "com");
                Call(uc, "DoSave");
                Choose(Get<ComboBoxEdit>(uc, "cbcom"), "COM1");
                Call(uc, "DoSave");
            });

            // One message per refused save, in exactly this order.
            Assert.Equal(new[] { LangConsts.PleaseInputMacNo, LangConsts.MacNoIsRepeat, LangConsts.PleaseInputMacName, LangConsts.PleaseSelectMacType,
                LangConsts.PleaseInputIpAddr, LangConsts.PleaseIpFormatError, LangConsts.PleaseInputPort, LangConsts.PleaseSelectCom, LangConsts.PleaseSelectBaut }, messages);
            // None of the nine attempts may create 1403.
            Assert.Null(new BLL.dic_machine().GetModel(1403));
            // 1402 keeps the name AddMac gave it, so the repeated-number save did not overwrite
            // it.
            Assert.Equal("门1402", new BLL.dic_machine().GetModel(1402).name);
        }
        #endregion

        #region 设备操作
        [Fact]
        public void Check_connection_reports_the_device_connected()
        {
            // A device with a simulator folder but no files still connects.
            AddMac(1411);
            Sim(1411);
            Oper("btnConnect", new[] { 1411 });
            Assert.Contains(Msg(1411, LangConsts.ConnectMacOk), progress);
        }

        [Fact]
        public void Sync_time_sets_the_clock_and_reports_a_device_without_terminal_offline_while_the_others_go_on()
        {
            // 1422 gets no simulator folder and so fails to connect.
            AddMac(1421); AddMac(1422); AddMac(1423);
            Sim(1421); Sim(1423);
            // One second of slack on each side allows for clock resolution and run time.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Oper("btnSyncTime", new[] { 1421, 1422, 1423 });

            // Lines are filtered to sync and connection-failure results and must follow device
            // order, showing that the failure of 1422 did not stop 1423.
            Assert.Equal(new[] { Msg(1421, LangConsts.SyncMacTime), Msg(1422, LangConsts.ConnectMacFail), Msg(1423, LangConsts.SyncMacTime) },
                progress.Where(p => p.Contains(LangConsts.SyncMacTime) || p.Contains(LangConsts.ConnectMacFail)));
            DateTime clock = DateTime.Parse(Setting(1421, "clock"));
            Assert.InRange(clock, before, DateTime.Now.AddSeconds(1));
            // The unreachable device never had a clock written.
            Assert.Null(Setting(1422, "clock"));
        }

        /// <summary>控件中点处点击时点到的控件（窗口客户区外为 null）</summary>
        private static Control At(Form f, Control c)
        {
            // Screen point at the centre of the control.
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            // Hit-testing starts at the form only when the point lies in its client area, then
            // descends through visible children at that point until none is left; the deepest
            // control found is returned.
            Control hit = f.ClientRectangle.Contains(f.PointToClient(p)) ? f : null, next;
            while (hit != null && (next = hit.GetChildAtPoint(hit.PointToClient(p), GetChildAtPointSkip.Invisible)) != null) hit = next;
            return hit;
        }

        [Fact]
        public void Collect_records_by_date_range_then_new_records_saves_each_swipe_once()
        {
            // Glog lines are employee, verify mode, in/out mode and time; the last two lines are
            // the same swipe twice.
            AddMac(1431);
            Sim(1431, glog: new[] { "14301\t1\t0\t2026-03-01 08:00:00", "14301\t1\t1\t2026-03-02 18:00:00", "14302\t2\t0\t2026-03-03 08:30:00", "14302\t2\t0\t2026-03-03 08:30:00" });
            string[] hidden = null;
            // The first pass reads by date from 2026-03-02 to 2026-03-03 after checking the
            // dialog's layout.
            Func<Form, Action> byDate = f => f is FDateCondition ? () =>
            {
                // 两个选项、勾选框与两个日期框都点得到（resx 的布局值）
                Control[] choices = Find<RadioGroup>(f, "rgReadType").Controls[0].Controls.Cast<Control>().ToArray();
                // A control counts as hidden when the control hit at its centre is a different one
                // or none; its name and text are collected.
                hidden = choices.Concat(new Control[] { Find<CheckEdit>(f, "ckStartAndEndDate"), Find<DateEdit>(f, "dtstartdate"), Find<DateEdit>(f, "dtenddate") })
                    .Where(c => At(f, c) != c).Select(c => c.Name + c.Text).ToArray();
                // Index 1 of rgReadType reads by date range; index 0, used by newOnly, reads new
                // records only.
                Find<RadioGroup>(f, "rgReadType").SelectedIndex = 1;
                Find<CheckEdit>(f, "ckStartAndEndDate").Checked = true;
                Find<DateEdit>(f, "dtstartdate").EditValue = "2026-03-02";
                Find<DateEdit>(f, "dtenddate").EditValue = "2026-03-03";
                Confirm(f);
            } : (Action)null;
            Func<Form, Action> newOnly = f => f is FDateCondition ? () =>
            {
                Find<RadioGroup>(f, "rgReadType").SelectedIndex = 0;
                Confirm(f);
            } : (Action)null;

            // Three runs: by date, then new records, then new records again.
            Oper("btnGetRecord", new[] { 1431 }, byDate);
            List<DataRow> inRange = Swipes(1431);
            Oper("btnGetRecord", new[] { 1431 }, newOnly);
            Oper("btnGetRecord", new[] { 1431 }, newOnly);

            Assert.Empty(hidden);
            // The date range takes three lines, and the duplicate swipe is saved once, giving two
            // rows.
            Assert.Equal(new[] { "14301 2026-03-02 18:00:00", "14302 2026-03-03 08:30:00" }, inRange.Select(r => r["emp_no"] + " " + r["swipetime"]));
            // The new-records run adds the 03-01 line, and no swipe is stored twice.
            Assert.Equal(new[] { "14301 2026-03-01 08:00:00 0 1", "14301 2026-03-02 18:00:00 1 1", "14302 2026-03-03 08:30:00 0 2" },
                Swipes(1431).Select(r => r["emp_no"] + " " + r["swipetime"] + " " + r["iomode"] + " " + r["verifymode"]));
            // Trace: by date reads 3 and saves 2; new records reads all 4 and saves only the 1 not
            // yet stored; the last run finds nothing and reports NoRecordInMac.
            Assert.Equal(new[] { Msg(1431, LangConsts.TotalRead + 3), Msg(1431, LangConsts.TotalInOutRecord + 2),
                Msg(1431, LangConsts.TotalRead + 4), Msg(1431, LangConsts.TotalInOutRecord + 1), Msg(1431, LangConsts.NoRecordInMac) },
                progress.Where(p => p.Contains(LangConsts.TotalRead) || p.Contains(LangConsts.TotalInOutRecord + "1") || p.Contains(LangConsts.TotalInOutRecord + "2") || p.Contains(LangConsts.NoRecordInMac)));
        }

        [Fact]
        public void Delete_records_asks_first_and_empties_the_devices_swipe_log()
        {
            AddMac(1441);
            string dir = Sim(1441, glog: new[] { "14401\t1\t0\t2026-04-01 08:00:00" });
            Oper("btnClearRecord", new[] { 1441 });

            // Exactly one confirmation is asked before clearing.
            Assert.Equal(new[] { LangConsts.MsgAnswerForClearMacInoutData }, messages);
            Assert.Equal("", File.ReadAllText(Path.Combine(dir, "glog.txt")));
            Assert.Contains(Msg(1441, LangConsts.DeleteInOutRecord), progress);
            // The clear is logged in sys_log with the device number as operobj.
            Assert.Contains(new BLL.sys_log().GetModelList("opercmd='CMD_DEVICE_DELETE_INOUT_RECORD'"), l => l.operobj == "1441");
        }

        [Fact]
        public void Init_device_asks_first_and_empties_its_users_and_log()
        {
            AddMac(1451);
            string dir = Sim(1451, glog: new[] { "14501\t1\t0\t2026-04-01 08:00:00" }, users: new[] { "14501\t0\t0\t1\t0\tA\t" });
            Oper("btnInitMac", new[] { 1451 });

            // Initialising asks one confirmation first.
            Assert.Equal(new[] { LangConsts.MsgAnswerForInitMac }, messages);
            // Both files remain but are emptied.
            Assert.Equal(new[] { "", "" }, new[] { File.ReadAllText(Path.Combine(dir, "users.txt")), File.ReadAllText(Path.Combine(dir, "glog.txt")) });
            Assert.Contains(Msg(1451, LangConsts.InitMac), progress);
            // The init is logged in sys_log with the device number as operobj.
            Assert.Contains(new BLL.sys_log().GetModelList("opercmd='CMD_DEVICE_INIT'"), l => l.operobj == "1451");
        }

        [Fact]
        public void Usb_record_file_is_imported_for_the_chosen_device_without_connecting_it()
        {
            // No Sim call: 1461 has no folder, so success shows the file import does not connect
            // to it.
            AddMac(1461);
            // The record file sits in SimDir outside any device folder and is passed to the file
            // dialog.
            string file = Path.Combine(SimDir, "1461_glog.txt");
            File.WriteAllLines(file, new[] { "14601\t1\t0\t2026-05-01 08:00:00", "14602\t1\t1\t2026-05-01 17:00:00" });
            Oper("btnUImportRecord", new[] { 1461 }, null, file);

            Assert.Equal(new[] { "14601 2026-05-01 08:00:00", "14602 2026-05-01 17:00:00" }, Swipes(1461).Select(r => r["emp_no"] + " " + r["swipetime"]));
            // Both lines count as new records for 1461.
            Assert.Contains(Msg(1461, LangConsts.TotalInOutRecord + 2), progress);
        }

        [Fact]
        public void Usb_fingerprint_file_is_imported_into_mj_fpdata()
        {
            AddMac(1471);
            string file = Path.Combine(SimDir, "1471_users.txt");
            // Two templates for 14701, backup 0 and 1, with hex data A1B2 and C3.
            File.WriteAllLines(file, new[] { "14701\t0\t0\t1\t0\tU1\tA1B2", "14701\t1\t0\t1\t0\tU1\tC3" });
            Oper("btnUImportTemplate", new[] { 1471 }, null, file);

            Model.mj_fpdata fp = new BLL.mj_fpdata().GetModel(14701, 0);
            // The template is stored at FP_DATA_SIZE bytes although the hex gives only two, which
            // come first as A1 and B2.
            Assert.Equal(new object[] { DoorKq.Intf.FKAttendHelper.FP_DATA_SIZE, (byte)0xA1, (byte)0xB2, "U1" }, new object[] { fp.fpdata.Length, fp.fpdata[0], fp.fpdata[1], fp.emp_name });
            Assert.Equal((byte)0xC3, new BLL.mj_fpdata().GetModel(14701, 1).fpdata[0]);
            Assert.Contains(Msg(1471, LangConsts.ImportFingerPrintOkFromU + "," + LangConsts.FingerPrintCount + 2), progress);
        }

        [Fact]
        public void Download_fingerprints_saves_the_devices_templates_into_mj_fpdata()
        {
            AddMac(1481);
            // 14801 has backup 3 with privilege 1; 14802 has backup 10.
            Sim(1481, users: new[] { "14801\t3\t1\t1\t0\tD1\t0102", "14802\t10\t0\t1\t0\tD2\t0A" });
            Oper("btnDownloadTemplate", new[] { 1481 });

            Model.mj_fpdata fp = new BLL.mj_fpdata().GetModel(14801, 3), pwd = new BLL.mj_fpdata().GetModel(14802, 10);
            // The backup-3 template is stored as 1680 bytes starting 01 02, with privilege and
            // name taken from the device row.
            Assert.Equal(new object[] { 1, "D1", 1680, (byte)1, (byte)2 }, new object[] { fp.power, fp.emp_name, fp.fpdata.Length, fp.fpdata[0], fp.fpdata[1] });
            // The backup-10 row is stored as 40 bytes starting 0A.
            Assert.Equal(new object[] { 40, (byte)0x0A }, new object[] { pwd.fpdata.Length, pwd.fpdata[0] });
            // Both rows count towards the fingerprint total of 2.
            Assert.Contains(Msg(1481, LangConsts.DownloadFingerPringOk + "," + LangConsts.FingerPrintCount + 2), progress);
        }

        [Fact]
        public void Read_users_adds_the_devices_users_as_employees_through_FReadEmpInfoFromMac()
        {
            AddMac(1491);
            string dept = AddDept("机器读入");
            Sim(1491, users: new[] { "14901\t0\t0\t1\t0\t周五\t" });
            // The dialog is answered only after its grid has a data source; it is then given the
            // department and confirmed.
            Oper("btnReadEmp", new[] { 1491 }, f => f is FReadEmpInfoFromMac && Find<GridControl>(f, "grdEmp").DataSource != null ? () =>
            {
                Find<TreeListLookUpEdit>(f, "tvDept").EditValue = dept;
                Confirm(f);
            } : (Action)null);

            Model.dic_employee emp = new BLL.dic_employee().GetModel(14901);
            // The employee is created with the device's name and the chosen department.
            Assert.Equal(new[] { "周五", dept }, new[] { emp.emp_name, emp.dept_sn });
        }

        [Fact]
        public void Open_door_opens_the_devices_door()
        {
            AddMac(1409);
            Sim(1409);
            Oper("btnOpenDoor", new[] { 1409 });

            // The simulator records the door state in device.txt as the enum's integer value.
            Assert.Equal(((int)enumDoorStatus.DOOR_OPEND).ToString(), Setting(1409, "door"));
            Assert.Contains(Msg(1409, LangConsts.RemoteOpenDoor), progress);
        }
        #endregion
    }
}
