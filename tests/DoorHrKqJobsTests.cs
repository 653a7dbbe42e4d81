/*
 * Drives the desktop screens and dialogs end to end, then checks what reached the database, the
 * simulated devices and the message list. Each test seeds rows through the BLL classes or UiJobs
 * helpers such as AddMac, AddDept and AddEmp. It then calls Ui with an action on the host form
 * and, optionally, a function that receives each form that opens and returns the action to perform
 * on it, or null to leave it for now. Screens are reached with Screen, controls with Get or Find,
 * and handlers are invoked by name through Call and Click. The assertions compare stored rows and
 * the recorded messages with LangConsts texts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.HR;
using DoorKq.KQ;
using DoorKq.KQ.Schedule;
using DoorKq.Lang;
using DoorKq.Sync.BriroVel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CommonLib;
using Xunit;

namespace DoorKq.Tests
{
    // 门禁、人事、考勤的界面任务（第一代：DevExpress 界面 + Maticsoft BLL），
    // 经界面类及其事件处理 → BLL → SQLServerDAL → SQL Server 替身，设备经 FKAttendHelper → 模拟设备
    [Collection("SqlServer")]
    public class DoorHrKqJobsTests : UiJobs
    {
        /// <summary>
        /// xunit supplies the collection fixture. The constructor keeps no reference to it, and the
        /// tests reach the database through the BLL classes.
        /// </summary>
        public DoorHrKqJobsTests(SqlServerFixture db)
        {
        }

        #region 门禁：设备时段
        [Fact]
        public void MacTime_screen_adds_edits_and_deletes_a_controllers_time_slot_and_refuses_a_repeated_number()
        {
            AddMac(291);
            Model.mj_mactime saved = null, edited = null;
            int left = -1;
            // OnAdd runs twice with the same slot number 3, so the second save must be refused.
            Ui(host =>
            {
                UCMacTime uc = Screen<UCMacTime>(host);
                Choose(Get<ComboBoxEdit>(uc, "cbMac"), "291");
                Call(uc, "OnAdd");
                Call(uc, "OnAdd");
                // Single fails if the repeated add inserted a second row.
                saved = new BLL.mj_mactime().GetModelList(" mac_no=291").Single();
                Focus(Get<GridControl>(uc, "grdMacTime"), "mactime_sn", 3);
                Call(uc, "OnEdit");
                edited = new BLL.mj_mactime().GetModelList(" mac_no=291").Single();
                Call(uc, "OnDel");
                left = new BLL.mj_mactime().GetModelList(" mac_no=291").Count;
            }, f => f is FMacTime ? () =>
            {
                // An empty ID means the dialog was opened for adding. In edit mode only the name
                // changes, so gstarttime must still read 07:30 afterwards.
                if (string.IsNullOrEmpty(((FMacTime)f).ID))
                {
                    Find<ComboBoxEdit>(f, "cbmactime_sn").EditValue = 3;
                    Find<TextEdit>(f, "txtname").Text = "早班";
                    Find<TimeEdit>(f, "tegstarttime").EditValue = "07:30";
                    Find<TimeEdit>(f, "tegendtime").EditValue = "12:00";
                    Find<TimeEdit>(f, "testarttime1").EditValue = "08:00";
                }
                else Find<TextEdit>(f, "txtname").Text = "白班";
                Confirm(f);
            } : (Action)null);

            Assert.Equal(new object[] { 3, "早班", "07:30", "12:00", "08:00" }, new object[] { saved.mactime_sn, saved.name, saved.gstarttime, saved.gendtime, saved.starttime1 });
            // An unchanged sysid shows that the edit updated the existing row instead of adding
            // one.
            Assert.Equal(new object[] { saved.sysid, "白班", "07:30" }, new object[] { edited.sysid, edited.name, edited.gstarttime });
            Assert.Equal(0, left);
            // Exactly two messages are expected, in this order: the refusal of the repeated
            // number, then the question before deletion.
            Assert.Equal(new[] { LangConsts.NoIsRepeat, LangConsts.MsgAnswerBeforeDelete }, messages);
        }

        [Fact]
        public void Copy_door_settings_adds_the_missing_time_slots_to_the_chosen_or_else_the_focused_controllers()
        {
            // Controller 331 is the source, with slots 1 and 2. Controller 332 already has its own
            // slot 2, and 333 and 334 have none.
            AddMac(331); AddMac(332); AddMac(333); AddMac(334);
            AddMacTime(331, 1, "早");
            AddMacTime(331, 2, "晚");
            AddMacTime(332, 2, "夜");
            IList<string> progress = null;
            // 第一次勾选 332、333；第二次不勾选，只有焦点行 334
            bool focusOnly = false;
            Func<Form, Action> modal = f =>
            {
                // focusOnly decides which controllers receive the copy: on the first run, the
                // checked rows 332 and 333; on the second, only the focused row 334.
                if (f is FMacSelect) return () =>
                {
                    GridControl grid = Find<GridControl>(f, "grdMac");
                    if (focusOnly) Focus(grid, "mac_no", 334);
                    else
                    {
                        Check(grid, "mac_no", 332);
                        Check(grid, "mac_no", 333);
                    }
                    Confirm(f);
                };
                // The progress dialog is handled only once its cancel button is enabled. Its
                // result lines are saved, and then the dialog is closed.
                if (f is FMacProgress && Find<Button>(f, "btnCancel").Enabled) return () =>
                {
                    progress = Find<ListBox>(f, "lbResult").Items.Cast<object>().Select(o => o.ToString()).ToList();
                    Find<Button>(f, "btnCancel").PerformClick();
                };
                return null;
            };
            Action<Form> copy = host =>
            {
                UCMacTime uc = Screen<UCMacTime>(host);
                Choose(Get<ComboBoxEdit>(uc, "cbMac"), "331");
                Call(uc, "btnCopy_ItemClick", null, null);
            };
            Ui(copy, modal);

            // A controller's slots are listed as number plus name, ordered by number, for example
            // "1早".
            Func<int, string[]> slots = mac => new BLL.mj_mactime().GetModelList(" mac_no=" + mac).OrderBy(m => m.mactime_sn).Select(m => m.mactime_sn + m.name).ToArray();
            // Controller 332 gains slot 1 but keeps its own slot 2, so only missing numbers are
            // copied.
            Assert.Equal(new[] { "1早", "2夜" }, slots(332));
            Assert.Equal(new[] { "1早", "2晚" }, slots(333));
            // Controller 334 was neither checked nor focused in the first run, so it stays empty.
            Assert.Empty(slots(334));
            // Copying leaves the source controller unchanged.
            Assert.Equal(new[] { "1早", "2晚" }, slots(331));
            // 复制后上传到所选设备（模拟目录中没有这两台：连接失败）
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 333, LangConsts.ConnectMacFail), progress);
            // Nothing is checked on the second run, so the copy falls back to the focused
            // controller.
            focusOnly = true;
            Ui(copy, modal);
            Assert.Equal(new[] { "1早", "2晚" }, slots(334));
        }

        [Fact]
        public void MacEmp_screen_finds_where_an_employee_is_enrolled()
        {
            string dept = AddDept("门岗");
            AddEmp(3501, "赵一", dept);
            AddMac(351, "东门");
            AddMac(352, "西门");
            // The row is built with empty text fields except for the IP address.
            Func<int, int, string, Model.kq_mac_emp> row = (mac, emp, ip) => new Model.kq_mac_emp { mac_no = mac, emp_no = emp, ipaddr = ip, emp_name = "", card_no = "", pwd = "", emp_type = "", mactime = "" };
            // Employee 3501 is enrolled on both doors. Employee 3502 has an enrolment on 351 but
            // no employee record.
            new BLL.kq_mac_emp().AddList(new[] { row(351, 3501, "10.0.0.1"), row(352, 3501, "10.0.0.2"), row(351, 3502, "10.0.0.1") });
            List<DataRow> byNo = null, byNoAndPlace = null;
            Ui(host =>
            {
                UCMacEmp uc = Screen<UCMacEmp>(host);
                Get<TextEdit>(uc, "txtemp_no").Text = "3501";
                Click(uc, "btnTopSearch_Click");
                byNo = Rows((DataTable)Get<GridControl>(uc, "grdEmp").DataSource);
                Choose(Get<ComboBoxEdit>(uc, "cbLocation"), "西门");
                Click(uc, "btnTopSearch_Click");
                byNoAndPlace = Rows((DataTable)Get<GridControl>(uc, "grdEmp").DataSource);
            });

            // Searching by number alone returns 3501's two enrolments, each joined to its dept
            // name.
            Assert.Equal(new[] { "351门岗", "352门岗" }, byNo.Select(r => r["mac_no"] + r["dept_name"].ToString()).ToArray());
            // Adding the location 西门 narrows the result to controller 352 and its address.
            Assert.Equal(new[] { "10.0.0.2" }, byNoAndPlace.Select(r => r["ipaddr"].ToString()).ToArray());
        }
        #endregion

        #region 人事
        [Fact]
        public void Dept_screen_saves_with_pinyin_and_refuses_to_delete_a_dept_with_children_or_employees()
        {
            // Looks up a dept by name, giving null when no dept has that name.
            Func<string, Model.dic_dept> dept = name => new BLL.dic_dept().GetModelList("").SingleOrDefault(d => d.name == name);
            Model.dic_dept child = null;
            bool parentKept = false, childKept = false;
            Ui(host =>
            {
                UCDept uc = Screen<UCDept>(host);
                TreeList tree = Get<TreeList>(uc, "tvDept");
                // The first OnAdd creates 研发部 at the root. The second runs with 研发部 focused, so
                // the new group becomes its child.
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtname").Text = "研发部";
                Call(uc, "DoSave");
                Focus(tree, "dept_sn", dept("研发部").dept_sn);
                Call(uc, "OnAdd");
                Get<TextEdit>(uc, "txtname").Text = "测试组";
                Call(uc, "DoSave");
                Focus(tree, "dept_sn", dept("测试组").dept_sn);
                // Renaming the group to 软件组 must regenerate its pinyin code, asserted as RJZ.
                Call(uc, "OnEdit");
                Get<TextEdit>(uc, "txtname").Text = "软件组";
                Call(uc, "DoSave");
                child = dept("软件组");
                // An employee in the child dept blocks its deletion.
                AddEmp(4201, "孙三", child.dept_sn);

                Focus(tree, "dept_sn", child.p_dept_sn);
                // Deleting the parent is refused because it has a child, and deleting the child is
                // refused because of the employee.
                Call(uc, "OnDel");
                Focus(tree, "dept_sn", child.dept_sn);
                Call(uc, "OnDel");
                parentKept = dept("研发部") != null;
                childKept = dept("软件组") != null;
                // Once the employee is gone, the same delete goes through.
                new BLL.dic_employee().Delete(4201);
                Focus(tree, "dept_sn", child.dept_sn);
                Call(uc, "OnDel");
            });

            // ToUpper makes the check independent of the letter case in which the pinyin code is
            // stored.
            Assert.Equal(new[] { "RJZ", dept("研发部").dept_sn }, new[] { child.pycode.ToUpper(), child.p_dept_sn });
            Assert.Equal("YFB", dept("研发部").pycode.ToUpper());
            Assert.True(parentKept && childKept);
            Assert.Contains(LangConsts.CannotDeleteForHaveChildrenDept, messages);
            Assert.Contains(LangConsts.CannotDeleteForHaveEmployee, messages);
            Assert.Null(dept("软件组"));
        }
        [Fact]
        public void ReadEmpInfoFromMac_adds_a_devices_new_users_to_the_chosen_dept_and_updates_known_ones()
        {
            AddMac(481);
            string keep = AddDept("保卫科"), target = AddDept("新员工");
            AddEmp(4802, "李四", keep);
            // Device 481's user list sits in the simulated device directory as tab-separated
            // lines. User 4801 is unknown to the database and 4802 is known.
            Directory.CreateDirectory(Path.Combine(SimDir, "481"));
            File.WriteAllLines(Path.Combine(SimDir, "481", "users.txt"), new[] { "4801\t0\t0\t1\t0\t张三\t", "4802\t0\t1\t1\t0\tLI4\t" });
            DialogResult r = DialogResult.None;
            // The dialog handler waits until grdEmp has data before it chooses the target dept and
            // confirms.
            Ui(host => { using (FReadEmpInfoFromMac f = new FReadEmpInfoFromMac { MacNo = 481 }) r = f.ShowDialog(); },
                f => f is FReadEmpInfoFromMac && Find<GridControl>(f, "grdEmp").DataSource != null ? () =>
                {
                    Find<TreeListLookUpEdit>(f, "tvDept").EditValue = target;
                    Confirm(f);
                } : (Action)null);

            Assert.Equal(DialogResult.OK, r);
            Model.dic_employee added = new BLL.dic_employee().GetModel(4801), known = new BLL.dic_employee().GetModel(4802);
            // The new user takes the device's name and the dept chosen in the dialog.
            Assert.Equal(new object[] { "张三", target, 0 }, new object[] { added.emp_name, added.dept_sn, added.emp_macpower });
            // The known employee keeps the stored name and dept although the device line names
            // LI4, and emp_macpower reads 1 where the new user's reads 0.
            Assert.Equal(new object[] { "李四", keep, 1 }, new object[] { known.emp_name, known.dept_sn, known.emp_macpower });
        }

        [Fact]
        public void ImportEmpPhoto_saves_photos_matched_by_emp_no_or_name_resized_and_lists_the_unmatched()
        {
            AddEmp(4901, "郑七", "");
            AddEmp(4902, "Tom", "");
            string dir = Path.Combine(Path.GetTempPath(), "photos" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 4901.jpg matches an employee and is large enough to be resized. 4999.jpg matches
            // nobody.
            using (Bitmap b = new Bitmap(800, 1000)) b.Save(Path.Combine(dir, "4901.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            using (Bitmap b = new Bitmap(20, 20)) b.Save(Path.Combine(dir, "4999.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            // 按姓名匹配：文件名的大小写与姓名相同
            string byName = Path.Combine(dir, "name");
            Directory.CreateDirectory(byName);
            using (Bitmap b = new Bitmap(20, 20)) b.Save(Path.Combine(byName, "Tom.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            string saved = UIHelper.EmployeeImagePath() + "4901.jpg";
            // Any earlier copy is removed so that the size check reads the file written by this
            // run.
            File.Delete(saved);
            List<string> lines = null;
            Ui(host => { using (FImportEmpPhoto f = new FImportEmpPhoto()) f.ShowDialog(); }, f => f is FImportEmpPhoto ? () =>
            {
                Find<ButtonEdit>(f, "photoDir").Text = dir;
                // Index 0 matches files by emp_no. The second pass uses index 2 on the folder
                // whose file is named after the employee.
                Find<ComboBoxEdit>(f, "cbPhotoName").SelectedIndex = 0;
                Confirm(f);
                // The result list is read after the first pass and before the second pass runs.
                lines = Find<ListBoxControl>(f, "txtList").Items.Cast<object>().Select(o => o.ToString()).ToList();
                Find<ButtonEdit>(f, "photoDir").Text = byName;
                Find<ComboBoxEdit>(f, "cbPhotoName").SelectedIndex = 2;
                Confirm(f);
            } : (Action)null);

            // The 800x1000 image comes back as 480x600, the same 4:5 shape. Reading the bytes into
            // a memory stream leaves the file itself unlocked.
            using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(saved)))) Assert.Equal(new Size(480, 600), img.Size);
            Assert.Equal("4901", new BLL.dic_employee().GetModel(4901).photopath);
            // Tom.jpg was matched by name, but the stored photopath is the emp_no 4902.
            Assert.Equal("4902", new BLL.dic_employee().GetModel(4902).photopath);
            Assert.Contains("4999.jpg:" + LangConsts.EmpNotFound, lines);
        }

        [Fact]
        public void CollectFingerPrint_enrols_three_presses_from_the_scanner_as_the_default_finger_and_refuses_a_finger_in_templateDB()
        {
            string dept = AddDept("指纹组");
            AddEmp(4601, "冯八", dept);
            string scanner = Path.Combine(SimDir, "scanner");
            Directory.CreateDirectory(scanner);
            // The 65536 bytes form a 256x256 image in which each run of five bytes has three bytes
            // of 30 and two of 220.
            byte[] press = new byte[65536];
            for (int i = 0; i < press.Length; i++) press[i] = (byte)(i % 5 < 3 ? 30 : 220);
            // The same image is written three times, once for each press of the single enrolment.
            for (int i = 1; i <= 3; i++) File.WriteAllBytes(Path.Combine(scanner, "press" + i), press);
            // 指纹图像的位图头取自程序目录下的 1.bmp（程序按当前目录加 "\1.bmp" 读取）
            string cwd = Directory.GetCurrentDirectory(), work = Path.Combine(Path.GetTempPath(), "fp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            // The current directory is switched so the program finds the 1.bmp written below, and
            // the finally block restores it.
            Directory.SetCurrentDirectory(work);
            string fpdb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templateDB");
            using (Bitmap bmp = new Bitmap(256, 256, System.Drawing.Imaging.PixelFormat.Format24bppRgb)) using (FileStream fs = File.Create(work + "\\1.bmp")) bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
            try
            {
                Ui(host => { using (FCollectFingerPrint f = new FCollectFingerPrint { EmpNo = "4601", EmpName = "冯八" }) f.ShowDialog(); }, f =>
                {
                    if (!(f is FCollectFingerPrint)) return null;
                    ComboBoxEdit type = Find<ComboBoxEdit>(f, "cbType");
                    // The handler first selects finger type 0. It then cancels once a record for
                    // employee 4601, finger 0, exists, and returns null while waiting.
                    if (type.SelectedIndex < 0) return () => type.SelectedIndex = 0;
                    return new BLL.mj_fpdata().GetModel(4601, 0) != null ? () => Find<Button>(f, "btnCancel").PerformClick() : (Action)null;
                });
                // 同一手指已在 templateDB 中（替身的模板是 16x16 格中 2x2 像素的均值）：登记报重复，不保存
                Directory.CreateDirectory(Path.Combine(fpdb, "4601"));
                // Each of the 256 template bytes averages a 2x2 block at offset (7,7) inside one
                // 16x16 cell of the 256-wide image. For k = 17, which is cell row 1 and column 1,
                // at = 23*256+23 = 5911, and bytes 5911, 5912, 6167 and 6168 are 30, 30, 30 and
                // 220, so the average is 77.
                byte[] tpl = new byte[256];
                for (int k = 0; k < 256; k++)
                {
                    int at = (k / 16 * 16 + 7) * 256 + k % 16 * 16 + 7;
                    tpl[k] = (byte)((press[at] + press[at + 1] + press[at + 256] + press[at + 257]) / 4);
                }
                // Saved as entry 7 of employee 4601, so a fresh enrolment of the same image should
                // find it.
                File.WriteAllBytes(Path.Combine(fpdb, "4601", "7.dat"), tpl);
                // The press files are written again for the second enrolment, and the finally
                // block removes any still left.
                for (int i = 1; i <= 3; i++) File.WriteAllBytes(Path.Combine(scanner, "press" + i), press);
                AddEmp(4602, "冯九", dept);
                Ui(host => { using (FCollectFingerPrint f = new FCollectFingerPrint { EmpNo = "4602", EmpName = "冯九" }) f.ShowDialog(); }, f =>
                {
                    if (!(f is FCollectFingerPrint)) return null;
                    ComboBoxEdit type = Find<ComboBoxEdit>(f, "cbType");
                    if (type.SelectedIndex < 0) return () => type.SelectedIndex = 0;
                    // The handler is done when the message label ends with :7, matching the stored
                    // entry's name, or when a record was saved anyway, so the dialog is never left
                    // waiting.
                    bool done = Find<Control>(f, "lblMsg2").Text.EndsWith(":7") || new BLL.mj_fpdata().GetModel(4602, 0) != null;
                    return done ? () => Find<Button>(f, "btnCancel").PerformClick() : (Action)null;
                });
                // No record for 4602 confirms that the repeated finger was not saved.
                Assert.Null(new BLL.mj_fpdata().GetModel(4602, 0));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                File.Delete(work + "\\1.bmp");
                // templateDB sits in the base directory and is removed so that later runs start
                // without it.
                if (Directory.Exists(fpdb)) Directory.Delete(fpdb, true);
                foreach (string left in Directory.GetFiles(scanner, "press*")) File.Delete(left);
            }

            Model.mj_fpdata fp = new BLL.mj_fpdata().GetModel(4601, 0);
            Assert.Equal("冯八", fp.emp_name);
            Assert.NotEmpty(fp.fpdata);
            // 关闭时刷新登记数
            Assert.Equal("1", Rows(new BLL.dic_employee().GetCustomList("a.emp_no=4601")).Single()["fpcount"].ToString());
        }
        #endregion

        #region 考勤
        [Fact]
        public void Rule_dialog_saves_a_new_rule_with_its_weekday_flags()
        {
            // The new rule's id is taken to be the previous maximum plus one.
            int before = new BLL.kq_rule().GetMaxID();
            DialogResult r = DialogResult.None;
            Ui(host => { using (FRule f = new FRule()) r = f.ShowDialog(); }, f => f is FRule ? () =>
            {
                Find<TextEdit>(f, "txtrulename").Text = "夜班规则";
                Find<SpinEdit>(f, "selatelimit").Value = 15;
                Find<CheckEdit>(f, "ckxq11").Checked = true;
                Find<CheckEdit>(f, "ckxq12").Checked = true;
                Find<CheckEdit>(f, "ckxq22").Checked = true;
                Find<CheckEdit>(f, "ckxq71").Checked = false;
                Find<CheckEdit>(f, "ckxq72").Checked = false;
                Confirm(f);
            } : (Action)null);

            Assert.Equal(DialogResult.OK, r);
            Model.kq_rule rule = new BLL.kq_rule().GetModel(before + 1);
            // The weekday fields are compared as the strings the dialog stores for the checked and
            // cleared boxes above.
            Assert.Equal(new object[] { "夜班规则", 15, "13", "22", "70" }, new object[] { rule.rulename, rule.latelimit, rule.xq1, rule.xq2, rule.xq7 });
        }

        [Fact]
        public void Group_screen_adds_a_group_and_refuses_a_repeated_code()
        {
            int round = 0;
            Ui(host =>
            {
                UCGroup uc = Screen<UCGroup>(host);
                // Both adds use code G74. The second must be refused, leaving only 早班组.
                Call(uc, "OnAdd");
                Call(uc, "OnAdd");
            }, f => f is FGroup ? () =>
            {
                Find<TextEdit>(f, "txtgroup_code").Text = "G74";
                // round chooses the name for each opening of the dialog: 早班组 first, then 晚班组.
                Find<TextEdit>(f, "txtgroup_name").Text = round++ == 0 ? "早班组" : "晚班组";
                Confirm(f);
            } : (Action)null);

            Assert.Equal(new[] { "早班组" }, Rows(new BLL.kq_group().GetList("")).Where(g => g["group_code"].ToString() == "G74").Select(g => g["group_name"].ToString()).ToArray());
            Assert.Equal(new[] { LangConsts.GroupCodeIsRepeat }, messages);
        }

        [Fact]
        public void Group_screen_removes_the_checked_member()
        {
            new BLL.kq_group().Add(new Model.kq_group { group_code = "G75", group_name = "中班组" });
            // The group id is looked up by its code, since the return value of Add is not used.
            int pid = Rows(new BLL.kq_group().GetList("")).Where(g => g["group_code"].ToString() == "G75").Select(g => Convert.ToInt32(g["id"])).Single();
            AddEmp(7501, "周五", "");
            AddEmp(7502, "吴六", "");
            new BLL.kq_group_emp().Add(new Model.kq_group_emp { pid = pid, emp_no = 7501 });
            new BLL.kq_group_emp().Add(new Model.kq_group_emp { pid = pid, emp_no = 7502 });
            List<DataRow> shown = null;
            Ui(host =>
            {
                UCGroup uc = Screen<UCGroup>(host);
                Focus(Get<GridControl>(uc, "grdHead"), "id", pid);
                // Clicking the head row loads its members into grdEmp before one member is checked
                // and removed.
                Click(uc, "vHead_Click");
                Check(Get<GridControl>(uc, "grdEmp"), "emp_no", 7501);
                Click(uc, "btnDelete_Click");
                shown = Rows((DataTable)Get<GridControl>(uc, "grdEmp").DataSource);
            });

            Assert.Equal(new[] { "7502" }, shown.Select(r => r["emp_no"].ToString()).ToArray());
            // The grid and the stored group must agree that only 7502 remains.
            Assert.Equal(new[] { "7502" }, Rows(new BLL.kq_group_emp().GetList("a.pid=" + pid)).Select(r => r["emp_no"].ToString()).ToArray());
        }

        [Fact]
        public void CycleShift_screen_saves_a_weekly_pattern()
        {
            // Shift S76 is created with one section so the cycle dialog can offer it.
            new BLL.kq_shift_head().Add(new Model.kq_shift_head { shiftid = "S76", name = "白班", content = "" });
            new BLL.kq_shift_detail().Add(new Model.kq_shift_detail { shiftid = "S76", secid = "1", intime = "09:00", outtime = "18:00" });
            Ui(host =>
            {
                UCCycleShiftDef uc = Screen<UCCycleShiftDef>(host);
                Call(uc, "OnAdd");
            }, f => f is FCycleShiftDef ? () =>
            {
                Find<TextEdit>(f, "txtCycleName").Text = "周一到周五";
                GridControl grid = Find<GridControl>(f, "grdWeek");
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    string field = c.DataPropertyName;
                    // Cells shift1 to shift5 of the first week row are selected. Double-clicking
                    // S76 then fills every selected cell.
                    if (new[] { "shift1", "shift2", "shift3", "shift4", "shift5" }.Contains(field)) grid.Rows[0].Cells[c.Index].Selected = true;
                }
                Choose(Find<ListBoxControl>(f, "listShift"), "S76");
                Click(f, "listShift_DoubleClick");
                Confirm(f);
            } : (Action)null);

            Model.kq_shift_cycle_head head = new BLL.kq_shift_cycle_head().GetModelList("").Single(h => h.cyclename == "周一到周五");
            Assert.Equal(new object[] { "week", 1 }, new object[] { head.cycletype, head.cyclenum });
            DataRow week = Rows(new BLL.kq_shift_cycle_week().GetList("pid=" + head.id)).Single();
            // The unselected shift6 and shift0 come back empty.
            Assert.Equal(new[] { "S76", "S76", "S76", "S76", "S76", "", "" },
                new[] { "shift1", "shift2", "shift3", "shift4", "shift5", "shift6", "shift0" }.Select(c => week[c].ToString()).ToArray());

            // 两周的周期改为一周后保存，库里多出的第二周随之删掉
            new BLL.kq_shift_cycle_week().Add(new Model.kq_shift_cycle_week { pid = head.id, cycle = 2, shift1 = "S76" });
            // The head now records two weeks, which matches the second row added just before.
            head.cyclenum = 2;
            new BLL.kq_shift_cycle_head().Update(head);
            Ui(host => Call(Screen<UCCycleShiftDef>(host), "DoOpenForm", head.id.ToString()), f =>
            {
                if (!(f is FCycleShiftDef)) return null;
                TextEdit num = Find<TextEdit>(f, "txtCycleNum");
                // The handler runs more than once for the same form: the first time it changes the
                // number of weeks from 2 to 1, and the next time it confirms.
                return num.Text == "2" ? () => num.Text = "1" : (Action)(() => Confirm(f));
            });
            // Both counts of 1 are read back from the database, not from the form.
            Assert.Equal(new object[] { 1, 1 }, new object[] { new BLL.kq_shift_cycle_head().GetModel(head.id).cyclenum, new BLL.kq_shift_cycle_week().GetList("pid=" + head.id).Rows.Count });
        }

        [Fact]
        public void DeptSchedule_screen_assigns_a_cycle_to_a_dept_and_refuses_an_overlapping_range()
        {
            string dept = AddDept("排班部");
            // The new cycle head's id comes from the return value of Add.
            int cycle = new BLL.kq_shift_cycle_head().Add(new Model.kq_shift_cycle_head { cyclename = "周77", cycletype = "week", cyclenum = 1 });
            // The two ranges overlap from 20 to 31 January, twelve days, so the second assignment
            // must be refused.
            string[] ranges = { "2026-01-01", "2026-01-31", "2026-01-20", "2026-02-10" };
            int round = 0;
            Ui(host =>
            {
                UCDeptSchedule uc = Screen<UCDeptSchedule>(host);
                Call(uc, "OnAdd");
                Call(uc, "OnAdd");
            }, f => f is FAddSchedule ? () =>
            {
                Find<TreeListLookUpEdit>(f, "tvCycle").EditValue = cycle;
                Find<DateEdit>(f, "dtstartdate").EditValue = ranges[round * 2];
                Find<DateEdit>(f, "dtenddate").EditValue = ranges[round * 2 + 1];
                round++;
                // The dept tree's checkable inner TreeView is located, and the node whose Tag
                // equals the dept's sn is checked.
                TreeView depts = Find<TreeList>(f, "tvDept").Controls.OfType<TreeView>().Single(v => v.CheckBoxes);
                Nodes(depts.Nodes).Single(n => n.Tag.ToString() == dept).Checked = true;
                Confirm(f);
            } : (Action)null);

            // Only the first range is stored. The first ten characters of each date are compared.
            Assert.Equal(new[] { "2026-01-01/2026-01-31" }, Rows(new BLL.kq_dept_schedule().GetList(string.Format("dept_sn='{0}'", dept)))
                .Select(d => d["start_date"].ToString().Substring(0, 10) + "/" + d["end_date"].ToString().Substring(0, 10)).ToArray());
            // Single requires exactly one message containing the overlap text.
            Assert.Single(messages, m => m.Contains(LangConsts.ExistsTurnShift));
        }
        #endregion
    }
}
