/*
 * Stores group membership rows in kq_group_emp, each pairing an emp_no with a pid that holds a
 * kq_group id, as kq_group.DeleteList relies on. Add inserts one pair. Three delete methods remove
 * rows whose id, emp_no or pid is in a comma-separated list, all through DeleteIn. GetList returns
 * members with employee and department names.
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
    /// 数据访问类:kq_group_emp
    /// </summary>
    public class kq_group_emp : Ikq_group_emp
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_group_emp model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_group_emp(");
            strSql.Append("emp_no,pid");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@pid");
            strSql.Append(") ");
            // OleDb binds by position, so this order must follow emp_no, pid in the values list.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@emp_no", OleDbType.Integer,4),
                    new OleDbParameter("@pid", OleDbType.Integer,4)};
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.pid;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_group_emp") - 1) : null;
            // Only whether the insert affected a row decides the result; the computed id is not
            // used.
            if (obj == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 按emp_no批量删除数据
        /// </summary>
        public bool DeleteListByEmpNo(string emp_nolist)
        {
            return DeleteIn("emp_no", emp_nolist);
        }
        /// <summary>
        /// 按pid批量删除数据
        /// </summary>
        public bool DeleteListByPid(string pidlist)
        {
            return DeleteIn("pid", pidlist);
        }
        /// <summary>
        /// 按id批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            return DeleteIn("id", idlist);
        }
        /// <summary>
        /// 删除某列的值在列表(逗号分隔的数字)中的记录
        /// </summary>
        private bool DeleteIn(string column, string idlist)
        {
            // Null or empty input returns false, and any item that is not an integer returns false
            // before anything is deleted.
            if (string.IsNullOrEmpty(idlist))
            {
                return false;
            }
            string[] ids = idlist.Split(',');
            StringBuilder names = new StringBuilder();
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                int value;
                if (!int.TryParse(ids[i].Trim(), out value))
                {
                    return false;
                }
                if (i > 0)
                {
                    names.Append(",");
                }
                // Example: pidlist "2,5" becomes "pid in (@id0,@id1)" bound to 2 and 5; the
                // placeholders are named @id whatever the column.
                names.Append("@id" + i);
                parameters[i] = new OleDbParameter("@id" + i, OleDbType.Integer, 4);
                parameters[i].Value = value;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_group_emp ");
            // column is text supplied by the three public methods, each passing a fixed name.
            strSql.Append(" where " + column + " in ("+names.ToString() + ")  ");
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // False also when no row matched, such as a group with no members.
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
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select a.*,b.emp_name as empname,c.name as deptname ");
            // Left joins keep memberships whose employee or department is missing, with null
            // names. strWhere is applied after the joins, so it can refer to columns of a, b and
            // c; a null strWhere throws at Trim.
            strSql.Append(" FROM (kq_group_emp a left join dic_employee b on a.emp_no=b.emp_no) left join dic_dept c on b.dept_sn=c.dept_sn ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
