/*
 * Tests for small slips in screens and device code, grouped into regions. The layout region checks
 * that the department edit fields fit inside their panel without overlapping, and that a typed
 * department is saved. The device region reads a long fingerprint template, checks the read dialog
 * stores the terminal number, and clears the second time group of an unlock match. The scheduling
 * region checks that group-member deletion is limited to one group and that the cycle-shift dialog
 * writes into the clicked day after sorting. Devices read their users from users.txt in a
 * directory named after mac_no under SimDir.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DoorKq.Common;
using DoorKq.Door;
using DoorKq.HR;
using DoorKq.Intf;
using DoorKq.KQ.Schedule;
using Xunit;

namespace DoorKq.Tests
{
    /// <summary>
    /// 界面布局（resx 中的布局值）与设备、排班操作中的小错
    /// </summary>
    [Collection("SqlServer")]
    public class SlipTests : UiJobs
    {
        public SlipTests(SqlServerFixture db) { }

        #region 布局
        [Fact]
        public void Dept_screen_shows_its_edit_fields_apart_and_saves_a_dept_typed_in_by_hand()
        {
            Rectangle[] fields = null;
            Size panel = Size.Empty;
            Main(m =>
            {
                UCDept uc = Open<UCDept>(m, "DoorKq.HR.UCDept");
                Call(uc, "OnAdd");
                TextEdit name = Get<TextEdit>(uc, "txtname");
                fields = new Control[] { name, Get<TextEdit>(uc, "txtremark"), Get<ComboBoxEdit>(uc, "cbParentDept") }
                    .Where(c => c.Visible).Select(c => c.Bounds).ToArray();
                panel = name.Parent.ClientSize;
                name.Text = "手录部2001";
                Call(uc, "DoSave");
            });

            Assert.Equal(3, fields.Length);
            // Every field must lie inside the parent's client area, measured from its origin.
            Assert.All(fields, r => Assert.True(new Rectangle(Point.Empty, panel).Contains(r)));
            Assert.DoesNotContain(fields, a => fields.Any(b => a != b && a.IntersectsWith(b)));
            Assert.Single(new BLL.dic_dept().GetModelList(""), d => d.name == "手录部2001");
        }
        #endregion

        #region 设备
        [Fact]
        public void TH_clock_fingerprint_read_keeps_the_whole_1420_byte_template()
        {
            // 1680 bytes with values i % 251 + 1 range from 1 to 251, so none is zero. For
            // example, byte 0 is 1, byte 250 is 251 and byte 251 is 1 again.
            byte[] template = Enumerable.Range(0, 1680).Select(i => (byte)(i % 251 + 1)).ToArray();
            Directory.CreateDirectory(Path.Combine(SimDir, "2002"));
            File.WriteAllLines(Path.Combine(SimDir, "2002", "users.txt"),
                new[] { "20021\t0\t0\t1\t0\tTH\t" + string.Concat(template.Select(b => b.ToString("X2"))) });
            byte[] read = new byte[20080];
            bool ok = false;
            Main(m =>
            {
                // mac_no 2002 matches the users.txt directory written above.
                Assert.True(FKAttendHelper.Connect(new Model.dic_machine { mac_no = 2002, mac_type = "TH", com_type = "tcp", ipaddr = "127.0.0.1", port = "5005", pwd = "0" }));
                int power = 0, pwd = 0;
                // The 20080-byte buffer is larger than the template. GetEnrollData fills it and
                // returns success.
                ok = FKAttendHelper.GetEnrollData(20021, 0, ref power, read, ref pwd);
                FKAttendHelper.Disconnect();
            });

            Assert.True(ok);
            // Only the first 1420 bytes are compared. That is the template length the TH read must
            // keep whole.
            Assert.Equal(template.Take(1420), read.Take(1420));
        }

        [Fact]
        public void ReadEmpInfoFromMac_saves_the_terminal_number_with_the_new_user()
        {
            AddMac(2003);
            string dept = AddDept("读机部2003");
            Directory.CreateDirectory(Path.Combine(SimDir, "2003"));
            File.WriteAllLines(Path.Combine(SimDir, "2003", "users.txt"), new[] { "20031\t0\t0\t1\t0\tZHAO\t" });
            Ui(host => { using (FReadEmpInfoFromMac f = new FReadEmpInfoFromMac { MacNo = 2003 }) f.ShowDialog(); },
                f => f is FReadEmpInfoFromMac && Find<GridControl>(f, "grdEmp").DataSource != null ? () =>
                {
                    Find<TreeListLookUpEdit>(f, "tvDept").EditValue = dept;
                    Confirm(f);
                } : (Action)null);

            // The employee created by the dialog must carry the device's number 2003 in mac_no.
            Assert.Equal(2003, new BLL.dic_employee().GetModel(20031).mac_no);
        }

        [Fact]
        public void UnlockMatch_time_group_in_slot_two_can_be_cleared_again()
        {
            AddMac(2005);
            new BLL.mj_mactimegroup().Add(new Model.mj_mactimegroup { mac_no = 2005, group_sn = 1, name = "组一", remark = "" });
            new BLL.mj_mactimegroup().Add(new Model.mj_mactimegroup { mac_no = 2005, group_sn = 2, name = "组二", remark = "" });
            // The match starts with group 1 in slot one and group 2 in slot two. The dialog is
            // opened on its sysid.
            int sysid = new BLL.mj_unlockmatch().Add(new Model.mj_unlockmatch { mac_no = 2005, match_sn = 1, name = "组合", remark = "", group_sn1 = 1, group_sn2 = 2 });
            Ui(host => { using (FUnlockMatch f = new FUnlockMatch { MacNo = 2005, ID = sysid.ToString() }) f.ShowDialog(); },
                f => f is FUnlockMatch ? () =>
                {
                    ComboBoxEdit cb = Find<ComboBoxEdit>(f, "cbgroup_sn2");
                    Choose(cb, "0");
                    // If there is no "0" item, nothing gets selected. Throwing makes the test fail
                    // inside the dialog instead of confirming the old value.
                    if (cb.SelectedIndex < 0) throw new InvalidOperationException("no empty time group to choose");
                    Confirm(f);
                } : (Action)null);

            // Slot one must keep group 1 while slot two is cleared to 0.
            Assert.Equal(new[] { 1, 0 }, new[] { new BLL.mj_unlockmatch().GetModel(sysid).group_sn1, new BLL.mj_unlockmatch().GetModel(sysid).group_sn2 });
        }
        #endregion

        #region 排班
        [Fact]
        public void Group_screen_removes_a_member_from_the_selected_group_only()
        {
            new BLL.kq_group().Add(new Model.kq_group { group_code = "G2006", group_name = "甲组2006" });
            new BLL.kq_group().Add(new Model.kq_group { group_code = "G2007", group_name = "乙组2007" });
            // Groups are looked up by code. Single throws if the code is missing or appears twice.
            Func<string, int> group = code => Rows(new BLL.kq_group().GetList("")).Where(g => g["group_code"].ToString() == code).Select(g => Convert.ToInt32(g["id"])).Single();
            int first = group("G2006"), second = group("G2007");
            AddEmp(20061, "两组人", "");
            new BLL.kq_group_emp().Add(new Model.kq_group_emp { pid = first, emp_no = 20061 });
            // The same employee is a member of both groups, so a delete that ignores the selected
            // group would empty both.
            new BLL.kq_group_emp().Add(new Model.kq_group_emp { pid = second, emp_no = 20061 });
            Ui(host =>
            {
                UCGroup uc = Screen<UCGroup>(host);
                // Focusing the first group and running vHead_Click loads its members. The checked
                // member is then deleted through btnDelete_Click.
                Focus(Get<GridControl>(uc, "grdHead"), "id", first);
                Click(uc, "vHead_Click");
                Check(Get<GridControl>(uc, "grdEmp"), "emp_no", 20061);
                Click(uc, "btnDelete_Click");
            });

            Assert.Empty(Rows(new BLL.kq_group_emp().GetList("a.pid=" + first)));
            Assert.Single(Rows(new BLL.kq_group_emp().GetList("a.pid=" + second)));
        }

        [Fact]
        public void CycleShift_dialog_writes_the_shift_into_the_clicked_day_when_the_grid_is_sorted()
        {
            // Each shift gets one 09:00–18:00 section so that it can be placed in the cycle.
            foreach (string s in new[] { "S2081", "S2082" })
            {
                new BLL.kq_shift_head().Add(new Model.kq_shift_head { shiftid = s, name = s, content = "" });
                new BLL.kq_shift_detail().Add(new Model.kq_shift_detail { shiftid = s, secid = "1", intime = "09:00", outtime = "18:00" });
            }
            Ui(host => Call(Screen<UCCycleShiftDef>(host), "OnAdd"), f => f is FCycleShiftDef ? () =>
            {
                Find<TextEdit>(f, "txtCycleName").Text = "两天轮2008";
                Find<TextEdit>(f, "txtCycleNum").Text = "2";
                Choose(Find<ComboBoxEdit>(f, "cbCycleType"), "day");
                GridControl grid = Find<GridControl>(f, "grdDay");
                DataGridViewColumn col = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "shiftid");
                // 第一天排 S2081；按班次排序后，空的第二天排到第一行，在该行排 S2082
                foreach (string shift in new[] { "S2081", "S2082" })
                {
                    // Each pass selects the cell in the first row, picks a shift and double-clicks
                    // it into the selection, then sorts by shiftid. After the first pass, day one
                    // holds S2081 and the empty day two sorts to row 0. The second pass therefore
                    // targets day two.
                    grid.ClearSelection();
                    grid.Rows[0].Cells[col.Index].Selected = true;
                    Choose(Find<ListBoxControl>(f, "listShift"), shift);
                    Click(f, "listShift_DoubleClick");
                    grid.Sort(col, ListSortDirection.Ascending);
                }
                Confirm(f);
            } : (Action)null);

            Model.kq_shift_cycle_head head = new BLL.kq_shift_cycle_head().GetModelList("").Single(h => h.cyclename == "两天轮2008");
            // Rows are sorted as "dayindex:shiftid" strings, so the comparison ignores the order
            // in which they are stored.
            Assert.Equal(new[] { "1:S2081", "2:S2082" }, Rows(new BLL.kq_shift_cycle_day().GetList("pid=" + head.id))
                .Select(r => r["dayindex"] + ":" + r["shiftid"]).OrderBy(s => s).ToArray());
        }
        #endregion
    }
}
