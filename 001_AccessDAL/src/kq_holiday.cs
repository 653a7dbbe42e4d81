/*
 * Reads and writes kq_holiday rows through the static DbHelperOleDb helper; each row is keyed by
 * the integer sysid and holds a name, startdate and enddate text and a remark. Add returns the key
 * obtained after the insert, while Update, Delete and DeleteList report success by whether any row
 * was affected. DeleteList passes through DeleteIn, which binds each comma-separated id as its own
 * parameter. GetModel maps one row with DataRowToModel, and the two GetList overloads return raw
 * tables, the second adding an optional row limit and a required sort.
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
    /// 数据访问类:kq_holiday
    /// </summary>
    public class kq_holiday : Ikq_holiday
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int sysid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from kq_holiday");
            strSql.Append(" where sysid=@sysid ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = sysid;
            return DbHelperOleDb.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.kq_holiday model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_holiday(");
            strSql.Append("name,startdate,enddate,remark");
            strSql.Append(") values (");
            strSql.Append("@name,@startdate,@enddate,@remark");
            strSql.Append(") ");
            // OleDb ties values to placeholders by position, so this array follows the column
            // order of the insert. The sizes 64, 20, 20 and 255 are the declared parameter
            // lengths.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@name", OleDbType.VarChar,64),
                    new OleDbParameter("@startdate", OleDbType.VarChar,20),
                    new OleDbParameter("@enddate", OleDbType.VarChar,20),
                    new OleDbParameter("@remark", OleDbType.VarChar,255)};
            parameters[0].Value = model.name;
            parameters[1].Value = model.startdate;
            parameters[2].Value = model.enddate;
            parameters[3].Value = model.remark;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 sysid
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("sysid", "kq_holiday") - 1) : null;
            // Zero affected rows gives 0, which callers can read as no record added. Otherwise the
            // key comes from a separate query run after the insert.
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
        public bool Update(Model.kq_holiday model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_holiday set ");
            strSql.Append(" name = @name , ");
            strSql.Append(" startdate = @startdate , ");
            strSql.Append(" enddate = @enddate , ");
            strSql.Append(" remark = @remark  ");
            strSql.Append(" where sysid=@sysid ");
            // @sysid is last because the where clause holds the last placeholder in the text.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@name", OleDbType.VarChar,64),
                    new OleDbParameter("@startdate", OleDbType.VarChar,20),
                    new OleDbParameter("@enddate", OleDbType.VarChar,20),
                    new OleDbParameter("@remark", OleDbType.VarChar,255),
                    new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = model.name;
            parameters[1].Value = model.startdate;
            parameters[2].Value = model.enddate;
            parameters[3].Value = model.remark;
            parameters[4].Value = model.sysid;
            int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // False when no row carries model.sysid.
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
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_holiday ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = sysid;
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
        public bool DeleteList(string sysidlist )
        {
            // Accepts text such as "12,15"; see DeleteIn for the input it rejects.
            return DeleteIn("sysid", sysidlist);
        }
        /// <summary>
        /// 删除某列的值在列表(逗号分隔的数字)中的记录
        /// </summary>
        private bool DeleteIn(string column, string idlist)
        {
            // Null or empty text returns false with no query.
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
                // One bad part, such as the x in "12,x", fails the whole call and nothing is
                // deleted.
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
            strSql.Append("delete from kq_holiday ");
            // For "12,15" this builds where sysid in (@id0,@id1), with 12 and 15 passed as integer
            // parameters.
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
        public Model.kq_holiday GetModel(int sysid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select sysid, name, startdate, enddate, remark  ");
            strSql.Append("  from kq_holiday ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = sysid;
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            // Null when no holiday has this sysid.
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
        public Model.kq_holiday DataRowToModel(DataRow row)
        {
            Model.kq_holiday model=new Model.kq_holiday();
            if (row != null)
            {
                // DBNull prints as empty text, so a null sysid leaves the default, and null text
                // columns become empty strings.
                if(row["sysid"]!=null && row["sysid"].ToString()!="")
                {
                    model.sysid=int.Parse(row["sysid"].ToString());
                }
                if(row["name"]!=null)
                {
                    model.name=row["name"].ToString();
                }
                if(row["startdate"]!=null)
                {
                    model.startdate=row["startdate"].ToString();
                }
                if(row["enddate"]!=null)
                {
                    model.enddate=row["enddate"].ToString();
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
            strSql.Append(" FROM kq_holiday ");
            // A blank strWhere lists every holiday, while a null strWhere throws on Trim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less omits TOP and returns all matching rows; Top 5 produces "select
            // top 5 * ...".
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM kq_holiday ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // order by is always appended, so filedOrder must name at least one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
