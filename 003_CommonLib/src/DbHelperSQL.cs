/*
 * Static ADO.NET helpers for SQL Server. Each call looks up a connection string by name in
 * appSettings, opens its own short-lived connection, runs one command or adapter fill and closes
 * it again, so calls share no connection or transaction. Most methods catch exceptions, pass them
 * with the SQL text to ErrorLog.sendLog, and return a neutral value such as 0, false, null or an
 * unfilled DataSet instead of throwing. Parameters usually go through EncodeParam, which replaces
 * null values with type defaults, and are cleared from the command afterwards. On top of these sit
 * SQL builders for counting, TOP/NOT IN paging, key-list deletes and temp-table paging, plus
 * reflection mappers that use DataFieldAttribute to turn rows into objects and objects into INSERT
 * or UPDATE statements.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// 数据访问类:SQLServer
    /// </summary>
    public class DbHelperSQL
    {
        private static SqlConnection mySqlConnection;
        public DbHelperSQL()
        {
        }

        #region 连接字符串

        /// <summary>
        /// 获得数据库连接字符串
        /// </summary>
        /// <param name="dbName">config文件中定义的连接字符串名称</param>
        /// <returns></returns>
        public static string connstr(string dbName = "conn")
        {
            // The key is the name plus the suffix "string", so the default "conn" reads the
            // appSettings entry "connstring". A missing key yields null from the indexer. Only a
            // configuration failure reaches the catch, and it yields an empty string.
            try
            {
                return System.Configuration.ConfigurationSettings.AppSettings[dbName + "string"];
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 分页

        /// <summary>
        /// 分页参数
        /// </summary>
        /// <param name="TblName"></param>
        /// <param name="StrGetFields"></param>
        /// <param name="FldName"></param>
        /// <param name="KeyName"></param>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public static DataSet AddParamFrKeyField(string TblName, string StrGetFields, string FldName, string KeyName, int PageSize, int PageIndex, string StrWhere)
        {

            // Calls the stored procedure "paginationc" with the table, selected fields, field
            // name, key name, page size, page index and filter. The VarChar sizes limit the text
            // arguments to 255 or 1000 characters. GetTableList<T> reads the rows from Tables[0]
            // and the total count from the first cell of Tables[1], so it relies on the procedure
            // returning those two result sets.
            SqlParameter[] parameters = {
                                    new SqlParameter("@tblName", SqlDbType.VarChar, 255),
                                    new SqlParameter("@strGetFields", SqlDbType.VarChar, 1000),
                                    new SqlParameter("@fldName", SqlDbType.VarChar, 255),
                                    new SqlParameter("@KeyName", SqlDbType.VarChar, 255),
                                    new SqlParameter("@PageSize", SqlDbType.Int),
                                    new SqlParameter("@PageIndex", SqlDbType.Int),
                                    new SqlParameter("@strWhere", SqlDbType.VarChar, 1000)
                                          };
            parameters[0].Value = TblName;
            parameters[1].Value = StrGetFields;
            parameters[2].Value = FldName;
            parameters[3].Value = KeyName;
            parameters[4].Value = PageSize;
            parameters[5].Value = PageIndex;
            parameters[6].Value = StrWhere;

            return GetDataSetByStoredProcedure("paginationc", parameters);

        }
        #endregion


        #region SQL 执行
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="SqlStr">Sql语句</param>
        /// <param name="dbName">config文件中定义的连接字符串名称</param>
        public static int ExecSql(string SqlStr, string dbName = "conn")
        {
            // Runs raw SQL text with no parameters and returns the count from ExecuteNonQuery. On
            // any failure the error is logged together with the statement and 0 is returned, which
            // is the same value a statement matching no rows gives.
            SqlConnection conn = new SqlConnection(connstr(dbName));
            int result = 0;
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlStr, conn);
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                // Close and Dispose also run when Open failed, so the connection object is
                // released on every path.
                conn.Close();
                conn.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="SqlStr">Sql语句</param>
        public static int TSqlExecNoquery(string SqlStr)
        {
            // Works like ExecSql on the default "conn" connection, but the statement runs inside a
            // local transaction that is committed only after ExecuteNonQuery returns.
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlTransaction myTrans = null;
            int result = 0;
            try
            {
                conn.Open();
                myTrans = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand(SqlStr, conn);
                cmd.Transaction = myTrans;
                result = cmd.ExecuteNonQuery();
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                // myTrans is still null when Open or BeginTransaction threw, so a rollback is
                // attempted only when a transaction was actually started.
                if (myTrans != null)
                    myTrans.Rollback();
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                if (myTrans != null)
                    myTrans.Dispose();
            }
            return result;
        }

        #region 参数空值处理
        /// <summary>
        /// 查询字段是否存在空值，若存在，则赋默认值
        /// 原因说明:sqlHelper返回空值时并不是null，而是DBNull，这样判断不出正确的结果，只能事先进行处理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static SqlParameter EncodeParam(SqlParameter param)
        {
            // Only a C# null Value is replaced; DBNull.Value and every other value pass through
            // unchanged. The switch keys on DbType, which SqlParameter derives from its SqlDbType.
            // A VarChar (AnsiString) or NVarChar (String) parameter holding null becomes an empty
            // string, DateTime gets the current time, Date gets today's date, and Binary gets a
            // single zero byte.
            switch (param.DbType)
            {
                case DbType.AnsiString://备注类型
                    if (param.Value == null)
                        param.Value = string.Empty;
                    break;
                case DbType.String://文本类型
                    if (param.Value == null)
                        param.Value = string.Empty;
                    break;
                case DbType.Decimal:
                    if (param.Value == null)
                        param.Value = 0;
                    break;
                case DbType.DateTime:
                    if (param.Value == null)
                        param.Value = DateTime.Now;
                    break;
                case DbType.Date:
                    if (param.Value == null)
                        param.Value = DateTime.Now.Date;
                    break;
                case DbType.Boolean:
                    if (param.Value == null)
                        param.Value = false;
                    break;
                case DbType.Binary:
                    if (param.Value == null)
                        param.Value = new byte[1];
                    break;
                case DbType.Int32://整数
                    if (param.Value == null)
                        param.Value = 0;
                    break;
                // Byte, Currency, Double, Guid, Int16 and any DbType not listed keep a null value
                // as it is.
                case DbType.Byte:
                    break;
                case DbType.Currency:
                    break;
                case DbType.Double:
                    break;
                case DbType.Guid:
                    break;
                case DbType.Int16:
                    break;
            }
            // The same instance is changed in place and returned, so the caller's parameter object
            // still holds the default afterwards.
            return param;
        }
        #endregion


        /// <summary>
        /// 执行SQL语句，返回受影响的记录条数
        /// </summary>
        public static int ExecSql(string SqlStr, params SqlParameter[] cmdParms)
        {
            // Uses the default "conn" connection and passes each parameter through EncodeParam
            // before attaching it. The result is the affected-row count, or 0 after a logged
            // failure.
            int result = 0;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                cmd.Parameters.Clear();

                // cmdParms is iterated without a null check. An explicit null array therefore
                // throws inside the try and is logged like a SQL error, giving 0.
                foreach (SqlParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(EncodeParam(parameter));
                }
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                result = 0;
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    // A SqlParameter can belong to only one parameter collection at a time.
                    // Detaching the parameters here lets the caller pass the same objects to
                    // another command.
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            return result;
        }
        /// <summary>
        /// 执行SQL语句，返回受影响的记录条数
        /// </summary>
        public static int ExecSql(string SqlStr, string dbName, params SqlParameter[] cmdParms)
        {
            // Same as the overload above, but against the connection string named by dbName. A
            // call with only two string arguments binds to ExecSql(string, string) instead,
            // because C# prefers an overload that applies without expanding params.
            int result = 0;
            SqlConnection conn = new SqlConnection(connstr(dbName));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                cmd.Parameters.Clear();

                foreach (SqlParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(EncodeParam(parameter));
                }
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                result = 0;
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            return result;
        }
        /// <summary>
        /// 判断是否数据存在
        /// </summary>
        public static bool Exists(string SqlStr, params SqlParameter[] cmdParms)
        {
            // Runs a scalar query and treats null (no row), DBNull (a NULL first cell) and a boxed
            // Int32 zero as absent; any other value counts as present. A failure leaves obj null
            // and so reports false. Because Object.Equals compares against an Int32 0, a zero of
            // another type, such as bigint or decimal, counts as present.
            bool result = false;
            object obj = null;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                cmd.Parameters.Clear();
                // Unlike ExecSql, a null parameter array is accepted here and simply adds no
                // parameters.
                if (cmdParms != null)
                {
                    foreach (SqlParameter parameter in cmdParms)
                    {
                        cmd.Parameters.Add(EncodeParam(parameter));
                    }
                }
                obj = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            // Example: "select count(*) from T where ..." returns Int32 0 when nothing matches,
            // giving false, and returns 3 for three matches, giving true.
            if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value) || Object.Equals(obj, 0))
            {

            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 判断是否数据存在
        /// </summary>
        public static bool Exists(string SqlStr, string dbName, params SqlParameter[] cmdParms)
        {
            // Same check as the overload above, run against the connection named by dbName.
            bool result = false;
            object obj = null;
            SqlConnection conn = new SqlConnection(connstr(dbName));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                cmd.Parameters.Clear();
                if (cmdParms != null)
                {
                    foreach (SqlParameter parameter in cmdParms)
                    {
                        cmd.Parameters.Add(EncodeParam(parameter));
                    }
                }
                obj = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value) || Object.Equals(obj, 0))
            {

            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 首行第一列
        /// </summary>
        public static object GetSingle(string SqlStr, params SqlParameter[] cmdParms)
        {

            // Returns the first column of the first row. No row and a NULL value both map to null,
            // and so does a logged failure, so callers such as GetRecordCount see all three cases
            // alike.
            object obj = null;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                cmd.Parameters.Clear();
                if (cmdParms != null)
                {
                    foreach (SqlParameter parameter in cmdParms)
                    {
                        cmd.Parameters.Add(EncodeParam(parameter));
                    }
                }
                obj = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value))
            {
                return null;
            }
            else
            {
                return obj;
            }
        }
        /// <summary>
        /// 首行第一列
        /// </summary>
        public static object GetSingle(string SqlStr, string dbName = "conn")
        {
            // Parameterless form used by GetRecordCount and GetCustomList. It maps null in the
            // same way as the overload above.
            object obj = null;
            SqlConnection conn = new SqlConnection(connstr(dbName));
            SqlCommand cmd = null;
            try
            {
                conn.Open();
                cmd = new SqlCommand(SqlStr, conn);
                obj = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Parameters.Clear();
                }
                conn.Close();
                conn.Dispose();
            }
            if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value))
            {
                return null;
            }
            else
            {
                return obj;
            }
        }
        /// <summary>
        /// 事务
        /// </summary>
        public static int TSqlExecNoquery(string SqlStr, params SqlParameter[] cmdParms)
        {
            // Opening the connection, starting the transaction and attaching the parameters all
            // happen before the try. Errors there reach the caller without being logged. Only
            // ExecuteNonQuery and Commit are guarded; when they fail, the transaction is rolled
            // back, the error is logged and 0 is returned.
            int result = 0;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlTransaction myTrans = null;
            conn.Open();
            myTrans = conn.BeginTransaction();
            SqlCommand cmd = new SqlCommand(SqlStr, conn);
            cmd.Transaction = myTrans;

            cmd.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                cmd.Parameters.Add(EncodeParam(parameter));
            }
            try
            {
                result = cmd.ExecuteNonQuery();
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                myTrans.Rollback();
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                // The transaction is disposed after the connection is closed; by that point it has
                // been committed or rolled back.
                cmd.Parameters.Clear();
                conn.Close();
                conn.Dispose();
                myTrans.Dispose();
            }
            return result;
        }
        /// <summary>
        /// 调用存储过程
        /// </summary>
        public static int SqlExecNoqueryByProcedure(string SqlStr, params SqlParameter[] cmdParms)
        {
            // SqlStr is the name of a stored procedure, because CommandType is set to
            // StoredProcedure. Parameters are attached before the try, so a null cmdParms throws
            // to the caller. Otherwise the result is the ExecuteNonQuery count, or 0 after a
            // logged failure.
            int result = 0;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            cmd.CommandText = SqlStr;
            cmd.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                cmd.Parameters.Add(EncodeParam(parameter));
            }
            try
            {
                conn.Open();

                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                cmd.Parameters.Clear();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            return result;
        }
        /// <summary>
        /// 调用存储过程
        /// </summary>
        public static bool SqlExecNoqueryByProcedure(string procedurename, out SqlCommand outcmd, params SqlParameter[] cmdParms)
        {
            // This variant hands the executed command back through outcmd, so the caller can read
            // output or return-value parameters after the call. outcmd stays null when execution
            // fails.
            int result = 0;
            outcmd = null;
            SqlConnection conn = new SqlConnection(connstr("conn"));
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            cmd.CommandText = procedurename;
            cmd.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                cmd.Parameters.Add(EncodeParam(parameter));
            }
            try
            {
                conn.Open();

                result = cmd.ExecuteNonQuery();
                outcmd = cmd;
            }
            catch (Exception ex)
            {
                // Only the exception is passed to the log here; the procedure name is not.
                ErrorLog.sendLog(ex, "");
            }
            finally
            {
                // A command handed back keeps its parameters attached and is not disposed here.
                // The connection is closed either way; output values stay readable because
                // ExecuteNonQuery has already written them into the parameters.
                if (outcmd == null)
                {
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
                conn.Close();
                conn.Dispose();
            }
            // Success requires at least one affected row. A procedure that reports 0 or -1, for
            // example under SET NOCOUNT ON, yields false even though it ran.
            if (result > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 执行SQL返回DataSet
        /// </summary>
        public static DataSet GetDataSet(string SqlStr, string dbName = "conn")
        {
            // The connection is never opened here: SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards. A failed fill is logged, and the DataSet is
            // returned holding whatever it had at that point.
            SqlConnection conn = new SqlConnection(connstr(dbName));
            DataSet ds = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(SqlStr, conn);
                da.Fill(ds);
                da.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                conn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// 执行SQL返回DataTable
        /// </summary>
        public static DataTable GetDataTable(string SqlStr, string dbName = "conn")
        {
            // Same as GetDataSet, but fills a single DataTable from the first result set.
            SqlConnection conn = new SqlConnection(connstr(dbName));
            DataTable dt = new DataTable();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(SqlStr, conn);
                da.Fill(dt);
                da.Dispose();
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                conn.Dispose();
            }
            return dt;
        }
        /// <summary>
        /// 根据存储过程，返回datatable
        /// </summary>
        /// <param name="procName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static DataTable GetDataTableByProc(string procName, params IDataParameter[] parameters)
        {
            // Runs a stored procedure on the default connection. Unlike the other readers, it
            // attaches the parameters as given, without EncodeParam, and has no try block, so
            // exceptions from Open or Fill reach the caller. The parameters stay attached to this
            // command afterwards.
            SqlConnection conn = new SqlConnection(DbHelperSQL.connstr());
            SqlCommand command = new SqlCommand();
            command.Connection = conn;
            command.CommandText = procName;
            command.CommandType = CommandType.StoredProcedure;
            conn.Open();
            for (int i = 0; i < parameters.Length; i++)
            {
                command.Parameters.Add(parameters[i]);
            }
            SqlDataAdapter ad = new SqlDataAdapter(command);
            DataTable dt = new DataTable();
            ad.Fill(dt);
            conn.Close();
            return dt;
        }
        /// <summary>
        /// 根据存储过程，返回DataSet
        /// </summary>
        /// <param name="procName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static DataSet GetDataSetByProc(string procName, params IDataParameter[] parameters)
        {
            // DataSet counterpart of GetDataTableByProc. It has the same unguarded open and fill
            // and keeps every result set the procedure returns.
            SqlConnection conn = new SqlConnection(DbHelperSQL.connstr());
            SqlCommand command = new SqlCommand();
            command.Connection = conn;
            command.CommandText = procName;
            command.CommandType = CommandType.StoredProcedure;
            conn.Open();
            for (int i = 0; i < parameters.Length; i++)
            {
                command.Parameters.Add(parameters[i]);
            }
            SqlDataAdapter ad = new SqlDataAdapter(command);
            DataSet ds = new DataSet();
            ad.Fill(ds);
            conn.Close();
            return ds;
        }
        /// <summary>
        /// 执行SQL返回DataSet(带参数)
        /// </summary>
        public static DataSet GetDataSet(string SqlStr, params SqlParameter[] cmdParms)
        {
            // Builds the adapter's SelectCommand from the SQL text and attaches the parameters
            // after EncodeParam. This happens before the try, so a null array throws to the
            // caller; only Fill is guarded.
            SqlConnection conn = new SqlConnection(connstr("conn"));
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(SqlStr, conn);
            da.SelectCommand.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                da.SelectCommand.Parameters.Add(EncodeParam(parameter));
            }

            try
            {
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                // Clearing releases the parameter objects so they can be reused, as in ExecSql.
                da.SelectCommand.Parameters.Clear();
                da.Dispose();
                conn.Dispose();
            }
            return ds;
        }
        /// <summary>
        /// 执行SQL返回DataSet(带参数)
        /// </summary>
        public static DataSet GetDataSet(string SqlStr, string dbName, params SqlParameter[] cmdParms)
        {
            // Same as the overload above, run against the connection named by dbName.
            SqlConnection conn = new SqlConnection(connstr(dbName));
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(SqlStr, conn);
            da.SelectCommand.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                da.SelectCommand.Parameters.Add(EncodeParam(parameter));
            }

            try
            {
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                da.SelectCommand.Parameters.Clear();
                da.Dispose();
                conn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// 执行SQL返回DataSet(带参数)
        /// </summary>
        public static DataSet GetDataSetByStoredProcedure(string SqlStr, params SqlParameter[] cmdParms)
        {
            // SqlStr is a procedure name, because the SelectCommand is switched to
            // StoredProcedure. AddParamFrKeyField and GetTableListByProcedure both use this path.
            SqlConnection conn = new SqlConnection(connstr("conn"));
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(SqlStr, conn);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.Parameters.Clear();
            foreach (SqlParameter parameter in cmdParms)
            {
                da.SelectCommand.Parameters.Add(EncodeParam(parameter));
            }

            try
            {
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                ErrorLog.sendLog(ex, SqlStr);
            }
            finally
            {
                da.SelectCommand.Parameters.Clear();
                da.Dispose();
                conn.Dispose();
            }
            return ds;
        }
        #endregion

        #region  扩展方法

        #region  获取记录总数

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetRecordCount(string tableName, string strWhere, string dbName = "conn")
        {
            // Example: table "Orders" with an empty filter becomes "select count(*) from Orders
            // where 1=1". strWhere is inserted as raw SQL, so it must be a complete condition
            // without the WHERE keyword. Convert.ToInt32 turns the null that GetSingle returns on
            // failure into 0.
            string sqlstr = "select count(*) from " + tableName + "  where " + (String.IsNullOrEmpty(strWhere) ? "1=1" : strWhere);
            return Convert.ToInt32(GetSingle(sqlstr, dbName));
        }

        #endregion

        #region  获取查询数据列表
        /// <summary>
        /// Pages with TOP and NOT IN. The inner query picks the keys of rows on earlier pages, and
        /// the outer query takes the next PageSize rows whose key is not among them. The same
        /// filter is applied to both queries so both count over the same rows. strWhere must not be
        /// null, since it is trimmed.
        /// </summary>
        public static DataTable GetList(string tableName, string colNames, string keyFieldName, int PageSize, int PageIndex, string strWhere, string dbName = "conn")
        {
            StringBuilder sb = new StringBuilder();

            // Example: PageSize 10 and PageIndex 3 give startNum 10 and endNum 20, so ten rows
            // whose key is not among the first twenty keys come back. PageIndex 1 gives TOP 0 in
            // the subquery, an empty exclusion list, so the first ten rows come back.
            int startNum = PageSize;
            int endNum = PageSize * (PageIndex - 1);

            sb.Append("select ");
            // A PageSize of 0 leaves out the outer TOP. Since endNum is then also 0, every
            // matching row is returned.
            if (startNum > 0)
            {
                sb.Append(" top " + startNum.ToString());
            }

            sb.Append(colNames);
            sb.Append(" FROM " + tableName);
            sb.Append(" Where " + keyFieldName + " not in (");
            sb.Append("                     Select top " + endNum.ToString() + " " + keyFieldName + " From " + tableName);

            if (strWhere.Trim() != "")
            {
                // The filter is joined with "1=1 And", so strWhere is written as a bare condition
                // without WHERE.
                sb.Append("                     Where 1=1 And " + strWhere);
            }
            sb.Append("                    )");

            if (strWhere.Trim() != "")
            {
                sb.Append(" And 1=1 And " + strWhere);
            }
            return GetDataTable(sb.ToString(), dbName);
        }
        #endregion

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static int Delete(string tableName, string keyFieldName, string keyList, string dbName = "conn")
        {
            // Builds one named parameter per accepted key instead of putting the values into the
            // SQL text. Example: keyList "5,7,9" with all three keys accepted gives "Delete From T
            // Where Id in (@key0,@key1,@key2)". Names come from keyParams.Count, so they stay
            // consecutive when Utils.IsSafety rejects a key.
            string[] keyArray = keyList.Split(',');
            string keyvar = string.Empty;
            List<SqlParameter> keyParams = new List<SqlParameter>();
            foreach (string key in keyArray)
            {
                if (Utils.IsSafety(key))
                {
                    string paramName = "@key" + keyParams.Count.ToString();
                    keyParams.Add(new SqlParameter(paramName, key));
                    if (keyvar == string.Empty)
                        keyvar = paramName;
                    else
                        keyvar += "," + paramName;
                }
            }
            // When no key is accepted the list is empty. The server then rejects "in ()", and
            // ExecSql logs the error and returns 0.
            string strSql = " Delete From " + tableName + " Where " + keyFieldName + " in (" + keyvar + ")";

            return ExecSql(strSql, dbName, keyParams.ToArray());
        }

        #region  GetCustomList - 根据传入SQL，获取DataTable对象
        /// <summary>
        /// 获取查询数据列表（适用于复杂SQL语句，  ）
        /// </summary>
        /// <param name="PageSize">每页大小</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="setVarValueStr">变量SQL，例如:set @var1='aa';set @var2='bb';  或   declare @str varchar(30); set @str='aaa';  </param>
        /// <param name="SqlText">查询SQL，例如：select a.*,b.* from A a inner join B b on a.bm=b.bm</param>
        /// <param name="orderByStr">排序条件字段，例如：order by bm desc</param>
        public static DataTable GetCustomList(int PageSize, int PageIndex, string setVarValueStr, string SqlText, string orderByStr, out int TotalRecordCount, string dbName = "conn")
        {
            //获得总记录数
            string strSql = setVarValueStr + " Select count(*) From (" + SqlText + ")a";
            // setVarValueStr is prepended to both the count batch and the page batch, because each
            // runs on its own connection and variables declared in one batch do not exist in the
            // next. The count wraps SqlText in a derived table aliased a, so SqlText must be valid
            // as a derived table; for example, it cannot carry its own ORDER BY, which is why
            // ordering is passed separately.
            TotalRecordCount = Encode.ConvertInt(GetSingle(strSql, dbName));

            StringBuilder sb = new StringBuilder();

            // SELECT ... INTO #tmp with IDENTITY(int,1,1) adds a running AutoID column, and
            // orderByStr is applied to that statement. The temp table exists only in this
            // connection's session and is dropped at the end of the same batch.
            sb.AppendLine(setVarValueStr + " Select IDENTITY(int,1,1) as AutoID,* into #tmp From (" + SqlText + ")a " + orderByStr);
            int startNum = PageSize;
            // Example: PageSize 20 and PageIndex 2 give endNum 20, so the page is the twenty rows
            // of #tmp whose AutoID is not among the first twenty selected.
            int endNum = PageSize * (PageIndex - 1);
            sb.Append("select ");
            if (startNum > 0)
            {
                sb.Append(" top " + startNum.ToString());
            }

            sb.Append(" * ");
            sb.Append(" FROM #tmp ");
            sb.Append(" Where AutoID  not in (");
            sb.Append("                     Select top " + endNum.ToString() + " AutoID From #tmp");
            sb.Append("                    )");

            sb.Append(" drop table #tmp");
            return GetDataTable(sb.ToString(), dbName);
        }

        /// <summary>
        /// 分页，需指定主键和自增长
        /// </summary>
        public static DataTable GetCustomList(int PageSize, int PageIndex, string setVarValueStr, string SqlText, string orderByStr, out int TotalRecordCount, string AutoID, string dbName = "conn")
        {
            //获得总记录数
            string strSql = setVarValueStr + " Select count(*) From (" + SqlText + ")a";
            // Same flow as the overload above, but no numbering column is added. The caller names,
            // in AutoID, an existing column of SqlText's result whose values identify rows, and
            // that column drives the NOT IN paging.
            TotalRecordCount = Encode.ConvertInt(GetSingle(strSql, dbName));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine(setVarValueStr + " Select * into #tmp From (" + SqlText + ")a " + orderByStr);
            int startNum = PageSize;
            int endNum = PageSize * (PageIndex - 1);
            sb.Append("select ");
            if (startNum > 0)
            {
                sb.Append(" top " + startNum.ToString());
            }

            sb.Append(" * ");
            sb.Append(" FROM #tmp ");
            sb.Append(" Where " + AutoID + "  not in (");
            sb.Append("                     Select top " + endNum.ToString() + " " + AutoID + " From #tmp");
            sb.Append("                    )");

            sb.Append(" drop table #tmp");
            return GetDataTable(sb.ToString(), dbName);
        }
        #endregion
        /// <summary>
        /// Runs the paginationc procedure, reads the total from the first cell of the second result
        /// set, and maps the first result set to T. If the procedure returns fewer than two tables
        /// or no count row, the indexing throws.
        /// </summary>
        public static List<T> GetTableList<T>(string TblName, string StrGetFields, string FldName, string KeyName, int PageSize,
           int PageIndex, string StrWhere, out int RecordCount)
        {
            DataSet ds = AddParamFrKeyField(TblName, StrGetFields, FldName, KeyName, PageSize, PageIndex, StrWhere);
            RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0].ToString());
            return CreateObject<T>(ds.Tables[0]);
        }
        /// <summary>
        /// Maps the first result set of SqlStr, run on the default connection, to a list of T.
        /// </summary>
        public static List<T> GetTableList<T>(string SqlStr)
        {
            DataTable dt = GetDataSet(SqlStr).Tables[0];
            return CreateObject<T>(dt);
        }
        public static List<T> GetTableList<T>(string SqlStr, params SqlParameter[] cmdParms)
        {
            DataTable dt = GetDataSet(SqlStr, cmdParms).Tables[0];
            return CreateObject<T>(dt);
        }

        /// <summary>
        /// Stored-procedure counterpart: SqlStr is a procedure name, and its first result set is
        /// mapped to T.
        /// </summary>
        public static List<T> GetTableListByProcedure<T>(string SqlStr, params SqlParameter[] cmdParams)
        {
            DataTable dt = GetDataSetByStoredProcedure(SqlStr, cmdParams).Tables[0];
            return CreateObject<T>(dt);
        }
        /// <summary>
        /// 生成实体对象
        /// </summary>
        public static T CreateObject<T>(DataRow dr)
        {
            #region

            // A null row yields default(T), which is null for reference types. T needs a public
            // parameterless constructor for Activator.CreateInstance<T>.
            if (dr == null)
            {
                return default(T);
            }
            object attributes = null;

            Type type = typeof(T);
            T t = Activator.CreateInstance<T>();
            PropertyInfo[] ps = type.GetProperties();
            string columnName = "";
            foreach (PropertyInfo p in ps)
            {
                columnName = p.Name;
                // A property reads the column with its own name, unless a DataFieldAttribute on it
                // supplies FieldName; only the first such attribute is used.
                attributes = p.GetCustomAttributes(typeof(DataFieldAttribute), false);
                if (attributes != null)
                {
                    DataFieldAttribute[] ia = (DataFieldAttribute[])attributes;
                    if (ia.Length > 0)
                    {
                        columnName = ia[0].FieldName;
                    }
                }
                // Any failure in SetValue is swallowed and the property keeps its default.
                // Examples are a DBNull cell assigned to a string or int property, or a long cell
                // assigned to an int property.
                try
                {
                    if (dr.Table.Columns.IndexOf(columnName) >= 0)
                    {

                        p.SetValue(t, dr[columnName], null);
                    }
                }
                catch
                {
                }
            }

            return t;
            #endregion
        }
        /// <summary>
        /// 将DataTable转换为List对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> CreateObject<T>(DataTable dt)
        {
            #region
            // A null table gives null, and a table with no rows gives an empty list. The property
            // list is read once and reused for every row, with the same column-name and error
            // rules as the single-row overload.
            if (dt == null) return null;

            List<T> tList = new List<T>();
            object attributes = null;
            Type type = typeof(T);
            PropertyInfo[] ps = type.GetProperties();
            string columnName = "";
            foreach (DataRow dr in dt.Rows)
            {
                T t = Activator.CreateInstance<T>();
                foreach (PropertyInfo p in ps)
                {
                    columnName = p.Name;
                    attributes = p.GetCustomAttributes(typeof(DataFieldAttribute), false);
                    if (attributes != null)
                    {
                        DataFieldAttribute[] ia = (DataFieldAttribute[])attributes;
                        if (ia.Length > 0)
                        {
                            columnName = ia[0].FieldName;
                        }
                    }
                    try
                    {
                        if (dr.Table.Columns.IndexOf(columnName) >= 0)
                        {
                            p.SetValue(t, dr[columnName], null);
                        }
                    }
                    catch
                    {
                    }
                }
                tList.Add(t);
            }

            return tList;
            #endregion
        }
        /// <summary>
        /// 存在则更新，不存在则插入
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_myclass"></param>
        /// <returns></returns>
        public static bool InsertOrUpdateData<T>(T _myclass)
        {
            #region

            // Builds and runs a single INSERT or UPDATE on the default connection from the
            // object's current property values.
            string strsql = "";
            object attributes = null;
            //反射得到数据表名
            Type type = typeof(T);
            //返回对象的自定义特性
            attributes = type.GetCustomAttributes(typeof(DataFieldAttribute), false);
            string tablename = "";

            // The table name is the FieldName of a DataFieldAttribute on T itself, or T's type
            // name when there is none.
            if (attributes != null)
            {
                DataFieldAttribute[] ia = (DataFieldAttribute[])attributes;
                if (ia.Length > 0)
                    tablename = ia[0].FieldName;
                else
                    tablename = type.Name;
            }
            else
                tablename = type.Name;

            PropertyInfo[] ps = type.GetProperties();
            ArrayList arList = new ArrayList();
            bool isInsert = true;

            //主键值
            string keypropertyname = "";
            object ObPK = null;

            // Only properties whose value is non-null and has a non-empty string form take part. A
            // null string therefore leaves its column out of the INSERT or UPDATE entirely, while
            // value types such as an int 0 are always included. Each entry pairs the column name
            // (FieldName or the property name) with the property name.
            foreach (PropertyInfo p in ps)
            {
                ObPK = type.GetProperty(p.Name).GetValue(_myclass, null);
                if (ObPK != null && ObPK.ToString() != "")
                {
                    attributes = p.GetCustomAttributes(typeof(DataFieldAttribute), false);
                    if (attributes != null)
                    {
                        DataFieldAttribute[] ia = (DataFieldAttribute[])attributes;
                        if (ia.Length > 0)
                        {
                            DataFieldAttribute prop = ia[0];
                            arList.Add(new string[] { prop.FieldName, p.Name });
                            // The property whose attribute has PK "pk" becomes the key column. Its
                            // value is cast to int, so the key property must hold an int; a value
                            // above 0 switches the statement to an UPDATE.
                            if (prop.PK == "pk")
                            {
                                keypropertyname = prop.FieldName;
                                if ((int)type.GetProperty(p.Name).GetValue(_myclass, null) > 0)
                                    isInsert = false;
                            }
                        }
                        else
                            arList.Add(new string[] { p.Name, p.Name });
                    }
                    else
                        arList.Add(new string[] { p.Name, p.Name });
                }

            }
            // Every collected entry, the key included, gets a parameter named "@" plus its column
            // name. The key column itself is kept out of the INSERT column list and out of the SET
            // list.
            SqlParameter[] param = new SqlParameter[arList.Count];

            string fields = "";
            string values = "";
            string updatefv = "";
            int P = 0;

            foreach (string[] arr in arList)
            {
                param[P] = new SqlParameter("@" + arr[0], type.GetProperty(arr[1]).GetValue(_myclass, null));
                if (keypropertyname != arr[0])
                {
                    if (isInsert)
                    {
                        if (fields != "")
                        {
                            fields += ",";
                            values += ",";
                        }
                        fields += arr[0];
                        values += "@" + arr[0];
                    }
                    else
                    {
                        if (updatefv != "")
                            updatefv += ",";
                        updatefv += arr[0] + "=@" + arr[0];
                    }
                }
                P++;
            }
            // Example: a type with Id marked pk and a Name property, holding Id 5 and Name "a",
            // yields "update T set Name=@Name where Id=@Id". With Id 0 it yields "insert into
            // T(Name) values(@Name)", and the unused @Id parameter is still sent.
            if (isInsert)
                strsql = "insert into " + tablename + "(" + fields + ") values(" + values + ")";
            else
            {
                if (keypropertyname == "")
                    return false;
                else
                    strsql = "update " + tablename + " set " + updatefv + " where " + keypropertyname + "=@" + keypropertyname + "";
            }

            // Returns true when at least one row was affected. A failed statement is logged by
            // ExecSql and reported as false.
            if (DbHelperSQL.ExecSql(strsql, param) > 0)
                return true;
            else
                return false;
            #endregion
        }
        /// <summary>
        ///  日志记录，复制到数据库中
        /// </summary>
        /// <param name="destTableName"></param>
        /// <param name="dtSource"></param>
        public static void Log(string dbName, string destTableName, DataTable dtSource)
        {
            // A straight pass-through: rows of dtSource are appended to destTableName on the
            // connection named by dbName.
            DbHelperSQL.SaveToDb(dbName, destTableName, dtSource);
        }
        public static void SaveToDb(string dbName, string destTableName, DataTable dtSource)
        {
            // Reads the same appSettings key as connstr but without its try/catch. This method as
            // a whole lets every exception reach the caller.
            string connstr = System.Configuration.ConfigurationSettings.AppSettings[dbName + "string"];
            using (SqlConnection sqlconn = new SqlConnection(connstr))
            {
                SqlDataAdapter sqlda = new SqlDataAdapter();
                // The "Where 1=2" query returns no rows, so Fill loads only the destination's
                // column schema. SqlCommandBuilder then derives from this SELECT the INSERT
                // command that Update uses.
                sqlda.SelectCommand = new SqlCommand("Select * From " + destTableName + " Where 1=2 ", sqlconn);
                SqlCommandBuilder sb = new SqlCommandBuilder(sqlda);
                sqlconn.Open();
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                // Each source row becomes a new row in the schema table. Only columns whose names
                // match exactly are copied, and destination columns with no source counterpart
                // keep the new row's default. Example: source columns Msg and Extra against
                // destination columns Id and Msg copy only Msg.
                foreach (DataRow drSource in dtSource.Rows)
                {
                    DataRow dr = dt.NewRow();
                    bool flag = false;
                    for (int i = 0; i <= dtSource.Columns.Count - 1; i++)
                    {
                        flag = false;
                        for (int j = 0; j <= dt.Columns.Count - 1; j++)
                        {
                            if (dt.Columns[j].ColumnName == dtSource.Columns[i].ColumnName)
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (flag)
                        {
                            dr[dtSource.Columns[i].ColumnName] = drSource[dtSource.Columns[i].ColumnName];
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // Update sends an INSERT for every added row. The using block closes the
                // connection even when Update throws.
                sqlda.Update(dt);
            }
        }
        /// <summary>
        /// 数据库是否可正常连接
        /// </summary>
        /// <param name="connstring"></param>
        /// <returns></returns>
        public static bool TestConnection(string connstring)
        {
            // Reports whether a connection can be opened with the given string: success gives
            // true, and any exception thrown by Open gives false.
            SqlConnection myConn = new SqlConnection(connstring);
            Boolean IsCanConnectioned = false;

            try
            {
                myConn.Open();

                IsCanConnectioned = true;
            }
            catch
            {
                IsCanConnectioned = false;
            }
            finally
            {
                myConn.Close();
            }

            if (myConn.State == ConnectionState.Closed || myConn.State == ConnectionState.Broken)
                return IsCanConnectioned;
            else
            {
                return IsCanConnectioned;
            }
        }
        #endregion

        private static string ConnectionString = "";
        private static bool IsCanConnectioned = false;
    }
}
