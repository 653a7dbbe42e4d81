/*
 * Static OleDb helper that the data-access classes below route through. Each public call opens its
 * own connection from the shared connectionString, runs one command or one transaction, and closes
 * the connection when its using block ends. PrepareCommand is the common step that binds the
 * connection, an optional transaction, the SQL text and the parameters. After executing, callers
 * clear the parameters so the same OleDbParameter objects can be bound again. GetSingle feeds
 * GetMaxID and Exists, Query feeds GetDataTable, and ExecuteDao runs groups of statements under
 * one commit or rollback.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace DbHelper
{
    /// <summary>
    /// 数据访问基础类(基于OleDb，Access数据库)
    /// 连接字符串取自 appSettings 的 ConnectionString
    /// </summary>
    public abstract class DbHelperOleDb
    {
        //数据库连接字符串
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        public DbHelperOleDb()
        {
        }

        #region 公用方法

        /// <summary>
        /// 取得字段的最大值加1
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // Example: with ids 3 and 7 the query yields 8. On an empty table max() is NULL,
            // GetSingle turns that into null, and the method returns 1.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strsql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // int.Parse works on the scalar's text, so the field must hold whole numbers; a
                // fractional or non-numeric maximum throws FormatException.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在（select count(1) 的结果大于0）
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            int cmdresult;
            // A missing or DBNull scalar counts as zero, so an empty result means not found. Any
            // nonzero count, for example 2 duplicates, gives true.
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

        /// <summary>
        /// 判断是否存在某表（读数据库架构）
        /// </summary>
        public static bool HaveTable(string tableName)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // The restrictions are catalog, schema, table name and table type. Only entries of
                // type TABLE match, so a view or system table with that name reports false.
                DataTable dt = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, tableName, "TABLE" });
                return dt.Rows.Count > 0;
            }
        }

        /// <summary>
        /// 判断表中是否存在某字段（读数据库架构）
        /// </summary>
        public static bool IsExistsFieldInTable(string tableName, string fieldName)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // The restrictions are catalog, schema, table name and column name. A row comes
                // back only when that column exists in that table.
                DataTable dt = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, fieldName });
                return dt.Rows.Count > 0;
            }
        }

        #endregion

        #region  执行带参数的SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    // PrepareCommand opens the connection, so no explicit Open is needed here.
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing detaches the caller's OleDbParameter objects. A parameter can
                    // belong to only one command's collection, so without this they could not be
                    // passed to a later call.
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 批量执行插入语句（原为DAO批量写入），在一个事务中执行；给出几组时按组的先后执行（如先删除、再插入）
        /// </summary>
        /// <param name="SQLStringLists">SQL语句的哈希表（key为sql语句，value是该语句的OleDbParameter[]）</param>
        public static void ExecuteDao(params Hashtable[] SQLStringLists)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                // Every statement shares this transaction. Any failure rolls back all groups
                // already run and rethrows the original exception.
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    try
                    {
                        // Groups run in the order given. Statements inside one Hashtable follow
                        // its hash order, not insertion order, so statements that depend on each
                        // other belong in separate groups.
                        foreach (Hashtable SQLStringList in SQLStringLists)
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            // One command object is reused. Each entry's key is the SQL text and
                            // its value must be an OleDbParameter[]; a null value binds nothing.
                            // Any other value type throws InvalidCastException, which triggers the
                            // rollback.
                            PrepareCommand(cmd, conn, trans, myDE.Key.ToString(), (OleDbParameter[])myDE.Value);
                            cmd.ExecuteNonQuery();
                            // Clearing before the next entry lets the next statement bind its own
                            // parameters on the same command.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 批量执行插入语句（目标表 TableName 已写在每条语句中）
        /// </summary>
        public static void ExecuteDao(Hashtable SQLStringList, string TableName)
        {
            // Runs the single group through the params overload, so it gets the same
            // one-transaction behaviour.
            ExecuteDao(SQLStringList);
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // Both a null result (no rows) and DBNull (for example max over an empty
                    // table) are reported as null. GetMaxID and Exists rely on this.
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
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    // The connection is already open from PrepareCommand, so Fill leaves it open
                    // and the using block closes it. The filled table is named "ds" and is
                    // Tables[0].
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable GetDataTable(string SQLString, params OleDbParameter[] cmdParms)
        {
            // Returns the first table of Query's DataSet, with its rows held in memory after the
            // connection has closed.
            return Query(SQLString, cmdParms).Tables[0];
        }

        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            // Only ExecuteDao passes a transaction; single calls run without one.
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            // The OleDb provider binds parameters by position, not by name, so the array order
            // must match the order of the placeholders in cmdText.
            if (cmdParms != null)
            {
                foreach (OleDbParameter parm in cmdParms)
                {
                    // A null Value is replaced with DBNull.Value on the caller's own object, so
                    // the column receives SQL NULL.
                    if (parm.Value == null)
                    {
                        parm.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parm);
                }
            }
        }

        #endregion
    }
}
