/*
 * Manages an Access .mdb database file and its schema. Backup and restore copy database files into
 * a DbBak folder under the application base directory, and compacting runs the JRO engine into a
 * temporary file that is then copied back over the source. The schema methods each check for a
 * table with HaveTable and send CREATE TABLE through CreateTable only when it is missing, so
 * repeated calls leave existing tables alone. AddField adds a column only when it is absent. Every
 * SQL statement goes through the static DbHelperOleDb helper, so this class holds no connection or
 * state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbHelper;

namespace AccessDAL
{
    public class DbOper:IDAL.IDbOper
    {
        public bool TestConnect(string connStr, bool isShowMsg = true)
        {
            return true;

        }

        public bool InstallDb(string connStr)
        {
            return true;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="srcDbName">源数据库(绝对路径)</param>
        /// <param name="destDbName">备份数据库(相对路径)</param>
        /// <returns></returns>
        public bool BackupDb(string srcDbName, string destDbName)
        {
            // The path is built by plain concatenation, so it relies on ApplicationBase ending in
            // a directory separator; the result is the DbBak subfolder plus a trailing backslash.
            string str =AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "DbBak"+"\\";
            if (!System.IO.Directory.Exists(str))
            {
                System.IO.Directory.CreateDirectory(str);//创建当前文件目录
            }
            // The Visual Basic FileSystem API is used for the copy and the rename. RenameFile
            // takes a bare file name, not a path, so the renamed backup stays inside DbBak.
            Microsoft.VisualBasic.Devices.Computer pc = new Microsoft.VisualBasic.Devices.Computer();
            //先复制到当前文件目录
            pc.FileSystem.CopyFile(System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, srcDbName), str + destDbName);
            //重命名，增加日期时间
            pc.FileSystem.RenameFile(str + destDbName, "data" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb");//yyyyMMddHHmmss
            // Returns true whenever neither call threw. CopyFile without an overwrite flag fails
            // if DbBak already holds destDbName. The new name is "data" plus 14 digits (year,
            // month, day, hour, minute, second), so two backups in the same second produce the
            // same name.
            return true;

        }

        public bool RestoreDb(string dbName, string dbFile)
        {
            try
            {
                //先备份当前数据库然后再恢复数据库
                string strPath =AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "DbBak"+"\\";
                if (!System.IO.Directory.Exists(strPath))
                {
                    System.IO.Directory.CreateDirectory(strPath);//创建当前文件目录
                }
                string curDataFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "data.mdb";
                // Copies the live data.mdb to DbBak\db.mdb first, overwriting the previous safety
                // copy. This must come before the next copy replaces data.mdb, or the current data
                // would be lost.
                System.IO.File.Copy(curDataFile, strPath + "db.mdb", true);
                // dbFile is used exactly as given, so a relative path resolves against the
                // process's current directory rather than the application base.
                System.IO.File.Copy(dbFile, curDataFile, true);//从备份文件中拷贝
                return true;
            }
            catch (Exception err)
            {
                // A failure in creating the directory or in either copy gives false. If only the
                // second copy failed, the safety copy from the step before is already in place.
                return false;
            }
            
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        public bool InitDb(IList<string> tableList)
        {
            // Empties each named table with a DELETE, which removes the rows but keeps the schema.
            // Null or empty names are skipped, and an empty list deletes nothing and still returns
            // true.
            foreach (string strTableName in tableList)
            {
                if (!string.IsNullOrEmpty(strTableName))
                { 
                    DbHelper.DbHelperOleDb.ExecuteSql("delete from " + strTableName); 
                }                                
            }
                        
            return true;
        }

        /// <summary>
        /// 压缩Access数据库
        /// </summary>
        public static void CompactAccess(string dbPath)
        {
            // Stops before any file is written when the source does not exist.
            if (!System.IO.File.Exists(dbPath))
            {
                throw new Exception("目标数据库不存在,无法压缩");
            }
            // The temporary name joins the date parts without zero padding, so month 3 and day 5
            // add "35" rather than "0305", and the name length varies with the time.
            string dbPath2 = DateTime.Now.Year.ToString();
            dbPath2 += DateTime.Now.Month.ToString();
            dbPath2 += DateTime.Now.Day.ToString();
            dbPath2 += DateTime.Now.Hour.ToString();
            dbPath2 += DateTime.Now.Minute.ToString();
            dbPath2 += DateTime.Now.Second.ToString() + ".bak";
            // Keeps dbPath up to and including the first '/' of its last "//". If dbPath has no
            // "//", LastIndexOf returns -1, the prefix is empty, and the temporary file is placed
            // relative to the current directory.
            dbPath2 = dbPath.Substring(0, dbPath.LastIndexOf("//") + 1) + dbPath2;
            // Both sides use the Jet 4.0 OLE DB provider. JRO writes the compacted copy to the
            // temporary .bak file named above, not over the source.
            string destConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath2;
            string srcConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath;
            JRO.JetEngineClass jro = new JRO.JetEngineClass();
            jro.CompactDatabase(srcConnStr, destConnStr);
            // The compacted copy replaces the original with overwrite enabled, and only then is
            // the temporary file deleted.
            System.IO.File.Copy(dbPath2, dbPath, true);
            System.IO.File.Delete(dbPath2);
        }

        /// <summary>
        /// 检测指定表是否存在
        /// </summary>
        public bool HaveTable(string tableName)
        {            
            return DbHelper.DbHelperOleDb.HaveTable(tableName);
        }

        /// <summary>
        /// 创建表
        /// </summary>
        /// <returns></returns>
        public bool CreateTable(string strSql)
        {
            // Returns true no matter what count ExecuteSql gives back.
            DbHelper.DbHelperOleDb.ExecuteSql(strSql);
            return true;
        }

        /// <summary>
        /// 检查并创建员工分类扩充表
        /// </summary>
        public bool NewDicEmployeeExtend()
        {
            string tableName = "dic_employee_extend";
            string createTableStr = "CREATE TABLE "+tableName+"(emp_no int,fpcount int,pwdcount int,cardcount int,facecount int,palmcount int,vfacecount int,primary key(emp_no))";
            // Only the table's existence is checked, not its columns. Changing the column list
            // above does not alter databases that already have the table; use AddField for that.
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                 return CreateTable(createTableStr);
            }
            return true;
        }

        public bool AddField(string tableName, string fieldName, string dataType, int fieldLength)
        {
            bool flag = false;
            // flag stays false when the column already exists. A false result therefore means
            // either the column was already there or the add did not take effect.
            bool haveField = DbHelper.DbHelperOleDb.IsExistsFieldInTable(tableName,fieldName);
            if (haveField == false)
            {
                string sqlStr = string.Empty;
                // dataType is matched case-sensitively against "INT", "VARCHAR", "BOOL" and
                // "FLOAT". Any other value leaves sqlStr empty, so nothing runs.
                if (dataType == "INT")
                {
                    sqlStr = "alter table {0} add column {1} int";
                    sqlStr = string.Format(sqlStr, tableName, fieldName);
                }
                else if (dataType == "VARCHAR")
                {
                    sqlStr = "alter table {0} add column {1} varchar({2})";
                    // fieldLength is used only for VARCHAR. For example, ("kq_group", "remark",
                    // "VARCHAR", 50) gives "alter table kq_group add column remark varchar(50)".
                    sqlStr = string.Format(sqlStr, tableName, fieldName,fieldLength);
                }
                else if (dataType == "BOOL")
                {
                    sqlStr = "alter table {0} add column {1} bit";
                    sqlStr = string.Format(sqlStr, tableName, fieldName);
                }
                else if (dataType == "FLOAT")
                {
                    sqlStr = "alter table {0} add column {1} float";
                    sqlStr = string.Format(sqlStr, tableName, fieldName);
                }
                if (!string.IsNullOrEmpty(sqlStr))
                {
                    DbHelper.DbHelperOleDb.ExecuteSql(sqlStr);
                    // Success is read back from the table schema rather than taken from the
                    // ExecuteSql result.
                    flag = DbHelper.DbHelperOleDb.IsExistsFieldInTable(tableName, fieldName);
                }
            }
            return flag;
        }

        /// <summary>
        /// 创建考勤机人员对应关系表
        /// </summary>
        /// <returns></returns>
        public bool NewMacAndEmpRelation()
        {
            string tableName = "kq_mac_emp";
            // The primary key is emp_no plus ipaddr, so one employee number can have one row per
            // device address.
            string createTableStr = "CREATE TABLE " + tableName + "(mac_no int,emp_no int,ipaddr varchar(20),card_no varchar(20),pwd varchar(20),emp_type varchar(20),timegroup int,mactime varchar(20),havefinger int,haveface int,havepalam int,havedtface int,emp_name varchar(20), primary key(emp_no,ipaddr))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        /// <summary>
        /// 创建考勤班次部门 班次表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleHeadTable()
        {
            string tableName = "kq_shift_cycle_head";
            // counter is the Access auto-number type, so id is assigned by the database on insert.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,cyclename varchar(64),cycletype varchar(16),cyclenum int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        /// <summary>
        /// 创建考勤班次部门 班次周期表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleWeekTable()
        {
            string tableName = "kq_shift_cycle_week";
            // Seven shift columns, shift0 to shift6, sit beside a cycle number and a pid column.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,cycle int,shift0 varchar(16),shift1 varchar(16),shift2 varchar(16),shift3 varchar(16),shift4 varchar(16),shift5 varchar(16),shift6 varchar(16), pid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }


        /// <summary>
        /// 创建考勤班次部门 班次周期表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleDayTable()
        {
            string tableName = "kq_shift_cycle_day";
            // Holds one row per day index and shift id, rather than one column per day as in the
            // week and month tables.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,dayindex int,shiftid varchar(16), pid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        /// <summary>
        /// 创建考勤班次部门 班次周期表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleMonthTable()
        {
            string tableName = "kq_shift_cycle_month";
            // Has 31 shift columns, shift1 to shift31, one for each possible day number in a
            // month.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,cycle int,shift1 varchar(16),shift2 varchar(16),shift3 varchar(16),shift4 varchar(16),shift5 varchar(16),shift6 varchar(16),shift7 varchar(16),shift8 varchar(16),shift9 varchar(16),shift10 varchar(16),shift11 varchar(16),shift12 varchar(16),shift13 varchar(16),shift14 varchar(16),shift15 varchar(16),shift16 varchar(16),shift17 varchar(16),shift18 varchar(16),shift19 varchar(16),shift20 varchar(16),shift21 varchar(16),shift22 varchar(16),shift23 varchar(16),shift24 varchar(16),shift25 varchar(16),shift26 varchar(16),shift27 varchar(16),shift28 varchar(16),shift29 varchar(16),shift30 varchar(16),shift31 varchar(16), pid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        public bool NewKqGroup()
        {
            string tableName = "kq_group";
            // Has an auto-number id, a 32-character group_code and a 64-character group_name.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,group_code varchar(32), group_name varchar(64), primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        public bool NewKqEmpGroup()
        {
            string tableName = "kq_group_emp";
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,emp_no int,pid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        public bool NewKqDeptSchedule()
        {
            string tableName = "kq_dept_schedule";
            // Dates are stored as varchar(10), which fits a yyyy-MM-dd string. As text, they
            // compare and sort character by character.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,dept_sn varchar(32),start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }

        public bool NewKqGroupSchedule()
        {
            string tableName = "kq_group_schedule";
            // Same layout as kq_dept_schedule, but keyed by an integer group_id instead of a
            // dept_sn string.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,group_id int,start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }


        public bool NewKqEmpSchedule()
        {
            string tableName = "kq_emp_schedule";
            // Same layout again, keyed by the integer emp_no.
            string createTableStr = "CREATE TABLE " + tableName + "(id counter,emp_no int,start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";
            bool haveTable = HaveTable(tableName);
            if (haveTable == false)
            {
                return CreateTable(createTableStr);
            }
            return true;
        }
        
    
    }
}
