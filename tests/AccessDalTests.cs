/*
 * Checks that DALFactory.DataAccess can build an AccessDAL class for every IDAL interface. The
 * check runs in a second application domain whose configuration file sets DAL to AccessDAL. Probe
 * runs inside that domain and is reached through marshalling by reference. It returns the names of
 * the interfaces that fail, and the test expects that list to be empty. The temporary config file
 * is written first, and the domain is unloaded before the file is deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace DoorKq.Tests
{
    // Access 后台：DAL=AccessDAL 时 DALFactory 按名加载 AccessDAL（无 Jet 引擎，只查类是否齐全，不执行 SQL）
    public class AccessDalTests
    {
        [Fact]
        public void DALFactory_with_AccessDAL_creates_a_class_for_every_IDAL_interface()
        {
            // DataAccess 在类型初始化时读一次 appSettings DAL：在另一个应用程序域中以 DAL=AccessDAL 的配置运行
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(Path.GetTempPath(), "AccessDal" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"DAL\" value=\"AccessDAL\"/><add key=\"ModelCache\" value=\"30\"/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("AccessDAL", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = config });
            try
            {
                Probe probe = (Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName);
                // Comparing against an empty array makes a failing test print the sorted names of
                // the interfaces that lack an AccessDAL class.
                Assert.Equal(new string[0], probe.Missing());
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        public class Probe : MarshalByRefObject
        {
            /// <summary>IDAL 中没有 DataAccess.Create 方法、或其方法得到 null 的接口</summary>
            public string[] Missing()
            {
                MethodInfo[] creates = typeof(DALFactory.DataAccess).GetMethods(BindingFlags.Public | BindingFlags.Static);
                return typeof(IDAL.Isys_users).Assembly.GetTypes().Where(t => t.IsInterface).Where(i =>
                {
                    // The create method is matched only by its return type and by having no
                    // parameters; if two methods match, FirstOrDefault takes whichever GetMethods
                    // lists first.
                    MethodInfo create = creates.FirstOrDefault(c => c.ReturnType == i && c.GetParameters().Length == 0);
                    object dal = create == null ? null : create.Invoke(null, null);
                    // A missing create method, a null result or a class from any other assembly
                    // all count as missing.
                    return dal == null || dal.GetType().Assembly.GetName().Name != "AccessDAL";
                }).Select(i => i.Name).OrderBy(n => n).ToArray();
            }
        }
    }
}
