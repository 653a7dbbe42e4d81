/*
 * Reads and writes rows of the sys_log table, an operation record of command, object, result, time
 * and user keyed by an integer sysid, behind the Isys_log interface. Each method builds SQL in a
 * StringBuilder and passes it to the static DbHelper.DbHelperSQL helper, with SqlParameter values
 * for keys and model fields; the class keeps no state. Unlike dic_machine, sysid is not supplied
 * on insert: Add reads the new key back in the same batch, and Update, Delete and GetModel then
 * locate rows by that key. The GetList overloads append caller filter and order text directly,
 * while DeleteList builds its IN list from parsed integers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using IDAL;

namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:Sys_log
    /// </summary>
    public class sys_log : Isys_log
    {
        #region  BasicMethod



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int sysid)
        {
            // Counts the rows with this sysid through a bound Int parameter; the true/false result
            // comes from DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from sys_log");
            strSql.Append(" where ");
            strSql.Append(" sysid = @sysid  ");
            SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
            parameters[0].Value = sysid;

            return DbHelper.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.sys_log model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into sys_log(");
            // sysid is not in the column list; its value is read back by the SCOPE_IDENTITY select
            // appended below.
            strSql.Append("opercmd,operobj,operresult,createtime,operuser");
            strSql.Append(") values (");
            strSql.Append("@opercmd,@operobj,@operresult,@createtime,@operuser");
            strSql.Append(") ");
            // Running the insert and this select as one batch through GetSingle returns the
            // identity value generated by that insert, which becomes Add's result.
            strSql.Append(";select SCOPE_IDENTITY()");

            SqlParameter[] parameters = {
					new SqlParameter("@opercmd", SqlDbType.VarChar,32),
					new SqlParameter("@operobj", SqlDbType.VarChar,32),
					new SqlParameter("@operresult", SqlDbType.VarChar,128),
					new SqlParameter("@createtime", SqlDbType.VarChar,20),
					new SqlParameter("@operuser", SqlDbType.VarChar,32)};
            parameters[0].Value = model.opercmd;
            parameters[1].Value = model.operobj;
            parameters[2].Value = model.operresult;
            // The time is bound as VarChar(20) text rather than a date type, so its format is
            // whatever the caller's string holds.
            parameters[3].Value = model.createtime;
            parameters[4].Value = model.operuser;

            object obj = DbHelper.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result maps to 0; otherwise the value is converted to int, so an identity of
            // 42 comes back as 42.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.sys_log model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update sys_log set ");
            strSql.Append(" opercmd = @opercmd , ");
            strSql.Append(" operobj = @operobj , ");
            strSql.Append(" operresult = @operresult , ");
            strSql.Append(" createtime = @createtime , ");
            strSql.Append(" operuser = @operuser  ");
            strSql.Append(" where sysid=@sysid ");

            // Here @sysid is first in the array, so every field sits one index higher than in Add,
            // and the Value assignments below follow that shift.
            SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4),
					new SqlParameter("@opercmd", SqlDbType.VarChar,32),
					new SqlParameter("@operobj", SqlDbType.VarChar,32),
					new SqlParameter("@operresult", SqlDbType.VarChar,128),
					new SqlParameter("@createtime", SqlDbType.VarChar,20),
					new SqlParameter("@operuser", SqlDbType.VarChar,32)};
            parameters[0].Value = model.sysid;
            parameters[1].Value = model.opercmd;
            parameters[2].Value = model.operobj;
            parameters[3].Value = model.operresult;
            parameters[4].Value = model.createtime;
            parameters[5].Value = model.operuser;

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // True only if a row with model.sysid existed and was updated; an unknown sysid
            // returns false.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int sysid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_log ");
            strSql.Append(" where sysid=@sysid");
            SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
            parameters[0].Value = sysid;

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // Returns false when no row has this sysid.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string sysidlist)
        {
            List<string> ids = new List<string>();
            // Null input becomes empty. Items are stripped of spaces and single quotes, kept only
            // if they parse as int, and rewritten from the parsed value; for example, "7,'8',
            // ,abc" yields ids 7 and 8.
            foreach (string item in (sysidlist ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim().Trim('\''), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // With no valid id, the method returns false without touching the table.
            if (ids.Count == 0)
            {
                return false;
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_log ");
            // For example, ids 7 and 8 give "where sysid in (7,8)".
            strSql.Append(" where sysid in (" + string.Join(",", ids) + ")  ");

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.sys_log GetModel(int sysid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sysid, opercmd, operobj, operresult, createtime, operuser  ");
            strSql.Append("  from sys_log ");
            strSql.Append(" where sysid=@sysid");
            SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
            parameters[0].Value = sysid;

            // Allocated up front but discarded when the query returns no row, in which case the
            // method returns null.
            Model.sys_log model = new Model.sys_log();
            DataTable ds = DbHelper.DbHelperSQL.GetDataTable(strSql.ToString(), parameters);
            if (ds.Rows.Count > 0)
            {
                // A NULL sysid cell reads as an empty string, so parsing is skipped and the
                // default value stays.
                if (ds.Rows[0]["sysid"].ToString() != "")
                {
                    model.sysid = int.Parse(ds.Rows[0]["sysid"].ToString());
                }
                model.opercmd = ds.Rows[0]["opercmd"].ToString();
                model.operobj = ds.Rows[0]["operobj"].ToString();
                model.operresult = ds.Rows[0]["operresult"].ToString();
                // createtime is read back as text through ToString, whatever type the column
                // holds.
                model.createtime = ds.Rows[0]["createtime"].ToString();
                model.operuser = ds.Rows[0]["operuser"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM sys_log ");
            // strWhere must be non-null, because Trim is called on it. Empty or whitespace text
            // returns the whole log; any other text becomes a raw WHERE clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less omits TOP and returns every matching row; for example, Top 50
            // with filedOrder "sysid desc" gives the 50 highest sysid values.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM sys_log ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so it must name a sort expression.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
