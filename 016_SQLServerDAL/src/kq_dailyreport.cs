/*
 * Maps rows of the kq_dailyreport table to and from Model.kq_dailyreport through DbHelperSQL,
 * implementing Ikq_dailyreport. Single-row operations (Exists, Add, Update, Delete, GetModel) bind
 * values through SqlParameter objects keyed by sysid or by model fields. The list queries
 * (GetList, GetMonthList) instead splice a caller-built strWhere into the SQL text and join
 * against dic_dept, dic_employee and dic_emp_tmp. The join means only employees currently listed
 * in dic_emp_tmp appear in those lists. DeleteByDate uses the same dic_emp_tmp list to clear a
 * range of daily rows, and GetMonthList sums daily rows per employee into one monthly row.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Model;
using IDAL;
using DbHelper;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:kq_dailyreport
	/// </summary>
	public class kq_dailyreport:Ikq_dailyreport
	{
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int sysid)
		{
			// Counts rows with the given sysid; how that count becomes a bool is left to
			// DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_dailyreport");
			strSql.Append(" where ");
			strSql.Append(" sysid = @sysid  ");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
			parameters[0].Value = sysid;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Model.kq_dailyreport model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_dailyreport(");
			strSql.Append("emp_no,kq_date,shiftid,in_time1,out_time1,in_time2,out_time2,in_time3,out_time3,in_time4,out_time4,day_kq,day_late,day_latetimes,day_early,day_earlytimes,day_absence,day_rest,day_ot,extend_ot,weekend_ot,holiday_ot,day_leave1,day_leave2,day_leave3,day_leave4,day_leave5,day_leave6,day_leave7,day_leave8,day_leave9,day_leave10,day_leave11,day_leave12,day_leave13,day_leave14,day_leave15,day_leak,status,remark,plan_worktime,work_days,real_kq,real_ot");
			strSql.Append(") values (");
			strSql.Append("@emp_no,@kq_date,@shiftid,@in_time1,@out_time1,@in_time2,@out_time2,@in_time3,@out_time3,@in_time4,@out_time4,@day_kq,@day_late,@day_latetimes,@day_early,@day_earlytimes,@day_absence,@day_rest,@day_ot,@extend_ot,@weekend_ot,@holiday_ot,@day_leave1,@day_leave2,@day_leave3,@day_leave4,@day_leave5,@day_leave6,@day_leave7,@day_leave8,@day_leave9,@day_leave10,@day_leave11,@day_leave12,@day_leave13,@day_leave14,@day_leave15,@day_leak,@status,@remark,@plan_worktime,@work_days,@real_kq,@real_ot");
			strSql.Append(") ");
			// The trailing select returns the identity value generated by the insert in the same
			// batch, which is what Add hands back as the new sysid.
			strSql.Append(";select @@IDENTITY");
			// SqlParameter binds by name, so the order of this array only matters for the
			// index-based assignments below: index i must be the parameter named in the i-th
			// assignment.
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@kq_date", SqlDbType.NVarChar,10),
					new SqlParameter("@shiftid", SqlDbType.NVarChar,8),
					new SqlParameter("@in_time1", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time1", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time2", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time2", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time3", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time3", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time4", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time4", SqlDbType.NVarChar,16),
					new SqlParameter("@day_kq", SqlDbType.Float,8),
					new SqlParameter("@day_late", SqlDbType.Int,4),
					new SqlParameter("@day_latetimes", SqlDbType.Int,4),
					new SqlParameter("@day_early", SqlDbType.Int,4),
					new SqlParameter("@day_earlytimes", SqlDbType.Int,4),
					new SqlParameter("@day_absence", SqlDbType.Float,8),
					new SqlParameter("@day_rest", SqlDbType.Float,8),
					new SqlParameter("@day_ot", SqlDbType.Float,8),
					new SqlParameter("@extend_ot", SqlDbType.Float,8),
					new SqlParameter("@weekend_ot", SqlDbType.Float,8),
					new SqlParameter("@holiday_ot", SqlDbType.Float,8),
					new SqlParameter("@day_leave1", SqlDbType.Float,8),
					new SqlParameter("@day_leave2", SqlDbType.Float,8),
					new SqlParameter("@day_leave3", SqlDbType.Float,8),
					new SqlParameter("@day_leave4", SqlDbType.Float,8),
					new SqlParameter("@day_leave5", SqlDbType.Float,8),
					new SqlParameter("@day_leave6", SqlDbType.Float,8),
					new SqlParameter("@day_leave7", SqlDbType.Float,8),
					new SqlParameter("@day_leave8", SqlDbType.Float,8),
					new SqlParameter("@day_leave9", SqlDbType.Float,8),
					new SqlParameter("@day_leave10", SqlDbType.Float,8),
					new SqlParameter("@day_leave11", SqlDbType.Float,8),
					new SqlParameter("@day_leave12", SqlDbType.Float,8),
					new SqlParameter("@day_leave13", SqlDbType.Float,8),
					new SqlParameter("@day_leave14", SqlDbType.Float,8),
					new SqlParameter("@day_leave15", SqlDbType.Float,8),
					new SqlParameter("@day_leak", SqlDbType.Int,4),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@remark", SqlDbType.NVarChar,32),
					new SqlParameter("@plan_worktime", SqlDbType.Float,8),
					new SqlParameter("@work_days", SqlDbType.Float,8),
					new SqlParameter("@real_kq", SqlDbType.Float,8),
					new SqlParameter("@real_ot", SqlDbType.Float,8)};
			// Indexes 0 to 43 follow the column list above one for one, with no sysid, since the
			// database generates it.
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

			// A null result yields 0, so 0 signals that no identity came back; otherwise the
			// numeric identity object is converted with Convert.ToInt32 rather than cast.
			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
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
			// Rewrites every column from emp_no through remark for the row with model.sysid;
			// plan_worktime, work_days, real_kq and real_ot are not in the set list, so their
			// stored values stay as they were.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_dailyreport set ");
			strSql.Append("emp_no = @emp_no , ");
			strSql.Append("kq_date = @kq_date , ");
			strSql.Append("shiftid = @shiftid , ");
			strSql.Append("in_time1 = @in_time1 , ");
			strSql.Append("out_time1 = @out_time1 , ");
			strSql.Append("in_time2 = @in_time2 , ");
			strSql.Append("out_time2 = @out_time2 , ");
			strSql.Append("in_time3 = @in_time3 , ");
			strSql.Append("out_time3 = @out_time3 , ");
			strSql.Append("in_time4 = @in_time4 , ");
			strSql.Append("out_time4 = @out_time4 , ");
			strSql.Append("day_kq = @day_kq , ");
			strSql.Append("day_late = @day_late , ");
			strSql.Append("day_latetimes = @day_latetimes , ");
			strSql.Append("day_early = @day_early , ");
			strSql.Append("day_earlytimes = @day_earlytimes , ");
			strSql.Append("day_absence = @day_absence , ");
			strSql.Append("day_rest = @day_rest , ");
			strSql.Append("day_ot = @day_ot , ");
			strSql.Append("extend_ot = @extend_ot , ");
			strSql.Append("weekend_ot = @weekend_ot , ");
			strSql.Append("holiday_ot = @holiday_ot , ");
			strSql.Append("day_leave1 = @day_leave1 , ");
			strSql.Append("day_leave2 = @day_leave2 , ");
			strSql.Append("day_leave3 = @day_leave3 , ");
			strSql.Append("day_leave4 = @day_leave4 , ");
			strSql.Append("day_leave5 = @day_leave5 , ");
			strSql.Append("day_leave6 = @day_leave6 , ");
			strSql.Append("day_leave7 = @day_leave7 , ");
			strSql.Append("day_leave8 = @day_leave8 , ");
			strSql.Append("day_leave9 = @day_leave9 , ");
			strSql.Append("day_leave10 = @day_leave10 , ");
			strSql.Append("day_leave11 = @day_leave11 , ");
			strSql.Append("day_leave12 = @day_leave12 , ");
			strSql.Append("day_leave13 = @day_leave13 , ");
			strSql.Append("day_leave14 = @day_leave14 , ");
			strSql.Append("day_leave15 = @day_leave15 , ");
			strSql.Append("day_leak = @day_leak , ");
			strSql.Append("status = @status , ");
			strSql.Append("remark = @remark  ");
			// The row is chosen by model.sysid alone, so the model must carry the sysid of an
			// existing row, for example one returned by GetModel.
			strSql.Append(" where sysid=@sysid ");
			// Unlike Add, sysid is at index 0 here, so every other field sits one index higher
			// than in Add's array (emp_no is 1, remark is 40).
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4),
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@kq_date", SqlDbType.NVarChar,10),
					new SqlParameter("@shiftid", SqlDbType.NVarChar,8),
					new SqlParameter("@in_time1", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time1", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time2", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time2", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time3", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time3", SqlDbType.NVarChar,16),
					new SqlParameter("@in_time4", SqlDbType.NVarChar,16),
					new SqlParameter("@out_time4", SqlDbType.NVarChar,16),
					new SqlParameter("@day_kq", SqlDbType.Float,8),
					new SqlParameter("@day_late", SqlDbType.Int,4),
					new SqlParameter("@day_latetimes", SqlDbType.Int,4),
					new SqlParameter("@day_early", SqlDbType.Int,4),
					new SqlParameter("@day_earlytimes", SqlDbType.Int,4),
					new SqlParameter("@day_absence", SqlDbType.Float,8),
					new SqlParameter("@day_rest", SqlDbType.Float,8),
					new SqlParameter("@day_ot", SqlDbType.Float,8),
					new SqlParameter("@extend_ot", SqlDbType.Float,8),
					new SqlParameter("@weekend_ot", SqlDbType.Float,8),
					new SqlParameter("@holiday_ot", SqlDbType.Float,8),
					new SqlParameter("@day_leave1", SqlDbType.Float,8),
					new SqlParameter("@day_leave2", SqlDbType.Float,8),
					new SqlParameter("@day_leave3", SqlDbType.Float,8),
					new SqlParameter("@day_leave4", SqlDbType.Float,8),
					new SqlParameter("@day_leave5", SqlDbType.Float,8),
					new SqlParameter("@day_leave6", SqlDbType.Float,8),
					new SqlParameter("@day_leave7", SqlDbType.Float,8),
					new SqlParameter("@day_leave8", SqlDbType.Float,8),
					new SqlParameter("@day_leave9", SqlDbType.Float,8),
					new SqlParameter("@day_leave10", SqlDbType.Float,8),
					new SqlParameter("@day_leave11", SqlDbType.Float,8),
					new SqlParameter("@day_leave12", SqlDbType.Float,8),
					new SqlParameter("@day_leave13", SqlDbType.Float,8),
					new SqlParameter("@day_leave14", SqlDbType.Float,8),
					new SqlParameter("@day_leave15", SqlDbType.Float,8),
					new SqlParameter("@day_leak", SqlDbType.Int,4),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@remark", SqlDbType.NVarChar,32)};
			parameters[0].Value = model.sysid;
			parameters[1].Value = model.emp_no;
			parameters[2].Value = model.kq_date;
			parameters[3].Value = model.shiftid;
			parameters[4].Value = model.in_time1;
			parameters[5].Value = model.out_time1;
			parameters[6].Value = model.in_time2;
			parameters[7].Value = model.out_time2;
			parameters[8].Value = model.in_time3;
			parameters[9].Value = model.out_time3;
			parameters[10].Value = model.in_time4;
			parameters[11].Value = model.out_time4;
			parameters[12].Value = model.day_kq;
			parameters[13].Value = model.day_late;
			parameters[14].Value = model.day_latetimes;
			parameters[15].Value = model.day_early;
			parameters[16].Value = model.day_earlytimes;
			parameters[17].Value = model.day_absence;
			parameters[18].Value = model.day_rest;
			parameters[19].Value = model.day_ot;
			parameters[20].Value = model.extend_ot;
			parameters[21].Value = model.weekend_ot;
			parameters[22].Value = model.holiday_ot;
			parameters[23].Value = model.day_leave1;
			parameters[24].Value = model.day_leave2;
			parameters[25].Value = model.day_leave3;
			parameters[26].Value = model.day_leave4;
			parameters[27].Value = model.day_leave5;
			parameters[28].Value = model.day_leave6;
			parameters[29].Value = model.day_leave7;
			parameters[30].Value = model.day_leave8;
			parameters[31].Value = model.day_leave9;
			parameters[32].Value = model.day_leave10;
			parameters[33].Value = model.day_leave11;
			parameters[34].Value = model.day_leave12;
			parameters[35].Value = model.day_leave13;
			parameters[36].Value = model.day_leave14;
			parameters[37].Value = model.day_leave15;
			parameters[38].Value = model.day_leak;
			parameters[39].Value = model.status;
			parameters[40].Value = model.remark;

			// True only when at least one row was changed; an unknown sysid gives 0 rows and false
			// rather than an exception.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
			
			// Removes the single row with this sysid; the result is false when no row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			strSql.Append(" where sysid=@sysid");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
			parameters[0].Value = sysid;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
		/// Takes a comma-separated list of sysids and deletes all matching rows in one statement,
		/// returning true if any row was removed.
		/// </summary>
		public bool DeleteList(string sysidlist)
		{
			StringBuilder ids=new StringBuilder();
			// A null list is treated as empty text, whose split yields one empty item that fails
			// to parse, so nothing is deleted.
			foreach (string item in (sysidlist ?? "").Split(','))
			{
				int id;
				// Each piece is trimmed and kept only if it parses as an int, and the list is
				// rebuilt from those ints; for example " 3, x,5,,7 " becomes "3,5,7".
				if (int.TryParse(item.Trim(), out id))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(id);
				}
			}
			// With no valid id left, the method returns false before any SQL is sent, since "in
			// ()" would not be a valid statement.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			// The ids go into the SQL text rather than parameters, so only the rebuilt list of
			// parsed ints is concatenated here, never the caller's original string.
			strSql.Append(" where sysid in ("+ids.ToString() + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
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
			
			StringBuilder strSql=new StringBuilder();
			// The four columns plan_worktime, work_days, real_kq and real_ot are not selected, so
			// the returned model keeps whatever defaults Model.kq_dailyreport gives them.
			strSql.Append("select sysid, emp_no, kq_date, shiftid, in_time1, out_time1, in_time2, out_time2, in_time3, out_time3, in_time4, out_time4, day_kq, day_late, day_latetimes, day_early, day_earlytimes, day_absence, day_rest, day_ot, extend_ot, weekend_ot, holiday_ot, day_leave1, day_leave2, day_leave3, day_leave4, day_leave5, day_leave6, day_leave7, day_leave8, day_leave9, day_leave10, day_leave11, day_leave12, day_leave13, day_leave14, day_leave15, day_leak, status, remark  ");
			strSql.Append("  from kq_dailyreport ");
			strSql.Append(" where sysid=@sysid");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
			parameters[0].Value = sysid;

			// The model is created before the query so that its initial field values can serve as
			// fallbacks in ReadField when a column is NULL or empty.
			Model.kq_dailyreport model=new Model.kq_dailyreport();
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
																																																																								// A DBNull value renders as an empty string through
																																																																								// ToString, so this check leaves sysid at its
																																																																								// default when the column is NULL.
																																																																								if(ds.Rows[0]["sysid"].ToString()!="")
				{
					model.sysid=int.Parse(ds.Rows[0]["sysid"].ToString());
				}
																// emp_no is parsed without that check, so a NULL
																// emp_no gives an empty string here and int.Parse
																// throws a FormatException.
																model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
																																// Text columns are copied through ToString, so a
																																// NULL kq_date, shift or punch time arrives in the
																																// model as an empty string rather than null.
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
																																// day_late, day_latetimes, day_early and
																																// day_earlytimes use the same empty-string guard as
																																// sysid, keeping the model's default on NULL.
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
				// The remaining numeric columns go through ReadField, which converts to whatever
				// type the model field has; passing the current field value means a NULL column
				// leaves that field unchanged.
				model.day_kq=ReadField(ds.Rows[0],"day_kq",model.day_kq);
				model.day_absence=ReadField(ds.Rows[0],"day_absence",model.day_absence);
				model.day_rest=ReadField(ds.Rows[0],"day_rest",model.day_rest);
				model.day_ot=ReadField(ds.Rows[0],"day_ot",model.day_ot);
				model.extend_ot=ReadField(ds.Rows[0],"extend_ot",model.extend_ot);
				model.weekend_ot=ReadField(ds.Rows[0],"weekend_ot",model.weekend_ot);
				model.holiday_ot=ReadField(ds.Rows[0],"holiday_ot",model.holiday_ot);
				model.day_leave1=ReadField(ds.Rows[0],"day_leave1",model.day_leave1);
				model.day_leave2=ReadField(ds.Rows[0],"day_leave2",model.day_leave2);
				model.day_leave3=ReadField(ds.Rows[0],"day_leave3",model.day_leave3);
				model.day_leave4=ReadField(ds.Rows[0],"day_leave4",model.day_leave4);
				model.day_leave5=ReadField(ds.Rows[0],"day_leave5",model.day_leave5);
				model.day_leave6=ReadField(ds.Rows[0],"day_leave6",model.day_leave6);
				model.day_leave7=ReadField(ds.Rows[0],"day_leave7",model.day_leave7);
				model.day_leave8=ReadField(ds.Rows[0],"day_leave8",model.day_leave8);
				model.day_leave9=ReadField(ds.Rows[0],"day_leave9",model.day_leave9);
				model.day_leave10=ReadField(ds.Rows[0],"day_leave10",model.day_leave10);
				model.day_leave11=ReadField(ds.Rows[0],"day_leave11",model.day_leave11);
				model.day_leave12=ReadField(ds.Rows[0],"day_leave12",model.day_leave12);
				model.day_leave13=ReadField(ds.Rows[0],"day_leave13",model.day_leave13);
				model.day_leave14=ReadField(ds.Rows[0],"day_leave14",model.day_leave14);
				model.day_leave15=ReadField(ds.Rows[0],"day_leave15",model.day_leave15);
				model.day_leak=ReadField(ds.Rows[0],"day_leak",model.day_leak);
				model.status=ReadField(ds.Rows[0],"status",model.status);
																																																																																							// remark, like the other text columns, becomes an
																																																																																							// empty string when NULL.
																																																																																							model.remark=ds.Rows[0]["remark"].ToString();
																						return model;
			}
			else
			{
				// No matching sysid gives null rather than an empty model, so callers must check
				// for null before using the result.
				return null;
			}
		}

		/// <summary>
		/// Returns the column value converted to T, or current when the value is null, DBNull or
		/// renders as an empty string. T is inferred from the model field passed as current.
		/// </summary>
		private static T ReadField<T>(DataRow row, string column, T current)
		{
			object value = row[column];
			if (value == null || value == DBNull.Value || value.ToString() == "")
			{
				return current;
			}
			// Convert.ChangeType cannot target Nullable<T> itself, so for a nullable T the
			// conversion aims at its underlying type; for T = int? and a stored 8, the target is
			// int and the boxed 8 then unboxes into int?.
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			// A value that cannot convert to the field's type, such as text in a numeric column,
			// makes Convert.ChangeType throw instead of falling back to current.
			return (T)Convert.ChangeType(value, type);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Besides a.*, the result carries emp_no cast to bigint, the department name from
			// dic_dept and the employee name from dic_employee.
			strSql.Append("select cast(a.emp_no as bigint) as emp_no, a.*,b.name as dept_name,c.emp_name ");
			// These comma joins act as inner joins through the where clause: a daily row appears
			// only if its employee exists in dic_employee with a dept_sn found in dic_dept and is
			// also listed in dic_emp_tmp.
			strSql.Append(" FROM kq_dailyreport a,dic_dept b,dic_employee c,dic_emp_tmp d ");
			strSql.Append(" where a.emp_no=c.emp_no and b.dept_sn = c.dept_sn and a.emp_no = d.emp_no ");
			// strWhere is appended as raw SQL after "and", so it must be a complete condition
			// using the aliases a, b, c or d. It must not be null, since Trim is called on it; an
			// empty string adds no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" and "+strWhere);
			}
			// Rows come back grouped by employee, ordered by the bigint value of emp_no, and by
			// kq_date within each employee.
			strSql.Append(" order by cast(a.emp_no as bigint),a.kq_date ");
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the top clause and returns every matching row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_dailyreport ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always added, so filedOrder must be a non-empty column list;
			// strWhere, unlike in the other GetList, starts its own where clause here.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 删除临时表(dic_emp_tmp)中员工在日期范围内的日报
		/// </summary>
		public int DeleteByDate(string startDate, string endDate)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_dailyreport ");
			// kq_date is compared as text and both ends are inclusive, so the range matches
			// calendar order only when the stored dates and both bounds share one zero-padded,
			// year-first layout such as yyyy-MM-dd.
			strSql.Append(" where emp_no in (select emp_no from dic_emp_tmp) and kq_date >= @startDate and kq_date <= @endDate ");
			SqlParameter[] parameters = {
					new SqlParameter("@startDate", SqlDbType.VarChar,10),
					new SqlParameter("@endDate", SqlDbType.VarChar,10)};
			parameters[0].Value = startDate;
			parameters[1].Value = endDate;
			// Returns the number of deleted rows, which is 0 when no temp-listed employee had a
			// report in the range.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		#region 考勤日清表月报部分
		/// <summary>
		/// 获得月报表数据列表
		/// </summary>
		public DataTable GetMonthList(string strWhere)
		{
			// Sums each employee's daily rows matched by strWhere into one row, joined to name and
			// department as in GetList. strWhere is appended after "and" with no check, so it must
			// be a non-empty condition, for example a kq_date range on alias a. SUM skips NULLs,
			// and only day_leave1 to day_leave11 are summed. Grouping by emp_no together with name
			// and department gives one row per employee, ordered by the bigint value of emp_no.
			string sql = @" SELECT 
        cast(a.emp_no as bigint) as emp_no,       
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
        sum(a.plan_worktime) as plan_worktime, 
        sum(a.work_days) as work_days, 
        b.emp_name,
        c.name as dept_name
    FROM kq_dailyreport a,
        dic_employee b,
        dic_dept c,
       dic_emp_tmp d
  where a.emp_no=b.emp_no 
        and a.emp_no=d.emp_no 
        and b.dept_sn=c.dept_sn and " + strWhere+
    " group by a.emp_no, b.emp_name, c.name   order by cast(a.emp_no as bigint) ";
			// The query text goes to DbHelperSQL as a single string with no parameters, so
			// everything the caller put in strWhere runs as part of this statement.
			return DbHelperSQL.GetDataTable(sql);
		}//end func

		#endregion
		
	}
}
