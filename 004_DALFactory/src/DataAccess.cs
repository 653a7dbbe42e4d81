/*
 * Builds data-access objects by loading the assembly named in the DAL app setting and creating a
 * type whose full name is that assembly name plus a fixed suffix, then casting it to the matching
 * IDAL interface. Each public Create method builds the type name and passes it to CreateObject.
 * CreateObject first looks the name up through DataCache and only on a miss loads the assembly by
 * reflection and stores the new instance. After the first successful call, later calls for the
 * same name get the cached object while the entry stays in the cache. Load failures come back as
 * null rather than an exception, but a failed cast still throws.
 */
using System.Configuration;
using System.Reflection;
namespace DALFactory
{
    /// <summary>
    /// 针对系统进行提供访问数据库的工厂类
    /// </summary>
    public sealed class DataAccess
    {
        /// <summary>
        /// Holds no state; the creation members are all static, so no instance is needed to call
        /// the factory methods.
        /// </summary>
        public DataAccess()
        { }

        /// <summary>
        /// Read once when the class is first used. It serves both as the assembly name passed to
        /// Assembly.Load and as the namespace prefix of each type name, so the DAL assembly's
        /// classes must sit in a namespace equal to its name. If the key is missing this is null:
        /// concatenation then gives names like .sys_role, and Assembly.Load(null) throws and is
        /// swallowed, so the result is null.
        /// </summary>
        private static readonly string AssemblyPath = ConfigurationManager.AppSettings["DAL"];

        /// <summary>
        /// 创建数据库层的实例(不使用反射缓存)
        /// </summary>
        private static object CreateObjectNoCache(string AssemblyPath, string classNamespace)
        {
            // Same reflection path as CreateObject but without the cache: each call loads and
            // creates a fresh instance, and any exception, such as a missing assembly, becomes
            // null.
            try
            {
                return Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 创建数据层接口。
        /// 需要创建不同的数据库访问，修改这个方法及配置文件appSettings下的DAL值
        /// </summary>
        private static object CreateObject(string AssemblyPath, string classNamespace)
        {
            // The cache key is only the full type name, not the assembly, and it shares
            // HttpRuntime.Cache with any other code using the same key. A stored instance is
            // handed to every caller, so one object serves all requests for that name.
            object objType = DataCache.GetCache(classNamespace);//从缓存读取程序集
            if (objType == null)
            {
                try
                {
                    // CreateInstance returns null when the type is not found in the loaded
                    // assembly, while a missing assembly throws; both cases leave objType null.
                    objType = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);//反射创建程序集，加载数据库访问层
                    // Insert replaces any existing entry, so if two threads miss at once, each
                    // creates an instance and the later insert wins. A null objType makes Insert
                    // throw, which the empty catch absorbs, so failed lookups are never cached and
                    // are retried on every call.
                    DataCache.SetCache(classNamespace, objType);// 写入程序集到缓存
                }
                catch
                {
                }
            }
            // Null here means the assembly or type could not be produced, and the caller gets no
            // exception detail.
            return objType;
        }

        /// <summary>
        /// Each factory method below follows one pattern: append .name to AssemblyPath, fetch the
        /// object through CreateObject, and cast it to the IDAL interface. With DAL set to
        /// SQLServerDAL, this one asks for SQLServerDAL.sys_role.
        /// </summary>
        public static IDAL.Isys_role Createsys_role()
        {
            string ClassNamespace = AssemblyPath + ".sys_role";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // A null result casts to null without error, but an instance that does not implement
            // Isys_role throws InvalidCastException here, outside any try, so it reaches the
            // caller.
            return (IDAL.Isys_role)objType;
        }

        public static IDAL.Isys_users Createsys_users()
        {
            string ClassNamespace = AssemblyPath + ".sys_users";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Isys_users)objType;
        }

        public static IDAL.Idic_dept Createdic_dept()
        {
            string ClassNamespace = AssemblyPath + ".dic_dept";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_dept)objType;
        }

        public static IDAL.Idic_employee Createdic_employee()
        {
            string ClassNamespace = AssemblyPath + ".dic_employee";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_employee)objType;
        }

        public static IDAL.Idic_machine Createdic_machine()
        {
            string ClassNamespace = AssemblyPath + ".dic_machine";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_machine)objType;
        }

        public static IDAL.Imj_mactime Createmj_mactime()
        {
            string ClassNamespace = AssemblyPath + ".mj_mactime";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_mactime)objType;
        }

        public static IDAL.Imj_mactimegroup Createmj_mactimegroup()
        {
            string ClassNamespace = AssemblyPath + ".mj_mactimegroup";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_mactimegroup)objType;
        }

        public static IDAL.Imj_unlockmatch Createmj_unlockmatch()
        {
            string ClassNamespace = AssemblyPath + ".mj_unlockmatch";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_unlockmatch)objType;
        }

        public static IDAL.Imj_fpdata Createmj_fpdata()
        {
            string ClassNamespace = AssemblyPath + ".mj_fpdata";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_fpdata)objType;
        }

        public static IDAL.Imj_swipetime Createmj_swipetime()
        {
            string ClassNamespace = AssemblyPath + ".mj_swipetime";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_swipetime)objType;
        }

        public static IDAL.Isys_log Createsys_log()
        {
            string ClassNamespace = AssemblyPath + ".sys_log";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Isys_log)objType;
        }


        /// <summary>
        /// Follows the configured DAL setting, so the DbOper returned depends on appSettings.
        /// </summary>
        public static IDAL.IDbOper CreateDbOper()
        {
            string ClassNamespace = AssemblyPath + ".DbOper";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.IDbOper)objType;
        }


        public static IDAL.IDbOper CreateDbOperSQL()
        {
            // The hard-coded assembly name ignores the DAL setting and always targets
            // SQLServerDAL.DbOper. Because the cache key is the type name alone, when DAL is also
            // SQLServerDAL this method and CreateDbOper return the same cached instance.
            string path = "SQLServerDAL";
            string ClassNamespace = path + ".DbOper";
            object objType = CreateObject(path, ClassNamespace);
            return (IDAL.IDbOper)objType;
        }

        public static IDAL.Ikq_rule Createkq_rule()
        {
            string ClassNamespace = AssemblyPath + ".kq_rule";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_rule)objType;
        }

        public static IDAL.Ikq_shift_head Createkq_shift_head()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_head";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_head)objType;
        }

        public static IDAL.Ikq_shift_detail Createkq_shift_detail()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_detail";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_detail)objType;
        }

        public static IDAL.Ikq_emp_shift Createkq_emp_shift()
        {
            string ClassNamespace = AssemblyPath + ".kq_emp_shift";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_emp_shift)objType;
        }

        public static IDAL.Ikq_holiday Createkq_holiday()
        {
            string ClassNamespace = AssemblyPath + ".kq_holiday";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_holiday)objType;
        }

        public static IDAL.Ikq_leave Createkq_leave()
        {
            string ClassNamespace = AssemblyPath + ".kq_leave";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_leave)objType;
        }

        public static IDAL.Ikq_dailyreport Createkq_dailyreport()
        {
            string ClassNamespace = AssemblyPath + ".kq_dailyreport";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_dailyreport)objType;
        }

        public static IDAL.Idic_emp_tmp Createdic_emp_tmp()
        {
            string ClassNamespace = AssemblyPath + ".dic_emp_tmp";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_emp_tmp)objType;
        }
        public static IDAL.Idic_machine_type Createdic_machine_type()
        {
            string ClassNamespace = AssemblyPath + ".dic_machine_type";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_machine_type)objType;
        }

        public static IDAL.Isys_version Createsys_version()
        {
            string ClassNamespace = AssemblyPath + ".sys_version";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Isys_version)objType;
        }
        public static IDAL.Imj_emp_power Createmj_emp_power()
        {
            string ClassNamespace = AssemblyPath + ".mj_emp_power";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Imj_emp_power)objType;
        }

        public static IDAL.Idic_employee_extend Createdic_employee_extend()
        {
            string ClassNamespace = AssemblyPath + ".dic_employee_extend";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Idic_employee_extend)objType;
        }
        public static IDAL.Ikq_mac_emp Createkq_mac_emp()
        {
            string ClassNamespace = AssemblyPath + ".kq_mac_emp";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_mac_emp)objType;
        }

        public static IDAL.Ikq_shift_cycle_day Createkq_shift_cycle_day()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_cycle_day";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_cycle_day)objType;
        }

        public static IDAL.Ikq_shift_cycle_head Createkq_shift_cycle_head()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_cycle_head";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_cycle_head)objType;
        }

        public static IDAL.Ikq_shift_cycle_month Createkq_shift_cycle_month()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_cycle_month";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_cycle_month)objType;
        }

        public static IDAL.Ikq_shift_cycle_week Createkq_shift_cycle_week()
        {
            string ClassNamespace = AssemblyPath + ".kq_shift_cycle_week";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_shift_cycle_week)objType;
        }

        public static IDAL.Ikq_group Createkq_group()
        {
            string ClassNamespace = AssemblyPath + ".kq_group";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_group)objType;
        }
        /// <summary>
        /// As with the others, the type name lookup is case-sensitive, so
        /// SQLServerDAL.kq_dept_schedule must exist with exactly that spelling, or null is
        /// returned.
        /// </summary>
        public static IDAL.Ikq_dept_schedule Createkq_dept_schedule()
        {
            string ClassNamespace = AssemblyPath + ".kq_dept_schedule";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_dept_schedule)objType;
        }
        public static IDAL.Ikq_emp_schedule Createkq_emp_schedule()
        {
            string ClassNamespace = AssemblyPath + ".kq_emp_schedule";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_emp_schedule)objType;
        }

        public static IDAL.Ikq_group_schedule Createkq_group_schedule()
        {
            string ClassNamespace = AssemblyPath + ".kq_group_schedule";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_group_schedule)objType;
        }
        /// <summary>
        /// Any other data class is reached through a method of this same shape: its suffix must
        /// equal the class name in the DAL assembly, and its cast type must be that class's
        /// interface.
        /// </summary>
        public static IDAL.Ikq_group_emp Createkq_group_emp()
        {
            string ClassNamespace = AssemblyPath + ".kq_group_emp";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (IDAL.Ikq_group_emp)objType;
        }
    }
}
