/*
 * Stores and reads kq_group_schedule rows through the static DbHelperOleDb helper, using
 * positional OleDb parameters. Each row links a group id to a start_date/end_date text range and a
 * cycleid. Single-row methods bind the id as an integer parameter and report success by the
 * affected row count. DeleteList goes through DeleteIn, which turns a comma-separated id text into
 * one parameter per id. GetModel and GetList both map rows with DataRowToModel, which also picks
 * up the group and shift-cycle columns that only GetList's joined query returns, and RepeatList
 * finds which given groups already have a schedule overlapping a date range.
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
    /// 数据访问类:kq_group_schedule
    /// </summary>
    public class kq_group_schedule : Ikq_group_schedule
    {
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Asks for one past the largest id, and returns 1 when the helper yields null. For
            // example, ids 1, 2 and 5 give 6.
            object obj = DbHelperOleDb.GetSingle("select max(id)+1 from kq_group_schedule");
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from kq_group_schedule");
            strSql.Append(" where id=@id ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_group_schedule model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_group_schedule(");
            strSql.Append("group_id,start_date,end_date,cycleid");
            strSql.Append(") values (");
            strSql.Append("@group_id,@start_date,@end_date,@cycleid");
            strSql.Append(") ");
            // OleDb binds these by position, not by name, so the array order must match the
            // placeholder order in the insert text.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@group_id", OleDbType.Integer,4),
                    new OleDbParameter("@start_date", OleDbType.VarChar,10),
                    new OleDbParameter("@end_date", OleDbType.VarChar,10),
                    new OleDbParameter("@cycleid", OleDbType.Integer,4)};
            parameters[0].Value = model.group_id;
            parameters[1].Value = model.start_date;
            parameters[2].Value = model.end_date;
            parameters[3].Value = model.cycleid;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_group_schedule") - 1) : null;
            // obj is null only when the insert touched no rows, so the method returns true exactly
            // when a row was inserted. The computed id itself is not handed back.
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
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.kq_group_schedule model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_group_schedule set ");
            strSql.Append(" group_id = @group_id , ");
            strSql.Append(" start_date = @start_date , ");
            strSql.Append(" end_date = @end_date , ");
            strSql.Append(" cycleid = @cycleid  ");
            strSql.Append(" where id=@id ");
            // @id comes last because it is the last placeholder in the statement and OleDb matches
            // parameters by position.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@group_id", OleDbType.Integer,4),
                    new OleDbParameter("@start_date", OleDbType.VarChar,10),
                    new OleDbParameter("@end_date", OleDbType.VarChar,10),
                    new OleDbParameter("@cycleid", OleDbType.Integer,4),
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = model.group_id;
            parameters[1].Value = model.start_date;
            parameters[2].Value = model.end_date;
            parameters[3].Value = model.cycleid;
            parameters[4].Value = model.id;
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // Zero rows means no record has model.id, so false signals a missing row rather than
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
        public bool Delete(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_group_schedule ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist )
        {
            // Lets DeleteIn bind each id as its own parameter; see there for the accepted format.
            return DeleteIn("id", idlist);
        }
        /// <summary>
        /// 删除某列的值在列表(逗号分隔的数字)中的记录
        /// </summary>
        private bool DeleteIn(string column, string idlist)
        {
            // Null or empty input deletes nothing and returns false without a query.
            if (string.IsNullOrEmpty(idlist))
            {
                return false;
            }
            // Example: "3, 7" splits into "3" and " 7", which trim and parse to 3 and 7, giving
            // the placeholder list @id0,@id1 bound to those two values.
            string[] ids = idlist.Split(',');
            StringBuilder names = new StringBuilder();
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                int value;
                // Any part that is not an integer stops the whole delete before the database is
                // touched, including the empty part left by a trailing comma as in "3,".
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
            strSql.Append("delete from kq_group_schedule ");
            // Only the generated placeholder names go into the text, and the values travel as
            // parameters. The column name comes from DeleteList as a fixed name.
            strSql.Append(" where " + column + " in ("+names.ToString() + ")  ");
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // True when at least one listed id existed and was removed.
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
        public Model.kq_group_schedule GetModel(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select id, group_id, start_date, end_date, cycleid  ");
            strSql.Append("  from kq_group_schedule ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            // Returns null when no row has the id; otherwise only the first row is mapped.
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
        public Model.kq_group_schedule DataRowToModel(DataRow row)
        {
            Model.kq_group_schedule model=new Model.kq_group_schedule();
            // A null row yields a model with default values rather than null.
            if (row != null)
            {
                // A database null reads back as DBNull, whose text is empty, so numeric fields
                // keep their default instead of failing in int.Parse. The text fields below take
                // the empty string instead.
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.id=int.Parse(row["id"].ToString());
                }
                if(row["group_id"]!=null && row["group_id"].ToString()!="")
                {
                    model.group_id=int.Parse(row["group_id"].ToString());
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
                // These columns exist only in GetList's joined result, so the Contains check lets
                // the same mapper serve GetModel's plain select without an ArgumentException for a
                // missing column.
                if(row.Table.Columns.Contains("group_code") && row["group_code"].ToString()!="")
                {
                    model.group_code=row["group_code"].ToString();
                }
                if(row.Table.Columns.Contains("group_name") && row["group_name"].ToString()!="")
                {
                    model.group_name=row["group_name"].ToString();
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
            // The left joins keep schedules whose group or cycle row is missing, with the joined
            // columns null. Wrapping the join as derived table a lets strWhere name group_name or
            // cyclename without a table prefix.
            strSql.Append("select * FROM (select a.*,b.group_code,b.group_name,c.cyclename,c.cycletype,c.cyclenum ");
            // Access requires the nested parentheses when more than one join is chained.
            strSql.Append(" FROM (kq_group_schedule a left join kq_group b on a.group_id=b.id) left join kq_shift_cycle_head c on a.cycleid=c.id) a ");
            // strWhere must not be null, since Trim is called on it. Blank text means no filter;
            // otherwise it is appended as the whole where condition.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 在日期范围内已有排班的重复列表
        /// </summary>
        public IList<string> RepeatList(string groupList, string startdate, string enddate)
        {
            IList<string> list = new List<string>();
            // Example: "4,9" becomes @id0,@id1 bound to 4 and 9. Unlike DeleteIn, a non-numeric
            // part makes int.Parse throw FormatException instead of returning a result.
            string[] ids = groupList.Split(',');
            StringBuilder names = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            for (int i = 0; i < ids.Length; i++)
            {
                if (i > 0)
                {
                    names.Append(",");
                }
                names.Append("@id" + i);
                parameters.Add(new OleDbParameter("@id" + i, int.Parse(ids[i].Trim())));
            }
            parameters.Add(new OleDbParameter("@startdate", startdate));
            parameters.Add(new OleDbParameter("@enddate", enddate));
            StringBuilder strSql = new StringBuilder();
            // distinct makes each clashing group appear once even when several of its schedules
            // overlap the range.
            strSql.Append("select distinct group_id from kq_group_schedule ");
            strSql.Append(" where group_id in (" + names.ToString() + ") ");
            // Keeps schedules whose range overlaps the requested one. A stored range from A to B
            // meets one from S to E when A is not after E and B is not before S, and the dates are
            // compared as stored text.
            strSql.Append(" and start_date<=@enddate and end_date>=@startdate ");
            DataTable dt = DbHelperOleDb.GetDataTable(strSql.ToString(), parameters.ToArray());
            foreach (DataRow dr in dt.Rows)
            {
                // Group ids come back as text, and an empty list means none of the given groups
                // clash.
                list.Add(dr["group_id"].ToString());
            }
            return list;
        }
    }
}
