/*
 * Reads and writes employee rows in the SQL Server table dic_employee through the static
 * DbHelperSQL helpers, keyed by the integer emp_no, and implements Idic_employee. Each public
 * method builds its own SQL text, binds values, and hands the text to one DbHelperSQL call; there
 * is no shared state, so calls can come in any order. Add, Update and GetModel map the full column
 * set to and from Model.dic_employee. Delete also clears rows in several related tables. The later
 * methods support card and version syncing through the custcode, card_status, emp_ver and card_ver
 * columns.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IDAL;
using DbHelper;
using System.Collections.Generic;
using Model;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:dic_employee
	/// </summary>
	public class dic_employee:Idic_employee
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			// Counts the rows whose emp_no matches; DbHelperSQL.Exists turns that count into the
			// bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dic_employee");
			strSql.Append(" where ");
			strSql.Append(" emp_no = @emp_no  ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.dic_employee model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dic_employee(");
			// Parameters bind by name, so the order of this column list does not matter to SQL
			// Server, but each name listed here must have a matching @ placeholder and a matching
			// entry in the parameter array below.
			strSql.Append("emp_no,card_no,emp_name,sex,dept_sn,emp_macpower,isfxp,pwd,isusemj,isregcard,isregpwd,remark,mac_no,mjtime,timegroup,shiftid,ruleid,photopath,isleave,leavedate,enterdate,telephone,pycode,status,createtime,nation,birthday,idcardno,address");
			strSql.Append(") values (");
            strSql.Append("@emp_no,@card_no,@emp_name,@sex,@dept_sn,@emp_macpower,@isfxp,@pwd,@isusemj,@isregcard,@isregpwd,@remark,@mac_no,@mjtime,@timegroup,@shiftid,@ruleid,@photopath,@isleave,@leavedate,@enterdate,@telephone,@pycode,@status,@createtime,@nation,@birthday,@idcardno,@address");
			strSql.Append(") ");

			// Values are assigned below by array index, so a new column has to go into the column
			// list, the values list, this array and the index assignments at the same position.
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@card_no", SqlDbType.NVarChar,16),
					new SqlParameter("@emp_name", SqlDbType.NVarChar,64),
					new SqlParameter("@sex", SqlDbType.NVarChar,8),
					new SqlParameter("@dept_sn", SqlDbType.NVarChar,32),
					new SqlParameter("@emp_macpower", SqlDbType.Int,4),
					new SqlParameter("@isfxp", SqlDbType.Bit,1),
					new SqlParameter("@pwd", SqlDbType.NVarChar,16),
					new SqlParameter("@isusemj", SqlDbType.Bit,1),
					new SqlParameter("@isregcard", SqlDbType.Bit,1),
					new SqlParameter("@isregpwd", SqlDbType.Bit,1),
					new SqlParameter("@remark", SqlDbType.NVarChar,100),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@mjtime", SqlDbType.NVarChar,255),
					new SqlParameter("@timegroup", SqlDbType.NVarChar,255),
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@ruleid", SqlDbType.Int,4),
					new SqlParameter("@photopath", SqlDbType.NVarChar,255),
					new SqlParameter("@isleave", SqlDbType.Bit,1),
					new SqlParameter("@leavedate", SqlDbType.NVarChar,16),
					new SqlParameter("@enterdate", SqlDbType.NVarChar,10),
					new SqlParameter("@telephone", SqlDbType.NVarChar,32),
					new SqlParameter("@pycode", SqlDbType.NVarChar,25),
					new SqlParameter("@status", SqlDbType.NVarChar,2),
					new SqlParameter("@createtime", SqlDbType.NVarChar,16),
                    new SqlParameter("@nation",SqlDbType.NVarChar,64),
                    new SqlParameter("@birthday",SqlDbType.NVarChar,16),
                    new SqlParameter("@idcardno",SqlDbType.NVarChar,32),
                    new SqlParameter("@address",SqlDbType.NVarChar,128)
                                         };
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.card_no;
			parameters[2].Value = model.emp_name;
			parameters[3].Value = model.sex;
			parameters[4].Value = model.dept_sn;
			parameters[5].Value = model.emp_macpower;
			parameters[6].Value = model.isfxp;
			parameters[7].Value = model.pwd;
			parameters[8].Value = model.isusemj;
			parameters[9].Value = model.isregcard;
			parameters[10].Value = model.isregpwd;
			parameters[11].Value = model.remark;
			parameters[12].Value = model.mac_no;
			parameters[13].Value = model.mjtime;
			parameters[14].Value = model.timegroup;
			parameters[15].Value = model.shiftid;
			parameters[16].Value = model.ruleid;
			parameters[17].Value = model.photopath;
			parameters[18].Value = model.isleave;
			parameters[19].Value = model.leavedate;
            // The enterdate column receives an empty string here; the model is not read for it.
            parameters[20].Value = string.Empty;
			parameters[21].Value = model.telephone;
			parameters[22].Value = model.pycode;
			parameters[23].Value = model.status;
			parameters[24].Value = model.createtime;
            parameters[25].Value = model.nation;
            parameters[26].Value = model.birthday;
            parameters[27].Value = model.idcardno;
            parameters[28].Value = model.address;

			// The row count from ExecuteSql is not checked, so Add gives the caller no success
			// flag.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_employee model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dic_employee set ");
			// Setting emp_no from the same parameter the WHERE clause matches on writes back the
			// value it already has, so this method cannot move a row to a new emp_no.
			strSql.Append(" emp_no = @emp_no , ");
			strSql.Append(" card_no = @card_no , ");
			strSql.Append(" emp_name = @emp_name , ");
			strSql.Append(" sex = @sex , ");
			strSql.Append(" dept_sn = @dept_sn , ");
			strSql.Append(" emp_macpower = @emp_macpower , ");
			strSql.Append(" isfxp = @isfxp , ");
			strSql.Append(" pwd = @pwd , ");
			strSql.Append(" isusemj = @isusemj , ");
			strSql.Append(" isregcard = @isregcard , ");
			strSql.Append(" isregpwd = @isregpwd , ");
			strSql.Append(" remark = @remark , ");
			strSql.Append(" mac_no = @mac_no , ");
			strSql.Append(" mjtime = @mjtime , ");
			strSql.Append(" timegroup = @timegroup , ");
			strSql.Append(" shiftid = @shiftid , ");
			strSql.Append(" ruleid = @ruleid , ");
			strSql.Append(" photopath = @photopath , ");
			strSql.Append(" isleave = @isleave , ");
			strSql.Append(" leavedate = @leavedate , ");
			strSql.Append(" enterdate = @enterdate , ");
			strSql.Append(" telephone = @telephone , ");
			strSql.Append(" pycode = @pycode , ");
			strSql.Append(" status = @status , ");
			strSql.Append(" createtime = @createtime,  ");
            strSql.Append(" nation = @nation,  ");
            strSql.Append(" birthday = @birthday,  ");
            strSql.Append(" idcardno = @idcardno,  ");
            // The last SET item has no trailing comma because the WHERE clause follows directly.
            strSql.Append(" address = @address  ");
			strSql.Append(" where emp_no=@emp_no  ");

			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@card_no", SqlDbType.NVarChar,16),
					new SqlParameter("@emp_name", SqlDbType.NVarChar,64),
					new SqlParameter("@sex", SqlDbType.NVarChar,8),
					new SqlParameter("@dept_sn", SqlDbType.NVarChar,32),
					new SqlParameter("@emp_macpower", SqlDbType.Int,4),
					new SqlParameter("@isfxp", SqlDbType.Bit,1),
					new SqlParameter("@pwd", SqlDbType.NVarChar,16),
					new SqlParameter("@isusemj", SqlDbType.Bit,1),
					new SqlParameter("@isregcard", SqlDbType.Bit,1),
					new SqlParameter("@isregpwd", SqlDbType.Bit,1),
					new SqlParameter("@remark", SqlDbType.NVarChar,100),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@mjtime", SqlDbType.NVarChar,255),
					new SqlParameter("@timegroup", SqlDbType.NVarChar,255),
					new SqlParameter("@shiftid", SqlDbType.NVarChar,16),
					new SqlParameter("@ruleid", SqlDbType.Int,4),
					new SqlParameter("@photopath", SqlDbType.NVarChar,255),
					new SqlParameter("@isleave", SqlDbType.Bit,1),
					new SqlParameter("@leavedate", SqlDbType.NVarChar,16),
					new SqlParameter("@enterdate", SqlDbType.NVarChar,10),
					new SqlParameter("@telephone", SqlDbType.NVarChar,32),
					new SqlParameter("@pycode", SqlDbType.NVarChar,25),
					new SqlParameter("@status", SqlDbType.NVarChar,2),
                    new SqlParameter("@createtime", SqlDbType.NVarChar,16),
                    new SqlParameter("@nation",SqlDbType.NVarChar,64),
                    new SqlParameter("@birthday",SqlDbType.NVarChar,16),
                    new SqlParameter("@idcardno",SqlDbType.NVarChar,32),
                    new SqlParameter("@address",SqlDbType.NVarChar,128)
                                         };
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.card_no;
			parameters[2].Value = model.emp_name;
			parameters[3].Value = model.sex;
			parameters[4].Value = model.dept_sn;
			parameters[5].Value = model.emp_macpower;
			parameters[6].Value = model.isfxp;
			parameters[7].Value = model.pwd;
			parameters[8].Value = model.isusemj;
			parameters[9].Value = model.isregcard;
			parameters[10].Value = model.isregpwd;
			parameters[11].Value = model.remark;
			parameters[12].Value = model.mac_no;
			parameters[13].Value = model.mjtime;
			parameters[14].Value = model.timegroup;
			parameters[15].Value = model.shiftid;
			parameters[16].Value = model.ruleid;
			parameters[17].Value = model.photopath;
			parameters[18].Value = model.isleave;
			parameters[19].Value = model.leavedate;
            // As in Add, enterdate is written as an empty string, so each Update overwrites
            // whatever was stored there.
            parameters[20].Value = string.Empty;
			parameters[21].Value = model.telephone;
			parameters[22].Value = model.pycode;
			parameters[23].Value = model.status;
			parameters[24].Value = model.createtime;
            parameters[25].Value = model.nation;
            parameters[26].Value = model.birthday;
            parameters[27].Value = model.idcardno;
            parameters[28].Value = model.address;
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row matched emp_no; false when no employee with that number
			// exists.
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
		public bool Delete(int emp_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dic_employee ");
			strSql.Append(" where emp_no=@emp_no ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			// The employee row is deleted first, and its affected row count alone decides the
			// return value.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);

			// emp_no is an int, so the formatted text holds only digits: emp_no 42 becomes "delete
			// from kq_emp_shift where emp_no=42".
			string sqlFormat = "delete from {0} where emp_no={1}";

			// The related-table deletes run as separate calls and their results are ignored, so
			// they clear rows even when the employee row did not exist and Delete returns false.
			DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "kq_emp_shift", emp_no));
			DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "kq_dailyreport", emp_no));
			DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "mj_swipetime", emp_no));
			DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "kq_leave", emp_no));
            DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "mj_fpdata", emp_no));
            DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "mj_emp_power", emp_no));
            DbHelperSQL.ExecuteSql(string.Format(sqlFormat, "dic_employee_extend", emp_no));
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
		public Model.dic_employee GetModel(int emp_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select emp_no, card_no, emp_name, sex, dept_sn, emp_macpower, isfxp, pwd, isusemj, isregcard, isregpwd, remark, mac_no, mjtime, timegroup, shiftid, ruleid, photopath, isleave, leavedate, enterdate, telephone, pycode, status, createtime,nation,birthday,idcardno,address  ");
			strSql.Append("  from dic_employee ");
			strSql.Append(" where emp_no=@emp_no ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			// The model is created before the query but is returned only when a row is found;
			// otherwise the method returns null.
			Model.dic_employee model=new Model.dic_employee();
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			// Only the first row is read; the WHERE clause on emp_no is expected to match at most
			// one row.
			if(ds.Rows.Count>0)
			{
                // emp_no is parsed without an empty check because the row matched emp_no =
                // @emp_no, so the column cannot be NULL here.
                model.emp_no = int.Parse(ds.Rows[0]["emp_no"].ToString());
				model.card_no=ds.Rows[0]["card_no"].ToString();
				model.emp_name=ds.Rows[0]["emp_name"].ToString();
				model.sex=ds.Rows[0]["sex"].ToString();
				model.dept_sn=ds.Rows[0]["dept_sn"].ToString();
				// DBNull.ToString() yields an empty string, so a NULL numeric column leaves the
				// model property at its default instead of calling int.Parse on "".
				if(ds.Rows[0]["emp_macpower"].ToString()!="")
				{
					model.emp_macpower=int.Parse(ds.Rows[0]["emp_macpower"].ToString());
				}
				if(ds.Rows[0]["isfxp"].ToString()!="")
				{
					// A bit column comes back as a bool whose text is "True" or "False", and the
					// lower-case compare matches that; "1" covers values stored as text. Any other
					// non-empty value sets false, and NULL leaves the default.
					if((ds.Rows[0]["isfxp"].ToString()=="1")||(ds.Rows[0]["isfxp"].ToString().ToLower()=="true"))
					{
						model.isfxp=true;
					}
					else
					{
						model.isfxp=false;
					}
				}
				model.pwd=ds.Rows[0]["pwd"].ToString();
				if(ds.Rows[0]["isusemj"].ToString()!="")
				{
					if((ds.Rows[0]["isusemj"].ToString()=="1")||(ds.Rows[0]["isusemj"].ToString().ToLower()=="true"))
					{
						model.isusemj=true;
					}
					else
					{
						model.isusemj=false;
					}
				}
				if(ds.Rows[0]["isregcard"].ToString()!="")
				{
					if((ds.Rows[0]["isregcard"].ToString()=="1")||(ds.Rows[0]["isregcard"].ToString().ToLower()=="true"))
					{
						model.isregcard=true;
					}
					else
					{
						model.isregcard=false;
					}
				}
				if(ds.Rows[0]["isregpwd"].ToString()!="")
				{
					if((ds.Rows[0]["isregpwd"].ToString()=="1")||(ds.Rows[0]["isregpwd"].ToString().ToLower()=="true"))
					{
						model.isregpwd=true;
					}
					else
					{
						model.isregpwd=false;
					}
				}
				model.remark=ds.Rows[0]["remark"].ToString();
				if(ds.Rows[0]["mac_no"].ToString()!="")
				{
					model.mac_no=int.Parse(ds.Rows[0]["mac_no"].ToString());
				}
				model.mjtime=ds.Rows[0]["mjtime"].ToString();
				model.timegroup=ds.Rows[0]["timegroup"].ToString();
				model.shiftid=ds.Rows[0]["shiftid"].ToString();
				if(ds.Rows[0]["ruleid"].ToString()!="")
				{
					model.ruleid=int.Parse(ds.Rows[0]["ruleid"].ToString());
				}
				model.photopath=ds.Rows[0]["photopath"].ToString();
				if(ds.Rows[0]["isleave"].ToString()!="")
				{
					if((ds.Rows[0]["isleave"].ToString()=="1")||(ds.Rows[0]["isleave"].ToString().ToLower()=="true"))
					{
						model.isleave=true;
					}
					else
					{
						model.isleave=false;
					}
				}
				// String columns need no check, because NULL becomes an empty string through
				// ToString.
				model.leavedate=ds.Rows[0]["leavedate"].ToString();
				model.telephone=ds.Rows[0]["telephone"].ToString();
				model.pycode=ds.Rows[0]["pycode"].ToString();
				model.status=ds.Rows[0]["status"].ToString();
                model.createtime = ds.Rows[0]["createtime"].ToString();
                model.nation = ds.Rows[0]["nation"].ToString();
                model.birthday = ds.Rows[0]["birthday"].ToString();
                model.idcardno = ds.Rows[0]["idcardno"].ToString();
                model.address = ds.Rows[0]["address"].ToString();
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
			strSql.Append(" FROM dic_employee ");
			// strWhere is called with Trim, so it must not be null; an empty or blank string means
			// no filter. Otherwise it is appended as given after " where " and must be a complete
			// SQL condition.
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
			// A Top of zero or less returns all rows. With Top=10, strWhere="" and
			// filedOrder="emp_no" the text is "select  top 10 *  FROM dic_employee  order by
			// emp_no".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM dic_employee ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is appended unconditionally, so filedOrder must name at least one column or
			// the SQL is invalid.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}
        /// <summary>
        /// 获取员工基础信息列表
        /// </summary>
        /// <returns></returns>
        public IList<Model.view_employee_base> GetBaseList()
        {
            IList<Model.view_employee_base> list = new List<Model.view_employee_base>();
            //列出所有员工列表 
            StringBuilder strSql = new StringBuilder();
            // The comma join with a WHERE match is an inner join, so employees whose dept_sn has
            // no row in dic_dept are left out of the list.
            strSql.Append(" select a.emp_no,a.emp_name,b.name as dept_name ");
            strSql.Append(" FROM dic_employee a , dic_dept b ");
            strSql.Append(" where a.dept_sn = b.dept_sn");
            strSql.Append(" order by a.emp_no");

            DataTable dt = DbHelperSQL.GetDataTable(strSql.ToString());
            // When there is no result, the method returns an empty list, never null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Model.view_employee_base emp = new Model.view_employee_base();
                    emp.emp_no = int.Parse(dr["emp_no"].ToString());
                    emp.emp_name = dr["emp_name"].ToString();
                    emp.dept_name = dr["dept_name"].ToString();
                    list.Add(emp);
                }
            }
            return list;
        }

        /// <summary>
        /// 获得员工列表（含部门名称及登记数量）
        /// </summary>
        /// <param name="strWhere"></param>
        public DataTable GetCustomList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The JOIN to dic_dept drops employees with no matching department. The LEFT JOIN
            // keeps employees with no dic_employee_extend row, and their count columns come back
            // NULL.
            strSql.Append(" select a.*,b.name as dept_name, ");
            strSql.Append(" c.fpcount,c.pwdcount,c.cardcount,c.facecount,c.palmcount,c.vfacecount ");
            strSql.Append(" FROM dic_employee a ");
            strSql.Append(" JOIN dic_dept b ");
            strSql.Append(" on a.dept_sn = b.dept_sn ");
            strSql.Append(" LEFT JOIN dic_employee_extend c ");
            strSql.Append(" on   a.emp_no = c.emp_no");

            // emp_no exists in both a and c, so a strWhere that filters on it must qualify it with
            // an alias, such as a.emp_no, or SQL Server reports an ambiguous column.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            strSql.Append(" order by a.emp_no");
            return DbHelperSQL.GetDataTable(strSql.ToString());    
        }
        /// <summary>
        /// Inserts or updates one employee keyed on emp_no from a Model.EmpBriroVel record, using a
        /// single batch so the existence check and the write go to the server together.
        /// </summary>
        public void UpdateEmployeeForBriroVel(Model.EmpBriroVel model)
        {
            string sql = string.Empty;
            int isregsercard = 0;
            // card_status 0 maps to isregcard 1, and any other status maps to 0; UpdateCard
            // applies the same rule.
            if (model.card_status == 0)
                isregsercard = 1;
            // Only the eleven listed columns are written. On update the other columns keep their
            // values; on insert they get whatever the table defines for them.
            sql = @"if not exists(select 1 from dbo.dic_employee where emp_no=@emp_no)
                        begin
                         insert into dic_employee(card_no,emp_name,dept_sn,isregcard,telephone,status,idcardno,card_status,custcode,emp_ver,emp_no)
                         values(@card_no,@emp_name,@dept_sn,@isregcard,@telephone,@status,@idcardno,@card_status,@custcode,@emp_ver,@emp_no)
                        end
                        else begin
                          update dic_employee set card_no=@card_no,emp_name=@emp_name,dept_sn=@dept_sn,isregcard=@isregcard,telephone=@telephone,status=@status,idcardno=@idcardno,card_status=@card_status,custcode=@custcode,emp_ver=@emp_ver
                          where emp_no=@emp_no
                        end";
            // The (object) casts make SqlParameter use its (name, value) constructor and infer the
            // type from the value; without the cast, an int 0 would bind to the (name, SqlDbType)
            // overload. Null strings are sent as empty strings rather than NULL.
            SqlParameter[] parameters = {
                    new SqlParameter("@card_no", (object)model.card_no ?? string.Empty),
                    new SqlParameter("@emp_name", (object)model.name ?? string.Empty),
                    new SqlParameter("@dept_sn", (object)model.dept_sn ?? string.Empty),
                    new SqlParameter("@isregcard", (object)isregsercard),
                    new SqlParameter("@telephone", (object)model.telephone ?? string.Empty),
                    new SqlParameter("@status", (object)model.status ?? string.Empty),
                    new SqlParameter("@idcardno", (object)model.idcardno ?? string.Empty),
                    new SqlParameter("@card_status", (object)model.card_status),
                    new SqlParameter("@custcode", (object)model.custcode ?? string.Empty),
                    new SqlParameter("@emp_ver", (object)model.emp_ver),
                    new SqlParameter("@emp_no", (object)model.emp_no)
                                         };
            DbHelperSQL.ExecuteSql(sql, parameters);
        }

        public void UpdateCard(string custcode, string card_no, int card_status)
        {
            // Rows are matched by custcode, not emp_no, so every employee that shares the custcode
            // is updated. A null custcode becomes '' and matches rows whose custcode is empty.
            string sql = @" update dbo.dic_employee 
                               set    card_no=@card_no,card_status=@card_status ,isregcard=@isregcard
                               where  custcode=@custcode";
            SqlParameter[] parameters = {
                    new SqlParameter("@card_no", (object)card_no ?? string.Empty),
                    new SqlParameter("@card_status", (object)card_status),
                    new SqlParameter("@isregcard", (object)(card_status==0?1:0)),
                    new SqlParameter("@custcode", (object)custcode ?? string.Empty)
                                         };

            DbHelperSQL.ExecuteSql(sql, parameters);
        }

        public string GetCustcode(int emp_no)
        {
            // emp_no is an int, so formatting it into the text yields only digits, for example
            // "... where  emp_no=7".
            string sql = " select custcode from dbo.dic_employee where  emp_no={0}";
            sql = string.Format(sql, emp_no);
            object obj=DbHelperSQL.GetSingle(sql);
            // A null from GetSingle is returned as an empty string.
            if (obj != null)
                return (string)obj;

            return string.Empty;
        }

        public int GetEmpNo(string custcode)
        {
            object obj = DbHelperSQL.GetSingle(" select emp_no from dbo.dic_employee where custcode=@custcode", new SqlParameter("@custcode", custcode));
            // A null result maps to 0, so callers read 0 as "no employee with this custcode".
            return obj == null ? 0 : (int)obj;
        }

        public int GetMaxEmployeeVersion()
        {
            string sql = " select max(emp_ver) as emp_ver from dbo.dic_employee";
            // Version numbers are read as the highest stored emp_ver, and a null result counts as
            // version 0.
            object objemp = DbHelperSQL.GetSingle(sql);
            
            if (objemp != null)
                return (int)objemp;

            return 0;
        }


        public int GetMaxCardVersion()
        {
            string sql = " select max(card_ver) as emp_ver from dbo.dic_employee";
            // Same as the employee version, but reads the highest card_ver; a null result is
            // returned as 0.
            object objemp = DbHelperSQL.GetSingle(sql);

            if (objemp != null)
                return (int)objemp;

            return 0;
        }



        public IList<string> GetCustcodeList(string dept_sn)
        {
            IList<string> list = new List<string>();

            string sql = " select custcode from dbo.dic_employee";

            if (!string.IsNullOrEmpty(dept_sn))
            {
                // Single quotes are doubled before the value is placed inside quotes, so O'Neil
                // becomes 'O''Neil'; a null or empty dept_sn returns custcodes from every
                // department.
                sql += string.Format(" where dept_sn = '{0}'",dept_sn.Replace("'", "''"));
            }

            DataTable dt2 =DbHelperSQL.GetDataTable(sql);

            foreach (DataRow dr in dt2.Rows)
            {
                // The DataRow indexer returns DBNull rather than null for NULL columns. Such
                // values become "" through ToString and are then skipped by the IsNullOrEmpty
                // check.
                if (dr["custcode"] != null)
                {
                   // IndexOf makes the list keep only the first occurrence of each custcode, in
                   // table order.
                   if( list.IndexOf(dr["custcode"].ToString())<0)
                    {
                        if (!string.IsNullOrEmpty(dr["custcode"].ToString()))
                        {
                            list.Add(dr["custcode"].ToString());
                        }
                   }
                
                }
            }

            return list;
        }

        public IList<string> GetEmpnoList(string emp_name, string deptIds)
        {
            IList<string> list = new List<string>();
            string sql = "select emp_no from dbo.dic_employee";
            // A name filter takes priority: when emp_name is given, deptIds is ignored. With
            // neither, every emp_no is returned, as text.
            if (!string.IsNullOrEmpty(emp_name))
            {
                // Quotes are doubled, but % and _ in emp_name are not escaped, so they still act
                // as LIKE wildcards inside the '%...%' pattern.
                sql += string.Format(" where emp_name like '%{0}%'", emp_name.Replace("'", "''"));
            }
            else if (!string.IsNullOrEmpty(deptIds))
            {
                sql += string.Format(" where dept_sn in ( {0})", QuoteList(deptIds));
            }
            DataTable dt2 = DbHelperSQL.GetDataTable(sql);

            foreach (DataRow dr in dt2.Rows)
            {
                list.Add(dr["emp_no"].ToString());
            }

            return list;
        }

        /// <summary>
        /// Turns a comma-separated list into a list of quoted SQL string literals. Each item is
        /// trimmed, one pair of surrounding quotes is removed with its inner doubled quotes undone,
        /// and the item is then re-escaped and wrapped. For example, "A, 'B', C'D" becomes
        /// "'A','B','C''D'", so quoted and plain input give the same result.
        /// </summary>
        private static string QuoteList(string values)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string part in values.Split(','))
            {
                string item = part.Trim();
                // The length check keeps a lone "'" from being treated as a quoted empty item; it
                // stays as the text ' and is escaped to ''''.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                // Empty segments are kept: "A,," yields "'A','',''".
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append("'").Append(item.Replace("'", "''")).Append("'");
            }
            return sb.ToString();
        }


		#endregion  BasicMethod
	}
}
