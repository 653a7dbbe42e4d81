/*
 * Static helpers that run SQL Server commands, each call opening its own SqlConnection from
 * connectionString and disposing it before returning. Single statements pass through
 * PrepareCommand, which attaches the connection, text and parameters, and then run via ExecuteSql,
 * GetSingle or Query. Exists, HaveTable and GetDataTable are built on top of those. ExecuteSqlTran
 * and InsertSqlBulkCopy run several statements, and optionally a bulk copy, inside one transaction
 * that is rolled back on any error.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DbHelper
{
    /// <summary>
    /// 数据访问抽象基础类(SQL Server)
    /// 连接字符串取自 appSettings 的 ConnectionString
    /// </summary>
    public abstract class DbHelperSQL
    {
        //数据库连接字符串
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        public DbHelperSQL()
        {
        }

        #region 公用方法

        /// <summary>
        /// 判断是否存在某表
        /// </summary>
        public static bool HaveTable(string tableName)
        {
            // object_id resolves the name, and the IsUserTable check makes a view or procedure
            // with that name count as absent.
            string strsql = "select count(1) from sysobjects where id = object_id(@name) and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return Exists(strsql, new SqlParameter("@name", tableName));
        }

        /// <summary>
        /// 是否存在（select count(1) 的结果大于0）
        /// </summary>
        public static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            // No row or a SQL NULL counts as 0; otherwise the scalar must parse as an int, so a
            // count of 3 gives true.
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            if (obj == null)
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            return cmdresult != 0;
        }

        #endregion

        #region  执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing detaches the caller's SqlParameter objects, because a SqlParameter
                    // can belong to only one parameter collection at a time.
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的SqlParameter[]）</param>
        /// <param name="dt">给出时，在语句之后、同一事务中用SqlBulkCopy写入表 tableName</param>
        public static void ExecuteSqlTran(Hashtable SQLStringList, DataTable dt = null, string tableName = null)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    // One command is reused for every statement, so its parameters are cleared
                    // after each run before the next set is added.
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        // Hashtable enumeration order is not insertion order, so statements in the
                        // table must not depend on running in a given sequence.
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            // Each value must be a SqlParameter[] or null; anything else throws
                            // InvalidCastException and the transaction is rolled back.
                            PrepareCommand(cmd, conn, myDE.Key.ToString(), (SqlParameter[])myDE.Value);
                            cmd.Transaction = trans;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        if (dt != null)
                        {
                            // The bulk copy joins the open transaction, so its rows commit or roll
                            // back together with the statements above.
                            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, trans))
                            {
                                bulkCopy.DestinationTableName = tableName;
                                foreach (DataColumn col in dt.Columns)
                                {
                                    // Columns are mapped by name, so every column of dt must exist
                                    // in the destination table; their order does not matter.
                                    bulkCopy.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                                }
                                bulkCopy.WriteToServer(dt);
                            }
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        // The caller gets the original exception, and nothing from this call stays
                        // in the database.
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // A SQL NULL and an empty result both come back as null, so callers cannot
                    // tell them apart; GetMaxId relies on this to start at 1.
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    return obj;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, connection, SQLString, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // The filled table is named ds, and GetDataTable reads Tables[0], so only the
                    // first result set is used.
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable GetDataTable(string SQLString, params SqlParameter[] cmdParms)
        {
            return Query(SQLString, cmdParms).Tables[0];
        }

        /// <summary>
        /// 用SqlBulkCopy把DataTable批量写入表；SQLStringList 中的语句（如删除旧行）在同一事务中先执行
        /// </summary>
        public static void InsertSqlBulkCopy(DataTable dt, string tableName, Hashtable SQLStringList)
        {
            // SQLStringList must not be null, since ExecuteSqlTran enumerates it; an empty
            // Hashtable runs only the copy.
            ExecuteSqlTran(SQLStringList, dt, tableName);
        }

        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            // ExecuteSqlTran passes a connection that is already open, so only the
            // single-statement helpers open it here.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    // ADO.NET treats a null Value as a parameter that was not supplied, so input
                    // parameters get DBNull.Value to send SQL NULL; output parameters are left
                    // alone.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }

        #endregion
    }
}
