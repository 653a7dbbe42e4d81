/*
 * CRUD access for the kq_shift_cycle_day table (id, dayindex, shiftid, pid), implementing
 * Ikq_shift_cycle_day on top of DbHelperOleDb. Each method builds its SQL in a StringBuilder,
 * binds OleDbParameters in placeholder order and makes one helper call, turning the affected-row
 * count into a bool. Reads go through GetDataTable and DataRowToModel. Deletes by list or by pid
 * build one numbered placeholder per value.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Model;
namespace AccessDAL
{
    /// <summary>
    /// 数据访问类:kq_shift_cycle_day
    /// </summary>
    public class kq_shift_cycle_day : Ikq_shift_cycle_day
    {
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // max(id)+1 gives the next id, for example 8 after ids 3 and 7. GetSingle returns null
            // for an empty table, so the first id is 1.
            object obj = DbHelperOleDb.GetSingle("select max(id)+1 from kq_shift_cycle_day");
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
            strSql.Append("select count(1) from kq_shift_cycle_day");
            strSql.Append(" where id=@id ");
            // A single 4-byte integer parameter for the @id placeholder. Exists returns true when
            // count(1) is nonzero.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_shift_cycle_day model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_shift_cycle_day(");
            strSql.Append("dayindex,shiftid,pid");
            strSql.Append(") values (");
            strSql.Append("@dayindex,@shiftid,@pid");
            strSql.Append(") ");
            // id is not in the column list. The three parameters bind in the same order as the
            // placeholders in values.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@dayindex", OleDbType.Integer,4),
                    new OleDbParameter("@shiftid", OleDbType.VarChar,16),
                    new OleDbParameter("@pid", OleDbType.Integer,4)};
            parameters[0].Value = model.dayindex;
            parameters[1].Value = model.shiftid;
            parameters[2].Value = model.pid;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_shift_cycle_day") - 1) : null;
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
        public bool Update(Model.kq_shift_cycle_day model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_shift_cycle_day set ");
            strSql.Append(" dayindex = @dayindex , ");
            strSql.Append(" shiftid = @shiftid , ");
            strSql.Append(" pid = @pid  ");
            strSql.Append(" where id=@id ");
            // Because binding is positional, @id is last in the array, matching its placeholder
            // after the three SET placeholders.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@dayindex", OleDbType.Integer,4),
                    new OleDbParameter("@shiftid", OleDbType.VarChar,16),
                    new OleDbParameter("@pid", OleDbType.Integer,4),
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = model.dayindex;
            parameters[1].Value = model.shiftid;
            parameters[2].Value = model.pid;
            parameters[3].Value = model.id;
            // rows is 0 when no record has that id, so false means nothing matched rather than an
            // error; provider errors surface as exceptions.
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
        public bool Delete(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_shift_cycle_day ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
            // Returns false when no row had that id.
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
        /// 按pid删除数据
        /// </summary>
        public bool DeleteByPid(int pid, params int[] keepIds)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_shift_cycle_day ");
            strSql.Append(" where pid=@pid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@pid", OleDbType.Integer,4)};
            parameters[0].Value = pid;
            // keepIds 以外的行都删（不给时删全部）
            if (keepIds.Length > 0)
            {
                // Example: keepIds {5, 9} appends " and id not in (@keep0,@keep1)". The parameter
                // array then becomes pid, 5, 9, in placeholder order.
                strSql.Append(" and id not in (@keep" + string.Join(",@keep", Enumerable.Range(0, keepIds.Length)) + ")");
                // Each kept id gets a parameter whose type is inferred from its int value,
                // appended after @pid.
                parameters = parameters.Concat(keepIds.Select((id, n) => new OleDbParameter("@keep" + n, id))).ToArray();
            }
            // Returns false when no row for pid remained to delete, for example when every row is
            // listed in keepIds.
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
            // Delegates with the fixed column id; DeleteIn does the list parsing.
            return DeleteIn("id", idlist);
        }
        /// <summary>
        /// 删除某列的值在列表(逗号分隔的数字)中的记录
        /// </summary>
        private bool DeleteIn(string column, string idlist)
        {
            // A null or empty list returns false without touching the database.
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
                // Any token that is not an integer stops the whole delete before any SQL is built;
                // "1,2," fails on its empty last token. Spaces around tokens are trimmed.
                if (!int.TryParse(ids[i].Trim(), out value))
                {
                    return false;
                }
                if (i > 0)
                {
                    names.Append(",");
                }
                // Example: "4, 6" yields the placeholders "@id0,@id1", bound to 4 and 6 in the
                // same order.
                names.Append("@id" + i);
                parameters[i] = new OleDbParameter("@id" + i, OleDbType.Integer, 4);
                parameters[i].Value = value;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_shift_cycle_day ");
            // column is concatenated into the SQL text, not bound, so it must be an actual column
            // name; DeleteList passes id.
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
        public Model.kq_shift_cycle_day GetModel(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select id, dayindex, shiftid, pid  ");
            strSql.Append("  from kq_shift_cycle_day ");
            strSql.Append(" where id=@id");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@id", OleDbType.Integer,4)};
            parameters[0].Value = id;
            // Only the first returned row is mapped, and no match returns null.
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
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
        public Model.kq_shift_cycle_day DataRowToModel(DataRow row)
        {
            Model.kq_shift_cycle_day model=new Model.kq_shift_cycle_day();
            // A null row yields a model with default field values.
            if (row != null)
            {
                // A DataRow returns DBNull, never null, for a NULL column. DBNull's ToString is
                // empty, so the empty-string test is what skips NULLs and leaves the model's
                // default.
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.id=int.Parse(row["id"].ToString());
                }
                if(row["dayindex"]!=null && row["dayindex"].ToString()!="")
                {
                    model.dayindex=int.Parse(row["dayindex"].ToString());
                }
                if(row["shiftid"]!=null)
                {
                    // A NULL shiftid becomes an empty string, because DBNull.ToString returns
                    // empty.
                    model.shiftid=row["shiftid"].ToString();
                }
                if(row["pid"]!=null && row["pid"].ToString()!="")
                {
                    model.pid=int.Parse(row["pid"].ToString());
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
            strSql.Append(" FROM kq_shift_cycle_day ");
            // strWhere must not be null. Blank text returns the whole table; any other text is
            // appended verbatim as the condition.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
