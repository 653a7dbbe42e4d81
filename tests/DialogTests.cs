/*
 * Opens door-access and attendance dialogs the way the application does. The tests work their
 * controls by name and then check either the rows saved through BLL or the device.txt state of
 * simulated controllers. Show runs each dialog modally on its own STA thread. act runs once the
 * dialog is shown, and a 30-second watchdog keeps a stray message box from hanging the test.
 * Controllers are reachable only if DeviceDir made a folder for their number. The folder is found
 * through the DeviceSimDir environment variable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.KQ.Schedule;
using DoorKq.SYS;
using Xunit;

namespace DoorKq.Tests
{
    // 门禁/考勤界面打开的对话框：保存到数据库(SQL Server 替身)或对设备(FKAttend 替身)的操作
    [Collection("SqlServer")]
    public class DialogTests
    {
        public DialogTests(SqlServerFixture db)
        {
            DbOper.CheckDbTable();
        }

        #region helpers
        /// <summary>
        /// 在 STA 线程上像调用方一样 ShowDialog；窗口显示后由 act 操作界面
        /// </summary>
        private static DialogResult Show(Func<Form> create, Action<Form> act)
        {
            // Both values are set on the dialog thread and read only after Join, so they are seen
            // complete here.
            DialogResult result = DialogResult.None;
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    using (Form f = create())
                    {
                        // Mono 的 WinForms 把后台任务的回调送到进程中最先建窗口的线程；对话框载入前改为送回本线程
                        f.HandleCreated += (s, e) => SynchronizationContext.SetSynchronizationContext(new ThreadContext(f));
                        // Shown fires once the modal loop is running, so act can click buttons
                        // that close the form and end ShowDialog.
                        f.Shown += (s, e) =>
                        {
                            // 意外弹出的提示框会挡住测试：30 秒后关掉所有窗口
                            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 30000 };
                            watchdog.Tick += (s2, e2) =>
                            {
                                watchdog.Stop();
                                error = new TimeoutException(f.Name + " did not close");
                                // Closing the newest forms first dismisses message boxes stacked
                                // over the dialog. error is set so that the test still fails even
                                // though ShowDialog then returns normally.
                                foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList()) open.Close();
                            };
                            watchdog.Start();
                            f.FormClosed += (s2, e2) => watchdog.Stop();
                            try { act(f); }
                            catch (Exception ex) { error = ex; f.Close(); }
                        };
                        result = f.ShowDialog();
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // Rethrowing on the calling thread is what makes xUnit see failures from the dialog
            // thread.
            if (error != null) throw error;
            return result;
        }

        /// <summary>
        /// Posts callbacks through BeginInvoke on the dialog, so they run on the thread that
        /// created its handle. CreateCopy can return the same instance because the control is its
        /// only state.
        /// </summary>
        private class ThreadContext : SynchronizationContext
        {
            private readonly Control marshal;
            public ThreadContext(Control marshal) { this.marshal = marshal; }
            public override void Post(SendOrPostCallback d, object state) { marshal.BeginInvoke(d, state); }
            public override void Send(SendOrPostCallback d, object state) { marshal.Invoke(d, state); }
            public override SynchronizationContext CreateCopy() { return this; }
        }

        private static T Find<T>(Form f, string name) where T : Control
        {
            // Searches every nested control. Single throws unless exactly one control has that
            // name.
            return (T)f.Controls.Find(name, true).Single();
        }

        private static void Confirm(Form f)
        {
            Find<Button>(f, "btnConfirm").PerformClick();
        }

        private static void Choose(Form f, string combo, string value)
        {
            ComboBox cb = Find<ComboBox>(f, combo);
            // Selects the item by its display text. If no item matches, FindIndex gives -1, which
            // clears the selection.
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == value);
        }

        private static Model.dic_machine AddMac(int mac_no)
        {
            // Every machine gets the same address. Whether it connects depends only on whether
            // DeviceDir made a folder for its number.
            Model.dic_machine m = new Model.dic_machine { mac_no = mac_no, name = "门" + mac_no, mac_type = "FK", com_type = "tcp", ipaddr = "127.0.0.1", port = "5005", pwd = "0" };
            new BLL.dic_machine().Add(m);
            return m;
        }

        private static void AddMacTime(int mac_no, int sn, string name, string start, string end)
        {
            new BLL.mj_mactime().Add(new Model.mj_mactime { mac_no = mac_no, mactime_sn = sn, name = name, remark = "", isuseglobal = true, gstarttime = start, gendtime = end });
        }

        /// <summary>
        /// 模拟设备目录：有目录的机号能连上
        /// </summary>
        private static string DeviceDir(params int[] macNos)
        {
            string dir = Path.Combine(Path.GetTempPath(), "DialogTests" + Guid.NewGuid().ToString("N"));
            foreach (int mac_no in macNos)
            {
                Directory.CreateDirectory(Path.Combine(dir, mac_no.ToString()));
            }
            // The variable is process-wide, so the last DeviceDir call decides which folder every
            // later device operation uses.
            Environment.SetEnvironmentVariable("DeviceSimDir", dir);
            return dir;
        }

        private static string DeviceValue(string dir, int mac_no, string key)
        {
            // LastOrDefault lets the latest line for a key win. The method gives null when the key
            // is absent and throws if device.txt was never written.
            string line = File.ReadAllLines(Path.Combine(dir, mac_no.ToString(), "device.txt")).LastOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1);
        }

        /// <summary>
        /// 像 UCMacTime 等的上传按钮一样运行 FMacProgress，等它做完后关闭，返回结果列表
        /// </summary>
        private static IList<string> RunProgress(TMacOperType operType, IList<Model.dic_machine> macs)
        {
            IList<string> lines = null;
            Show(() =>
            {
                FMacProgress frm = new FMacProgress();
                frm.MacOperType = operType;
                frm.SetMacList(macs);
                return frm;
            }, f =>
            {
                Button btnClose = Find<Button>(f, "btnCancel");
                // Polls on the dialog thread. A re-enabled close button is taken as the sign that
                // every machine has been handled.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    if (!btnClose.Enabled) return;
                    timer.Stop();
                    // The results are copied before the click, because the form is disposed once
                    // ShowDialog returns.
                    lines = Find<ListBox>(f, "lbResult").Items.Cast<object>().Select(o => o.ToString()).ToList();
                    btnClose.PerformClick();
                };
                timer.Start();
            });
            return lines;
        }
        #endregion

        [Fact]
        public void MacTimeGroup_dialog_adds_a_group_of_the_controllers_time_slots()
        {
            AddMac(201);
            AddMacTime(201, 1, "早班", "08:00", "12:00");
            AddMacTime(201, 2, "午班", "13:00", "18:00");

            DialogResult r = Show(() => new FMacTimeGroup { ID = "", MacNo = 201 }, f =>
            {
                Choose(f, "cbgroup_sn", "3");
                Find<TextBox>(f, "txtname").Text = "白天";
                Choose(f, "cbmactime_sn1", "早班");
                Choose(f, "cbmactime_sn2", "午班");
                Confirm(f);
            });

            Assert.Equal(DialogResult.OK, r);
            Model.mj_mactimegroup g = new BLL.mj_mactimegroup().GetModelList(" mac_no=201").Single();
            // The slots chosen by name, 早班 and 午班, are saved as their numbers 1 and 2. The unset
            // third slot is saved as 0.
            Assert.Equal(new[] { 3, 1, 2, 0 }, new[] { g.group_sn, g.mactime_sn1, g.mactime_sn2, g.mactime_sn3 });
            Assert.Equal("白天", g.name);
        }

        [Fact]
        public void UnlockMatch_dialog_edits_the_groups_of_a_combination()
        {
            AddMac(202);
            new BLL.mj_mactimegroup().Add(new Model.mj_mactimegroup { mac_no = 202, group_sn = 1, name = "甲", remark = "", mactime_sn1 = 1 });
            new BLL.mj_mactimegroup().Add(new Model.mj_mactimegroup { mac_no = 202, group_sn = 2, name = "乙", remark = "", mactime_sn1 = 1 });
            new BLL.mj_unlockmatch().Add(new Model.mj_unlockmatch { mac_no = 202, match_sn = 4, name = "双人", remark = "", group_sn1 = 1 });
            // A non-empty ID opens the dialog in edit mode on this existing combination.
            string id = new BLL.mj_unlockmatch().GetModelList(" mac_no=202").Single().sysid.ToString();

            DialogResult r = Show(() => new FUnlockMatch { ID = id, MacNo = 202 }, f =>
            {
                Choose(f, "cbgroup_sn2", "乙");
                Confirm(f);
            });

            Assert.Equal(DialogResult.OK, r);
            Model.mj_unlockmatch m = new BLL.mj_unlockmatch().GetModelList(" mac_no=202").Single();
            // Only the second group changes, to 乙 (number 2); match_sn and the first group keep
            // their stored values.
            Assert.Equal(new[] { 4, 1, 2, 0 }, new[] { m.match_sn, m.group_sn1, m.group_sn2, m.group_sn3 });
        }

        [Fact]
        public void RoleEdit_saves_rights_in_the_form_the_login_reads()
        {
            DialogResult r = Show(() => new FRoleEdit { ID = "" }, f =>
            {
                Find<TextBox>(f, "txtroleid").Text = "clerk";
                Find<TextBox>(f, "txtrolename").Text = "门禁操作员";
                // Checkbox names are "ck", the right, "_" and the function's id.
                Find<CheckBox>(f, "ckBrowse_DoorKq.Door.UCMacTime").Checked = true;
                Find<CheckBox>(f, "ckEdit_DoorKq.Door.UCUnlockMatch").Checked = true;
                Confirm(f);
            });

            Assert.Equal(DialogResult.OK, r);
            Model.sys_role role = new BLL.sys_role().GetModel("clerk");
            IList<Config.FuncPowerItem> powers = new User().GetCurUserFuncPowerList(role.powerlist);
            Config.FuncPowerItem macTime = powers.Single(p => p.FuncID == "DoorKq.Door.UCMacTime");
            Config.FuncPowerItem unlock = powers.Single(p => p.FuncID == "DoorKq.Door.UCUnlockMatch");
            Config.FuncPowerItem roleItem = powers.Single(p => p.FuncID == "DoorKq.SYS.UCRole");
            // Browse alone grants no add right. Edit brings add and delete as well, and an
            // unchecked function such as UCRole gets no browse right.
            Assert.True(macTime.isBrowse && !macTime.isAdd);
            Assert.True(unlock.isBrowse && unlock.isAdd && unlock.isDel);
            Assert.False(roleItem.isBrowse);
        }

        [Fact]
        public void BindEmployee_adds_the_checked_employees_to_the_group()
        {
            new BLL.dic_employee().Add(new Model.dic_employee { emp_no = 9101, emp_name = "张三", card_no = "1", dept_sn = "" });
            new BLL.dic_employee().Add(new Model.dic_employee { emp_no = 9102, emp_name = "李四", card_no = "2", dept_sn = "" });
            new BLL.kq_group().Add(new Model.kq_group { group_code = "BE1", group_name = "早班组" });
            // Add returns only a bool, so the group's id is found by its code.
            int pid = new BLL.kq_group().GetList("").Rows.Cast<DataRow>().Where(g => g["group_code"].ToString() == "BE1").Select(g => Convert.ToInt32(g["id"])).Single();

            DialogResult r = Show(() => new FBindEmployee { pid = pid }, f =>
            {
                DataGridView grid = Find<DataGridView>(f, "grdEmp");
                // 勾选框列在最前
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Every row is set, so only 9102 ends up checked, whatever the dialog's
                    // initial state.
                    row.Cells[0].Value = row.Cells["colemp_no"].Value.ToString() == "9102";
                }
                Confirm(f);
            });

            Assert.Equal(DialogResult.OK, r);
            DataTable dt = new BLL.kq_group_emp().GetList(string.Format("a.pid={0}", pid));
            Assert.Equal(new[] { 9102 }, dt.Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row["emp_no"])).ToArray());
        }

        [Fact]
        public void MacProgress_uploads_time_slots_and_reports_a_controller_that_does_not_connect()
        {
            Model.dic_machine offline = AddMac(203);
            Model.dic_machine online = AddMac(204);
            AddMacTime(204, 5, "白天", "08:00", "18:00");
            string dir = DeviceDir(204);

            IList<string> lines = RunProgress(TMacOperType.otUploadMacTime, new[] { offline, online });

            // 7 天都是 08:00-18:00
            Assert.Equal(string.Concat(Enumerable.Repeat("08001200", 7)), DeviceValue(dir, 204, "passtime.5"));
            // Controller 203 has no folder, so it fails to connect and gets a result line.
            // Controller 204 is still uploaded.
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 203, Lang.LangConsts.ConnectMacFail), lines);
        }

        [Fact]
        public void MacProgress_uploads_each_unlock_combination_at_its_number_as_its_group_digits()
        {
            Model.dic_machine mac = AddMac(205);
            new BLL.mj_unlockmatch().Add(new Model.mj_unlockmatch { mac_no = 205, match_sn = 2, name = "", remark = "", group_sn1 = 1, group_sn2 = 3 });
            new BLL.mj_unlockmatch().Add(new Model.mj_unlockmatch { mac_no = 205, match_sn = 10, name = "", remark = "", group_sn1 = 5 });
            string dir = DeviceDir(205);

            RunProgress(TMacOperType.otUploadUnlockMatch, new[] { mac });

            // 10 个 short：第2项 13，第10项 5，其余 0
            Assert.Equal("0000" + "0d00" + string.Concat(Enumerable.Repeat("0000", 7)) + "0500", DeviceValue(dir, 205, "groupmatch"));
        }

        [Fact]
        public void ReadDoorSettings_lists_the_slots_groups_and_combinations_stored_in_the_controller()
        {
            AddMac(206);
            string dir = DeviceDir(206);
            File.WriteAllLines(Path.Combine(dir, "206", "device.txt"), new[]
            {
                "passtime.3=" + string.Concat(Enumerable.Repeat("08001200", 6)) + "00000000",
                "grouppass.2=010300",
                "groupmatch=0c00" + string.Concat(Enumerable.Repeat("0000", 9))
            });
            IList<string> lines = null;

            Show(() => new FReadDoorSettings { MacNo = 206 }, f =>
            {
                // The list is read as soon as the dialog is shown, so the dialog must finish
                // reading the controller before Shown fires.
                lines = Find<ListBox>(f, "lbResult").Items.Cast<object>().Select(o => o.ToString()).ToList();
                f.Close();
            });

            // 设备中第0天为星期日，列出时按星期一至日
            Assert.Contains("3: " + string.Join(" ", Enumerable.Repeat("08:00-18:00", 5)) + " 00:00-00:00 08:00-18:00", lines);
            // Group 2 lists its three stored slot numbers 1, 3 and 0.
            Assert.Contains("2: 1,3,0", lines);
            // Only combination 1 is set in the controller, to the group digits 12.
            Assert.Contains("1: 12", lines);
        }
    }
}
