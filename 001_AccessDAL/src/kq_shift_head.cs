/*
 * Handles kq_shift_head rows through the static DbHelperOleDb helper; each row is keyed by the
 * text shiftid and holds name, content and an integer otlimit. Unlike the other access classes
 * here, the key is a string, and Add takes it from the model, so a new shiftid has to be set
 * before the insert, for example from GetNewShiftID. GetNewShiftID scans existing ids for the
 * lowest free zero-padded number. GetModel maps its single row inline rather than through a shared
 * mapper, and the GetList overloads return raw tables.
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
    /// 数据访问类:kq_shift_head
    /// </summary>
    public class kq_shift_head : Ikq_shift_head
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string shiftid)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from kq_shift_head");
            strSql.Append(" where ");
            strSql.Append(" shiftid = @shiftid  ");
            // The key is bound as a VarChar of length 16.
            OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16)			};
            parameters[0].Value = shiftid;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.kq_shift_head model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_shift_head(");
            strSql.Append("shiftid,name,content,otlimit");
            strSql.Append(") values (");
            strSql.Append("@shiftid,@name,@content,@otlimit");
            strSql.Append(") ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@content", OleDbType.VarChar,255),
					new OleDbParameter("@otlimit", OleDbType.Integer,4)};
            parameters[0].Value = model.shiftid;
            parameters[1].Value = model.name;
            parameters[2].Value = model.content;
            parameters[3].Value = model.otlimit;

            // The affected row count is discarded, so Add gives the caller no success flag.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.kq_shift_head model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_shift_head set ");
            strSql.Append(" shiftid = @shiftid , ");
            strSql.Append(" name = @name , ");
            strSql.Append(" content = @content , ");
            strSql.Append(" otlimit = @otlimit  ");
            strSql.Append(" where shiftid=@shiftid  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@content", OleDbType.VarChar,255),
					new OleDbParameter("@otlimit", OleDbType.Integer,4)};
            parameters[0].Value = model.shiftid;
            parameters[1].Value = model.name;
            parameters[2].Value = model.content;
            parameters[3].Value = model.otlimit;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
            // True when some row matched the shiftid in the where clause.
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
        public bool Delete(string shiftid)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_shift_head ");
            strSql.Append(" where shiftid=@shiftid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16)			};
            parameters[0].Value = shiftid;

            // False when no shift has this shiftid.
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
        public Model.kq_shift_head GetModel(string shiftid)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select shiftid, name, content, otlimit  ");
            strSql.Append("  from kq_shift_head ");
            strSql.Append(" where shiftid=@shiftid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16)			};
            parameters[0].Value = shiftid;
            
            // The model is filled only when a row exists; no row returns null.
            Model.kq_shift_head model=new Model.kq_shift_head();
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            if(dt.Rows.Count>0)
            {
                // Text columns are read directly, and a DBNull becomes an empty string.
                model.shiftid=dt.Rows[0]["shiftid"].ToString();
                model.name=dt.Rows[0]["name"].ToString();
                model.content=dt.Rows[0]["content"].ToString();
                // An empty otlimit, as from a database null, keeps the default instead of reaching
                // int.Parse.
                if(dt.Rows[0]["otlimit"].ToString()!="")
                {
                    model.otlimit=int.Parse(dt.Rows[0]["otlimit"].ToString());
                }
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
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM kq_shift_head ");
            // A blank strWhere returns every shift, while a null one throws on Trim.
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
            // A Top of 0 or less drops TOP. filedOrder is always appended after order by and must
            // be non-empty.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM kq_shift_head ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得可用的新班次号
        /// </summary>
        public string GetNewShiftID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select shiftid ");
            strSql.Append(" FROM kq_shift_head ");
            DataTable dtAllId = DbHelperOleDb.GetDataTable(strSql.ToString());

            // An empty table starts numbering at "001".
            if (dtAllId != null && dtAllId.Rows.Count <= 0)
            {
                return "001";
            }

            string newId = string.Empty;
            bool hasFind = false;
            // Tries 1, 2, 3 and so on, and returns the first padded number no row holds. With
            // "001", "002" and "004" present, 3 is missing and "003" is returned. Matching is
            // exact text, so a stored "1" does not block "001".
            for (int i = 1; i < 10000; i++) 
            {
                hasFind = false;
                foreach (DataRow row in dtAllId.Rows) 
                {
                    if (row["shiftid"].ToString() == i.ToString().PadLeft(3, '0')) 
                    {
                        hasFind = true;
                        break;
                    }
                }

                if (!hasFind) 
                {
                    // PadLeft pads only to three digits, so from 1000 on the id has four digits,
                    // as in "1000".
                    newId = i.ToString().PadLeft(3, '0');
                    break;
                }
            }

            // Empty string when every number from 1 to 9999 is taken.
            return newId;
        }
    }
}
