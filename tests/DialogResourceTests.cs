using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.HR;
using Xunit;

namespace DoorKq.Tests
{
    /// <summary>
    /// 对话框的资源（resx 布局值、随程序发布的 1.bmp、字符串表）：经 FMain 打开的界面上用户看到并点得到的
    /// </summary>
    [Collection("SqlServer")]
    public class DialogResourceTests : UiJobs
    {
        public DialogResourceTests(SqlServerFixture db) { }

        /// <summary>控件中点处点击时点到的控件（窗口客户区外为 null）</summary>
        private static Control At(Form f, Control c)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            Control hit = f.ClientRectangle.Contains(f.PointToClient(p)) ? f : null, next;
            while (hit != null && (next = hit.GetChildAtPoint(hit.PointToClient(p), GetChildAtPointSkip.Invisible)) != null) hit = next;
            return hit;
        }

        [Fact]
        public void Collect_records_dialog_shows_both_choices_and_both_dates_and_new_records_reads_only_after_the_mark()
        {
            AddMac(2301);
            string dir = Path.Combine(SimDir, "2301");
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "glog.txt"), new[] { "23011\t1\t0\t2026-05-01 08:00:00", "23011\t1\t1\t2026-05-01 18:00:00", "23012\t1\t0\t2026-05-02 08:30:00" });
            File.WriteAllText(Path.Combine(dir, "device.txt"), "glogread=2\n");
            string[] hidden = null;
            Main(m =>
            {
                UCMac uc = Open<UCMac>(m, "DoorKq.Door.UCMac");
                Check(Get<GridControl>(uc, "grdMac"), "mac_no", 2301);
                Call(uc, "btnGetRecord_ItemClick", null, null);
            }, f =>
            {
                if (f is FMacProgress) return Find<Button>(f, "btnCancel").Enabled ? () => Find<Button>(f, "btnCancel").PerformClick() : (Action)null;
                if (!(f is FDateCondition)) return null;
                return () =>
                {
                    Control[] choices = Find<RadioGroup>(f, "rgReadType").Controls[0].Controls.Cast<Control>().ToArray();
                    hidden = choices.Concat(new Control[] { Find<CheckEdit>(f, "ckStartAndEndDate"), Find<DateEdit>(f, "dtstartdate"), Find<DateEdit>(f, "dtenddate") })
                        .Where(c => At(f, c) != c).Select(c => c.Name + c.Text).ToArray();
                    ((RadioButton)choices[0]).PerformClick();   // 提取新记录
                    Confirm(f);
                };
            });

            Assert.Empty(hidden);
            Assert.Equal(new[] { "23012 2026-05-02 08:30:00" }, Rows(DbHelper.DbHelperSQL.GetDataTable("select emp_no, swipetime from mj_swipetime where mac_no=2301")).Select(r => r["emp_no"] + " " + r["swipetime"]));
            Assert.Contains("glogread=3", File.ReadAllLines(Path.Combine(dir, "device.txt")));
        }

        [Fact]
        public void Collect_fingerprint_shows_the_press_as_a_grey_picture()
        {
            string dept = AddDept("指纹图部");
            AddEmp(23021, "图一", dept);
            string scanner = Path.Combine(SimDir, "scanner");
            Directory.CreateDirectory(scanner);
            byte[] press = new byte[65536];
            for (int i = 0; i < press.Length; i++) press[i] = (byte)(i % 5 < 3 ? 30 : 220);
            for (int i = 1; i <= 3; i++) File.WriteAllBytes(Path.Combine(scanner, "p" + i), press);
            // 程序在 DoorKq.exe 的目录运行（run.sh），读那里随程序发布的 1.bmp
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            List<Color> pixels = new List<Color>();
            try
            {
                Main(m =>
                {
                    UCEmployee uc = Open<UCEmployee>(m, "DoorKq.HR.UCEmployee");
                    Focus(Get<TreeList>(uc, "tvDept"), "dept_sn", dept);
                    Click(uc, "tvDept_Click");
                    Focus(Get<GridControl>(uc, "grdEmp"), "emp_no", 23021);
                    Call(uc, "btnCollectFp_ItemClick", null, null);
                }, f =>
                {
                    if (!(f is FCollectFingerPrint)) return null;
                    ComboBoxEdit type = Find<ComboBoxEdit>(f, "cbType");
                    if (type.SelectedIndex < 0) return () => type.SelectedIndex = 0;
                    return new BLL.mj_fpdata().GetModel(23021, 0) != null ? () =>
                    {
                        Bitmap shown = (Bitmap)Find<PictureBox>(f, "fpImage").Image;
                        for (int y = 0; y < shown.Height; y += 7) for (int x = 0; x < shown.Width; x += 7) pixels.Add(shown.GetPixel(x, y));
                        Find<Button>(f, "btnCancel").PerformClick();
                    } : (Action)null;
                });
            }
            finally { Directory.SetCurrentDirectory(cwd); }

            Assert.NotEmpty(pixels);
            Assert.Equal(new[] { 30, 220 }, pixels.Select(c => c.R == c.G && c.G == c.B ? c.R : -1).Distinct().OrderBy(v => v));
        }

        [Fact]
        public void Mac_select_confirm_button_bears_the_door_rights_command_that_opened_it()
        {
            AddMac(2311);
            AddMac(2312);
            AddEmp(23111, "权一", AddDept("按钮部"));
            new BLL.mj_emp_power().Add(new Model.mj_emp_power { emp_no = 23111, mac_no = 2311, mjtime = "", timegroup = "" });
            List<string> commands = new List<string>(), buttons = new List<string>();
            Main(m =>
            {
                UCEmpDoorPower uc = Open<UCEmpDoorPower>(m, "DoorKq.Door.UCEmpDoorPower");
                Choose(Get<ComboBoxEdit>(uc, "cbMac"), "2311");
                Focus(Get<GridControl>(uc, "grdPower"), "emp_no", 23111);
                foreach (string button in new[] { "btnUpload", "btnDelPower" })
                {
                    commands.Add(Get<BarButtonItem>(uc, button).Caption);
                    Call(uc, button + "_ItemClick", null, null);
                }
            }, f => f is FMacSelect ? () => { buttons.Add(Find<Button>(f, "btnConfirm").Text); f.DialogResult = DialogResult.Cancel; } : (Action)null);

            Assert.Equal(new[] { "上传权限", "删除权限" }, commands);
            Assert.Equal(commands, buttons);
        }
    }
}
