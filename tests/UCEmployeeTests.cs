/*
 * Drives the employee screen through the main window and checks what it shows and what lands in
 * the database or on the simulated terminal. Each test seeds departments, employees or devices
 * first, then runs its UI steps inside Main, whose second argument is handed forms that appear and
 * returns either an action to run on one or null to leave it for now. Nothing is asserted inside
 * the UI callbacks; values are copied into locals and checked after Main returns. OpenEmployee is
 * the shared entry point, and RunMacOper adds ticking employees, picking one device in FMacSelect
 * and reading FMacProgress's result list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.HR;
using DoorKq.Lang;
using Xunit;

namespace DoorKq.Tests
{
    // 员工管理（HR.UCEmployee）经主窗口菜单打开：部门树与员工列表、新增/编辑/删除及其检查、
    // 采集指纹、导入照片，员工的设备操作（FMacSelect → FMacProgress → 模拟设备）
    [Collection("SqlServer")]
    public class UCEmployeeTests : UiJobs
    {
        /// <summary>
        /// Takes the collection's SqlServerFixture through xUnit constructor injection; nothing is
        /// kept from it.
        /// </summary>
        public UCEmployeeTests(SqlServerFixture db)
        {
        }

        /// <summary>
        /// Opens the screen by its type name, focuses the department node whose dept_sn matches,
        /// then fires the tree's click handler; the tests read grdEmp only after this.
        /// </summary>
        internal static UCEmployee OpenEmployee(FMain m, string dept_sn)
        {
            UCEmployee uc = Open<UCEmployee>(m, "DoorKq.HR.UCEmployee");
            Focus(Get<TreeList>(uc, "tvDept"), "dept_sn", dept_sn);
            Click(uc, "tvDept_Click");
            return uc;
        }

        /// <summary>在编辑栏填工号、姓名后按保存</summary>
        private static void Save(UCEmployee uc, string emp_no, string name, string card = "")
        {
            // All three fields are set on each call, so leaving out card writes an empty card
            // number over whatever the panel held before.
            Get<TextEdit>(uc, "txtemp_no").Text = emp_no;
            Get<TextEdit>(uc, "txtemp_name").Text = name;
            Get<TextEdit>(uc, "txtcard_no").Text = card;
            // DoSave is called directly rather than through a button; its validation messages are
            // what the refusal test compares against messages, in order.
            Call(uc, "DoSave");
        }

        private static List<string> Listed(UCEmployee uc)
        {
            // Each grid row becomes emp_no followed directly by emp_name, e.g. 16011 and 孙甲 give
            // 16011孙甲, in the grid's own row order.
            return Rows((DataTable)Get<GridControl>(uc, "grdEmp").DataSource).Select(r => r["emp_no"] + r["emp_name"].ToString()).ToList();
        }

        [Fact]
        public void Employees_added_under_a_department_are_listed_there_and_found_by_number_or_name()
        {
            // A second department holds 16031, so the tests can see both that the list is limited
            // to the selected department and that search goes beyond it.
            string dept = AddDept("人事一科");
            string other = AddDept("人事二科");
            AddEmp(16031, "外科员", other);
            List<string> listed = null, byNo = null, byName = null;
            Main(m =>
            {
                UCEmployee uc = OpenEmployee(m, dept);
                Save(uc, "16011", "孙甲", "880011");
                // A new entry is started before the second save; the assertion below expects both
                // 16011 and 16012 to exist, not one record edited twice.
                Call(uc, "OnAdd");
                Save(uc, "16012", "孙乙");
                listed = Listed(uc);
                // Searching by number finds 16031 although it belongs to the other department, so
                // search is not limited to the selected node.
                Get<TextEdit>(uc, "txtSearch").Text = "16031";
                Click(uc, "btnTopSearch_Click");
                byNo = Listed(uc);
                Get<TextEdit>(uc, "txtSearch").Text = "孙乙";
                Click(uc, "btnTopSearch_Click");
                byName = Listed(uc);
            });

            // Only the two employees of the selected department are listed, in number order; 16031
            // from the other department is absent.
            Assert.Equal(new[] { "16011孙甲", "16012孙乙" }, listed);
            Assert.Equal(new[] { "16031外科员" }, byNo);
            Assert.Equal(new[] { "16012孙乙" }, byName);
            Model.dic_employee emp = new BLL.dic_employee().GetModel(16011);
            // Giving a card number in Save is expected to store it and set isregcard to true.
            Assert.Equal(new object[] { dept, "880011", true }, new object[] { emp.dept_sn, emp.card_no, emp.isregcard });
        }

        [Fact]
        public void Save_refuses_an_empty_non_numeric_or_repeated_number_and_a_missing_department()
        {
            string dept = AddDept("检查科");
            AddEmp(16041, "已有", dept);
            Main(m =>
            {
                UCEmployee uc = OpenEmployee(m, dept);
                // Four saves, each expected to be refused with its own message: an empty number,
                // 16a which is not an integer, 16041 which already exists, and a valid number with
                // the department cleared.
                Save(uc, "", "甲");
                Save(uc, "16a", "甲");
                Save(uc, "16041", "甲");
                // Clearing the lookup's EditValue produces the missing-department case; the number
                // 16042 is otherwise valid.
                Get<TreeListLookUpEdit>(uc, "tvEmpDept").EditValue = string.Empty;
                Save(uc, "16042", "甲");
            });

            // Each message must appear exactly once and in this order, so any extra prompt from a
            // save fails the test.
            Assert.Equal(new[] { LangConsts.PleaseImportEmployeeNo, LangConsts.EmpNoMustInt, LangConsts.EmpNoIsRepeat, LangConsts.PleaseSelectDept }, messages);
            // The refused save with number 16041 must not overwrite the existing employee's name.
            Assert.Equal("已有", new BLL.dic_employee().GetModel(16041).emp_name);
            Assert.False(new BLL.dic_employee().Exists(16042));
        }

        [Fact]
        public void Clicked_employee_is_edited_in_place_and_deleted_after_confirmation()
        {
            string dept = AddDept("编辑科");
            AddEmp(16051, "周一", dept);
            AddEmp(16052, "周二", dept);
            List<string> left = null;
            Main(m =>
            {
                UCEmployee uc = OpenEmployee(m, dept);
                // Focusing the row and calling vEmp_Click loads 16051 into the edit panel, so the
                // following DoSave renames it rather than adding a new employee.
                Focus(Get<GridControl>(uc, "grdEmp"), "emp_no", 16051);
                Click(uc, "vEmp_Click");
                Get<TextEdit>(uc, "txtemp_name").Text = "周壹";
                Call(uc, "DoSave");
                Focus(Get<GridControl>(uc, "grdEmp"), "emp_no", 16052);
                // OnDel acts on the focused row 16052; its confirmation prompt is recorded in
                // messages and the deletion still goes ahead, as the asserts below require.
                Call(uc, "OnDel");
                left = Listed(uc);
            });

            // After the rename and the delete only the renamed 16051 remains in the department's
            // list.
            Assert.Equal(new[] { "16051周壹" }, left);
            Assert.False(new BLL.dic_employee().Exists(16052));
            Assert.Equal(new[] { LangConsts.MsgAnswerBeforeDelete }, messages);
        }

        [Fact]
        public void CollectFingerPrint_opened_for_the_selected_employee_saves_the_scanners_presses()
        {
            string dept = AddDept("指纹科");
            AddEmp(16061, "吴六", dept);
            // Three press files p1 to p3 are written into a scanner folder under SimDir, each
            // holding the same 65536 bytes.
            string scanner = Path.Combine(SimDir, "scanner");
            Directory.CreateDirectory(scanner);
            byte[] press = new byte[65536];
            // Bytes repeat in runs of seven: indices with i % 7 below 4 get 40 and the other three
            // get 210, e.g. i = 0..3 give 40 and i = 4..6 give 210, so only two grey levels can
            // appear.
            for (int i = 0; i < press.Length; i++) press[i] = (byte)(i % 7 < 4 ? 40 : 210);
            for (int i = 1; i <= 3; i++) File.WriteAllBytes(Path.Combine(scanner, "p" + i), press);
            // 程序在 DoorKq.exe 的目录运行（run.sh），那里有随程序发布的 1.bmp
            string cwd = Directory.GetCurrentDirectory();
            // The working directory is switched to the application base directory while the dialog
            // runs and is restored in finally, even if Main throws.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string[] shown = null;
            List<Color> pixels = new List<Color>();
            try
            {
                Main(m =>
                {
                    UCEmployee uc = OpenEmployee(m, dept);
                    Focus(Get<GridControl>(uc, "grdEmp"), "emp_no", 16061);
                    // The toolbar handler is called with null sender and event args and acts on
                    // the focused employee 16061.
                    Call(uc, "btnCollectFp_ItemClick", null, null);
                }, f =>
                {
                    // Forms other than FCollectFingerPrint are left alone.
                    if (!(f is FCollectFingerPrint)) return null;
                    ComboBoxEdit type = Find<ComboBoxEdit>(f, "cbType");
                    // While no fingerprint type is selected, the returned action only selects the
                    // first one; reading the dialog waits for a later call.
                    if (type.SelectedIndex < 0) return () => type.SelectedIndex = 0;
                    // The dialog is inspected only once a template for 16061 at index 0 exists in
                    // mj_fpdata, that is after the presses were saved; until then null is
                    // returned.
                    return new BLL.mj_fpdata().GetModel(16061, 0) != null ? () =>
                    {
                        // The number and name shown in the dialog are captured to prove it opened
                        // for the focused employee.
                        shown = new[] { Find<TextEdit>(f, "txtemp_no").Text, Find<TextEdit>(f, "txtemp_name").Text };
                        // 按压的图像经随程序发布的 1.bmp（24位位图头）显示为灰度图
                        Bitmap image = (Bitmap)Find<PictureBox>(f, "fpImage").Image;
                        // Every fifth pixel in both directions is sampled, which is enough to see
                        // which grey levels occur.
                        for (int y = 0; y < image.Height; y += 5) for (int x = 0; x < image.Width; x += 5) pixels.Add(image.GetPixel(x, y));
                        // Cancel closes the dialog after sampling; the template saved before that
                        // must remain in the database.
                        Find<Button>(f, "btnCancel").PerformClick();
                    } : (Action)null;
                });
            }
            finally { Directory.SetCurrentDirectory(cwd); }

            Assert.Equal(new[] { "16061", "吴六" }, shown);
            Assert.NotEmpty(new BLL.mj_fpdata().GetModel(16061, 0).fpdata);
            // Each sampled colour maps to its grey value when R, G and B agree and to -1
            // otherwise; the distinct values must be exactly 40 and 210, so any tinted pixel or
            // other shade fails.
            Assert.Equal(new[] { 40, 210 }, pixels.Select(c => c.R == c.G && c.G == c.B ? c.R : -1).Distinct().OrderBy(v => v));
        }

        [Fact]
        public void ImportEmpPhoto_from_the_screen_matches_photos_to_employees_by_number()
        {
            string dept = AddDept("照片科");
            AddEmp(16071, "郑七", dept);
            // A uniquely named temp folder keeps photos from earlier runs out of this import.
            string dir = Path.Combine(Path.GetTempPath(), "photos" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A blank 60x80 JPEG named after employee 16071 is the only file in the folder.
            using (Bitmap bmp = new Bitmap(60, 80)) using (FileStream fs = File.Create(Path.Combine(dir, "16071.jpg"))) bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The screen opens with the department selected, and the import dialog is given the
            // folder and the first naming option before confirming.
            Main(m => Call(OpenEmployee(m, dept), "btnImportPhoto_ItemClick", null, null), f => f is FImportEmpPhoto ? () =>
            {
                Find<ButtonEdit>(f, "photoDir").Text = dir;
                // Index 0 of cbPhotoName is the option under which file 16071.jpg must match
                // employee 16071.
                Find<ComboBoxEdit>(f, "cbPhotoName").SelectedIndex = 0;
                Confirm(f);
            } : (Action)null);

            // The employee's photopath is expected to hold the number 16071, not a file path.
            Assert.Equal("16071", new BLL.dic_employee().GetModel(16071).photopath);
        }

        /// <summary>模拟设备上的登记：工号 → 各行（号、备份号、权限、启用、密码、姓名、数据）</summary>
        private static List<string[]> Enrolled(int mac_no, int emp_no)
        {
            // Lines of users.txt are split on tabs and kept when column 0 equals the employee
            // number; File.ReadAllLines throws if users.txt does not exist.
            return File.ReadAllLines(Path.Combine(SimDir, mac_no.ToString(), "users.txt")).Select(l => l.Split('\t')).Where(c => c[0] == emp_no.ToString()).ToList();
        }

        /// <summary>在主窗口的员工管理中勾选员工，按设备操作按钮，在 FMacSelect 中选设备，返回 FMacProgress 的结果</summary>
        private List<string> RunMacOper(string dept, int mac_no, string button, params int[] emps)
        {
            // Stays null if FMacProgress never reaches its finished state.
            List<string> progress = null;
            Main(m =>
            {
                UCEmployee uc = OpenEmployee(m, dept);
                // Employees are ticked in the grid, not focused; the device buttons act on the
                // checked rows.
                foreach (int emp in emps) Check(Get<GridControl>(uc, "grdEmp"), "emp_no", emp);
                Call(uc, button, null, null);
            }, f =>
            {
                // Only mac_no is ticked by this handler before FMacSelect is confirmed.
                if (f is FMacSelect) return () =>
                {
                    Check(Find<GridControl>(f, "grdMac"), "mac_no", mac_no);
                    Confirm(f);
                };
                // The progress window is read only once its Cancel button is enabled; before that
                // null is returned and the window is left running.
                if (f is FMacProgress && Find<Button>(f, "btnCancel").Enabled) return () =>
                {
                    // All result lines are copied as text before Cancel closes the window.
                    progress = Find<ListBox>(f, "lbResult").Items.Cast<object>().Select(o => o.ToString()).ToList();
                    Find<Button>(f, "btnCancel").PerformClick();
                };
                return null;
            });
            return progress;
        }

        [Fact]
        public void Fingerprints_names_cards_and_passwords_of_the_checked_employees_reach_the_terminal()
        {
            string dept = AddDept("上传科");
            AddEmp(16081, "王八", dept);
            AddEmp(16082, "王九", dept);
            // Employee 16081 gets card 12345678 and password 4321 directly through the BLL.
            Model.dic_employee emp = new BLL.dic_employee().GetModel(16081);
            emp.card_no = "12345678";
            emp.pwd = "4321";
            new BLL.dic_employee().Update(emp);
            // 库中指纹为5字节存储格式（符号字节 + 大端的值）：第一个整数为 7
            byte[] fp = new byte[2100];
            // Every fifth byte is 1 and byte 4 is then set to 7, so the first five-byte group is
            // 1,0,0,0,7 and each of the other 419 groups is 1,0,0,0,0.
            for (int i = 0; i < fp.Length; i += 5) fp[i] = 1;
            fp[4] = 7;
            new BLL.mj_fpdata().Add(new Model.mj_fpdata { emp_no = 16081, fpindex = 0, power = 0, emp_name = "王八", pwd = "", fpdata = fp });
            // Both the device record and its simulator folder are needed for the operations to
            // reach the terminal.
            AddMac(1608);
            Directory.CreateDirectory(Path.Combine(SimDir, "1608"));

            // Four separate runs of the main window, one per toolbar action; both employees are
            // ticked only for the fingerprint upload.
            List<string> fpResult = RunMacOper(dept, 1608, "btnUploadFp_ItemClick", 16081, 16082);
            List<string> nameResult = RunMacOper(dept, 1608, "btnUploadName_ItemClick", 16081);
            List<string> cardResult = RunMacOper(dept, 1608, "btnRegCard_ItemClick", 16081);
            List<string> pwdResult = RunMacOper(dept, 1608, "btnUploadPwd_ItemClick", 16081);

            // Each result line is UIHelper.ResultMsg formatted with the device number and the
            // action's text; a fingerprint count of 1 means 16082, which has no template, added
            // nothing.
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1608, LangConsts.UploadFingerPringOk + "," + LangConsts.FingerPrintCount + 1), fpResult);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1608, LangConsts.UploadEmployeeNameOk + "," + LangConsts.Total + 1), nameResult);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1608, LangConsts.UploadEmployeeCardNoOk + "," + LangConsts.Total + 1), cardResult);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1608, LangConsts.UploadEmployeePasswordOk + "," + LangConsts.Total + 1), pwdResult);
            List<string[]> rows = Enrolled(1608, 16081);
            // The backup-0 row's data column holds the uploaded template; its first four bytes 07
            // 00 00 00 carry the value 7 from the first stored five-byte group.
            Assert.StartsWith("07000000", rows.Single(r => r[1] == "0")[6], StringComparison.OrdinalIgnoreCase);
            // Each row of 16081, whatever its backup number, carries the uploaded name.
            Assert.All(rows, r => Assert.Equal("王八", r[5]));
            // M9：卡号以 PWD_GEN: 开头的8位16进制（12345678 = 00BC614E），密码为数字串
            Func<string, string> hex = s => BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(s)).Replace("-", "");
            // Backup number 11 is the card row; the data column starts with the hex encoding of
            // the ASCII text shown.
            Assert.StartsWith(hex("PWD_GEN:00BC614E"), rows.Single(r => r[1] == "11")[6], StringComparison.OrdinalIgnoreCase);
            // Backup number 10 is the password row, and its column 4 holds 4321 as plain digits.
            Assert.Equal("4321", rows.Single(r => r[1] == "10")[4]);
            // 16082 was ticked only for the fingerprint upload and, having no template, leaves no
            // row on the device.
            Assert.Empty(Enrolled(1608, 16082));
        }

        [Fact]
        public void Manager_is_set_and_cleared_and_fingerprints_deleted_on_the_terminal()
        {
            string dept = AddDept("权限科");
            AddEmp(16091, "冯九", dept);
            AddMac(1609);
            Directory.CreateDirectory(Path.Combine(SimDir, "1609"));
            // The device starts with two rows for 16091, backup 0 and backup 11, both with
            // privilege 0 in column 2.
            File.WriteAllText(Path.Combine(SimDir, "1609", "users.txt"), "16091\t0\t0\t1\t0\t冯九\t00\n16091\t11\t0\t1\t0\t冯九\t00\n");

            List<string> setResult = RunMacOper(dept, 1609, "btnSetManager_ItemClick", 16091);
            // Column 2 of each row is read after each run to follow the privilege.
            string[] set = Enrolled(1609, 16091).Select(r => r[2]).ToArray();
            List<string> clearResult = RunMacOper(dept, 1609, "btnClearManager_ItemClick", 16091);
            string[] cleared = Enrolled(1609, 16091).Select(r => r[2]).ToArray();
            // Deleting fingerprints runs last and is checked against the final users.txt.
            List<string> delResult = RunMacOper(dept, 1609, "btnDelFp_ItemClick", 16091);

            // Setting manager raises the privilege to 1 on both rows, and clearing puts both back
            // to 0.
            Assert.Equal(new[] { "1", "1" }, set);
            Assert.Equal(new[] { "0", "0" }, cleared);
            // Only the backup-0 fingerprint row is removed; the backup-11 row stays.
            Assert.Equal(new[] { "11" }, Enrolled(1609, 16091).Select(r => r[1]).ToArray());
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1609, LangConsts.UploadManagerPowerOk + "," + LangConsts.Total + 1), setResult);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1609, LangConsts.CancelManagerPowerOk + "," + LangConsts.Total + 1), clearResult);
            Assert.Contains(string.Format(UIHelper.ResultMsg(), 1609, LangConsts.DeleteFingerPintOk + "," + LangConsts.Total + 1), delResult);
            // Clearing the manager asks for confirmation; Contains rather than Equal lets other
            // prompts appear too.
            Assert.Contains(LangConsts.MsgAnswerForCancelManager, messages);
        }
    }
}
