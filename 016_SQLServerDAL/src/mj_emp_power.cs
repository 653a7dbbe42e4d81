/*
 * Maps rows of mj_emp_power, each tying an emp_no to a mac_no with mjtime and timegroup text, to
 * and from Model.mj_emp_power objects through DbHelperSQL. Update, Delete and GetModel address a
 * row by the emp_no and mac_no pair, while Exists looks at emp_no alone. GetList and DeleteList
 * place caller text directly into the SQL. GetCustomList builds its filters from parameters and
 * joins dic_employee and dic_dept to add each employee's name and department name. Nothing is
 * stored on the instance between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:mj_emp_power
    /// </summary>
    public class mj_emp_power:IDAL.Imj_emp_power
    {
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int emp_no)
        {
            StringBuilder strSql=new StringBuilder();
            // Only emp_no is tested, so the result is true if the employee has a row for any
            // mac_no; GetModel returning non-null is the check for a specific pair.
            strSql.Append("select count(1) from mj_emp_power");
            strSql.Append(" where ");
            strSql.Append(" emp_no = @emp_no  ");
            SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
            parameters[0].Value = emp_no;

            return DbHelper.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.mj_emp_power model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into mj_emp_power(");
            // All four columns, including emp_no and mac_no, come from the model, and no identity
            // value is selected back.
            strSql.Append("emp_no,mac_no,mjtime,timegroup");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@mac_no,@mjtime,@timegroup");
            strSql.Append(") ");
            SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@mjtime", SqlDbType.VarChar,255),
					new SqlParameter("@timegroup", SqlDbType.VarChar,255)};
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.mac_no;
            parameters[2].Value = model.mjtime;
            parameters[3].Value = model.timegroup;

    

             // Add returns ExecuteSql's result, which Update and Delete treat as an affected-row
             // count, so a successful insert yields that count (1 for the single row) rather than
             // a new key.
             object obj = DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
        public bool Update(Model.mj_emp_power model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update mj_emp_power set ");
            strSql.Append(" mjtime = @mjtime , ");
            strSql.Append(" timegroup = @timegroup  ");
            // Only mjtime and timegroup change; emp_no and mac_no locate the row and cannot be
            // changed through Update.
            strSql.Append(" where emp_no=@emp_no ");
            strSql.Append(" and mac_no=@mac_no ");
            SqlParameter[] parameters = {
					new SqlParameter("@mjtime", SqlDbType.VarChar,255),
					new SqlParameter("@timegroup", SqlDbType.VarChar,255),
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@mac_no", SqlDbType.Int,4)};
            parameters[0].Value = model.mjtime;
            parameters[1].Value = model.timegroup;
            parameters[2].Value = model.emp_no;
            parameters[3].Value = model.mac_no;

            int rows=DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
            // false means no row has this emp_no and mac_no pair.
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
        public bool Delete(int emp_no,int mac_no)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from mj_emp_power ");
            // Both values are required, so the employee's rows for other machines stay.
            strSql.Append(" where emp_no=@emp_no");
            strSql.Append(" and mac_no=@mac_no");
            SqlParameter[] parameters = {
                    new SqlParameter("@emp_no", SqlDbType.Int,4),
                    new SqlParameter("@mac_no", SqlDbType.Int,4)
			};
            parameters[0].Value = emp_no;
            parameters[1].Value = mac_no;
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string mac_nolist )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from mj_emp_power ");
            // mac_nolist is put inside in ( ) as written, so it must already be comma-separated
            // SQL values such as 1,2, and every employee's row on those mac_no values is removed.
            strSql.Append(" where mac_no in ("+mac_nolist + ")  ");
            int rows=DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString());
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
        public Model.mj_emp_power GetModel(int emp_no,int mac_no)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select emp_no, mac_no, mjtime, timegroup  ");
            strSql.Append("  from mj_emp_power ");
            strSql.Append(" where emp_no=@emp_no");
            strSql.Append(" and mac_no=@mac_no");
            SqlParameter[] parameters = {
                    new SqlParameter("@emp_no", SqlDbType.Int,4),
                    new SqlParameter("@mac_no", SqlDbType.Int,4)
			};
            parameters[0].Value = emp_no;
            parameters[1].Value = mac_no;

            Model.mj_emp_power model=new Model.mj_emp_power();
            DataSet ds = DbHelper.DbHelperSQL.Query(strSql.ToString(), parameters);
            // Only the first matching row is read; with none, null is returned and the prepared
            // model is dropped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // NULL integers read back as empty text through DBNull, so the check leaves the
                // field at its default instead of passing "" to int.Parse; NULL mjtime or
                // timegroup become empty strings.
                if (ds.Tables[0].Rows[0]["emp_no"].ToString() != "")
                {
                    model.emp_no = int.Parse(ds.Tables[0].Rows[0]["emp_no"].ToString());
                }
                if (ds.Tables[0].Rows[0]["mac_no"].ToString() != "")
                {
                    model.mac_no = int.Parse(ds.Tables[0].Rows[0]["mac_no"].ToString());
                }
                model.mjtime = ds.Tables[0].Rows[0]["mjtime"].ToString();
                model.timegroup = ds.Tables[0].Rows[0]["timegroup"].ToString();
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
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM mj_emp_power ");
            // strWhere is used as written after where; blank returns every row, and null throws on
            // Trim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelper.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less omits TOP and returns all matching rows; Top 20 gives select top
            // 20 *.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM mj_emp_power ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // order by is always written, so filedOrder must name at least one column or the
            // statement is not valid SQL.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得员工门禁权限列表
        /// </summary>
        public IList<Model.mj_emp_power> GetCustomList(string empInfo, string deptId, int mac_no)
        {
            IList<Model.mj_emp_power> modelList = new List<Model.mj_emp_power>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.emp_no, a.mac_no, a.mjtime, a.timegroup,b.emp_name, c.name as dept_name ");
            // The comma joins are inner joins, so a power row appears only when its emp_no exists
            // in dic_employee and that employee's dept_sn exists in dic_dept.
            strSql.Append("  from mj_emp_power a,dic_employee b,dic_dept c ");
            strSql.Append(" where a.emp_no=b.emp_no");
            strSql.Append(" and b.dept_sn=c.dept_sn");

            List<SqlParameter> parameterList = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(empInfo))
            {
                // empInfo is matched as a substring of the employee number, name or pycode: "12"
                // becomes "%12%" and is bound three times under separate names; any % or _ inside
                // empInfo acts as a LIKE wildcard.
                string sql = " and (b.emp_no like @emp_no or b.emp_name like @emp_name or b.pycode like @pycode)";
                strSql.Append(sql);
                string pattern = "%" + empInfo + "%";
                parameterList.Add(new SqlParameter("@emp_no", pattern));
                parameterList.Add(new SqlParameter("@emp_name", pattern));
                parameterList.Add(new SqlParameter("@pycode", pattern));
            }
            if (!string.IsNullOrEmpty(deptId))
            {
                // deptId must equal dept_sn exactly; null or empty skips the department filter.
                strSql.Append(" and b.dept_sn=@dept_sn");
                parameterList.Add(new SqlParameter("@dept_sn", deptId));
            }
            // A mac_no of 0 or less means every machine; a positive int is formatted into the SQL
            // as its digits.
            if (mac_no > 0)
            {
                strSql.Append(string.Format(" and a.mac_no={0}", mac_no));
            }

            // The list holds only the parameters of filters that were added, so it has 0, 1, 3 or
            // 4 entries.
            DataSet ds = DbHelper.DbHelperSQL.Query(strSql.ToString(), parameterList.ToArray());
            DataTable dt = ds.Tables[0];
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                for (int i = 0; i < rowsCount; i++)
                {
                    Model.mj_emp_power model = new Model.mj_emp_power();

                    // emp_no and mac_no are parsed without an empty check, so each joined row must
                    // have both values.
                    model.emp_no = int.Parse(dt.Rows[i]["emp_no"].ToString());
                    model.mac_no = int.Parse(dt.Rows[i]["mac_no"].ToString());
                    model.mjtime = dt.Rows[i]["mjtime"].ToString();
                    model.timegroup = dt.Rows[i]["timegroup"].ToString();
                    //员工姓名
                    model.emp_name = dt.Rows[i]["emp_name"].ToString();
                    //员工部门
                    model.dept_name = dt.Rows[i]["dept_name"].ToString();

                    modelList.Add(model);
                }
            }

            // With no matching rows the empty list is returned, never null.
            return modelList;
        }

    }
}
