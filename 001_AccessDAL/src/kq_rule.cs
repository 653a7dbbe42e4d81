/*
 * Reads and writes rows of the kq_rule table through DbHelperOleDb, implementing Ikq_rule. Exists,
 * Add, Update, Delete and GetModel bind values with positional OleDbParameter arrays. DeleteList
 * and the GetList overloads build their SQL by joining caller text into the query. On insert the
 * model's ruleid is written as given, and GetMaxID reports the largest ruleid currently stored.
 * GetModel copies one row into a Model.kq_rule and skips empty numeric columns, so those keep the
 * model's defaults.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Common;

namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:kq_rule
	/// </summary>
	public class kq_rule:Ikq_rule
	{

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ruleid)
		{
			// Counts the rules with this ruleid. DbHelperOleDb.Exists derives the returned bool
			// from that count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_rule");
			strSql.Append(" where ");
			strSql.Append(" ruleid = @ruleid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ruleid", OleDbType.Integer,4)			};
			parameters[0].Value = ruleid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.kq_rule model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_rule(");
            // ruleid is in the column list, so the caller chooses its value. The columns
            // next_datetime and min_hours use the placeholders @nextDateTime and @minHours. The
            // name difference has no effect because binding is by position.
            strSql.Append("rulename,latelimit,earlylimit,latekglimit,earlykglimit,repeatlimit,otlimit,xq1,xq2,xq3,xq4,xq5,xq6,xq7,ruleid,isCdzcAsCq,next_datetime,min_hours");
			strSql.Append(") values (");
            strSql.Append("@rulename,@latelimit,@earlylimit,@latekglimit,@earlykglimit,@repeatlimit,@otlimit,@xq1,@xq2,@xq3,@xq4,@xq5,@xq6,@xq7,@ruleid,@isCdzcAsCq,@nextDateTime,@minHours");
			strSql.Append(") ");

			// Entries must follow the placeholder order of the values list. The last three are
			// isCdzcAsCq as Boolean, nextDateTime as VarChar 8 and minHours as Double.
			OleDbParameter[] parameters = {
					new OleDbParameter("@rulename", OleDbType.VarChar,32),
					new OleDbParameter("@latelimit", OleDbType.Integer,4),
					new OleDbParameter("@earlylimit", OleDbType.Integer,4),
					new OleDbParameter("@latekglimit", OleDbType.Integer,4),
					new OleDbParameter("@earlykglimit", OleDbType.Integer,4),
					new OleDbParameter("@repeatlimit", OleDbType.Integer,4),
					new OleDbParameter("@otlimit", OleDbType.Integer,4),
					new OleDbParameter("@xq1", OleDbType.VarChar,2),
					new OleDbParameter("@xq2", OleDbType.VarChar,2),
					new OleDbParameter("@xq3", OleDbType.VarChar,2),
					new OleDbParameter("@xq4", OleDbType.VarChar,2),
					new OleDbParameter("@xq5", OleDbType.VarChar,2),
					new OleDbParameter("@xq6", OleDbType.VarChar,2),
					new OleDbParameter("@xq7", OleDbType.VarChar,2),
					new OleDbParameter("@ruleid", OleDbType.Integer,4),
                    new OleDbParameter("@isCdzcAsCq",OleDbType.Boolean,1),
                    new OleDbParameter("@nextDateTime",OleDbType.VarChar,8),
                    new OleDbParameter("@minHours",OleDbType.Double)};
			parameters[0].Value = model.rulename;
			parameters[1].Value = model.latelimit;
			parameters[2].Value = model.earlylimit;
			parameters[3].Value = model.latekglimit;
			parameters[4].Value = model.earlykglimit;
			parameters[5].Value = model.repeatlimit;
			parameters[6].Value = model.otlimit;
			parameters[7].Value = model.xq1;
			parameters[8].Value = model.xq2;
			parameters[9].Value = model.xq3;
			parameters[10].Value = model.xq4;
			parameters[11].Value = model.xq5;
			parameters[12].Value = model.xq6;
			parameters[13].Value = model.xq7;
            parameters[14].Value = model.ruleid;
            parameters[15].Value = model.isCdzcAsCq;
            parameters[16].Value = model.nextDateTime;
            parameters[17].Value = model.minHours;

            // Returns ExecuteSql's result converted to int, which the other methods treat as the
            // affected row count. Unlike kq_leave.Add, it does not read back an id.
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
		public bool Update(Model.kq_rule model)
		{
			// Overwrites every column except ruleid in the row whose ruleid equals model.ruleid.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_rule set ");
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
			strSql.Append(" where ruleid=@ruleid ");
			// Unlike in Add, @ruleid is last here because its placeholder is in the trailing WHERE
			// clause. Moving it would shift each value into the wrong column under positional
			// binding.
			OleDbParameter[] parameters = {
					new OleDbParameter("@rulename", OleDbType.VarChar,32),
					new OleDbParameter("@latelimit", OleDbType.Integer,4),
					new OleDbParameter("@earlylimit", OleDbType.Integer,4),
					new OleDbParameter("@latekglimit", OleDbType.Integer,4),
					new OleDbParameter("@earlykglimit", OleDbType.Integer,4),
					new OleDbParameter("@repeatlimit", OleDbType.Integer,4),
					new OleDbParameter("@otlimit", OleDbType.Integer,4),
					new OleDbParameter("@xq1", OleDbType.VarChar,2),
					new OleDbParameter("@xq2", OleDbType.VarChar,2),
					new OleDbParameter("@xq3", OleDbType.VarChar,2),
					new OleDbParameter("@xq4", OleDbType.VarChar,2),
					new OleDbParameter("@xq5", OleDbType.VarChar,2),
					new OleDbParameter("@xq6", OleDbType.VarChar,2),
					new OleDbParameter("@xq7", OleDbType.VarChar,2),
                    new OleDbParameter("@isCdzcAsCq",OleDbType.Boolean,1),
                    new OleDbParameter("@nextDateTime",OleDbType.VarChar,8),
                    new OleDbParameter("@minHours",OleDbType.Double),
                    new OleDbParameter("@ruleid", OleDbType.Integer,4)};
			parameters[0].Value = model.rulename;
			parameters[1].Value = model.latelimit;
			parameters[2].Value = model.earlylimit;
			parameters[3].Value = model.latekglimit;
			parameters[4].Value = model.earlykglimit;
			parameters[5].Value = model.repeatlimit;
			parameters[6].Value = model.otlimit;
			parameters[7].Value = model.xq1;
			parameters[8].Value = model.xq2;
			parameters[9].Value = model.xq3;
			parameters[10].Value = model.xq4;
			parameters[11].Value = model.xq5;
			parameters[12].Value = model.xq6;
			parameters[13].Value = model.xq7;
            parameters[14].Value = model.isCdzcAsCq;
            parameters[15].Value = model.nextDateTime;
            parameters[16].Value = model.minHours;
			parameters[17].Value = model.ruleid;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns false when no rule has this ruleid, and no row is created.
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
			
			// Returns true only when at least one rule with this ruleid was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_rule ");
			strSql.Append(" where ruleid=@ruleid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ruleid", OleDbType.Integer,4)			};
			parameters[0].Value = ruleid;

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
		public bool DeleteList(string ruleidlist )
		{
			// Keeps only the comma-separated pieces that parse as int. For example, "1,,2;3, 4"
			// yields "1,4", because "" and "2;3" fail to parse.
			StringBuilder ids=new StringBuilder();
			foreach (string id in (ruleidlist ?? "").Split(','))
			{
				int value;
				if (int.TryParse(id.Trim(), out value))
				{
					if (ids.Length > 0) ids.Append(",");
					ids.Append(value);
				}
			}
			// If nothing valid remains, the method returns false before running any SQL.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_rule ");
			strSql.Append(" where ruleid in ("+ids.ToString() + ")  ");
			// The unparameterized overload is used because the id text has already been reduced to
			// integers and commas.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
            strSql.Append("select ruleid, rulename, latelimit, earlylimit, latekglimit, earlykglimit, repeatlimit, otlimit, xq1, xq2, xq3, xq4, xq5, xq6, xq7,isCdzcAsCq,next_datetime,min_hours  ");
			strSql.Append("  from kq_rule ");
			strSql.Append(" where ruleid=@ruleid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ruleid", OleDbType.Integer,4)			};
			parameters[0].Value = ruleid;

			// Returns null when no row matches. Otherwise it fills the model from the first row.
			Model.kq_rule model=new Model.kq_rule();
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
                if (ds.Rows[0]["ruleid"].ToString() != "")
                {
                    model.ruleid = int.Parse(ds.Rows[0]["ruleid"].ToString());
                }
				model.rulename=ds.Rows[0]["rulename"].ToString();
                // Each integer limit is parsed only when its text is non-empty. A database null
                // becomes "" and leaves the model's default value in place.
                if (ds.Rows[0]["latelimit"].ToString() != "")
                {
                    model.latelimit = int.Parse(ds.Rows[0]["latelimit"].ToString());
                }
                if (ds.Rows[0]["earlylimit"].ToString() != "")
                {
                    model.earlylimit = int.Parse(ds.Rows[0]["earlylimit"].ToString());
                }
                if (ds.Rows[0]["latekglimit"].ToString() != "")
                {
                    model.latekglimit = int.Parse(ds.Rows[0]["latekglimit"].ToString());
                }
                if (ds.Rows[0]["earlykglimit"].ToString() != "")
                {
                    model.earlykglimit = int.Parse(ds.Rows[0]["earlykglimit"].ToString());
                }
                if (ds.Rows[0]["repeatlimit"].ToString() != "")
                {
                    model.repeatlimit = int.Parse(ds.Rows[0]["repeatlimit"].ToString());
                }
                if (ds.Rows[0]["otlimit"].ToString() != "")
                {
                    model.otlimit = int.Parse(ds.Rows[0]["otlimit"].ToString());
                }
                // A Boolean value's ToString gives "True" or "False", which bool.Parse reads back.
                if (ds.Rows[0]["isCdzcAsCq"].ToString() != "")
                {
                    model.isCdzcAsCq = bool.Parse(ds.Rows[0]["isCdzcAsCq"].ToString());
                }
                // The value's ToString and double.Parse both use the current culture, so the
                // decimal separator round-trips.
                if (ds.Rows[0]["min_hours"].ToString() != "")
                {
                    model.minHours = double.Parse(ds.Rows[0]["min_hours"].ToString());   
                }
                // next_datetime and xq1 to xq7 are copied as text, and a null column becomes an
                // empty string.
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
			// strWhere is inserted verbatim after WHERE. A blank string means no filter, and a
			// null one throws at Trim.
			if (strWhere.Trim()!="")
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
			// For example, Top 3, strWhere "" and filedOrder "ruleid desc" produce select top 3 *
			// FROM kq_rule order by ruleid desc. A Top of 0 or less drops TOP.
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
			// ORDER BY is added unconditionally, so filedOrder must not be empty.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxID()
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(ruleid) from kq_rule");
            // Reads max(ruleid) through GetSingle.
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // Convert.ToInt32 returns 0 for a null object and throws InvalidCastException for
            // DBNull.Value.
            return Convert.ToInt32(obj); 
		}


		#endregion  BasicMethod
	}
}
