/*
 * Reads and writes rows of the kq_shift_detail table, where the pair shiftid and secid identifies
 * each row. Every method builds its SQL in a StringBuilder, binds values through OleDbParameter
 * arrays where it uses them, and hands the text to DbHelper.DbHelperOleDb to run; the class keeps
 * no state between calls. Add, Update and GetModel work on the same fifteen columns, so a column
 * added to one has to be added to the other two. GetModel turns stored flags back into booleans,
 * while the GetList overloads return raw DataTables filtered by text the caller supplies.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:kq_shift_detail
	/// </summary>
	public class kq_shift_detail:IDAL.Ikq_shift_detail
	{
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string shiftid,string secid)
		{
			// Counts the rows that match both key parts and passes that query to
			// DbHelperOleDb.Exists, whose bool is returned as is.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_shift_detail");
			strSql.Append(" where shiftid = @shiftid  ");
			strSql.Append(" and secid = @secid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@secid", OleDbType.VarChar,16),
					new OleDbParameter("@secid", OleDbType.VarChar,3)			};
			// Values are matched to placeholders by array position, not by parameter name, because
			// OleDb commands bind parameters in order; the first value therefore fills the shiftid
			// placeholder and the second fills secid.
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

			return DbHelper.DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_shift_detail model)
		{
			// No Exists check is made here, so a repeated shiftid and secid pair goes straight to
			// the database.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_shift_detail(");
			strSql.Append("shiftid,secid,sectype,starttime,intime,outtime,endtime,isclockin,isclockout,iscalclate,iscalcearly,iscalkg,issbovernight,restime,isxbovernight");
			strSql.Append(") values (");
			strSql.Append("@shiftid,@secid,@sectype,@starttime,@intime,@outtime,@endtime,@isclockin,@isclockout,@iscalclate,@iscalcearly,@iscalkg,@issbovernight,@restime,@isxbovernight");
			strSql.Append(") ");
			// The array order must stay identical to the column list above, because binding is
			// positional and the parameter names play no part in matching. The declared sizes cap
			// the length of each string value: 16 for shiftid and restime, 3 for secid, 2 for
			// sectype and 5 for each of the four time fields.
			OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@secid", OleDbType.VarChar,3),
					new OleDbParameter("@sectype", OleDbType.VarChar,2),
					new OleDbParameter("@starttime", OleDbType.VarChar,5),
					new OleDbParameter("@intime", OleDbType.VarChar,5),
					new OleDbParameter("@outtime", OleDbType.VarChar,5),
					new OleDbParameter("@endtime", OleDbType.VarChar,5),
					new OleDbParameter("@isclockin", OleDbType.Boolean,1),
					new OleDbParameter("@isclockout", OleDbType.Boolean,1),
					new OleDbParameter("@iscalclate", OleDbType.Boolean,1),
					new OleDbParameter("@iscalcearly", OleDbType.Boolean,1),
					new OleDbParameter("@iscalkg", OleDbType.Boolean,1),
					new OleDbParameter("@isovernight", OleDbType.Boolean,1),
					new OleDbParameter("@restime", OleDbType.VarChar,16),
                    new OleDbParameter("@isxbovernight", OleDbType.Boolean,1)               };
            // Each index must point at the parameter in the same array position, so inserting a
            // new column means shifting every index after it.
            parameters[0].Value = model.shiftid;
			parameters[1].Value = model.secid;
			parameters[2].Value = model.sectype;
			parameters[3].Value = model.starttime;
			parameters[4].Value = model.intime;
			parameters[5].Value = model.outtime;
			parameters[6].Value = model.endtime;
			parameters[7].Value = model.isclockin;
			parameters[8].Value = model.isclockout;
			parameters[9].Value = model.iscalclate;
			parameters[10].Value = model.iscalcearly;
			parameters[11].Value = model.iscalkg;
			parameters[12].Value = model.issbovernight;
			parameters[13].Value = model.restime;
            parameters[14].Value = model.isxbovernight;

            // The return value of ExecuteSql is discarded, so Add gives the caller no row count.
            DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_detail model)
		{
			// Rewrites every non-key column of the row found by shiftid and secid; the key columns
			// are never changed, so moving a section to another key takes a Delete followed by an
			// Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_shift_detail set ");
			strSql.Append(" sectype = @sectype , ");
			strSql.Append(" starttime = @starttime , ");
			strSql.Append(" intime = @intime , ");
			strSql.Append(" outtime = @outtime , ");
			strSql.Append(" endtime = @endtime , ");
			strSql.Append(" isclockin = @isclockin , ");
			strSql.Append(" isclockout = @isclockout , ");
			strSql.Append(" iscalclate = @iscalclate , ");
			strSql.Append(" iscalcearly = @iscalcearly , ");
			strSql.Append(" iscalkg = @iscalkg , ");
			strSql.Append(" issbovernight = @issbovernight , ");
			strSql.Append(" restime = @restime,  " );
            strSql.Append(" isxbovernight = @isxbovernight");

            strSql.Append(" where shiftid=@shiftid  ");
			strSql.Append(" and secid=@secid  ");
			// The key parameters come last because the WHERE clause follows the SET list and OleDb
			// binds in order; putting shiftid first would feed its value into sectype.
			OleDbParameter[] parameters = {
					new OleDbParameter("@sectype", OleDbType.VarChar,2),
					new OleDbParameter("@starttime", OleDbType.VarChar,5),
					new OleDbParameter("@intime", OleDbType.VarChar,5),
					new OleDbParameter("@outtime", OleDbType.VarChar,5),
					new OleDbParameter("@endtime", OleDbType.VarChar,5),
					new OleDbParameter("@isclockin", OleDbType.Boolean,1),
					new OleDbParameter("@isclockout", OleDbType.Boolean,1),
					new OleDbParameter("@iscalclate", OleDbType.Boolean,1),
					new OleDbParameter("@iscalcearly", OleDbType.Boolean,1),
					new OleDbParameter("@iscalkg", OleDbType.Boolean,1),
					new OleDbParameter("@issbovernight", OleDbType.Boolean,1),
					new OleDbParameter("@restime", OleDbType.VarChar,16),
                    new OleDbParameter("@isxbovernight", OleDbType.Boolean,1),
                    new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@secid", OleDbType.VarChar,3)};
			parameters[0].Value = model.sectype;
			parameters[1].Value = model.starttime;
			parameters[2].Value = model.intime;
			parameters[3].Value = model.outtime;
			parameters[4].Value = model.endtime;
			parameters[5].Value = model.isclockin;
			parameters[6].Value = model.isclockout;
			parameters[7].Value = model.iscalclate;
			parameters[8].Value = model.iscalcearly;
			parameters[9].Value = model.iscalkg;
			parameters[10].Value = model.issbovernight;
			parameters[11].Value = model.restime;
            parameters[12].Value = model.isxbovernight;
            parameters[13].Value = model.shiftid;
			parameters[14].Value = model.secid;

			// True only when at least one row matched the key pair; a missing row gives false
			// rather than an exception.
			int rows=DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public bool Delete(string shiftid,string secid)
		{
			
			// Deletes the section that matches both key parts; deleting the same pair twice
			// returns true and then false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_shift_detail ");
			strSql.Append(" where shiftid=@shiftid ");
			strSql.Append(" and secid=@secid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@secid", OleDbType.VarChar,3)			};
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

			int rows=DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public Model.kq_shift_detail GetModel(string shiftid,string secid)
		{
			
			// Reads one section by its key pair into a new model, or returns null when no row
			// matches; in that case the model created before the query is simply dropped.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select shiftid, secid, sectype, starttime, intime, outtime, endtime, isclockin, isclockout, iscalclate, iscalcearly, iscalkg, issbovernight, restime,isxbovernight  ");
			strSql.Append("  from kq_shift_detail ");
			strSql.Append(" where shiftid=@shiftid ");
			strSql.Append(" and secid=@secid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16),
					new OleDbParameter("@secid", OleDbType.VarChar,3)			};
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

			Model.kq_shift_detail model=new Model.kq_shift_detail();
			DataTable dt=DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(dt.Rows.Count>0)
			{
				// Text columns copy straight across; a NULL column becomes an empty string,
				// because DBNull.ToString() returns "".
				model.shiftid=dt.Rows[0]["shiftid"].ToString();
				model.secid=dt.Rows[0]["secid"].ToString();
				model.sectype=dt.Rows[0]["sectype"].ToString();
				model.starttime=dt.Rows[0]["starttime"].ToString();
				model.intime=dt.Rows[0]["intime"].ToString();
				model.outtime=dt.Rows[0]["outtime"].ToString();
				model.endtime=dt.Rows[0]["endtime"].ToString();
				// Every flag is parsed the same way: an empty string, which is what a NULL gives,
				// skips the assignment and leaves the model's default; "1" or any casing of "true"
				// sets true; anything else, such as "0" or "False", sets false. Comparing text
				// handles both a Boolean column, whose ToString() gives "True", and a numeric one.
				if(dt.Rows[0]["isclockin"].ToString()!="")
				{
					if((dt.Rows[0]["isclockin"].ToString()=="1")||(dt.Rows[0]["isclockin"].ToString().ToLower()=="true"))
					{
						model.isclockin=true;
					}
					else
					{
						model.isclockin=false;
					}
				}
				if(dt.Rows[0]["isclockout"].ToString()!="")
				{
					if((dt.Rows[0]["isclockout"].ToString()=="1")||(dt.Rows[0]["isclockout"].ToString().ToLower()=="true"))
					{
						model.isclockout=true;
					}
					else
					{
						model.isclockout=false;
					}
				}
				if(dt.Rows[0]["iscalclate"].ToString()!="")
				{
					if((dt.Rows[0]["iscalclate"].ToString()=="1")||(dt.Rows[0]["iscalclate"].ToString().ToLower()=="true"))
					{
						model.iscalclate=true;
					}
					else
					{
						model.iscalclate=false;
					}
				}
				if(dt.Rows[0]["iscalcearly"].ToString()!="")
				{
					if((dt.Rows[0]["iscalcearly"].ToString()=="1")||(dt.Rows[0]["iscalcearly"].ToString().ToLower()=="true"))
					{
						model.iscalcearly=true;
					}
					else
					{
						model.iscalcearly=false;
					}
				}
				if(dt.Rows[0]["iscalkg"].ToString()!="")
				{
					if((dt.Rows[0]["iscalkg"].ToString()=="1")||(dt.Rows[0]["iscalkg"].ToString().ToLower()=="true"))
					{
						model.iscalkg=true;
					}
					else
					{
						model.iscalkg=false;
					}
				}
                // issbovernight and isxbovernight follow the same empty, "1" or "true" rule as the
                // flags above.
                if (dt.Rows[0]["issbovernight"].ToString() != "")
				{
                    if ((dt.Rows[0]["issbovernight"].ToString() == "1") || (dt.Rows[0]["issbovernight"].ToString().ToLower() == "true"))
					{
						model.issbovernight=true;
					}
					else
					{
						model.issbovernight=false;
					}
				}
                if (dt.Rows[0]["isxbovernight"].ToString() != "")
                {
                    if ((dt.Rows[0]["isxbovernight"].ToString() == "1") || (dt.Rows[0]["isxbovernight"].ToString().ToLower() == "true"))
                    {
                        model.isxbovernight = true;
                    }
                    else
                    {
                        model.isxbovernight = false;
                    }
                }
				model.restime=dt.Rows[0]["restime"].ToString();
				return model;
			}
			else
			{
				// Callers must test for null, since no row matched both shiftid and secid.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			// With a blank or whitespace-only strWhere every row comes back; otherwise strWhere
			// follows WHERE exactly as given, so it must be a complete SQL condition and binds no
			// parameters. A null strWhere throws on Trim().
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM kq_shift_detail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetListByShiftID(string shiftid)
		{
			// Lists every section of one shift ordered by secid; secid is text, so the sort is by
			// string comparison and "10" comes before "2" unless the ids are padded to equal
			// width.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM kq_shift_detail ");
			strSql.Append(" where shiftid=@shiftid ");
			strSql.Append(" order by secid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@shiftid", OleDbType.VarChar,16)			};
			parameters[0].Value = shiftid;

			return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			// A Top above zero adds a TOP clause: Top 5 with strWhere "shiftid='A'" and filedOrder
			// "secid" builds "select  top 5 *  FROM kq_shift_detail  where shiftid='A' order by
			// secid". A Top of zero or below returns all matching rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_shift_detail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder has to name at least one column; an empty
			// value leaves a bare "order by" and the query cannot run.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
		}
	}
}
