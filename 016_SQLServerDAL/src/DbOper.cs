/*
 * Administers the SQL Server database behind the application: it tests a connection string,
 * attaches bundled data and log files as a database, backs it up and restores it, empties listed
 * tables, and creates tables or columns only when they are absent. InstallDb builds file paths
 * under the application base directory and passes them to CreateDataBase, which may swap them for
 * another folder after reading the server's version. Backup, restore and the schema helpers do not
 * take a connection string; they use DbHelperSQL's shared connection string, so that must be set
 * before they are called. Connection, attach, backup and restore failures show a message box and
 * return false, but a failed version query in CreateDataBase and errors inside InitDb propagate to
 * the caller.
 */
using System;
using System.Collections.Generic;

using IDAL;
using System.Data.SqlClient;
using DbHelper;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace SQLServerDAL
{
    /// <summary>
    /// Implements IDbOper with SQL Server statements; it has no fields, so each method either opens
    /// and closes its own connection or delegates to DbHelperSQL.
    /// </summary>
    public class DbOper : IDbOper
    {
        /// <summary>
        /// 测试数据库连接是否有效
        /// </summary>
        public bool TestConnect(string connStr, bool isShowMsg = true)
        {
            // A new connection is made for each call and closed in the finally block whether Open
            // succeeds or throws.
            SqlConnection conn = new SqlConnection(connStr);

            try
            {
                conn.Open();
                //如果正常运行到这里，说明数据库连接成功
                return true;
            }
            catch (System.Exception ex)
            {
                // With isShowMsg false the failure is reported only through the false return, so
                // callers can probe a connection string without a popup.
                if (isShowMsg)
                {
                    MessageBox.Show(ex.Message);
                }
                
                return false;
            }
            finally
            {
                //关闭数据库连接
                conn.Close();
            }
        }

        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="strSql">创建数据库的连接语句</param>
        /// <param name="DataName">数据库名称</param>
        /// <param name="path">创建数据库的存储路径</param>
        private bool CreateDataBase(string strSql, string DataName, string strMdf, string strLdf, string path)
        {
            SqlConnection sqlConn = new SqlConnection(strSql);
            // DATABASEPROPERTYEX on master with 'VERSION' returns the server's internal database
            // version number, which picks the file folder below.
            string sqlVersion = "SELECT DATABASEPROPERTYEX('MASTER','VERSION')";
            int dbVersion = 0;
            using (SqlCommand command = new SqlCommand(sqlVersion, sqlConn))
            {
                try
                {
                    sqlConn.Open();
                    var result = command.ExecuteScalar();
                    // A null or DBNull result leaves dbVersion at 0, so the paths passed in from
                    // InstallDb are kept.
                    if (!object.Equals(result, null) && !object.Equals(result, DBNull.Value))
                        dbVersion = Convert.ToInt32(result);
                    sqlConn.Close();
                }
                catch (SqlException ex)
                {
                    // Only SqlException is caught here, and it is rethrown after closing, so this
                    // error reaches InstallDb's caller instead of a message box.
                    sqlConn.Close();
                    throw ex;
                }
            }

            // When the reported version is 661 or higher, the mdf and ldf paths passed in are
            // replaced by files of the same names under data\SQL2008\. For example, a result of
            // 655 keeps the data\ files, and a result of 661 or 700 uses data\SQL2008\.
            if (dbVersion >= 661)
            {
                path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "data\\SQL2008\\";
                strMdf = path + "WfsKqData_Data.MDF";
                strLdf = path + "WfsKqData_Log.LDF";
            }

            string attachSql = null;

            try
            {
                // sp_attach_db registers the existing data and log files as a database. The name
                // and both paths are bound as parameters, and the paths are read by the SQL Server
                // process, so the files must exist where the server can see them.
                attachSql = " EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1,@filename2=@filename2";
                SqlCommand myCommanda = new SqlCommand(attachSql, sqlConn);
                myCommanda.Parameters.AddWithValue("@dbname", DataName);
                myCommanda.Parameters.AddWithValue("@filename1", strMdf);
                myCommanda.Parameters.AddWithValue("@filename2", strLdf);
                // The connection was closed after the version query, so it is reopened here. The
                // finally block closes it again after success or failure.
                sqlConn.Open();
                myCommanda.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                sqlConn.Close();
            }
        }

        /// <summary>
        /// 安装数据库
        /// </summary>
        public bool InstallDb(string connStr)
        {
            //数据库目录信息
            string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "data\\";
            // ApplicationBase ends with a separator and path ends with a backslash, so each file
            // path is the application folder plus data\ plus the fixed file name.
            string strSql = connStr;
            string DataName = "WfsKqData";
            string strMdf = path + "WfsKqData_Data.MDF";
            string strLdf = path + "WfsKqData_Log.LDF";
            return CreateDataBase(strSql, DataName, strMdf, strLdf, path);
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        public bool BackupDb(string srcDbName, string destDbName)
        {
            // "use master" runs first so that this command's own connection is not using the
            // database being backed up or restored. The database name and the target file are
            // bound as parameters, which BACKUP accepts in place of literals.
            string sqlstr = @"use master;backup database @name to disk=@path";
            SqlConnection myConnection = new SqlConnection(DbHelper.DbHelperSQL.connectionString);
            try
            {
                // The SQL Server process writes the .bak file to this path. The DbBak folder
                // created here only receives the file when the server sees the same file system
                // path.
                string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "DbBak\\";
                //如果不存在则创建目录
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                SqlCommand myCommand = new SqlCommand(sqlstr, myConnection);
                myConnection.Open();
                myCommand.Parameters.AddWithValue("@name", srcDbName);
                // The file name is destDbName followed by a 14-digit yyyyMMddHHmmss stamp and
                // .bak. Backups made within the same second get the same name.
                myCommand.Parameters.AddWithValue("@path", path + destDbName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
                myCommand.ExecuteNonQuery();

                // Opens the backup folder in the shell after a successful backup. If this call
                // throws, the method returns false even though the backup file was already
                // written.
                Process.Start(path);

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        public bool RestoreDb(string dbName, string dbFile)
        {
            // dbFile is a path on the server's file system. RESTORE needs exclusive use of the
            // target database, so any other open connection to it makes the command fail, and the
            // method then shows the message and returns false.
            string sqlstr = @"use master;restore database @name from disk=@path";
            SqlConnection myConnection = new SqlConnection(DbHelper.DbHelperSQL.connectionString);
            try
            {
                SqlCommand myCommand = new SqlCommand(sqlstr, myConnection);
                myConnection.Open();
                myCommand.Parameters.AddWithValue("@name", dbName);
                myCommand.Parameters.AddWithValue("@path", dbFile);

                myCommand.ExecuteNonQuery();

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        public bool InitDb(IList<string> tableList)
        {
            //清空数据表
            foreach (string s in tableList)
            {
                // Null or empty entries are skipped instead of producing an invalid statement.
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }
                DbHelper.DbHelperSQL.ExecuteSql("truncate table " + s);
            }

            // The method reaches true whenever the loop finishes, because the result of each
            // ExecuteSql call is not checked.
            return true;
        }

        /// <summary>
        /// 是否存在表
        /// </summary>
        public bool HaveTable(string tableName)
        {
            return DbHelper.DbHelperSQL.HaveTable(tableName);
        }

        /// <summary>
        /// 创建数据表
        /// </summary>
        public bool CreateTable(string strSql)
        {
            // Any nonzero value from ExecuteSql, negative included, counts as success; only 0
            // gives false.
            return (DbHelper.DbHelperSQL.ExecuteSql(strSql) != 0);
        }

        /// <summary>
        /// 增加人员扩展数据表
        /// </summary>
        public bool NewDicEmployeeExtend()
        {
            string tableName = "dic_employee_extend";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                CREATE TABLE  {0} (emp_no int not null,fpcount int,pwdcount int,cardcount int,facecount int,palmcount int,vfacecount int PRIMARY KEY (emp_no))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }

        /// <summary>
        /// 增加字段
        /// </summary>
        public bool AddField(string tableName, string fieldName, string dataType, int fieldLength)
        {
            string sql = string.Empty;
            // dataType must match one of the four upper-case strings exactly. Any other value,
            // such as "int" in lower case, leaves sql empty.
            if (dataType == "INT")
            {
                // The syscolumns guard makes the ALTER run only when the table has no column of
                // that name, so a repeated call does not add a duplicate column.
                sql = @"if not exists (select * from   syscolumns   where   id=object_id('{0}')   and   name='{1}')
                              begin
                                alter table {0} add  {1} int
                              end ";
                sql = string.Format(sql, tableName, fieldName);
            }
            else if (dataType == "FLOAT")
            {
                sql = @"if not exists (select * from   syscolumns   where   id=object_id('{0}')   and   name='{1}')
                              begin
                                alter table {0} add  {1} float
                              end ";
                sql = string.Format(sql, tableName, fieldName);
            }
            else if (dataType == "VARCHAR")
            {
                sql = @"if not exists (select * from   syscolumns   where   id=object_id('{0}')   and   name='{1}')
                              begin
                                alter table {0} add  {1} varchar({2})
                              end ";
                // fieldLength is used only for VARCHAR. For example, a fieldLength of 50 produces
                // varchar(50).
                sql = string.Format(sql, tableName, fieldName, fieldLength);
            }
            else if (dataType == "BOOL")
            {
                sql = @"if not exists (select * from   syscolumns   where   id=object_id('{0}')   and   name='{1}')
                              begin
                                alter table {0} add  {1} bit
                              end ";
                sql = string.Format(sql, tableName, fieldName);
            }

            // An unrecognised dataType returns false without sending anything to the server.
            if (string.IsNullOrEmpty(sql))
            {
                return false;
            }

            return (DbHelper.DbHelperSQL.ExecuteSql(sql) != 0);
        }

        /// <summary>
        /// 增加设备与人员关系表
        /// </summary>
        public bool NewMacAndEmpRelation()
        {
            string tableName = "kq_mac_emp";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                CREATE TABLE  {0} (mac_no int,emp_no int not null,ipaddr varchar(20) not null,card_no varchar(20),pwd varchar(20),emp_type varchar(20),timegroup int,mactime varchar(20),havefinger int,haveface int,havepalam int,havedtface int,emp_name varchar(20) PRIMARY KEY (emp_no,ipaddr))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }

        /// <summary>
        /// 新建kq_shift_cycle_head表
        /// </summary>
        public bool NewKqShiftCycleHeadTable()
        {
            string tableName = "kq_shift_cycle_head";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                  CREATE TABLE {0} (id int IDENTITY (1, 1),cyclename varchar(64),cycletype varchar(16),cyclenum int, PRIMARY KEY (id))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }

        /// <summary>
        /// 新建kq_shift_cycle_week表
        /// </summary>
        public bool NewKqShiftCycleWeekTable()
        {
            string tableName = "kq_shift_cycle_week";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                  CREATE TABLE {0} (id int IDENTITY (1, 1),cycle int,shift0 varchar(16),shift1 varchar(16),shift2 varchar(16),shift3 varchar(16),shift4 varchar(16),shift5 varchar(16),shift6 varchar(16), pid int, primary key(id))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }


        /// <summary>
        /// 新建kq_shift_cycle_day表
        /// </summary>
        public bool NewKqShiftCycleDayTable()
        {
            string tableName = "kq_shift_cycle_day";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                  CREATE TABLE {0} (id int IDENTITY (1, 1),dayindex int,shiftid varchar(16), pid int, primary key(id))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }

        /// <summary>
        /// 新建kq_shift_cycle_month表
        /// </summary>
        public bool NewKqShiftCycleMonthTable()
        {
            string tableName = "kq_shift_cycle_month";
            //创建表
            string sqlOne = @"  if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
                                begin
                                  CREATE TABLE {0} (id int IDENTITY (1, 1),cycle int,shift1 varchar(16),shift2 varchar(16),shift3 varchar(16),shift4 varchar(16),shift5 varchar(16),shift6 varchar(16),shift7 varchar(16),shift8 varchar(16),shift9 varchar(16),shift10 varchar(16),shift11 varchar(16),shift12 varchar(16),shift13 varchar(16),shift14 varchar(16),shift15 varchar(16),shift16 varchar(16),shift17 varchar(16),shift18 varchar(16),shift19 varchar(16),shift20 varchar(16),shift21 varchar(16),shift22 varchar(16),shift23 varchar(16),shift24 varchar(16),shift25 varchar(16),shift26 varchar(16),shift27 varchar(16),shift28 varchar(16),shift29 varchar(16),shift30 varchar(16),shift31 varchar(16), pid int, primary key(id))
                                end";
            sqlOne = string.Format(sqlOne, tableName);

            return CreateTable(sqlOne);
        }
        
        /// <summary>
        /// 新建kq_group表
        /// </summary>
        public bool NewKqGroup()
        {
            string tableName = "kq_group";
            //创建表
            string sqlOne = "CREATE TABLE " + tableName + "(id int IDENTITY (1, 1),group_code varchar(32), group_name varchar(64), primary key(id))";

            if (!HaveTable(tableName))
            {
                return CreateTable(sqlOne);
            }
            else
                return true;
        }


        /// <summary>
        /// 新建kq_group_emp表
        /// </summary>
        public bool NewKqEmpGroup()
        {
            string tableName = "kq_group_emp";
            //创建表
            string sqlOne = "CREATE TABLE " + tableName + "(id int IDENTITY (1, 1),emp_no int,pid int, primary key(id))";

            if (!HaveTable(tableName))
            {
                return CreateTable(sqlOne);
            }
            else
                return true;
        }


        /// <summary>
        /// 新建kq_dept_schedule表
        /// </summary>
        public bool NewKqDeptSchedule()
        {
            string tableName = "kq_dept_schedule";
            //创建表
            string sqlOne = "CREATE TABLE " + tableName + "(id int IDENTITY (1, 1),dept_sn varchar(32),start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";

            if (!HaveTable(tableName))
            {
                return CreateTable(sqlOne);
            }
            else
                return true;
        }
        /// <summary>
        /// 新建kq_group_schedule表
        /// </summary>
        public bool NewKqGroupSchedule()
        {
            string tableName = "kq_group_schedule";
            //创建表
            string sqlOne = "CREATE TABLE " + tableName + "(id int IDENTITY (1, 1),group_id int,start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";

            if (!HaveTable(tableName))
            {
                return CreateTable(sqlOne);
            }
            else
                return true;
        }


        /// <summary>
        /// 新建kq_emp_schedule表
        /// </summary>
        public bool NewKqEmpSchedule()
        {
            string tableName = "kq_emp_schedule";
            //创建表
            string sqlOne = "CREATE TABLE " + tableName + "(id int IDENTITY (1, 1),emp_no int,start_date varchar(10),end_date varchar(10),cycleid int, primary key(id))";

            if (!HaveTable(tableName))
            {
                return CreateTable(sqlOne);
            }
            else
                return true;
        }
    }
}
