/*
 * Checks four screen behaviours against the shared database. A delete right after saving a new
 * employee must remove that new employee. A role granted the employee screen must show its buttons
 * to a non-super user. Screens opened a second time must list data added in between. A photo saved
 * under an employee number must be shown. Shown collects the visible texts of lookups, combo boxes
 * and tree views by walking a control tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DoorKq.Common;
using DoorKq.HR;
using DoorKq.SYS;
using Xunit;

namespace DoorKq.Tests
{
    // 界面中的错：员工保存后删除、角色可授权的功能、再次打开时的列表、同步的照片
    [Collection("SqlServer")]
    public class ScreenFaultTests : UiJobs
    {
        public ScreenFaultTests(SqlServerFixture db)
        {
        }

        [Fact]
        public void Delete_right_after_saving_a_new_employee_deletes_that_employee()
        {
            string dept = AddDept("保存删除科");
            // The existing employee must survive, so the delete has to target the record just
            // saved rather than another row.
            AddEmp(24011, "原有", dept);
            Main(m =>
            {
                UCEmployee uc = UCEmployeeTests.OpenEmployee(m, dept);
                Get<TextEdit>(uc, "txtemp_no").Text = "24012";
                Get<TextEdit>(uc, "txtemp_name").Text = "新来";
                // DoSave and OnDel are invoked by name one after the other, with nothing between
                // them to change the focused row.
                Call(uc, "DoSave");
                Call(uc, "OnDel");
            });

            Assert.True(new BLL.dic_employee().Exists(24011));
            Assert.False(new BLL.dic_employee().Exists(24012));
        }

        [Fact]
        public void A_role_given_the_employee_screen_shows_its_buttons_to_a_user_who_is_not_the_super_manager()
        {
            // OnAdd opens FRoleEdit. The checkbox named "ckEdit_" plus the screen's full type name
            // grants edit rights on UCEmployee to role hr24.
            Main(m => Call(Open<UCRole>(m, "DoorKq.SYS.UCRole"), "OnAdd"), f => f is FRoleEdit ? () =>
            {
                Find<TextBox>(f, "txtroleid").Text = "hr24";
                Find<CheckBox>(f, "ckEdit_DoorKq.HR.UCEmployee").Checked = true;
                Confirm(f);
            } : (Action)null);
            new BLL.sys_users().Add(new Model.sys_users { userid = "u24hr", pwd = "pw24", roleid = "hr24", remark = "", createtime = "", lastlogintime = "" });
            // The user is added directly through BLL and logged in before the employee screen is
            // opened.
            Assert.True(User.CheckLogin("u24hr", "pw24"));
            string[] buttons = null;
            Main(m => buttons = Get<RibbonPageGroup>(Open<UCEmployee>(m, "DoorKq.HR.UCEmployee"), "rpPageGroup").ItemLinks.Select(l => l.Item.Caption).ToArray());

            // Intersect keeps only the four known captions, in ribbon order, and ignores other
            // items. The assertion expects exactly add, delete and save, in that order.
            Assert.Equal(new[] { "新增", "删除", "保存" }, buttons.Intersect(new[] { "新增", "编辑", "删除", "保存" }));
        }

        /// <summary>界面中下拉框、查找框与树列出的文字</summary>
        private static IEnumerable<string> Shown(Control c)
        {
            TreeListLookUpEdit lookup = c as TreeListLookUpEdit;
            // A lookup's rows are read through TypeDescriptor using its DisplayMember, which works
            // for DataRowView and plain objects alike. A null data source yields no texts.
            if (lookup != null)
                return (lookup.Properties.DataSource as IEnumerable ?? new object[0]).Cast<object>().Select(o => Convert.ToString(TypeDescriptor.GetProperties(o)[lookup.Properties.DisplayMember].GetValue(o)));
            if (c is ComboBox) return ((ComboBox)c).Items.Cast<object>().Select(Convert.ToString);
            if (c is TreeView) return Nodes(((TreeView)c).Nodes).Select(n => n.Text);
            // Only other controls are searched recursively. The children of a lookup, combo box or
            // tree view are not visited.
            return c.Controls.Cast<Control>().SelectMany(Shown);
        }

        [Fact]
        public void Screens_opened_again_list_the_devices_departments_employees_and_shifts_added_meanwhile()
        {
            // Each value is matched by substring, so "24311 新来员工" also matches a longer display
            // text.
            Dictionary<string, string[]> expected = new Dictionary<string, string[]>
            {
                { "DoorKq.Door.UCSwipeTime", new[] { "门2431", "新设科24" } },
                { "DoorKq.Door.UCEmpDoorPower", new[] { "门2431", "新设科24" } },
                { "DoorKq.HR.UCEmployee", new[] { "新设科24" } },
                { "DoorKq.KQ.UCBK", new[] { "新设科24", "24311 新来员工" } },
                { "DoorKq.KQ.UCQJ", new[] { "新设科24", "24311 新来员工" } },
                { "DoorKq.KQ.UCReport", new[] { "新设科24", "24311 新来员工" } },
                { "DoorKq.KQ.UCEmpShift", new[] { "24311 新来员工", "S24=新班次24" } },
            };
            Dictionary<string, List<string>> shown = new Dictionary<string, List<string>>();
            Main(m =>
            {
                // Every screen is opened once before the data is added, so the second Open shows
                // whether it reloads its lists.
                foreach (string s in expected.Keys) Open<UserControl>(m, s);
                AddMac(2431);
                AddEmp(24311, "新来员工", AddDept("新设科24"));
                new BLL.kq_shift_head().Add(new Model.kq_shift_head { shiftid = "S24", name = "新班次24", content = "" });
                foreach (string s in expected.Keys) shown[s] = Shown(Open<UserControl>(m, s)).ToList();
            }, null, 120);

            // Every missing pair is turned into "screen: text", so a failure lists all of them at
            // once.
            Assert.Empty(expected.SelectMany(kv => kv.Value.Where(v => !shown[kv.Key].Any(t => t.Contains(v))).Select(v => kv.Key + ": " + v)));
        }

        [Fact]
        public void Employee_screen_shows_the_photo_saved_under_the_employees_number()
        {
            string dept = AddDept("照片同步科");
            AddEmp(24041, "有照片", dept);
            // 数据同步（FDataSync.ImportPhoto）如此保存照片，不写 photopath
            using (Bitmap bmp = new Bitmap(48, 64)) UIHelper.SaveEmployeePhoto2(bmp, "24041");
            Image photo = null;
            Main(m =>
            {
                UCEmployee uc = UCEmployeeTests.OpenEmployee(m, dept);
                // The employee's row is focused and its click handler run, which loads the details
                // and photo into picPhoto.
                Focus(Get<GridControl>(uc, "grdEmp"), "emp_no", 24041);
                Click(uc, "vEmp_Click");
                photo = Get<PictureEdit>(uc, "picPhoto").Image;
            });

            Assert.NotNull(photo);
        }
    }
}
