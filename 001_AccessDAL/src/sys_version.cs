/*
 * Reads sys_version through DbHelperOleDb.GetDataTable as a table of all columns. The caller's
 * filter text is appended after " where " only when it is not blank, and a null filter throws on
 * Trim.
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
    /// 数据访问类:sys_version
    /// </summary>
    public class sys_version : Isys_version
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM sys_version ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
