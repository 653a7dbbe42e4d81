/*
 * Stores and queries swipe records in mj_swipetime, each with emp_no, mac_no, a swipetime string
 * and device and operator details, using the integer sysid to address single rows. Writes go
 * through DbHelperSQL with typed parameters, and AddList queues one insert per model before
 * passing them all to ExecuteSqlTran in one call. Reads come back as a DataTable or a
 * Model.mj_swipetime. GetCustomList joins the employee, department, dic_emp_tmp and machine tables
 * to add display columns. GetEmpSwipeTimeList reduces the swipes in a date range to a Hashtable of
 * emp_no-swipetime keys for lookup without further queries.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
using IDAL;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:mj_swipetime
	/// </summary>
	public class mj_swipetime:Imj_swipetime
	{
		public mj_swipetime()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int sysid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from mj_swipetime");
			strSql.Append(" where ");
			strSql.Append(" sysid = @sysid  ");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
			parameters[0].Value = sysid;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no,string swipetime)
		{
			// This overload matches emp_no together with the exact swipetime text, sent as
			// VarChar(20), so it finds a repeated swipe whatever its sysid; the same instant
			// written in another format does not match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from mj_swipetime");
			strSql.Append(" where ");
			strSql.Append(" emp_no = @emp_no  ");
			strSql.Append(" and swipetime = @swipetime  ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@swipetime", SqlDbType.VarChar,20)			};
			parameters[0].Value = emp_no;
			parameters[1].Value = swipetime;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_swipetime model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into mj_swipetime(");
			strSql.Append("emp_no,mac_no,swipetime,ipaddr,port,iomode,operuser,verifymode,status,remark,createtime");
			strSql.Append(") values (");
			strSql.Append("@emp_no,@mac_no,@swipetime,@ipaddr,@port,@iomode,@operuser,@verifymode,@status,@remark,@createtime");
			strSql.Append(") ");
			// select @@IDENTITY returns the last identity value generated in the session, and Add
			// returns it through GetSingle.
			strSql.Append(";select @@IDENTITY");

			// emp_no is bound as VarChar(16) while mac_no, port, iomode and verifymode are Int;
			// the same layout is repeated in AddList and Update, so any column change has to be
			// made in all three.
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.VarChar,16),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@swipetime", SqlDbType.VarChar,20),
					new SqlParameter("@ipaddr", SqlDbType.VarChar,16),
					new SqlParameter("@port", SqlDbType.Int,4),
					new SqlParameter("@iomode", SqlDbType.Int,4),
					new SqlParameter("@operuser", SqlDbType.VarChar,32),
					new SqlParameter("@verifymode", SqlDbType.Int,4),
					new SqlParameter("@status", SqlDbType.VarChar,2),
					new SqlParameter("@remark", SqlDbType.VarChar,64),
					new SqlParameter("@createtime", SqlDbType.VarChar,16)};
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.mac_no;
			parameters[2].Value = model.swipetime;
			parameters[3].Value = model.ipaddr;
			parameters[4].Value = model.port;
			parameters[5].Value = model.iomode;
			parameters[6].Value = model.operuser;
			parameters[7].Value = model.verifymode;
			parameters[8].Value = model.status;
			parameters[9].Value = model.remark;
			parameters[10].Value = model.createtime;

			object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			// 0 signals that no identity value came back.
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
        /// 增加一批数据
        /// </summary>
        public int AddList(System.Collections.Generic.IList<Model.mj_swipetime> modelList)
        {
            // Keys are the StringBuilder objects themselves, compared by reference, so the
            // identical SQL text built for each model never collides; each value is that
            // statement's own parameter array.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            foreach (Model.mj_swipetime model in modelList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into mj_swipetime(");
                strSql.Append("emp_no,mac_no,swipetime,ipaddr,port,iomode,operuser,verifymode,status,remark,createtime");
                strSql.Append(") values (");
                strSql.Append("@emp_no,@mac_no,@swipetime,@ipaddr,@port,@iomode,@operuser,@verifymode,@status,@remark,@createtime");
                // No identity value is selected here, unlike Add.
                strSql.Append(") ");

                SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.VarChar,16),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@swipetime", SqlDbType.VarChar,20),
					new SqlParameter("@ipaddr", SqlDbType.VarChar,16),
					new SqlParameter("@port", SqlDbType.Int,4),
					new SqlParameter("@iomode", SqlDbType.Int,4),					
					new SqlParameter("@operuser", SqlDbType.VarChar,32),
					new SqlParameter("@verifymode", SqlDbType.Int,4),
					new SqlParameter("@status", SqlDbType.VarChar,2),
					new SqlParameter("@remark", SqlDbType.VarChar,64),
					new SqlParameter("@createtime", SqlDbType.VarChar,16)};
                parameters[0].Value = model.emp_no;
                parameters[1].Value = model.mac_no;
                parameters[2].Value = model.swipetime;
                parameters[3].Value = model.ipaddr;
                parameters[4].Value = model.port;
                parameters[5].Value = model.iomode;
                parameters[6].Value = model.operuser;
                parameters[7].Value = model.verifymode;
                parameters[8].Value = model.status;
                parameters[9].Value = model.remark;
                parameters[10].Value = model.createtime;
                
                ht.Add(strSql, parameters);
            }
            // Hashtable does not keep insertion order, so the inserts are not guaranteed to run in
            // list order.
            DbHelperSQL.ExecuteSqlTran(ht);
            // 1 is returned whatever the list holds, even when it is empty; no per-row result is
            // reported.
            return 1;
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_swipetime model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update mj_swipetime set ");
			strSql.Append(" emp_no = @emp_no , ");
			strSql.Append(" mac_no = @mac_no , ");
			strSql.Append(" swipetime = @swipetime , ");
			strSql.Append(" ipaddr = @ipaddr , ");
			strSql.Append(" port = @port , ");
			strSql.Append(" iomode = @iomode , ");
			strSql.Append(" operuser = @operuser , ");
			strSql.Append(" verifymode = @verifymode , ");
			strSql.Append(" status = @status , ");
			strSql.Append(" remark = @remark , ");
			strSql.Append(" createtime = @createtime  ");
			// Every column is overwritten from the model for the row with this sysid, so unset
			// model fields replace the stored values.
			strSql.Append(" where sysid=@sysid ");

			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.VarChar,16),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@swipetime", SqlDbType.VarChar,20),
					new SqlParameter("@ipaddr", SqlDbType.VarChar,16),
					new SqlParameter("@port", SqlDbType.Int,4),
					new SqlParameter("@iomode", SqlDbType.Int,4),
					new SqlParameter("@operuser", SqlDbType.VarChar,32),
					new SqlParameter("@verifymode", SqlDbType.Int,4),
					new SqlParameter("@status", SqlDbType.VarChar,2),
					new SqlParameter("@remark", SqlDbType.VarChar,64),
					new SqlParameter("@createtime", SqlDbType.VarChar,16),
					new SqlParameter("@sysid", SqlDbType.Int,4)};
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.mac_no;
			parameters[2].Value = model.swipetime;
			parameters[3].Value = model.ipaddr;
			parameters[4].Value = model.port;
			parameters[5].Value = model.iomode;
			parameters[6].Value = model.operuser;
			parameters[7].Value = model.verifymode;
			parameters[8].Value = model.status;
			parameters[9].Value = model.remark;
			parameters[10].Value = model.createtime;
			parameters[11].Value = model.sysid;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// false when no row has that sysid.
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
			strSql.Append("delete from mj_swipetime ");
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string sysidlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from mj_swipetime ");
			// A null list throws on Split; each piece is trimmed and parsed with the invariant
			// culture, and a non-integer piece, such as the empty one in "4,,9", throws
			// FormatException before any SQL runs.
			string[] ids = sysidlist.Split(',');
			SqlParameter[] parameters = new SqlParameter[ids.Length];
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < ids.Length; i++)
			{
				parameters[i] = new SqlParameter("@id" + i, SqlDbType.Int, 4);
				parameters[i].Value = int.Parse(ids[i].Trim(), System.Globalization.CultureInfo.InvariantCulture);
				if (i > 0)
				{
					names.Append(",");
				}
				// Names follow position: "4, 9" yields where sysid in (@id0,@id1) with values 4
				// and 9.
				names.Append("@id" + i);
			}
			strSql.Append(" where sysid in (" + names.ToString() + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// true if at least one listed sysid was deleted.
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
		public Model.mj_swipetime GetModel(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select sysid, emp_no, mac_no, swipetime, ipaddr, port, iomode, operuser, verifymode, status, remark, createtime  ");
            strSql.Append("  from mj_swipetime ");
			strSql.Append(" where sysid=@sysid");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)			};
			parameters[0].Value = sysid;

			Model.mj_swipetime model=new Model.mj_swipetime();
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			// Only the first row is used; when there is none, null is returned.
			if(ds.Rows.Count>0)
			{
				if(ds.Rows[0]["sysid"].ToString()!="")
				{
					model.sysid=int.Parse(ds.Rows[0]["sysid"].ToString());
				}
				// Unlike the other integer columns, emp_no has no empty check, so a row with NULL
				// emp_no makes int.Parse throw FormatException.
				model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
				if(ds.Rows[0]["mac_no"].ToString()!="")
				{
					model.mac_no=int.Parse(ds.Rows[0]["mac_no"].ToString());
				}
				// NULL text columns come back as empty strings through DBNull.ToString.
				model.swipetime=ds.Rows[0]["swipetime"].ToString();
				model.ipaddr=ds.Rows[0]["ipaddr"].ToString();
				if(ds.Rows[0]["port"].ToString()!="")
				{
					model.port=int.Parse(ds.Rows[0]["port"].ToString());
				}
				if(ds.Rows[0]["iomode"].ToString()!="")
				{
					model.iomode=int.Parse(ds.Rows[0]["iomode"].ToString());
				}
				model.operuser=ds.Rows[0]["operuser"].ToString();
				if(ds.Rows[0]["verifymode"].ToString()!="")
				{
					model.verifymode=int.Parse(ds.Rows[0]["verifymode"].ToString());
				}
				model.status=ds.Rows[0]["status"].ToString();
				model.remark=ds.Rows[0]["remark"].ToString();
				model.createtime=ds.Rows[0]["createtime"].ToString();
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
			strSql.Append(" FROM mj_swipetime ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // Results are always ordered by emp_no then swipetime; strWhere is condition text
            // without where, blank returns all rows, and null throws on Trim.
            strSql.Append(" order by emp_no,swipetime");
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less drops TOP; filedOrder follows order by as written and must name a
			// column.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM mj_swipetime ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

        /// <summary>
        /// 获取自定义列表
        /// </summary>
        public DataTable GetCustomList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT a.*,e.name as mac_name,e.remark as mac_remark ");
            strSql.Append(" FROM (select a.*,b.emp_name,c.name as dept_name  ");
            // The inner query keeps a swipe only when its emp_no is in dic_employee and in
            // dic_emp_tmp and the employee's dept_sn is in dic_dept, and it adds emp_name and
            // dept_name.
            strSql.Append(" FROM mj_swipetime a,dic_employee b,dic_dept c,dic_emp_tmp d");
            strSql.Append(" where a.emp_no=b.emp_no and b.dept_sn = c.dept_sn  and a.emp_no = d.emp_no");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended with and inside the inner query, so it may refer to the
                // aliases a, b, c and d but not to e.
                strSql.Append(" and " + strWhere);
            }
            // The LEFT JOIN keeps swipes whose mac_no has no dic_machine row; their mac_name and
            // mac_remark are NULL.
            strSql.Append(" ) a LEFT JOIN dic_machine e");
            strSql.Append(" on a.mac_no = e.mac_no");
            strSql.Append(" order by a.emp_no,a.swipetime ");
            return DbHelperSQL.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获取指定时间段内员工刷卡时间信息
        /// </summary>
        public System.Collections.Hashtable GetEmpSwipeTimeList(System.Collections.Generic.IList<string> empList, string StartDate, string EndDate)
        {
            string emp_no = string.Empty;
            for (int i = 0; i < empList.Count; i++)
            {
                if (i == 0)
                {
                    emp_no = empList[i];
                }
                else
                {
                    emp_no = emp_no + "," + empList[i];
                }
            }

            string strWhere = string.Empty;

            #region where条件
            {
                strWhere = " swipetime between @StartDate and @EndDate";
            }

            #endregion

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select emp_no, swipetime ");
            strSql.Append(" FROM mj_swipetime ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Casting emp_no to bigint sorts employee numbers by value, so 9 comes before 10; a
            // value that cannot be cast makes the query fail.
            strSql.Append(" order by CAST(emp_no AS bigint),swipetime ");
            SqlParameter[] parameters = {
					new SqlParameter("@StartDate", SqlDbType.VarChar),
					new SqlParameter("@EndDate", SqlDbType.VarChar)};
            // A null StartDate is sent as an empty string.
            parameters[0].Value = StartDate ?? string.Empty;
            // Appending 23:59:59 raises the upper bound to the last second of the end day, so when
            // EndDate holds just a day, swipes later that day still fall inside between.
            parameters[1].Value = EndDate + " 23:59:59";
            DataTable tmpdt = DbHelperSQL.GetDataTable(strSql.ToString(), parameters);
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            string key = string.Empty;
            foreach (DataRow dr in tmpdt.Rows)
            {
                // Keys join emp_no and swipetime with a hyphen, e.g. emp_no 15 and swipetime S
                // give "15-S"; every value is 1.
                key = dr["emp_no"].ToString() + "-" + dr["swipetime"].ToString();
                // Duplicate swipes collapse into one key because Hashtable.Add throws on a key
                // that is already present.
                if (!ht.ContainsKey(key))
                {
                    ht.Add(key, 1);
                }
            }
            // A range with no swipes returns an empty Hashtable, not null.
            return ht;
        }
		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
