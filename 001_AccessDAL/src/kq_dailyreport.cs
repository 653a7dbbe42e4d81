/*
 * Reads and writes rows of the kq_dailyreport table through OLE DB using Access SQL (CLng, TOP),
 * and maps them to and from Model.kq_dailyreport for the Ikq_dailyreport interface. Every method
 * builds SQL text and passes it to the static DbHelper.DbHelperOleDb helper. Some methods bind
 * values through an OleDbParameter array; the list queries and the batch delete put values
 * straight into the text. Single-row methods key on sysid. The joined list queries and
 * DeleteByDate only cover employees present in dic_emp_tmp. No state is kept between calls, and
 * the private SetField helper lets GetModel copy numeric columns by name.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:kq_dailyreport
	/// </summary>
	public class kq_dailyreport:Ikq_dailyreport
	{

		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int sysid)
		{
			// Counts rows with the given sysid, binding the id to the single placeholder. The
			// yes-or-no answer is decided by DbHelper.DbHelperOleDb.Exists from this count query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_dailyreport");
			strSql.Append(" where ");
			strSql.Append(" sysid = @sysid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

			return DbHelper.DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Model.kq_dailyreport model)
		{
			// Inserts every column except sysid, which is not in the column list. The column list,
			// the placeholder list and the parameter array below share one order of 44 entries,
			// from emp_no to real_ot.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_dailyreport(");
			strSql.Append("emp_no,kq_date,shiftid,in_time1,out_time1,in_time2,out_time2,in_time3,out_time3,in_time4,out_time4,day_kq,day_late,day_latetimes,day_early,day_earlytimes,day_absence,day_rest,day_ot,extend_ot,weekend_ot,holiday_ot,day_leave1,day_leave2,day_leave3,day_leave4,day_leave5,day_leave6,day_leave7,day_leave8,day_leave9,day_leave10,day_leave11,day_leave12,day_leave13,day_leave14,day_leave15,day_leak,status,remark,plan_worktime,work_days,real_kq,real_ot");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@kq_date,@shiftid,@in_time1,@out_time1,@in_time2,@out_time2,@in_time3,@out_time3,@in_time4,@out_time4,@day_kq,@day_late,@day_latetimes,@day_early,@day_earlytimes,@day_absence,@day_rest,@day_ot,@extend_ot,@weekend_ot,@holiday_ot,@day_leave1,@day_leave2,@day_leave3,@day_leave4,@day_leave5,@day_leave6,@day_leave7,@day_leave8,@day_leave9,@day_leave10,@day_leave11,@day_leave12,@day_leave13,@day_leave14,@day_leave15,@day_leak,@status,@remark,@plan_worktime,@work_days,@real_kq,@real_ot");
            strSql.Append(") ");
			// OLE DB binds these parameters by position, not by name, so the array order must
			// match the placeholder order in the SQL above. The VarChar sizes declare a maximum of
			// 10 characters for kq_date, 8 for shiftid, 16 for each in or out time and 32 for
			// remark.
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@kq_date", OleDbType.VarChar,10),
					new OleDbParameter("@shiftid", OleDbType.VarChar,8),
					new OleDbParameter("@in_time1", OleDbType.VarChar,16),
					new OleDbParameter("@out_time1", OleDbType.VarChar,16),
					new OleDbParameter("@in_time2", OleDbType.VarChar,16),
					new OleDbParameter("@out_time2", OleDbType.VarChar,16),
					new OleDbParameter("@in_time3", OleDbType.VarChar,16),
					new OleDbParameter("@out_time3", OleDbType.VarChar,16),
					new OleDbParameter("@in_time4", OleDbType.VarChar,16),
					new OleDbParameter("@out_time4", OleDbType.VarChar,16),
					new OleDbParameter("@day_kq", OleDbType.Double),
					new OleDbParameter("@day_late", OleDbType.Integer,4),
					new OleDbParameter("@day_latetimes", OleDbType.Integer,4),
					new OleDbParameter("@day_early", OleDbType.Integer,4),
					new OleDbParameter("@day_earlytimes", OleDbType.Integer,4),
					new OleDbParameter("@day_absence", OleDbType.Double),
					new OleDbParameter("@day_rest", OleDbType.Double),
					new OleDbParameter("@day_ot", OleDbType.Double),
					new OleDbParameter("@extend_ot", OleDbType.Double),
					new OleDbParameter("@weekend_ot", OleDbType.Double),
					new OleDbParameter("@holiday_ot", OleDbType.Double),
					new OleDbParameter("@day_leave1", OleDbType.Double),
					new OleDbParameter("@day_leave2", OleDbType.Double),
					new OleDbParameter("@day_leave3", OleDbType.Double),
					new OleDbParameter("@day_leave4", OleDbType.Double),
					new OleDbParameter("@day_leave5", OleDbType.Double),
					new OleDbParameter("@day_leave6", OleDbType.Double),
					new OleDbParameter("@day_leave7", OleDbType.Double),
					new OleDbParameter("@day_leave8", OleDbType.Double),
					new OleDbParameter("@day_leave9", OleDbType.Double),
					new OleDbParameter("@day_leave10", OleDbType.Double),
					new OleDbParameter("@day_leave11", OleDbType.Double),
					new OleDbParameter("@day_leave12", OleDbType.Double),
					new OleDbParameter("@day_leave13", OleDbType.Double),
					new OleDbParameter("@day_leave14", OleDbType.Double),
					new OleDbParameter("@day_leave15", OleDbType.Double),
					new OleDbParameter("@day_leak", OleDbType.Integer,4),
					new OleDbParameter("@status", OleDbType.Integer,4),
					new OleDbParameter("@remark", OleDbType.VarChar,32),
					new OleDbParameter("@plan_worktime", OleDbType.Double),
					new OleDbParameter("@work_days", OleDbType.Double),
					new OleDbParameter("@real_kq", OleDbType.Double),
					new OleDbParameter("@real_ot", OleDbType.Double)};
			// Each model value is copied as is. Index n must stay the (n+1)-th placeholder; for
			// example, index 11 is day_kq, the twelfth column in the insert list.
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.kq_date;
			parameters[2].Value = model.shiftid;
			parameters[3].Value = model.in_time1;
			parameters[4].Value = model.out_time1;
			parameters[5].Value = model.in_time2;
			parameters[6].Value = model.out_time2;
			parameters[7].Value = model.in_time3;
			parameters[8].Value = model.out_time3;
			parameters[9].Value = model.in_time4;
			parameters[10].Value = model.out_time4;
			parameters[11].Value = model.day_kq;
			parameters[12].Value = model.day_late;
			parameters[13].Value = model.day_latetimes;
			parameters[14].Value = model.day_early;
			parameters[15].Value = model.day_earlytimes;
			parameters[16].Value = model.day_absence;
			parameters[17].Value = model.day_rest;
			parameters[18].Value = model.day_ot;
			parameters[19].Value = model.extend_ot;
			parameters[20].Value = model.weekend_ot;
			parameters[21].Value = model.holiday_ot;
			parameters[22].Value = model.day_leave1;
			parameters[23].Value = model.day_leave2;
			parameters[24].Value = model.day_leave3;
			parameters[25].Value = model.day_leave4;
			parameters[26].Value = model.day_leave5;
			parameters[27].Value = model.day_leave6;
			parameters[28].Value = model.day_leave7;
			parameters[29].Value = model.day_leave8;
			parameters[30].Value = model.day_leave9;
			parameters[31].Value = model.day_leave10;
			parameters[32].Value = model.day_leave11;
			parameters[33].Value = model.day_leave12;
			parameters[34].Value = model.day_leave13;
			parameters[35].Value = model.day_leave14;
			parameters[36].Value = model.day_leave15;
			parameters[37].Value = model.day_leak;
			parameters[38].Value = model.status;
			parameters[39].Value = model.remark;
			parameters[40].Value = model.plan_worktime;
			parameters[41].Value = model.work_days;
			parameters[42].Value = model.real_kq;
			parameters[43].Value = model.real_ot;

			// The affected-row count of the insert is not used. The returned id comes only from
			// the next query.
			DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// The new row's id is taken as the largest sysid in the table after the insert, read
			// by a second, separate query.
			object obj = DbHelper.DbHelperOleDb.GetSingle("select max(sysid) from kq_dailyreport");
			// A null result from GetSingle makes the method return 0 instead of converting.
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
		public bool Update(Model.kq_dailyreport model)
		{
			// Overwrites the columns from emp_no through remark for the row whose sysid matches.
			// plan_worktime, work_days, real_kq and real_ot are not in the SET list, so they keep
			// their stored values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_dailyreport set ");
			strSql.Append(" emp_no = @emp_no , ");
			strSql.Append(" kq_date = @kq_date , ");
			strSql.Append(" shiftid = @shiftid , ");
			strSql.Append(" in_time1 = @in_time1 , ");
			strSql.Append(" out_time1 = @out_time1 , ");
			strSql.Append(" in_time2 = @in_time2 , ");
			strSql.Append(" out_time2 = @out_time2 , ");
			strSql.Append(" in_time3 = @in_time3 , ");
			strSql.Append(" out_time3 = @out_time3 , ");
			strSql.Append(" in_time4 = @in_time4 , ");
			strSql.Append(" out_time4 = @out_time4 , ");
			strSql.Append(" day_kq = @day_kq , ");
			strSql.Append(" day_late = @day_late , ");
			strSql.Append(" day_latetimes = @day_latetimes , ");
			strSql.Append(" day_early = @day_early , ");
			strSql.Append(" day_earlytimes = @day_earlytimes , ");
			strSql.Append(" day_absence = @day_absence , ");
			strSql.Append(" day_rest = @day_rest , ");
			strSql.Append(" day_ot = @day_ot , ");
			strSql.Append(" extend_ot = @extend_ot , ");
			strSql.Append(" weekend_ot = @weekend_ot , ");
			strSql.Append(" holiday_ot = @holiday_ot , ");
			strSql.Append(" day_leave1 = @day_leave1 , ");
			strSql.Append(" day_leave2 = @day_leave2 , ");
			strSql.Append(" day_leave3 = @day_leave3 , ");
			strSql.Append(" day_leave4 = @day_leave4 , ");
			strSql.Append(" day_leave5 = @day_leave5 , ");
			strSql.Append(" day_leave6 = @day_leave6 , ");
			strSql.Append(" day_leave7 = @day_leave7 , ");
			strSql.Append(" day_leave8 = @day_leave8 , ");
			strSql.Append(" day_leave9 = @day_leave9 , ");
			strSql.Append(" day_leave10 = @day_leave10 , ");
			strSql.Append(" day_leave11 = @day_leave11 , ");
			strSql.Append(" day_leave12 = @day_leave12 , ");
			strSql.Append(" day_leave13 = @day_leave13 , ");
			strSql.Append(" day_leave14 = @day_leave14 , ");
			strSql.Append(" day_leave15 = @day_leave15 , ");
			strSql.Append(" day_leak = @day_leak , ");
			strSql.Append(" status = @status , ");
			strSql.Append(" remark = @remark  ");
			strSql.Append(" where sysid=@sysid ");
			// Holds the same first 40 parameters as Add, in the same order, followed by sysid as
			// the 41st. sysid comes last because the WHERE placeholder follows all SET
			// placeholders and binding is positional.
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@kq_date", OleDbType.VarChar,10),
					new OleDbParameter("@shiftid", OleDbType.VarChar,8),
					new OleDbParameter("@in_time1", OleDbType.VarChar,16),
					new OleDbParameter("@out_time1", OleDbType.VarChar,16),
					new OleDbParameter("@in_time2", OleDbType.VarChar,16),
					new OleDbParameter("@out_time2", OleDbType.VarChar,16),
					new OleDbParameter("@in_time3", OleDbType.VarChar,16),
					new OleDbParameter("@out_time3", OleDbType.VarChar,16),
					new OleDbParameter("@in_time4", OleDbType.VarChar,16),
					new OleDbParameter("@out_time4", OleDbType.VarChar,16),
					new OleDbParameter("@day_kq", OleDbType.Double),
					new OleDbParameter("@day_late", OleDbType.Integer,4),
					new OleDbParameter("@day_latetimes", OleDbType.Integer,4),
					new OleDbParameter("@day_early", OleDbType.Integer,4),
					new OleDbParameter("@day_earlytimes", OleDbType.Integer,4),
					new OleDbParameter("@day_absence", OleDbType.Double),
					new OleDbParameter("@day_rest", OleDbType.Double),
					new OleDbParameter("@day_ot", OleDbType.Double),
					new OleDbParameter("@extend_ot", OleDbType.Double),
					new OleDbParameter("@weekend_ot", OleDbType.Double),
					new OleDbParameter("@holiday_ot", OleDbType.Double),
					new OleDbParameter("@day_leave1", OleDbType.Double),
					new OleDbParameter("@day_leave2", OleDbType.Double),
					new OleDbParameter("@day_leave3", OleDbType.Double),
					new OleDbParameter("@day_leave4", OleDbType.Double),
					new OleDbParameter("@day_leave5", OleDbType.Double),
					new OleDbParameter("@day_leave6", OleDbType.Double),
					new OleDbParameter("@day_leave7", OleDbType.Double),
					new OleDbParameter("@day_leave8", OleDbType.Double),
					new OleDbParameter("@day_leave9", OleDbType.Double),
					new OleDbParameter("@day_leave10", OleDbType.Double),
					new OleDbParameter("@day_leave11", OleDbType.Double),
					new OleDbParameter("@day_leave12", OleDbType.Double),
					new OleDbParameter("@day_leave13", OleDbType.Double),
					new OleDbParameter("@day_leave14", OleDbType.Double),
					new OleDbParameter("@day_leave15", OleDbType.Double),
					new OleDbParameter("@day_leak", OleDbType.Integer,4),
					new OleDbParameter("@status", OleDbType.Integer,4),
					new OleDbParameter("@remark", OleDbType.VarChar,32),
					new OleDbParameter("@sysid", OleDbType.Integer,4)};
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.kq_date;
			parameters[2].Value = model.shiftid;
			parameters[3].Value = model.in_time1;
			parameters[4].Value = model.out_time1;
			parameters[5].Value = model.in_time2;
			parameters[6].Value = model.out_time2;
			parameters[7].Value = model.in_time3;
			parameters[8].Value = model.out_time3;
			parameters[9].Value = model.in_time4;
			parameters[10].Value = model.out_time4;
			parameters[11].Value = model.day_kq;
			parameters[12].Value = model.day_late;
			parameters[13].Value = model.day_latetimes;
			parameters[14].Value = model.day_early;
			parameters[15].Value = model.day_earlytimes;
			parameters[16].Value = model.day_absence;
			parameters[17].Value = model.day_rest;
			parameters[18].Value = model.day_ot;
			parameters[19].Value = model.extend_ot;
			parameters[20].Value = model.weekend_ot;
			parameters[21].Value = model.holiday_ot;
			parameters[22].Value = model.day_leave1;
			parameters[23].Value = model.day_leave2;
			parameters[24].Value = model.day_leave3;
			parameters[25].Value = model.day_leave4;
			parameters[26].Value = model.day_leave5;
			parameters[27].Value = model.day_leave6;
			parameters[28].Value = model.day_leave7;
			parameters[29].Value = model.day_leave8;
			parameters[30].Value = model.day_leave9;
			parameters[31].Value = model.day_leave10;
			parameters[32].Value = model.day_leave11;
			parameters[33].Value = model.day_leave12;
			parameters[34].Value = model.day_leave13;
			parameters[35].Value = model.day_leave14;
			parameters[36].Value = model.day_leave15;
			parameters[37].Value = model.day_leak;
			parameters[38].Value = model.status;
			parameters[39].Value = model.remark;
			// sysid is read from the model, so the model must carry the id of an existing row. Any
			// id matching no row leaves the table unchanged.
			parameters[40].Value = model.sysid;

			// Returns true when at least one row was updated, and false when no row had that
			// sysid.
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
		public bool Delete(int sysid)
		{
			
			// Removes the single row keyed by sysid. The result is true only when the database
			// reports at least one deleted row, so an unknown id gives false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string sysidlist )
		{
			// Rebuilds the comma-separated list from tokens that parse as int, so only integers
			// reach the IN clause. For example, " 3, x,7," yields "3,7": the spaces are trimmed,
			// and both x and the empty last token fail TryParse and are dropped.
			StringBuilder idList=new StringBuilder();
			// A null list is treated as an empty string, which splits into one empty token that
			// does not parse.
			foreach(string id in (sysidlist ?? "").Split(','))
			{
				int value;
				if(int.TryParse(id.Trim(),out value))
				{
					// A comma is added only between accepted values, so the list never starts or
					// ends with one.
					if(idList.Length>0)
					{
						idList.Append(",");
					}
					idList.Append(value);
				}
			}
			// When no token parses, including null or empty input, the method returns false
			// without running any SQL.
			if(idList.Length==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			// Ids go into the SQL text as an IN list rather than as parameters. A repeated id such
			// as "5,5" still matches row 5 only once.
			strSql.Append(" where sysid in ("+idList.ToString() + ")  ");
			int rows=DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true if any listed row was deleted, even when some of the other ids had no
			// row.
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
		public Model.kq_dailyreport GetModel(int sysid)
		{
			
			// Selects one row by sysid and copies it into a new model. real_kq and real_ot are not
			// selected, so those properties keep the values the new model starts with.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select sysid, emp_no, kq_date, shiftid, in_time1, out_time1, in_time2, out_time2, in_time3, out_time3, in_time4, out_time4, day_kq, day_late, day_latetimes, day_early, day_earlytimes, day_absence, day_rest, day_ot, extend_ot, weekend_ot, holiday_ot, day_leave1, day_leave2, day_leave3, day_leave4, day_leave5, day_leave6, day_leave7, day_leave8, day_leave9, day_leave10, day_leave11, day_leave12, day_leave13, day_leave14, day_leave15, day_leak, status, remark,plan_worktime,work_days  ");			
			strSql.Append("  from kq_dailyreport ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

			Model.kq_dailyreport model=new Model.kq_dailyreport();
			// The query result is read as a DataTable, and only its first row is used.
			DataTable ds=DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// A column holding DBNull gives an empty string from ToString(). Such a column is
				// skipped, and the property keeps its default.
				if(ds.Rows[0]["sysid"].ToString()!="")
				{
					model.sysid=int.Parse(ds.Rows[0]["sysid"].ToString());
				}
				model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
				// Text columns are copied as strings; a DBNull value becomes an empty string, not
				// null.
				model.kq_date=ds.Rows[0]["kq_date"].ToString();
				model.shiftid=ds.Rows[0]["shiftid"].ToString();
				model.in_time1=ds.Rows[0]["in_time1"].ToString();
				model.out_time1=ds.Rows[0]["out_time1"].ToString();
				model.in_time2=ds.Rows[0]["in_time2"].ToString();
				model.out_time2=ds.Rows[0]["out_time2"].ToString();
				model.in_time3=ds.Rows[0]["in_time3"].ToString();
				model.out_time3=ds.Rows[0]["out_time3"].ToString();
				model.in_time4=ds.Rows[0]["in_time4"].ToString();
				model.out_time4=ds.Rows[0]["out_time4"].ToString();
				if(ds.Rows[0]["day_late"].ToString()!="")
				{
					model.day_late=int.Parse(ds.Rows[0]["day_late"].ToString());
				}
				if(ds.Rows[0]["day_latetimes"].ToString()!="")
				{
					model.day_latetimes=int.Parse(ds.Rows[0]["day_latetimes"].ToString());
				}
				if(ds.Rows[0]["day_early"].ToString()!="")
				{
					model.day_early=int.Parse(ds.Rows[0]["day_early"].ToString());
				}
				if(ds.Rows[0]["day_earlytimes"].ToString()!="")
				{
					model.day_earlytimes=int.Parse(ds.Rows[0]["day_earlytimes"].ToString());
				}
				// The double-valued columns are copied through SetField by column name instead of
				// one line each. Each name here must equal a model property name exactly. For
				// example, a stored 7.5 in day_ot becomes 7.5 in model.day_ot, while a DBNull
				// day_ot is skipped by the check below.
				foreach(string col in new string[]{"day_kq","day_absence","day_rest","day_ot","extend_ot","weekend_ot","holiday_ot","day_leave1","day_leave2","day_leave3","day_leave4","day_leave5","day_leave6","day_leave7","day_leave8","day_leave9","day_leave10","day_leave11","day_leave12","day_leave13","day_leave14","day_leave15"})
				{
					if(ds.Rows[0][col].ToString()!="")
					{
						SetField(model,col,ds.Rows[0][col]);
					}
				}
				if(ds.Rows[0]["day_leak"].ToString()!="")
				{
					model.day_leak=int.Parse(ds.Rows[0]["day_leak"].ToString());
				}
				if(ds.Rows[0]["status"].ToString()!="")
				{
					model.status=int.Parse(ds.Rows[0]["status"].ToString());
				}
				model.remark=ds.Rows[0]["remark"].ToString();
				// A found row returns the filled model.
				return model;
			}
			else
			{
				// No matching row returns null, so callers must check the result before using it.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			// Returns daily rows together with the employee name and department name. These are
			// inner joins, so a row is kept only when its employee is in dic_employee and
			// dic_emp_tmp and that employee's dept_sn matches a department.
			StringBuilder strSql=new StringBuilder();
			// CLng(a.emp_no) is selected first, aliased as emp_no, ahead of a.*, which also
			// contains emp_no. The sort below uses the same numeric form.
			strSql.Append("select CLng(a.emp_no) as emp_no, a.*,b.name as dept_name,c.emp_name ");
			strSql.Append(" FROM kq_dailyreport a,dic_dept b,dic_employee c,dic_emp_tmp d ");
			strSql.Append(" where a.emp_no=c.emp_no and b.dept_sn = c.dept_sn and a.emp_no = d.emp_no ");
			// strWhere is appended after "and", so it must be written against the aliases a, b, c
			// and d. A blank string adds no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" and "+strWhere);
			}
			// Sorts by employee number, then by kq_date, which is a text column and so sorts as
			// text.
			strSql.Append(" order by  CLng(a.emp_no),a.kq_date ");
            return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
		}
		/// <summary>
        /// 获得加班考勤数据列表
		/// </summary>
		public DataTable GetMonthList(string strWhere)
		{
            // Produces one row per employee, with each numeric daily column summed over the rows
            // strWhere selects. For example, two days with day_kq 8 and 4 give day_kq 12. strWhere
            // is inserted after "and" with no blank check, so it must be a non-empty condition
            // using the aliases a to d. Grouping also by emp_name and department name keeps those
            // text columns selectable; each employee gives one row as long as they have one name
            // and one department.
            string strSql = @" SELECT
        CLng(a.emp_no) as emp_no,
        sum(a.day_kq) as day_kq,
       sum(a.real_kq) as real_kq,
       sum(a.real_ot) as real_ot,
       sum(a.day_late) as day_late,
       sum(a.day_latetimes) as day_latetimes,
        sum(a.day_early) as day_early,
        sum(a.day_earlytimes) as day_earlytimes,
        sum(a.day_absence) as day_absence,
        sum(a.day_ot) as day_ot,
       sum(a.weekend_ot) as weekend_ot,
       sum(a.holiday_ot) as holiday_ot,
       sum(a.extend_ot) as extend_ot,
       sum(a.day_rest) as day_rest,
       sum(a.day_leave1) as day_leave1,
       sum(a.day_leave2) as day_leave2,
        sum(a.day_leave3) as day_leave3,
        sum(a.day_leave4) as day_leave4,
        sum(a.day_leave5) as day_leave5,
        sum(a.day_leave6) as day_leave6,
        sum(a.day_leave7) as day_leave7,
        sum(a.day_leave8) as day_leave8,
       sum(a.day_leave9) as day_leave9,
        sum(a.day_leave10) as day_leave10,
       sum(a.day_leave11) as day_leave11,
        sum(a.day_leak) as day_leak,
        sum(a.work_days) as work_days,
        sum(a.plan_worktime) as plan_worktime,
        b.emp_name,
        c.name as dept_name
    FROM kq_dailyreport a,
        dic_employee b,
        dic_dept c,
       dic_emp_tmp d
  where a.emp_no=b.emp_no
         and a.emp_no=d.emp_no
         and b.dept_sn=c.dept_sn and " + strWhere + @"
  group by a.emp_no, b.emp_name, c.name
   order by CLng(a.emp_no)  ";
          // The summed table is returned as built. Columns whose source values are all null sum to
          // DBNull, not 0.
          return DbHelper.DbHelperOleDb.GetDataTable(strSql);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			// Reads the table without joins, so employees absent from dic_emp_tmp are included
			// here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top greater than 0 limits the result; for example, Top 5 gives "select  top 5 *
			// ...". Zero or a negative value returns every matching row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_dailyreport ");
			// Here the filter opens the WHERE clause, so it uses the table's own column names
			// without an alias.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must name at least one column.
			strSql.Append(" order by " + filedOrder);
            return DbHelper.DbHelperOleDb.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 删除临时表(dic_emp_tmp)中员工在日期范围内的日报
		/// </summary>
		public int DeleteByDate(string startDate, string endDate)
		{
			// Deletes daily rows from startDate to endDate, inclusive at both ends, only for
			// employees listed in dic_emp_tmp. It returns whatever row count ExecuteSql reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			// kq_date is a text column of up to 10 characters, so the range test compares strings.
			// The bounds must use the same fixed-width format as the stored values for string
			// order to follow date order.
			strSql.Append(" where emp_no in (select emp_no from dic_emp_tmp) and kq_date >= @startDate and kq_date <= @endDate ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@startDate", OleDbType.VarChar,10),
					new OleDbParameter("@endDate", OleDbType.VarChar,10)};
			// startDate binds to the first placeholder and endDate to the second, because binding
			// is positional.
			parameters[0].Value = startDate;
			parameters[1].Value = endDate;
			return DbHelper.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// Sets a model property by name through reflection, converting the database value to the
		/// property's type. For a nullable property such as double?, it converts to the underlying
		/// double, since Convert.ChangeType cannot convert to a Nullable type. A name with no
		/// matching public property leaves prop null, so the next line throws.
		/// </summary>
		private static void SetField(object model,string name,object value)
		{
			System.Reflection.PropertyInfo prop=model.GetType().GetProperty(name);
			Type t=Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
			// A value that cannot convert to the target type makes Convert.ChangeType throw. That
			// exception is not caught here and passes up through GetModel.
			prop.SetValue(model,Convert.ChangeType(value,t),null);
		}

		#endregion  BasicMethod
	}
}
