/*
 * Reads and writes rows of the kq_rule table for Ikq_rule. Each method builds its SQL text in a
 * new StringBuilder and passes it to static DbHelperSQL calls, so no state is shared between
 * calls. Exists, Update, Delete and GetModel match on ruleid and send values as typed
 * SqlParameters. Add writes the ruleid carried in the model rather than reading one back from the
 * database, and GetMaxID reports the largest stored ruleid. The two GetList overloads paste caller
 * text into the statement as it is, while DeleteList pastes only integers it has reparsed.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IDAL;
using DbHelper;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:kq_rule
	/// </summary>
	public class kq_rule:Ikq_rule
	{
		public kq_rule()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ruleid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_rule");
			strSql.Append(" where ");
			strSql.Append(" ruleid = @ruleid  ");
			// Parameters bind by name, and the index used when setting Value must match this
			// array's order.
			SqlParameter[] parameters = {
					new SqlParameter("@ruleid", SqlDbType.Int,4)			};
			parameters[0].Value = ruleid;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.kq_rule model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_rule(");
			// The column and placeholder lists are positional and pair up one to one across these
			// eighteen entries; next_datetime and min_hours are fed from @nextDateTime and
			// @minHours.
			strSql.Append("ruleid,rulename,latelimit,earlylimit,latekglimit,earlykglimit,repeatlimit,otlimit,xq1,xq2,xq3,xq4,xq5,xq6,xq7,isCdzcAsCq,next_datetime,min_hours");
			strSql.Append(") values (");
			strSql.Append("@ruleid,@rulename,@latelimit,@earlylimit,@latekglimit,@earlykglimit,@repeatlimit,@otlimit,@xq1,@xq2,@xq3,@xq4,@xq5,@xq6,@xq7,@isCdzcAsCq,@nextDateTime,@minHours");
			strSql.Append(") ");
			// The declared types and sizes are: rulename NVarChar(32), each xq value NVarChar(2),
			// nextDateTime NVarChar(8), isCdzcAsCq Bit and minHours Float.
			SqlParameter[] parameters = {
					new SqlParameter("@ruleid", SqlDbType.Int,4),
					new SqlParameter("@rulename", SqlDbType.NVarChar,32),
					new SqlParameter("@latelimit", SqlDbType.Int,4),
					new SqlParameter("@earlylimit", SqlDbType.Int,4),
					new SqlParameter("@latekglimit", SqlDbType.Int,4),
					new SqlParameter("@earlykglimit", SqlDbType.Int,4),
					new SqlParameter("@repeatlimit", SqlDbType.Int,4),
					new SqlParameter("@otlimit", SqlDbType.Int,4),
					new SqlParameter("@xq1", SqlDbType.NVarChar,2),
					new SqlParameter("@xq2", SqlDbType.NVarChar,2),
					new SqlParameter("@xq3", SqlDbType.NVarChar,2),
					new SqlParameter("@xq4", SqlDbType.NVarChar,2),
					new SqlParameter("@xq5", SqlDbType.NVarChar,2),
					new SqlParameter("@xq6", SqlDbType.NVarChar,2),
					new SqlParameter("@xq7", SqlDbType.NVarChar,2),
					new SqlParameter("@isCdzcAsCq", SqlDbType.Bit,1),
					new SqlParameter("@nextDateTime", SqlDbType.NVarChar,8),
					new SqlParameter("@minHours", SqlDbType.Float,8)};
			// Index i receives the model field for the i-th parameter declared above; reordering
			// one list without the other sends values to the wrong columns.
			parameters[0].Value = model.ruleid;
			parameters[1].Value = model.rulename;
			parameters[2].Value = model.latelimit;
			parameters[3].Value = model.earlylimit;
			parameters[4].Value = model.latekglimit;
			parameters[5].Value = model.earlykglimit;
			parameters[6].Value = model.repeatlimit;
			parameters[7].Value = model.otlimit;
			parameters[8].Value = model.xq1;
			parameters[9].Value = model.xq2;
			parameters[10].Value = model.xq3;
			parameters[11].Value = model.xq4;
			parameters[12].Value = model.xq5;
			parameters[13].Value = model.xq6;
			parameters[14].Value = model.xq7;
			parameters[15].Value = model.isCdzcAsCq;
			parameters[16].Value = model.nextDateTime;
            parameters[17].Value = model.minHours;

            // The insert reads no identity back, so the returned int is whatever ExecuteSql
            // reports for the statement, not a new id; the row's key is model.ruleid.
            return DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_rule model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_rule set ");
			// The same @ruleid both sets the column and picks the row in the where clause, so this
			// method rewrites ruleid to its existing value and cannot change a rule's id.
			strSql.Append(" ruleid = @ruleid , ");
			strSql.Append(" rulename = @rulename , ");
			strSql.Append(" latelimit = @latelimit , ");
			strSql.Append(" earlylimit = @earlylimit , ");
			strSql.Append(" latekglimit = @latekglimit , ");
			strSql.Append(" earlykglimit = @earlykglimit , ");
			strSql.Append(" repeatlimit = @repeatlimit , ");
			strSql.Append(" otlimit = @otlimit , ");
			strSql.Append(" xq1 = @xq1 , ");
			strSql.Append(" xq2 = @xq2 , ");
			strSql.Append(" xq3 = @xq3 , ");
			strSql.Append(" xq4 = @xq4 , ");
			strSql.Append(" xq5 = @xq5 , ");
			strSql.Append(" xq6 = @xq6 , ");
			strSql.Append(" xq7 = @xq7,  ");
			strSql.Append(" isCdzcAsCq = @isCdzcAsCq,  ");
            strSql.Append(" next_datetime = @nextDateTime,  ");
            strSql.Append(" min_hours = @minHours  ");
            strSql.Append(" where ruleid=@ruleid  ");
			SqlParameter[] parameters = {
					new SqlParameter("@ruleid", SqlDbType.Int,4),
					new SqlParameter("@rulename", SqlDbType.NVarChar,32),
					new SqlParameter("@latelimit", SqlDbType.Int,4),
					new SqlParameter("@earlylimit", SqlDbType.Int,4),
					new SqlParameter("@latekglimit", SqlDbType.Int,4),
					new SqlParameter("@earlykglimit", SqlDbType.Int,4),
					new SqlParameter("@repeatlimit", SqlDbType.Int,4),
					new SqlParameter("@otlimit", SqlDbType.Int,4),
					new SqlParameter("@xq1", SqlDbType.NVarChar,2),
					new SqlParameter("@xq2", SqlDbType.NVarChar,2),
					new SqlParameter("@xq3", SqlDbType.NVarChar,2),
					new SqlParameter("@xq4", SqlDbType.NVarChar,2),
					new SqlParameter("@xq5", SqlDbType.NVarChar,2),
					new SqlParameter("@xq6", SqlDbType.NVarChar,2),
					new SqlParameter("@xq7", SqlDbType.NVarChar,2),
					new SqlParameter("@isCdzcAsCq", SqlDbType.Bit,1),
					new SqlParameter("@nextDateTime", SqlDbType.NVarChar,8),
					new SqlParameter("@minHours", SqlDbType.Float,8)};
			parameters[0].Value = model.ruleid;
			parameters[1].Value = model.rulename;
			parameters[2].Value = model.latelimit;
			parameters[3].Value = model.earlylimit;
			parameters[4].Value = model.latekglimit;
			parameters[5].Value = model.earlykglimit;
			parameters[6].Value = model.repeatlimit;
			parameters[7].Value = model.otlimit;
			parameters[8].Value = model.xq1;
			parameters[9].Value = model.xq2;
			parameters[10].Value = model.xq3;
			parameters[11].Value = model.xq4;
			parameters[12].Value = model.xq5;
			parameters[13].Value = model.xq6;
			parameters[14].Value = model.xq7;
			parameters[15].Value = model.isCdzcAsCq;
			parameters[16].Value = model.nextDateTime;
            parameters[17].Value = model.minHours;

			// Any result above zero gives true; zero, as for a ruleid not in the table, gives
			// false.
			int rows=DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
		public bool Delete(int ruleid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_rule ");
			strSql.Append(" where ruleid=@ruleid ");
			SqlParameter[] parameters = {
					new SqlParameter("@ruleid", SqlDbType.Int,4)
			};
			parameters[0].Value = ruleid;

			// True only when ExecuteSql reports more than zero for the delete.
			int rows=DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
		public Model.kq_rule GetModel(int ruleid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ruleid, rulename, latelimit, earlylimit, latekglimit, earlykglimit, repeatlimit, otlimit, xq1, xq2, xq3, xq4, xq5, xq6, xq7, isCdzcAsCq, next_datetime,min_hours  ");
			strSql.Append("  from kq_rule ");
			strSql.Append(" where ruleid=@ruleid ");
			SqlParameter[] parameters = {
					new SqlParameter("@ruleid", SqlDbType.Int,4)
			};
			parameters[0].Value = ruleid;

			// The model is created before the query but returned only when a row comes back; with
			// no row the method returns null, not an empty model.
			Model.kq_rule model=new Model.kq_rule();
			DataTable ds=DbHelper.DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			// Only Rows[0] is read; any further rows are ignored.
			if(ds.Rows.Count>0)
			{
				// Numeric columns are parsed only when their text is non-empty, so a database
				// null, which ToString turns into an empty string, leaves the model's default
				// value.
				if(ds.Rows[0]["ruleid"].ToString()!="")
				{
					model.ruleid=int.Parse(ds.Rows[0]["ruleid"].ToString());
				}
				// Text columns are copied without a null check, so a null rulename arrives as an
				// empty string.
				model.rulename=ds.Rows[0]["rulename"].ToString();
				if(ds.Rows[0]["latelimit"].ToString()!="")
				{
					model.latelimit=int.Parse(ds.Rows[0]["latelimit"].ToString());
				}
				if(ds.Rows[0]["earlylimit"].ToString()!="")
				{
					model.earlylimit=int.Parse(ds.Rows[0]["earlylimit"].ToString());
				}
				if(ds.Rows[0]["latekglimit"].ToString()!="")
				{
					model.latekglimit=int.Parse(ds.Rows[0]["latekglimit"].ToString());
				}
				if(ds.Rows[0]["earlykglimit"].ToString()!="")
				{
					model.earlykglimit=int.Parse(ds.Rows[0]["earlykglimit"].ToString());
				}
				if(ds.Rows[0]["repeatlimit"].ToString()!="")
				{
					model.repeatlimit=int.Parse(ds.Rows[0]["repeatlimit"].ToString());
				}
				if(ds.Rows[0]["otlimit"].ToString()!="")
				{
					model.otlimit=int.Parse(ds.Rows[0]["otlimit"].ToString());
				}
				if(ds.Rows[0]["isCdzcAsCq"].ToString()!="")
				{
                    // A bit value read into the DataTable converts to the text "True" or "False",
                    // which Boolean.Parse reads back.
                    model.isCdzcAsCq = Boolean.Parse(ds.Rows[0]["isCdzcAsCq"].ToString());
				}
                if (ds.Rows[0]["min_hours"].ToString() != "")
                {
                    // Both the ToString of the float and Double.Parse use the current culture, so
                    // the round trip agrees on the decimal separator.
                    model.minHours = Double.Parse(ds.Rows[0]["min_hours"].ToString());
                }
                // next_datetime is kept as plain text, matching the NVarChar(8) it is written as.
                model.nextDateTime = ds.Rows[0]["next_datetime"].ToString();
				model.xq1=ds.Rows[0]["xq1"].ToString();
				model.xq2=ds.Rows[0]["xq2"].ToString();
				model.xq3=ds.Rows[0]["xq3"].ToString();
				model.xq4=ds.Rows[0]["xq4"].ToString();
				model.xq5=ds.Rows[0]["xq5"].ToString();
				model.xq6=ds.Rows[0]["xq6"].ToString();
				model.xq7=ds.Rows[0]["xq7"].ToString();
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
			strSql.Append(" FROM kq_rule ");
			// strWhere is appended as raw SQL after WHERE; a blank or whitespace string means no
			// filter, and a null string makes Trim throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of zero or less returns all rows; Top = 5 gives "select  top 5 *  FROM kq_rule
			// ...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_rule ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is appended unconditionally, so filedOrder must name at least one column,
			// such as "ruleid desc", or the statement is incomplete.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}

        /// <summary>
        /// 获取最大id
        /// </summary>
        public int GetMaxID()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(ruleid) from kq_rule");
            object obj = DbHelper.DbHelperSQL.GetSingle(strSql.ToString());
            // If GetSingle returns null, Convert.ToInt32 yields 0.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string ruleidlist)
        {
            StringBuilder idList = new StringBuilder();
            // Each comma-separated piece is trimmed of spaces, then of single quotes, and is kept
            // only if it parses as an int. A null list counts as empty. For example, " '3', 7, x"
            // becomes "3,7".
            foreach (string item in (ruleidlist ?? "").Split(','))
            {
                int id;
                if (int.TryParse(item.Trim().Trim('\''), out id))
                {
                    if (idList.Length > 0)
                    {
                        idList.Append(",");
                    }
                    idList.Append(id);
                }
            }
            // When no piece parses, the method returns false without sending any SQL.
            if (idList.Length == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_rule ");
            // The IN list holds only the integers reformatted by the loop above, joined by commas.
            strSql.Append(" where ruleid in (" + idList.ToString() + ")  ");
            int rows = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		#endregion  BasicMethod
	}
}
