/*
 * Checks that the machine-settings screen lists the users read from each device and filters them
 * by department, location and IP. The test seeds two devices and a per-device users.txt under
 * SimDir. It runs the read-employee dialog once per device, assigning every read user to one
 * department. Then it searches the UCMacEmp grid with no filter, then with each filter in turn.
 * The fixture parameter is unused; taking it makes xUnit build the shared database fixture before
 * the test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DoorKq.Door;
using Xunit;

namespace DoorKq.Tests
{
    // 机器设置（DoorKq.Door.UCMacEmp）：列出读取员工（FReadEmpInfoFromMac）从各设备读到的人员（kq_mac_emp）
    [Collection("SqlServer")]
    public class MacEmpTests : UiJobs
    {
        public MacEmpTests(SqlServerFixture db) { }

        [Fact]
        public void MacEmp_screen_lists_the_users_read_from_each_device_and_finds_them_by_dept_location_and_ip()
        {
            string dept = AddDept("机器设置部2501");
            // This row for device 2501 is added before the read. The expected lists never contain
            // employee 25099, so the test requires the read to replace what was stored for that
            // device.
            new BLL.kq_mac_emp().AddList(new[] { new Model.kq_mac_emp { mac_no = 2501, emp_no = 25099, ipaddr = "10.25.0.1" } });
            foreach (int mac in new[] { 2501, 2502 })
            {
                new BLL.dic_machine().Add(new Model.dic_machine { mac_no = mac, name = "门" + mac, mac_type = "M9", com_type = "tcp", ipaddr = "10.25.0." + (mac - 2500), port = "5005", pwd = "0", remark = "位置" + mac });
                Directory.CreateDirectory(Path.Combine(SimDir, mac.ToString()));
                // Each device reports two users. 25001 is on both devices; mac + "1" gives 25011
                // on 2501 and 25021 on 2502.
                File.WriteAllLines(Path.Combine(SimDir, mac.ToString(), "users.txt"), new[] { "25001\t0\t0\t1\t0\tBOTH\t", mac + "1\t0\t0\t1\t0\tONE\t" });
                // 像机器管理的读取员工一样打开
                Ui(host => { using (FReadEmpInfoFromMac f = new FReadEmpInfoFromMac { MacNo = mac }) f.ShowDialog(); },
                    f => f is FReadEmpInfoFromMac && Find<GridControl>(f, "grdEmp").DataSource != null ? () =>
                    {
                        Find<TreeListLookUpEdit>(f, "tvDept").EditValue = dept;
                        Confirm(f);
                    } : (Action)null);
            }
            string[] all = null, byDept = null, byLocation = null, byIp = null;
            Main(m =>
            {
                UCMacEmp uc = Open<UCMacEmp>(m, "DoorKq.Door.UCMacEmp");
                // The search clicks the search handler and keeps only rows whose remark starts
                // with "位置25". Rows left in the shared database by other tests therefore do not
                // change the result.
                Func<string[]> search = () =>
                {
                    Click(uc, "btnTopSearch_Click");
                    return Rows((DataTable)Get<GridControl>(uc, "grdEmp").DataSource).Where(r => r["remark"].ToString().StartsWith("位置25"))
                        .Select(r => r["mac_no"] + " " + r["emp_no"] + " " + r["ipaddr"] + " " + r["dept_name"]).ToArray();
                };
                all = search();
                Get<TreeListLookUpEdit>(uc, "tvDept").EditValue = dept;
                byDept = search();
                // Each filter is cleared before the next is chosen, so every search applies
                // exactly one filter.
                Get<TreeListLookUpEdit>(uc, "tvDept").EditValue = null;
                Choose(Get<ComboBoxEdit>(uc, "cbLocation"), "位置2502");
                byLocation = search();
                Choose(Get<ComboBoxEdit>(uc, "cbLocation"), "");
                Choose(Get<ComboBoxEdit>(uc, "cbIpAddr"), "10.25.0.1");
                byIp = search();
            });

            // Every row expects the department chosen in the dialog. The rows are listed device by
            // device, in the order the grid is expected to return them.
            string[] one = { "2501 25001 10.25.0.1 机器设置部2501", "2501 25011 10.25.0.1 机器设置部2501" }, two = { "2502 25001 10.25.0.2 机器设置部2501", "2502 25021 10.25.0.2 机器设置部2501" };
            Assert.Equal(one.Concat(two), all);
            Assert.Equal(one.Concat(two), byDept);
            Assert.Equal(two, byLocation);
            Assert.Equal(one, byIp);
        }
    }
}
