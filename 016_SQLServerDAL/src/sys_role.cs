using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IDAL;
using DbHelper;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:sys_role
    /// </summary>
    public class sys_role : Isys_role
    {
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string roleid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from sys_role ");
            strSql.Append(" where roleid=@roleid");
            SqlParameter[] parameters = {
                    new SqlParameter("@roleid", SqlDbType.VarChar,32)};
            parameters[0].Value = roleid;
            int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
            SqlParameter[] parameters = {
                    new SqlParameter("@roleid", SqlDbType.VarChar,32)};
            parameters[0].Value = roleid;
            DataTable dt=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
            if(dt.Rows.Count>0)
            {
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
            Model.sys_role model=new Model.sys_role();
            if (row != null)
            {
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
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM sys_role ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperSQL.GetDataTable(strSql.ToString());
        }
    }
}
