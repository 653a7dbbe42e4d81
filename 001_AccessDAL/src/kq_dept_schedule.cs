/*
 * Stores and queries department shift schedules, where each kq_dept_schedule row ties a dept_sn to
 * a cycleid over a start_date to end_date range. Add inserts one row, and DeleteList removes rows
 * by a comma-separated id list through DeleteIn. GetList returns rows joined with the department
 * name and the cycle's name, type and count. DataRowToModel turns either a plain row or a joined
 * GetList row into a model, and RepeatList finds which of the given departments already have a
 * schedule overlapping a date range.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using IDAL;
using DbHelper;
using Model;
namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:kq_dept_schedule
    /// </summary>
    public class kq_dept_schedule : Ikq_dept_schedule
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_dept_schedule model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_dept_schedule(");
            strSql.Append("dept_sn,start_date,end_date,cycleid");
            strSql.Append(") values (");
            strSql.Append("@dept_sn,@start_date,@end_date,@cycleid");
            strSql.Append(") ");
            // OleDb binds parameters by position rather than by name, so this array has to stay in
            // the same order as the placeholders in the values list.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@dept_sn", OleDbType.VarChar,32),
                    new OleDbParameter("@start_date", OleDbType.VarChar,10),
                    new OleDbParameter("@end_date", OleDbType.VarChar,10),
                    new OleDbParameter("@cycleid", OleDbType.Integer,4)};
            parameters[0].Value = model.dept_sn;
            parameters[1].Value = model.start_date;
            parameters[2].Value = model.end_date;
            parameters[3].Value = model.cycleid;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_dept_schedule") - 1) : null;
            // The id computed above is not kept; the result depends only on whether the insert
            // affected a row.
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist )
        {
            return DeleteIn("id", idlist);
        }
        /// <summary>
        /// 删除某列的值在列表(逗号分隔的数字)中的记录
        /// </summary>
        private bool DeleteIn(string column, string idlist)
        {
            // Null or empty input returns false without touching the table.
            if (string.IsNullOrEmpty(idlist))
            {
                return false;
            }
            string[] ids = idlist.Split(',');
            StringBuilder names = new StringBuilder();
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            // Builds one placeholder per item, so "3, 5" becomes "in (@id0,@id1)" bound to 3 and
            // 5. Any item that is not an integer, including the empty item left by a trailing
            // comma, returns false before anything is deleted.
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
                names.Append("@id" + i);
                parameters[i] = new OleDbParameter("@id" + i, OleDbType.Integer, 4);
                parameters[i].Value = value;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_dept_schedule ");
            // Only the values are parameters; column is inserted as text and comes from the fixed
            // name passed by DeleteList.
            strSql.Append(" where " + column + " in ("+names.ToString() + ")  ");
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
        public Model.kq_dept_schedule DataRowToModel(DataRow row)
        {
            Model.kq_dept_schedule model=new Model.kq_dept_schedule();
            // A null row gives a model with default values. The indexer throws if id, dept_sn,
            // start_date, end_date or cycleid is missing from the table, and a DBNull value passes
            // the null check and becomes an empty string through ToString.
            if (row != null)
            {
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.id=int.Parse(row["id"].ToString());
                }
                if(row["dept_sn"]!=null)
                {
                    model.dept_sn=row["dept_sn"].ToString();
                }
                if(row["start_date"]!=null)
                {
                    model.start_date=row["start_date"].ToString();
                }
                if(row["end_date"]!=null)
                {
                    model.end_date=row["end_date"].ToString();
                }
                if(row["cycleid"]!=null && row["cycleid"].ToString()!="")
                {
                    model.cycleid=int.Parse(row["cycleid"].ToString());
                }
                // The joined columns are read only if the table has them, so rows from a plain
                // select and rows from GetList both work.
                if(row.Table.Columns.Contains("deptname") && row["deptname"].ToString()!="")
                {
                    model.deptname=row["deptname"].ToString();
                }
                if(row.Table.Columns.Contains("cycletype") && row["cycletype"].ToString()!="")
                {
                    model.cycletype=row["cycletype"].ToString();
                }
                if(row.Table.Columns.Contains("cyclename") && row["cyclename"].ToString()!="")
                {
                    model.cyclename=row["cyclename"].ToString();
                }
                if(row.Table.Columns.Contains("cyclenum") && row["cyclenum"].ToString()!="")
                {
                    model.cyclenum=int.Parse(row["cyclenum"].ToString());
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
            // The joins are wrapped in a derived table aliased a, so strWhere can name deptname,
            // cyclename, cycletype and cyclenum like ordinary columns.
            strSql.Append("select * FROM (select a.*,b.name as deptname,c.cyclename,c.cycletype,c.cyclenum ");
            // Left joins keep schedules whose department or cycle has no match, and Jet needs the
            // parentheses to chain more than two tables.
            strSql.Append(" FROM (kq_dept_schedule a left join dic_dept b on a.dept_sn=b.dept_sn) left join kq_shift_cycle_head c on a.cycleid=c.id) a ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 在日期范围内已有排班的重复列表
        /// </summary>
        public IList<string> RepeatList(string deptList, string startdate, string enddate)
        {
            IList<string> list = new List<string>();
            // Each item is trimmed of spaces and single quotes, so both D1,D2 and 'D1','D2' bind
            // the same values. A null list throws at Split.
            string[] ids = deptList.Split(',');
            StringBuilder names = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            for (int i = 0; i < ids.Length; i++)
            {
                if (i > 0)
                {
                    names.Append(",");
                }
                names.Append("@id" + i);
                parameters.Add(new OleDbParameter("@id" + i, ids[i].Trim().Trim('\'')));
            }
            parameters.Add(new OleDbParameter("@startdate", startdate));
            parameters.Add(new OleDbParameter("@enddate", enddate));
            StringBuilder strSql = new StringBuilder();
            // distinct returns each department once, even when several of its schedules overlap
            // the range.
            strSql.Append("select distinct dept_sn from kq_dept_schedule ");
            strSql.Append(" where dept_sn in (" + names.ToString() + ") ");
            // Two ranges overlap when each starts no later than the other ends: an existing 10 to
            // 20 against a request of 15 to 31 gives 10<=31 and 20>=15. The dates are VarChar
            // text, so they are compared as strings.
            strSql.Append(" and start_date<=@enddate and end_date>=@startdate ");
            DataTable dt = DbHelperOleDb.GetDataTable(strSql.ToString(), parameters.ToArray());
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(dr["dept_sn"].ToString());
            }
            return list;
        }
    }
}
