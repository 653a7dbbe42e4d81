using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DoorKq.Common;
using DoorKq.Sync.BriroVel;
using Xunit;

namespace DoorKq.Tests
{
    // 校园数据同步（FDataSync 对校园数据服务替身 stubs/Campus）
    [Collection("SqlServer")]
    public class UserAndSyncTests : UiJobs
    {
        public UserAndSyncTests(SqlServerFixture db)
        {
        }

        #region 校园数据同步
        [Fact]
        public void DataSync_brings_depts_people_cards_and_photos_from_the_campus_stand_in_and_then_only_what_changed()
        {
            string campus = Path.Combine(Path.GetTempPath(), "campus" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(campus, "photo"));
            File.WriteAllText(Path.Combine(campus, "dept.txt"), "16201\t后勤处\t-1\n16202\t食堂\t16201\n");
            string first = "1620001\tC16211\t16211\t赵一\t16201\t0\t1A2B3C\t0\t\t\n";
            File.WriteAllText(Path.Combine(campus, "custinfo.txt"), first + "1620002\tC16212\t16212\t钱二\t16202\t0\t\t0\t\t\n");
            using (Bitmap bmp = new Bitmap(48, 64)) bmp.Save(Path.Combine(campus, "photo", "C16211.jpg"), ImageFormat.Jpeg);
            string photo = UIHelper.EmployeeImagePath() + "16211.jpg";
            File.Delete(photo);
            Process server = StartCampus(campus);
            try
            {
                Sync(true, new[] { "rgdept", "rgemp", "rgcard", "rgphoto" }, "部门总数为：2", "人员总数为：2", "卡号总数为：1", "成功同步照片人数为：1");
                Assert.Equal("16201", new BLL.dic_dept().GetModel("16202").p_dept_sn);
                Model.dic_employee zhao = new BLL.dic_employee().GetModel(16211);
                Assert.Equal(new[] { "赵一", "16201", Convert.ToInt64("1A2B3C", 16).ToString() }, new[] { zhao.emp_name, zhao.dept_sn, zhao.card_no });
                Assert.True(File.Exists(photo));

                // 钱二换了部门与卡（版本升高）：增量同步只带来他
                File.WriteAllText(Path.Combine(campus, "custinfo.txt"), first + "1620003\tC16212\t16212\t钱二\t16201\t0\t4D5E\t0\t\t\n");
                Sync(false, new[] { "rgemp" }, "人员总数为：1");
                Model.dic_employee qian = new BLL.dic_employee().GetModel(16212);
                Assert.Equal(new[] { "16201", Convert.ToInt64("4D5E", 16).ToString() }, new[] { qian.dept_sn, qian.card_no });
            }
            finally
            {
                server.Kill();
            }
        }

        /// <summary>在 FDataSync 中选全量或增量与下载项目，按确定，等日志中出现 expected 各句</summary>
        private void Sync(bool all, string[] items, params string[] expected)
        {
            bool started = false;
            Ui(host => { using (FDataSync f = new FDataSync()) f.ShowDialog(); }, f =>
            {
                if (!(f is FDataSync)) return null;
                if (!started) return () =>
                {
                    started = true;
                    Find<RadioGroup>(f, "rgIsAll").SelectedIndex = all ? 0 : 1;
                    // rgemp 先于 rgphoto：选 rgemp 时照片跟着它
                    foreach (string rg in new[] { "rgdept", "rgemp", "rgcard", "rgphoto" }) Find<RadioGroup>(f, rg).SelectedIndex = items.Contains(rg) ? 0 : 1;
                    Find<Button>(f, "btnConfirm").PerformClick();
                };
                string log = Find<MemoEdit>(f, "mmLog").Text;
                return expected.All(log.Contains) ? () => f.DialogResult = DialogResult.Cancel : (Action)null;
            });
        }

        /// <summary>在空闲端口上启动校园数据服务替身（stubs/Campus 的编译输出），把 ServiceUrl 指向它</summary>
        private static Process StartCampus(string dataDir)
        {
            string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Campus"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Directory.GetFiles(Path.Combine(dir, "stubs", "Campus", "bin"), "Campus.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Process p = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + dataDir + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            p.BeginOutputReadLine();
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException)
                {
                    if (p.HasExited || i > 300) throw new InvalidOperationException("campus stand-in did not start: " + dll);
                    System.Threading.Thread.Sleep(100);
                }
            }
            string url = "http://127.0.0.1:" + port + "/";
            SetAppSetting("ServiceUrl", url);
            // FDataSync 在类首次使用时读一次 ServiceUrl：先前的测试已用过它时改它记下的地址
            typeof(FDataSync).GetField("URL", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, url);
            return p;
        }
        #endregion
    }
}
