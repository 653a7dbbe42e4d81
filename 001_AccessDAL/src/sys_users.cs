/*
 * Stores and reads sys_users rows in an OLE DB database. Each method builds one SQL string and
 * passes it, with parameters where it uses them, to the static DbHelper.DbHelperOleDb helper.
 * Model.sys_users carries the seven columns both ways: Add and Update copy its fields into a
 * parameter array, and GetModel copies the first matching row back into a new instance. The two
 * GetList overloads append the caller's filter text after " where " unchanged, while the keyed
 * methods bind userid as @userid. No state is kept between calls.
 */
namespace AccessDAL
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    /// <summary>
    /// Implements IDAL.Isys_users for the OLE DB back end. It has no fields, so any instance
    /// behaves the same.
    /// </summary>
    public class sys_users : IDAL.Isys_users
    {
        /// <summary>
        /// Inserts one row. The affected-row count returned by ExecuteSql is discarded here,
        /// whereas Delete and Update turn it into a bool.
        /// </summary>
        public void Add(Model.sys_users model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into sys_users(");
            builder.Append("userid,pwd,roleid,remark,createtime,lastlogintime,isstop");
            builder.Append(") values (");
            builder.Append("@userid,@pwd,@roleid,@remark,@createtime,@lastlogintime,@isstop");
            builder.Append(") ");
            // OleDb binds parameters by position rather than by name, so this array must follow
            // the placeholder order of the values list. The third constructor argument is the
            // declared size: 32 for userid and 64 for pwd.
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@userid", OleDbType.VarChar, 0x20), new OleDbParameter("@pwd", OleDbType.VarChar, 0x40), new OleDbParameter("@roleid", OleDbType.VarChar, 0x20), new OleDbParameter("@remark", OleDbType.VarChar, 0x20), new OleDbParameter("@createtime", OleDbType.VarChar, 20), new OleDbParameter("@lastlogintime", OleDbType.VarChar, 20), new OleDbParameter("@isstop", OleDbType.Boolean, 1) };
            commandParameters[0].Value = model.userid;
            commandParameters[1].Value = model.pwd;
            commandParameters[2].Value = model.roleid;
            commandParameters[3].Value = model.remark;
            // createtime and lastlogintime are declared as VarChar of size 20, so they are bound
            // as text, while isstop goes in as OleDbType.Boolean.
            commandParameters[4].Value = model.createtime;
            commandParameters[5].Value = model.lastlogintime;
            commandParameters[6].Value = model.isstop;
            DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// Removes the row for one userid. Returns true when the helper reports at least one
        /// affected row, and false when nothing matched, for example with an unknown userid.
        /// </summary>
        public bool Delete(string userid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from sys_users ");
            builder.Append(" where userid=@userid ");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@userid", OleDbType.VarChar, 0x20) };
            commandParameters[0].Value = userid;
            if (DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts the rows carrying this userid. How that count becomes a bool is left to
        /// DbHelperOleDb.Exists.
        /// </summary>
        public bool Exists(string userid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from sys_users");
            builder.Append(" where ");
            builder.Append(" userid = @userid  ");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@userid", OleDbType.VarChar, 0x20) };
            commandParameters[0].Value = userid;
            return DbHelper.DbHelperOleDb.Exists(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// Returns every column. An empty or whitespace-only strWhere means no filter, and a null
        /// strWhere throws on Trim before any query is built.
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" FROM sys_users ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperOleDb.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// A Top of zero or less leaves out the TOP clause, so all matching rows come back; Top 10
        /// adds " top 10" after select. The order by clause is appended unconditionally, so
        /// filedOrder has to name at least one column.
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" * ");
            builder.Append(" FROM sys_users ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.DbHelperOleDb.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// Reads one user. Returns null when no row has that userid, and otherwise fills the model
        /// from the first row only.
        /// </summary>
        public Model.sys_users GetModel(string userid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select userid, pwd, roleid, remark, createtime, lastlogintime, isstop  ");
            builder.Append("  from sys_users ");
            builder.Append(" where userid=@userid ");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@userid", OleDbType.VarChar, 0x20) };
            commandParameters[0].Value = userid;
            Model.sys_users users = new Model.sys_users();
            DataTable dataTable = DbHelper.DbHelperOleDb.GetDataTable(builder.ToString(), commandParameters);
            if (dataTable.Rows.Count > 0)
            {
                // Each column passes through ToString, so a database null becomes an empty string
                // rather than null.
                users.userid = dataTable.Rows[0]["userid"].ToString();
                users.pwd = dataTable.Rows[0]["pwd"].ToString();
                users.roleid = dataTable.Rows[0]["roleid"].ToString();
                users.remark = dataTable.Rows[0]["remark"].ToString();
                users.createtime = dataTable.Rows[0]["createtime"].ToString();
                users.lastlogintime = dataTable.Rows[0]["lastlogintime"].ToString();
                // An empty isstop leaves the model's default in place. "1" or "true" in any letter
                // case sets it true, and any other text such as "0" or "False" sets it false.
                if (dataTable.Rows[0]["isstop"].ToString() != "")
                {
                    if ((dataTable.Rows[0]["isstop"].ToString() == "1") || (dataTable.Rows[0]["isstop"].ToString().ToLower() == "true"))
                    {
                        users.isstop = true;
                    }
                    else
                    {
                        users.isstop = false;
                    }
                }
                return users;
            }
            return null;
        }

        /// <summary>
        /// Writes all seven columns of the row selected by userid. Returns true when at least one
        /// row was affected.
        /// </summary>
        public bool Update(Model.sys_users model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update sys_users set ");
            builder.Append(" userid = @userid , ");
            builder.Append(" pwd = @pwd , ");
            builder.Append(" roleid = @roleid , ");
            builder.Append(" remark = @remark , ");
            builder.Append(" createtime = @createtime , ");
            builder.Append(" lastlogintime = @lastlogintime , ");
            builder.Append(" isstop = @isstop  ");
            builder.Append(" where userid=@userid  ");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@userid", OleDbType.VarChar, 0x20), new OleDbParameter("@pwd", OleDbType.VarChar, 0x40), new OleDbParameter("@roleid", OleDbType.VarChar, 0x20), new OleDbParameter("@remark", OleDbType.VarChar, 0x20), new OleDbParameter("@createtime", OleDbType.VarChar, 20), new OleDbParameter("@lastlogintime", OleDbType.VarChar, 20), new OleDbParameter("@isstop", OleDbType.Boolean, 1) };
            commandParameters[0].Value = model.userid;
            commandParameters[1].Value = model.pwd;
            commandParameters[2].Value = model.roleid;
            commandParameters[3].Value = model.remark;
            commandParameters[4].Value = model.createtime;
            commandParameters[5].Value = model.lastlogintime;
            commandParameters[6].Value = model.isstop;
            if (DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
