/*
 * Drives the door-access power, live monitor and swipe-time screens from the main window and
 * checks what they leave in the database, in the simulated devices' text files under SimDir and in
 * an exported workbook. Each test seeds rows through the BLL classes, then runs one lambda against
 * the opened screen. A second lambda receives each form that comes up and returns an action for
 * the forms it recognises, or null to leave a form alone. Results are copied into locals inside
 * the lambdas and asserted only after Main returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 门禁权限设置、实时监控、签到时间三个界面：经 FMain 的菜单路径打开，设备为 $DeviceSimDir 下的模拟终端
    [Collection("SqlServer")]
    public class DoorScreensTests : UiJobs
    {
        public DoorScreensTests(SqlServerFixture db)
        {
        }

        /// <summary>
        /// Reads SimDir/&lt;mac_no&gt;/device.txt as key=value lines and returns the text after the
        /// last line that starts with key followed by '='. It returns null when no line matches.
        /// Because the last match wins, a value that was rewritten by appending a line reads back
        /// as its latest value. For example, for key door and a line door=1, Substring(5) gives 1.
        /// </summary>
        private string DeviceValue(int mac_no, string key)
        {
            string line = File.ReadAllLines(Path.Combine(SimDir, mac_no.ToString(), "device.txt")).LastOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1);
        }

        /// <summary>在权限对话框中勾选时区（按时区号）、选时区组后确定</summary>
        private static void SetPower(Form f, int[] slots, int group)
        {
            // Only items whose ComboxData value converts to one of the requested slot numbers are
            // checked, and the others keep their state. The call therefore adds checks and never
            // removes them.
            CheckedComboBoxEdit ck = Find<CheckedComboBoxEdit>(f, "ckcbMacTime");
            foreach (CheckedListBoxItem i in ck.Properties.Items)
            {
                if (slots.Contains(Convert.ToInt32(((CommonLib.ComboxData)i.Value).Value))) i.CheckState = CheckState.Checked;
            }
            // A group of 0 or less leaves the time-group combo on its current choice.
            if (group > 0) Choose(Find<ComboBoxEdit>(f, "cbTimeGroup"), group.ToString());
            Confirm(f);
        }

        #region 门禁权限设置
        [Fact]
        public void EmpDoorPower_gives_two_employees_rights_on_a_device_uploads_them_and_deletes_them_from_it()
        {
            // Device 1501 gets slots 1 and 2, both placed in group 1. Its simulator directory is
            // created before the screen talks to the device.
            AddMac(1501);
            Directory.CreateDirectory(Path.Combine(SimDir, "1501"));
            AddMacTime(1501, 1, "早");
            AddMacTime(1501, 2, "晚");
            new BLL.mj_mactimegroup().Add(new Model.mj_mactimegroup { mac_no = 1501, group_sn = 1, name = "白天", remark = "", mactime_sn1 = 1, mactime_sn2 = 2 });
            string dept = AddDept("权限部");
            AddEmp(15011, "甲一", dept);
            AddEmp(15012, "乙二", dept);
            List<string> shown = null, texts = new List<string>(), uploaded = new List<string>(), deleted = new List<string>(), commands = new List<string>(), buttons = new List<string>();
            IList<string> progress = new List<string>();
            Main(m =>
            {
                UCEmpDoorPower uc = Open<UCEmpDoorPower>(m, "DoorKq.Door.UCEmpDoorPower");
                Choose(Get<ComboBoxEdit>(uc, "cbMac"), "1501");
                Check(Get<GridControl>(uc, "grdEmp"), "emp_no", 15011);
                Check(Get<GridControl>(uc, "grdEmp"), "emp_no", 15012);
                // OnAdd opens FEmpDoorPower. Because shown is still null, the form handler fills
                // it with slots 1 and 2 and group 1, so each power row reads 1,2/1.
                Call(uc, "OnAdd");
                GridControl grid = Get<GridControl>(uc, "grdPower");
                // Each power row is flattened to number + name + ":" + mjtime + "/" + timegroup,
                // which lets the whole grid be compared in one assert.
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => ((Model.mj_emp_power)r.DataBoundItem)).Select(p => p.emp_no + p.emp_name + ":" + p.mjtime + "/" + p.timegroup).ToList();
                Check(grid, "emp_no", 15011);
                // OnEdit reopens FEmpDoorPower after shown has been set, so the handler takes its
                // second branch and records the slot text instead of confirming.
                Call(uc, "OnEdit");
                Check(grid, "emp_no", 15011);
                Check(grid, "emp_no", 15012);
                commands.Add(Get<BarButtonItem>(uc, "btnUpload").Caption);
                commands.Add(Get<BarButtonItem>(uc, "btnDelPower").Caption);
                // Upload first brings up FMacSelect, where device 1501 is checked and confirmed.
                // It then brings up FMacProgress, whose result lines are copied and which is then
                // cancelled.
                Call(uc, "btnUpload_ItemClick", null, null);
                // The device values are read back right after the upload and again after the
                // delete, so the two lists compare the device file before and after removal.
                uploaded.Add(DeviceValue(1501, "userpass.15011"));
                uploaded.Add(DeviceValue(1501, "userpass.15012"));
                Call(uc, "btnDelPower_ItemClick", null, null);
                deleted.Add(DeviceValue(1501, "userpass.15011"));
                deleted.Add(DeviceValue(1501, "userpass.15012"));
            }, f =>
            {
                // The first dialog, opened by OnAdd, is told apart from the edit dialog only by
                // shown still being null.
                if (f is FEmpDoorPower && shown == null) return () => SetPower(f, new[] { 1, 2 }, 1);
                // 修改时框中列出已勾选的各时区；点一项取消其勾选
                if (f is FEmpDoorPower) return () =>
                {
                    CheckedComboBoxEdit ck = Find<CheckedComboBoxEdit>(f, "ckcbMacTime");
                    texts.Add(ck.Text);
                    // Selecting index 0 and committing the selection is expected to uncheck the
                    // first slot. The text is recorded before and after, so the list goes from
                    // both slots to only the second.
                    ck.SelectedIndex = 0;
                    Call(ck, "OnSelectionChangeCommitted", EventArgs.Empty);
                    texts.Add(ck.Text);
                    // The form is closed without Confirm.
                    f.Close();
                };
                if (f is FMacSelect) return () => { buttons.Add(Find<Button>(f, "btnConfirm").Text); Check(Find<GridControl>(f, "grdMac"), "mac_no", 1501); Confirm(f); };
                // FMacProgress is acted on only once its cancel button is enabled. Until then the
                // handler returns null.
                if (f is FMacProgress && Find<Button>(f, "btnCancel").Enabled) return () =>
                {
                    foreach (object o in Find<ListBox>(f, "lbResult").Items) progress.Add(o.ToString());
                    Find<Button>(f, "btnCancel").PerformClick();
                };
                return null;
            });

            Assert.Equal(new[] { "15011甲一:1,2/1", "15012乙二:1,2/1" }, shown);
            Assert.Equal(new[] { "早, 晚", "晚" }, texts);
            // FMacSelect 的确定按钮与打开它的命令同名
            Assert.Equal(new[] { "上传权限", "删除权限" }, commands);
            // commands holds the two toolbar captions in click order, and buttons holds the
            // confirm text of each FMacSelect in the order they opened. Equal lists therefore tie
            // each dialog to its command.
            Assert.Equal(commands, buttons);
            Assert.Equal(new[] { "1:010200", "1:010200" }, uploaded);
            Assert.Equal(new[] { "0:000000", "0:000000" }, deleted);
            // Progress lines are built with ResultMsg from the device number and a status text.
            // Completion lines add a comma, Total and the count 2.
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1501, LangConsts.UploadUserDoorPower), progress);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1501, LangConsts.UploadUserDoorPowerOk + "," + LangConsts.Total + 2), progress);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1501, LangConsts.DeleteUserDoorPowerOk + "," + LangConsts.Total + 2), progress);
        }

        [Fact]
        public void EmpDoorPower_refuses_more_than_three_slots_at_once_and_a_fourth_rule_for_one_person()
        {
            // Device 1502 has four slots, and the employee already holds slots 1,2,3 on it. The
            // second dialog, which asks for slot 4 only, would make a fourth rule for that person.
            AddMac(1502);
            for (int i = 1; i <= 4; i++) AddMacTime(1502, i, "时" + i);
            AddEmp(15021, "丙三", AddDept("规则部"));
            new BLL.mj_emp_power().Add(new Model.mj_emp_power { emp_no = 15021, mac_no = 1502, mjtime = "1,2,3", timegroup = "" });
            int dialogs = 0;
            Ui(host =>
            {
                UCEmpDoorPower uc = Screen<UCEmpDoorPower>(host);
                Choose(Get<ComboBoxEdit>(uc, "cbMac"), "1502");
                // The same employee is checked and added twice. The dialogs counter in the form
                // handler sends four slots the first time and slot 4 the second time.
                for (int i = 0; i < 2; i++)
                {
                    Check(Get<GridControl>(uc, "grdEmp"), "emp_no", 15021);
                    Call(uc, "OnAdd");
                }
            }, f => f is FEmpDoorPower ? () => SetPower(f, ++dialogs == 1 ? new[] { 1, 2, 3, 4 } : new[] { 4 }, 0) : (Action)null);

            // Each refusal adds one message: four slots in one dialog, then a fourth slot on top
            // of the existing three.
            Assert.Equal(new[] { LangConsts.MaxThreeMacTime, LangConsts.MaxThreeTimeDefPerPerson }, messages);
            // Neither refused dialog changed the stored power, so mjtime is still 1,2,3.
            Assert.Equal("1,2,3", new BLL.mj_emp_power().GetModel(15021, 1502).mjtime);
        }
        #endregion

        #region 实时监控
        [Fact]
        public void MacMonitor_shows_and_saves_a_new_swipe_while_running_and_opens_the_door()
        {
            AddMac(1511);
            Directory.CreateDirectory(Path.Combine(SimDir, "1511"));
            AddEmp(15111, "丁四", AddDept("监控部"));
            string[] swipes = null, log = null;
            string door = null;
            Main(m =>
            {
                UCMacMonitor uc = Open<UCMacMonitor>(m, "DoorKq.Door.UCMacMonitor");
                Check(Get<GridControl>(uc, "grdMac"), "mac_no", 1511);
                // The first btnStart press starts monitoring device 1511.
                Call(uc, "btnStart_ItemClick", null, null);
                // Appending a tab-separated line to glog.txt simulates a swipe by employee 15111
                // for the running monitor to pick up.
                File.AppendAllText(Path.Combine(SimDir, "1511", "glog.txt"), "15111\t1\t0\t2025-03-04 08:01:02\n");
                IList<Model.mj_swipetime> list = Get<IList<Model.mj_swipetime>>(uc, "swipeList");
                // Polls up to 100 times, 100 ms apart, pumping window messages each time. The
                // monitor gets about ten seconds to add the swipe, and the loop ends as soon as
                // swipeList has a row.
                for (int i = 0; i < 100 && list.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                swipes = list.Select(s => s.emp_no + s.emp_name + " " + s.mac_name + " " + s.swipetime).ToArray();
                // Pressing start while the monitor is running produces the stop-first message
                // asserted below, not a second monitor.
                Call(uc, "btnStart_ItemClick", null, null);
                Call(uc, "btnOpenDoor_ItemClick", null, null);
                // The door value is read straight after the remote open, while the monitor is
                // still running.
                door = DeviceValue(1511, "door");
                Call(uc, "btnStop_ItemClick", null, null);
                log = Get<ListBoxControl>(uc, "lbLog").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            });

            Assert.Equal(new[] { "15111丁四 门1511 2025-03-04 08:01:02" }, swipes);
            Assert.True(new BLL.mj_swipetime().Exists(15111, "2025-03-04 08:01:02"));
            Assert.Equal(new[] { LangConsts.PleaseStopMonitor }, messages);
            Assert.Equal("1", door);
            // The log holds four entries in order: start, the remote-open result, stopping, then
            // stopped.
            Assert.Equal(new[] { LangConsts.StartMonitor + "门1511", string.Format(UIHelper.ResultMsg(), 1511, LangConsts.RemoteOpenDoor + "," + LangConsts.LOG_FORCE_OPEN_DOOR),
                LangConsts.StopingMonitor, LangConsts.StopMonitor + "门1511" }, log);
        }
        #endregion

        #region 签到时间
        /// <summary>Mono 的文件对话框（CommonDialog.DialogForm）：填入文件名后按保存</summary>
        private static Action SaveAs(Form f, string file)
        {
            // Only a form whose type is named DialogForm is considered. Its field typed as a
            // CommonDialog is then looked up.
            BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo owner = f.GetType().Name != "DialogForm" ? null : f.GetType().GetFields(any).FirstOrDefault(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType));
            // Any other form, or an owner that is not a FileDialog, gives null, so the form
            // handler lets that form be.
            if (owner == null || !(owner.GetValue(f) is FileDialog)) return null;
            object dlg = owner.GetValue(f);
            // The action writes the path into the dialog's private file-name box and clicks its
            // private save button through reflection.
            return () =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dlg)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dlg)).PerformClick();
            };
        }

        [Fact]
        public void SwipeTime_finds_an_employees_swipes_by_date_and_exports_them_by_month()
        {
            string dept = AddDept("签到部");
            AddEmp(15211, "戊五", dept);
            AddEmp(15212, "己六", dept);
            AddMac(1521);
            BLL.mj_swipetime bll = new BLL.mj_swipetime();
            // Five swipes are seeded: three by 15211 in April, one by 15211 in May and one by
            // 15212 in April. The afternoon April swipe is added before the morning one, so the
            // ordering in the result comes from the screen.
            foreach (string t in new[] { "15211 2025-04-02 17:30:00", "15211 2025-04-02 08:01:00", "15211 2025-04-03 08:00:00", "15211 2025-05-01 08:00:00", "15212 2025-04-02 08:02:00" })
            {
                // Each seed is a five-digit employee number, a space, then the swipe time. It is
                // split with Substring(0, 5) and Substring(6).
                bll.Add(new Model.mj_swipetime { emp_no = Convert.ToInt32(t.Substring(0, 5)), mac_no = 1521, swipetime = t.Substring(6) });
            }
            string file = Path.Combine(SimDir, "month.xlsx");
            string[] found = null;
            Main(m =>
            {
                UCSwipeTime uc = Open<UCSwipeTime>(m, "DoorKq.Door.UCSwipeTime");
                Get<DateEdit>(uc, "dtStart").DateTime = new DateTime(2025, 4, 1);
                Get<DateEdit>(uc, "dtEnd").DateTime = new DateTime(2025, 4, 30);
                Get<TextEdit>(uc, "txtemp_no").Text = "15211";
                Click(uc, "btnTopSearch_Click");
                // The search for 15211 over April must leave out the May swipe and the other
                // employee, and list the rest by time.
                found = Rows((DataTable)Get<GridControl>(uc, "grdSwipe").DataSource).Select(r => r["emp_name"] + " " + r["mac_name"] + " " + r["swipetime"]).ToArray();
                Call(uc, "btnMonthExport_ItemClick", null, null);
            }, f => SaveAs(f, file));

            Assert.Equal(new[] { "戊五 门1521 2025-04-02 08:01:00", "戊五 门1521 2025-04-02 17:30:00", "戊五 门1521 2025-04-03 08:00:00" }, found);
            using (FileStream fs = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum is zero-based, so 1 means rows 0 and 1: exactly one row after the
                // first.
                Assert.Equal(1, sheet.LastRowNum);
                NPOI.SS.UserModel.IRow row = sheet.GetRow(1);
                // Cells 0 to 3 hold number, name, department and month. From cell 4 on there is
                // one cell per day, so day 2 lands in cell 5. That day's two swipes are joined by
                // a newline, and day 1, with no swipe, stays empty.
                Assert.Equal(new[] { "15211", "戊五", "签到部", "2025-04", "", "08:01" + Environment.NewLine + "17:30", "08:00" },
                    Enumerable.Range(0, 7).Select(i => row.GetCell(i).StringCellValue).ToArray());
                Assert.True(row.GetCell(5).CellStyle.WrapText);
            }
        }
        #endregion
    }
}
