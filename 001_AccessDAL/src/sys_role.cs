/*
 * Stores and reads roles in the Access table sys_role through DbHelperOleDb, mapping them to
 * Model.sys_role and implementing Isys_role. Rows are keyed by the string roleid. The caller
 * supplies it on Add and passes it to Exists, Update, Delete and GetModel. GetModel fetches one
 * row and hands it to DataRowToModel, which is public and also takes other rows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Model;
namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:sys_role
    /// </summary>
    public class sys_role : Isys_role
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string roleid)
        {
            // roleid is bound as VarChar of up to 32 characters. DbHelperOleDb.Exists turns the
            // count(1) result into the returned bool.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from sys_role");
            strSql.Append(" where roleid=@roleid ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@roleid", OleDbType.VarChar,32)};
            parameters[0].Value = roleid;
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.sys_role model)
        {
            // Add returns nothing because the affected-row count from ExecuteSql is discarded. A
            // caller that needs to know whether the role is stored checks with Exists.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into sys_role(");
            strSql.Append("roleid,rolename,powerlist,remark");
            strSql.Append(") values (");
            strSql.Append("@roleid,@rolename,@powerlist,@remark");
            strSql.Append(") ");
            // powerlist is sent as VarChar of up to 4000 characters and stored as given.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@roleid", OleDbType.VarChar,32),
                    new OleDbParameter("@rolename", OleDbType.VarChar,64),
                    new OleDbParameter("@powerlist", OleDbType.VarChar,4000),
                    new OleDbParameter("@remark", OleDbType.VarChar,255)};
            parameters[0].Value = model.roleid;
            parameters[1].Value = model.rolename;
            parameters[2].Value = model.powerlist;
            parameters[3].Value = model.remark;
            DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.sys_role model)
        {
            // Update never changes roleid, which only picks the row. As the last placeholder in
            // the text, it must stay last in the array for positional binding.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update sys_role set ");
            strSql.Append(" rolename = @rolename , ");
            strSql.Append(" powerlist = @powerlist , ");
            strSql.Append(" remark = @remark  ");
            strSql.Append(" where roleid=@roleid ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@rolename", OleDbType.VarChar,64),
                    new OleDbParameter("@powerlist", OleDbType.VarChar,4000),
                    new OleDbParameter("@remark", OleDbType.VarChar,255),
                    new OleDbParameter("@roleid", OleDbType.VarChar,32)};
            parameters[0].Value = model.rolename;
            parameters[1].Value = model.powerlist;
            parameters[2].Value = model.remark;
            parameters[3].Value = model.roleid;
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
        public bool Delete(string roleid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from sys_role ");
            strSql.Append(" where roleid=@roleid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@roleid", OleDbType.VarChar,32)};
            parameters[0].Value = roleid;
            // The result is true when at least one row with this roleid was deleted.
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
        public Model.sys_role GetModel(string roleid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select roleid, rolename, powerlist, remark  ");
            strSql.Append("  from sys_role ");
            strSql.Append(" where roleid=@roleid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@roleid", OleDbType.VarChar,32)};
            parameters[0].Value = roleid;
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            if(dt.Rows.Count>0)
            {
                // Only the first row is mapped, so any further rows returned for the same roleid
                // are ignored.
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.sys_role DataRowToModel(DataRow row)
        {
            // A null row yields a model with default fields rather than null.
            Model.sys_role model=new Model.sys_role();
            if (row != null)
            {
                // These null checks do not catch DBNull, which is a non-null object, so such
                // values become empty strings through ToString. A column missing from the row
                // makes the indexer throw.
                if(row["roleid"]!=null)
                {
                    model.roleid=row["roleid"].ToString();
                }
                if(row["rolename"]!=null)
                {
                    model.rolename=row["rolename"].ToString();
                }
                if(row["powerlist"]!=null)
                {
                    model.powerlist=row["powerlist"].ToString();
                }
                if(row["remark"]!=null)
                {
                    model.remark=row["remark"].ToString();
                }
            }
            return model;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            // strWhere goes in verbatim after "where". "" or whitespace lists every role, and null
            // throws at Trim.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM sys_role ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
