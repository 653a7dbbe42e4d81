/*
 * Reads and writes rows of the dic_machine table in SQL Server, one row per machine keyed by the
 * integer mac_no, for callers that use the Idic_machine interface. Each method builds a SQL string
 * in a StringBuilder and passes it to the static DbHelper.DbHelperSQL helper, which runs it, with
 * SqlParameter values whenever the input is a single key or a model; the class itself keeps no
 * state. Add, Update and GetModel move the same thirteen columns between a Model.dic_machine and
 * the table, so a column added to one of them must be added to all three. The GetList overloads
 * append caller-supplied filter and order text directly, while DeleteList builds its IN list from
 * parsed integers.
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
    /// 数据访问类:dic_machine
    /// </summary>
    public class dic_machine : Idic_machine
    {
        #region  BasicMethod



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int mac_no)
        {
            // Counts the rows with this mac_no, binding the key as an Int parameter; the
            // true/false result comes straight from DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from dic_machine");
            strSql.Append(" where ");
            strSql.Append(" mac_no = @mac_no  ");
            SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4)			};
            parameters[0].Value = mac_no;

            return DbHelper.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.dic_machine model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into dic_machine(");
            // The column list, the values list and the parameter array below must stay in the same
            // order, because the Value assignments that follow address the parameters by index.
            strSql.Append("mac_no,name,mac_type,com_type,port,ipaddr,remark,license,issynckqsj,issyncmjsz,status,pwd,server_port");
            strSql.Append(") values (");
            strSql.Append("@mac_no,@name,@mac_type,@com_type,@port,@ipaddr,@remark,@license,@issynckqsj,@issyncmjsz,@status,@pwd,@server_port");
            strSql.Append(") ");

            SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@name", SqlDbType.NVarChar,32),
					new SqlParameter("@mac_type", SqlDbType.NVarChar,16),
					new SqlParameter("@com_type", SqlDbType.NVarChar,255),
					new SqlParameter("@port", SqlDbType.NVarChar,16),
					new SqlParameter("@ipaddr", SqlDbType.NVarChar,64),
					new SqlParameter("@remark", SqlDbType.NVarChar,100),
					new SqlParameter("@license", SqlDbType.NVarChar,16),
					new SqlParameter("@issynckqsj", SqlDbType.Bit,1),
					new SqlParameter("@issyncmjsz", SqlDbType.Bit,1),
					new SqlParameter("@status", SqlDbType.NVarChar,2),
                    new SqlParameter("@pwd",SqlDbType.NVarChar,100),
                    new SqlParameter("@server_port",SqlDbType.Int)};
            parameters[0].Value = model.mac_no;
            parameters[1].Value = model.name;
            parameters[2].Value = model.mac_type;
            parameters[3].Value = model.com_type;
            parameters[4].Value = model.port;
            parameters[5].Value = model.ipaddr;
            parameters[6].Value = model.remark;
            parameters[7].Value = model.license;
            parameters[8].Value = model.issynckqsj;
            parameters[9].Value = model.issyncmjsz;
            parameters[10].Value = model.status;
            parameters[11].Value = model.pwd;
            parameters[12].Value = model.server_port;

            // Returns the ExecuteSql result, the same count that Update and Delete treat as rows
            // affected, rather than a new key; mac_no is supplied by the caller, not generated
            // here.
            return DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.dic_machine model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update dic_machine set ");
            // @mac_no is both assigned here and used in the WHERE clause, so this assignment never
            // changes the key. Setting a different mac_no on the model makes the statement target
            // that other row instead of renumbering the machine.
            strSql.Append(" mac_no = @mac_no , ");
            strSql.Append(" name = @name , ");
            strSql.Append(" mac_type = @mac_type , ");
            strSql.Append(" com_type = @com_type , ");
            strSql.Append(" port = @port , ");
            strSql.Append(" ipaddr = @ipaddr , ");
            strSql.Append(" remark = @remark , ");
            strSql.Append(" license = @license , ");
            strSql.Append(" issynckqsj = @issynckqsj , ");
            strSql.Append(" issyncmjsz = @issyncmjsz , ");
            strSql.Append(" status = @status,  ");
            strSql.Append(" pwd = @pwd,  ");
            strSql.Append(" server_port = @server_port ");
            strSql.Append(" where mac_no=@mac_no  ");

            SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@name", SqlDbType.NVarChar,32),
					new SqlParameter("@mac_type", SqlDbType.NVarChar,16),
					new SqlParameter("@com_type", SqlDbType.NVarChar,255),
					new SqlParameter("@port", SqlDbType.NVarChar,16),
					new SqlParameter("@ipaddr", SqlDbType.NVarChar,64),
					new SqlParameter("@remark", SqlDbType.NVarChar,100),
					new SqlParameter("@license", SqlDbType.NVarChar,16),
					new SqlParameter("@issynckqsj", SqlDbType.Bit,1),
					new SqlParameter("@issyncmjsz", SqlDbType.Bit,1),
					new SqlParameter("@status", SqlDbType.NVarChar,2),
                    new SqlParameter("@pwd",SqlDbType.NVarChar,100),
                    new SqlParameter("@server_port",SqlDbType.Int)};
            parameters[0].Value = model.mac_no;
            parameters[1].Value = model.name;
            parameters[2].Value = model.mac_type;
            parameters[3].Value = model.com_type;
            parameters[4].Value = model.port;
            parameters[5].Value = model.ipaddr;
            parameters[6].Value = model.remark;
            parameters[7].Value = model.license;
            parameters[8].Value = model.issynckqsj;
            parameters[9].Value = model.issyncmjsz;
            parameters[10].Value = model.status;
            parameters[11].Value = model.pwd;
            parameters[12].Value = model.server_port;

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // True only when at least one row matched; an unknown mac_no gives false rather than
            // an exception.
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
        public bool Delete(int mac_no)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dic_machine ");
            strSql.Append(" where mac_no=@mac_no ");
            SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4)			};
            parameters[0].Value = mac_no;

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // A mac_no with no row deletes nothing and returns false.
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
        public Model.dic_machine GetModel(int mac_no)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select mac_no, name, mac_type, com_type, port, ipaddr, remark, license, issynckqsj, issyncmjsz, status,pwd,server_port  ");
            strSql.Append("  from dic_machine ");
            strSql.Append(" where mac_no=@mac_no ");
            SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4)			};
            parameters[0].Value = mac_no;

            // The model is created before the query but is returned only if a row comes back; with
            // no row the method returns null.
            Model.dic_machine model = new Model.dic_machine();
            DataTable ds = DbHelper.DbHelperSQL.GetDataTable(strSql.ToString(), parameters);
            if (ds.Rows.Count > 0)
            {
                // A NULL cell becomes an empty string through ToString, so this check skips
                // parsing for a NULL key and leaves the model's default value.
                if (ds.Rows[0]["mac_no"].ToString() != "")
                {
                    model.mac_no = int.Parse(ds.Rows[0]["mac_no"].ToString());
                }
                model.name = ds.Rows[0]["name"].ToString();
                model.mac_type = ds.Rows[0]["mac_type"].ToString();
                model.com_type = ds.Rows[0]["com_type"].ToString();
                model.port = ds.Rows[0]["port"].ToString();
                model.ipaddr = ds.Rows[0]["ipaddr"].ToString();
                model.remark = ds.Rows[0]["remark"].ToString();
                model.license = ds.Rows[0]["license"].ToString();
                if (ds.Rows[0]["issynckqsj"].ToString() != "")
                {
                    // The bit column can arrive as "1" or as "True"/"true" text, and either counts
                    // as true. Any other non-empty text counts as false, and an empty (NULL) cell
                    // leaves the model's default untouched. For example, a bit read as Boolean
                    // gives "True", which lowers to "true", so issynckqsj becomes true.
                    if ((ds.Rows[0]["issynckqsj"].ToString() == "1") || (ds.Rows[0]["issynckqsj"].ToString().ToLower() == "true"))
                    {
                        model.issynckqsj = true;
                    }
                    else
                    {
                        model.issynckqsj = false;
                    }
                }
                if (ds.Rows[0]["issyncmjsz"].ToString() != "")
                {
                    // Same rules as issynckqsj: "1" or any casing of "true" gives true, other text
                    // gives false, and NULL leaves the default.
                    if ((ds.Rows[0]["issyncmjsz"].ToString() == "1") || (ds.Rows[0]["issyncmjsz"].ToString().ToLower() == "true"))
                    {
                        model.issyncmjsz = true;
                    }
                    else
                    {
                        model.issyncmjsz = false;
                    }
                }
                model.status = ds.Rows[0]["status"].ToString();
                model.pwd = ds.Rows[0]["pwd"].ToString();
                // server_port is converted directly from the raw cell with Convert.ToInt32,
                // without the empty check applied to mac_no.
                model.server_port = Convert.ToInt32(ds.Rows[0]["server_port"]);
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
            strSql.Append(" FROM dic_machine ");
            // strWhere must not be null, because Trim is called on it. Blank or whitespace-only
            // text omits the WHERE clause and returns every machine; any other text is appended as
            // raw SQL.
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
            // A Top of zero or less drops the TOP clause, so all matching rows come back. For
            // example, Top 10, strWhere "status='1'" and filedOrder "mac_no desc" give: select
            // top 10 * FROM dic_machine  where status='1' order by mac_no desc.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM dic_machine ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The ORDER BY is appended unconditionally, so filedOrder must hold a column
            // expression; an empty value leaves a bare "order by".
            strSql.Append(" order by " + filedOrder);
            return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string mac_nolist)
        {
            List<string> ids = new List<string>();
            // A null list is treated as empty. Each comma-separated item is trimmed of spaces and
            // single quotes, kept only if it parses as an int, and then rewritten from that int,
            // so only plain integers reach the IN list. For example, "1, '2',x" yields ids 1 and
            // 2.
            foreach (string item in (mac_nolist ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim().Trim('\''), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // If no item gave a usable id, the method returns false without running any statement.
            if (ids.Count == 0)
            {
                return false;
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dic_machine ");
            // For example, ids 1 and 2 produce "where mac_no in (1,2)".
            strSql.Append(" where mac_no in (" + string.Join(",", ids) + ")  ");

            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString());
            // True when at least one listed machine was removed, even if some of the ids matched
            // no row.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion  BasicMethod
    }
}
