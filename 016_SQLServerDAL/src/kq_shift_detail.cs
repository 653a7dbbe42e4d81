/*
 * Maps rows of kq_shift_detail, keyed by the pair shiftid and secid, to and from
 * Model.kq_shift_detail through DbHelperSQL. Add and Update send all fifteen columns, and GetModel
 * reads one row back, converting the seven bit columns into booleans from their text form. The
 * GetList overloads splice caller text into the query, while GetListByShiftID returns every
 * section of one shift ordered by secid.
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
	/// 数据访问类:kq_shift_detail
	/// </summary>
	public class kq_shift_detail:Ikq_shift_detail
	{
		/// <summary>
		/// The class has no fields, so an instance carries no state from one call to the next.
		/// </summary>
		public kq_shift_detail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string shiftid,string secid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_shift_detail");
			strSql.Append(" where ");
			strSql.Append(" shiftid = @shiftid and  ");
			strSql.Append(" secid = @secid  ");
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@secid", SqlDbType.NVarChar,3)			};
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

			// Both parts of the composite key are required, and the check is true only for the
			// pair, not for either value alone.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_shift_detail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_shift_detail(");
			strSql.Append("shiftid,secid,sectype,starttime,intime,outtime,endtime,isclockin,isclockout,iscalclate,iscalcearly,iscalkg,issbovernight,restime,isxbovernight");
			strSql.Append(") values (");
			strSql.Append("@shiftid,@secid,@sectype,@starttime,@intime,@outtime,@endtime,@isclockin,@isclockout,@iscalclate,@iscalcearly,@iscalkg,@issbovernight,@restime,@isxbovernight");
			strSql.Append(") ");
			// Declared sizes set the expected widths: secid 3, sectype 2, the four time columns 5
			// and restime 16 characters; the flags are bits.
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@secid", SqlDbType.NVarChar,3),
					new SqlParameter("@sectype", SqlDbType.NVarChar,2),
					new SqlParameter("@starttime", SqlDbType.NVarChar,5),
					new SqlParameter("@intime", SqlDbType.NVarChar,5),
					new SqlParameter("@outtime", SqlDbType.NVarChar,5),
					new SqlParameter("@endtime", SqlDbType.NVarChar,5),
					new SqlParameter("@isclockin", SqlDbType.Bit,1),
					new SqlParameter("@isclockout", SqlDbType.Bit,1),
					new SqlParameter("@iscalclate", SqlDbType.Bit,1),
					new SqlParameter("@iscalcearly", SqlDbType.Bit,1),
					new SqlParameter("@iscalkg", SqlDbType.Bit,1),
					new SqlParameter("@issbovernight", SqlDbType.Bit,1),
					new SqlParameter("@restime", SqlDbType.NVarChar,16),
                    new SqlParameter("@isxbovernight", SqlDbType.Bit,1)};
			// Values are assigned by array index, so each index must line up with the parameter
			// declared in the same slot. isxbovernight is the fifteenth slot, after restime, here
			// and in Update.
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

			// Unlike Update and Delete, the affected-row count is not checked.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_detail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_shift_detail set ");
			strSql.Append(" shiftid = @shiftid , ");
			strSql.Append(" secid = @secid , ");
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
            strSql.Append(" restime = @restime,  ");
            strSql.Append(" isxbovernight = @isxbovernight ");
			// shiftid and secid are set to the same values used in the where clause, so the key
			// pair never changes. Moving a section to another shift or id needs a delete followed
			// by an add.
			strSql.Append(" where shiftid=@shiftid and secid=@secid  ");
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@secid", SqlDbType.NVarChar,3),
					new SqlParameter("@sectype", SqlDbType.NVarChar,2),
					new SqlParameter("@starttime", SqlDbType.NVarChar,5),
					new SqlParameter("@intime", SqlDbType.NVarChar,5),
					new SqlParameter("@outtime", SqlDbType.NVarChar,5),
					new SqlParameter("@endtime", SqlDbType.NVarChar,5),
					new SqlParameter("@isclockin", SqlDbType.Bit,1),
					new SqlParameter("@isclockout", SqlDbType.Bit,1),
					new SqlParameter("@iscalclate", SqlDbType.Bit,1),
					new SqlParameter("@iscalcearly", SqlDbType.Bit,1),
					new SqlParameter("@iscalkg", SqlDbType.Bit,1),
					new SqlParameter("@issbovernight", SqlDbType.Bit,1),
					new SqlParameter("@restime", SqlDbType.NVarChar,16),
                    new SqlParameter("@isxbovernight", SqlDbType.Bit,1)};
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

			// True only when a row matched both shiftid and secid.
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
		public bool Delete(string shiftid,string secid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_shift_detail ");
			// Both key parts must match, so other sections of the same shift are left untouched.
			strSql.Append(" where shiftid=@shiftid and secid=@secid ");
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@secid", SqlDbType.NVarChar,3)			};
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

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
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_shift_detail GetModel(string shiftid,string secid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select shiftid, secid, sectype, starttime, intime, outtime, endtime, isclockin, isclockout, iscalclate, iscalcearly, iscalkg, issbovernight, restime, isxbovernight  ");
			strSql.Append("  from kq_shift_detail ");
			strSql.Append(" where shiftid=@shiftid and secid=@secid ");
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@secid", SqlDbType.NVarChar,3)			};
			parameters[0].Value = shiftid;
			parameters[1].Value = secid;

			Model.kq_shift_detail model=new Model.kq_shift_detail();
			// Only the first row is read. ToString turns a database null into "" for the text
			// columns.
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				model.shiftid=ds.Rows[0]["shiftid"].ToString();
				model.secid=ds.Rows[0]["secid"].ToString();
				model.sectype=ds.Rows[0]["sectype"].ToString();
				model.starttime=ds.Rows[0]["starttime"].ToString();
				model.intime=ds.Rows[0]["intime"].ToString();
				model.outtime=ds.Rows[0]["outtime"].ToString();
				model.endtime=ds.Rows[0]["endtime"].ToString();
				// Each bit column is compared as text. "1" or "true" in any letter case gives
				// true, any other non-empty text gives false, and an empty value from a database
				// null leaves the property as the model's constructor set it. SqlClient returns a
				// bit as a bool, whose ToString is "True", so the lowercase comparison catches it.
				if(ds.Rows[0]["isclockin"].ToString()!="")
				{
					if((ds.Rows[0]["isclockin"].ToString()=="1")||(ds.Rows[0]["isclockin"].ToString().ToLower()=="true"))
					{
						model.isclockin=true;
					}
					else
					{
						model.isclockin=false;
					}
				}
				if(ds.Rows[0]["isclockout"].ToString()!="")
				{
					if((ds.Rows[0]["isclockout"].ToString()=="1")||(ds.Rows[0]["isclockout"].ToString().ToLower()=="true"))
					{
						model.isclockout=true;
					}
					else
					{
						model.isclockout=false;
					}
				}
				if(ds.Rows[0]["iscalclate"].ToString()!="")
				{
					if((ds.Rows[0]["iscalclate"].ToString()=="1")||(ds.Rows[0]["iscalclate"].ToString().ToLower()=="true"))
					{
						model.iscalclate=true;
					}
					else
					{
						model.iscalclate=false;
					}
				}
				if(ds.Rows[0]["iscalcearly"].ToString()!="")
				{
					if((ds.Rows[0]["iscalcearly"].ToString()=="1")||(ds.Rows[0]["iscalcearly"].ToString().ToLower()=="true"))
					{
						model.iscalcearly=true;
					}
					else
					{
						model.iscalcearly=false;
					}
				}
				if(ds.Rows[0]["iscalkg"].ToString()!="")
				{
					if((ds.Rows[0]["iscalkg"].ToString()=="1")||(ds.Rows[0]["iscalkg"].ToString().ToLower()=="true"))
					{
						model.iscalkg=true;
					}
					else
					{
						model.iscalkg=false;
					}
				}
				if(ds.Rows[0]["issbovernight"].ToString()!="")
				{
					if((ds.Rows[0]["issbovernight"].ToString()=="1")||(ds.Rows[0]["issbovernight"].ToString().ToLower()=="true"))
					{
						model.issbovernight=true;
					}
					else
					{
						model.issbovernight=false;
					}
				}
                if (ds.Rows[0]["isxbovernight"].ToString() != "")
                {
                    if ((ds.Rows[0]["isxbovernight"].ToString() == "1") || (ds.Rows[0]["isxbovernight"].ToString().ToLower() == "true"))
                    {
                        model.isxbovernight = true;
                    }
                    else
                    {
                        model.isxbovernight = false;
                    }
                }

				// restime is copied as plain text, with a database null becoming "".
				model.restime=ds.Rows[0]["restime"].ToString();
				return model;
			}
			else
			{
				// Returns null when no row has this shiftid and secid pair.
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
			strSql.Append(" FROM kq_shift_detail ");
			// strWhere is appended as raw SQL after the where keyword. A blank value returns the
			// whole table, and a null value throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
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
			strSql.Append(" FROM kq_shift_detail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetListByShiftID(string shiftid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM kq_shift_detail ");
			// Binds shiftid as a parameter rather than splicing it into the text, and returns
			// every column of each section of that shift.
			strSql.Append(" where shiftid=@shiftid ");
			strSql.Append(" order by secid ");
			SqlParameter[] parameters = {
					new SqlParameter("@shiftid", SqlDbType.VarChar,16)			};
			parameters[0].Value = shiftid;

			return DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
		}


		#endregion  BasicMethod
	}
}
