/*
 * Starts the SQL Server process from stubs/SqlServer on a free loopback port for every database
 * test in the "SqlServer" collection. The fixture copies the built MDF into a new temp directory
 * and starts the server on it. It then points the DAL and ConnectionString app settings at that
 * server. The order matters: the client configuration system must be pinned before the settings
 * are written, or the writes would not be readable. On Mono the fixture also makes DoorKq.exe the
 * entry assembly, because the program reads its string tables from there. Dispose kills the server
 * and deletes the directory.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace DoorKq.Tests
{
    // 用到数据库的测试放在这个集合中，共用一个 SQL Server 替身（stubs/SqlServer）
    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }

    /// <summary>
    /// 在空闲端口上启动 SQL Server 替身，数据目录为新的临时目录，其中已装好 WfsKqData
    /// （由 008_DoorKq/data/WfsKqData.sql 在编译时做成的 data\SQL2008\WfsKqData_Data.MDF），
    /// 并在任何数据访问类型被用到之前把配置的 DAL 与 ConnectionString 指向它。
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        /// <summary>
        /// Set by StartServer and used by ConnectionString.
        /// </summary>
        public int Port;
        public string DataDir;
        private readonly Process server;

        public SqlServerFixture()
        {
            DataDir = NewDataDir();
            File.Copy(Mdf, Path.Combine(DataDir, "WfsKqData.mdf"));
            server = StartServer(DataDir, out Port);
            KeepClientConfigSystem();
            SetAppSetting("DAL", "SQLServerDAL");
            SetAppSetting("ConnectionString", ConnectionString());
            // 程序的入口程序集是 DoorKq.exe（字符串表、界面资源从它读取）：各测试类之前设定
            EnsureEntryAssembly();
        }

        /// <summary>
        /// The __Internal functions resolve to the Mono runtime in the current process.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_run_main(IntPtr method, int argc, string[] argv, IntPtr exc);
        [DllImport("__Internal")]
        private static extern IntPtr mono_thread_get_main();
        [DllImport("__Internal")]
        private static extern void mono_thread_set_main(IntPtr thread);

        /// <summary>
        /// 程序从入口程序集 DoorKq.exe 读字符串表（LangConsts、界面资源），测试所在的 Mono 应用程序域没有入口程序集：
        /// 像启动 DoorKq.exe 那样设定它（Mono 的 run_main 运行 DoorKq 中一个无副作用的静态方法时记下其程序集）。
        /// LangConsts 不可在本方法中出现：Mono 编译方法时就初始化它
        /// </summary>
        private static void EnsureEntryAssembly()
        {
            // Nothing to do if an entry assembly already exists or the runtime is not Mono.
            if (Assembly.GetEntryAssembly() != null || Type.GetType("Mono.Runtime") == null) return;
            // CloseFkServerPort is run only so that run_main records the assembly as the entry.
            // The DoorKq path is passed as the single argv entry.
            MethodInfo nop = typeof(Intf.FKRealSvrHelper).GetMethod("CloseFkServerPort");
            // The current main thread is saved before run_main replaces it.
            IntPtr main = mono_thread_get_main();
            mono_runtime_run_main(nop.MethodHandle.Value, 1, new[] { typeof(FMain).Assembly.Location }, IntPtr.Zero);
            // run_main 把本线程记作主线程；还原，否则卸载应用程序域时 Mono 中止
            mono_thread_set_main(main);
        }

        public string ConnectionString(string database = "WfsKqData")
        {
            return "User Id=sa;Password=sa;Database=" + database + ";Server=127.0.0.1," + Port;
        }

        public void Dispose()
        {
            // An InvalidOperationException here means there is no process to kill, so it is
            // ignored.
            try { if (!server.HasExited) server.Kill(); } catch (InvalidOperationException) { }
            // An IOException leaves the temp directory behind instead of failing teardown.
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }

        /// <summary>编译时做成的库文件（测试程序目录下 data\SQL2008）</summary>
        internal static string Mdf
        {
            get { return Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "data", "SQL2008", "WfsKqData_Data.MDF"); }
        }

        internal static string NewDataDir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each fixture gets its own
            // directory.
            string dir = Path.Combine(Path.GetTempPath(), "doorkq-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>以 dotnet 运行替身（stubs/SqlServer 的编译输出），等它开始监听</summary>
        internal static Process StartServer(string dataDir, out int port)
        {
            string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "SqlServer"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Directory.GetFiles(Path.Combine(dir, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Binding port 0 lets the OS pick a free port. The listener is stopped at once so the
            // server can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + dataDir + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            Process p = Process.Start(psi);
            // Both redirected streams are read asynchronously so their pipes keep draining while
            // the server runs.
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            // 端口能连上即已开始监听
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException)
                {
                    // Connection attempts repeat every 100 ms. The loop gives up after about 30
                    // seconds, or sooner if the process has exited.
                    if (p.HasExited || i > 300) throw new InvalidOperationException("SQL Server stand-in did not start: " + dll);
                    System.Threading.Thread.Sleep(100);
                }
            }
            return p;
        }

        private static FieldInfo ConfigSystemField
        {
            get
            {
                // The static field is found by its type name IInternalConfigSystem rather than by
                // field name.
                return typeof(ConfigurationManager).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
                    .First(f => f.FieldType.Name == "IInternalConfigSystem");
            }
        }

        /// <summary>
        /// 在 xunit 的应用程序域里，Mono 初始化 HttpRuntime（DALFactory 的 DataCache 用 HttpRuntime.Cache）时
        /// 换上 Web 的配置系统，此后 appSettings 全读不到：先让它换完，再换回原来的配置系统
        /// </summary>
        private static void KeepClientConfigSystem()
        {
            object client = ConfigSystemField.GetValue(null);
            // Reading HttpRuntime.Cache is done only for its side effect: it triggers the
            // config-system swap now, so the original client system can be put back.
            object cache = System.Web.HttpRuntime.Cache;
            if (ConfigSystemField.GetValue(null) != client) ConfigSystemField.SetValue(null, client);
        }

        /// <summary>写入测试进程的配置文件并刷新 appSettings</summary>
        private static void SetAppSetting(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null) config.AppSettings.Settings.Add(key, value);
            else config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // If the refreshed value is already visible, the cached configuration can stay.
            if (ConfigurationManager.AppSettings[key] == value) return;
            // Mono 的 RefreshSection 不丢弃已读入的配置：丢弃它，下次读取时重读刚保存的文件
            object configSystem = ConfigSystemField.GetValue(null);
            // The config system's cached Configuration field is cleared, so the next read loads
            // the file just saved.
            configSystem.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(f => f.FieldType == typeof(Configuration)).SetValue(configSystem, null);
        }
    }
}
