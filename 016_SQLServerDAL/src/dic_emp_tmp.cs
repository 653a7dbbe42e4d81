/*
 * Maintains a single-column table of employee numbers, dic_emp_tmp, through SQL text passed to
 * DbHelperSQL. Add rebuilds the whole table: it first calls Delete, which empties it, then inserts
 * either the given numbers or every employee in dic_employee with isleave = 0. The remaining
 * methods check or read rows by emp_no, or return lists filtered by a caller-supplied where
 * clause.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
using Model;
namespace SQLServerDAL
{
	/// <summary>
	/// 员工临时表
	/// </summary>
	public class dic_emp_tmp:IDAL.Idic_emp_tmp
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dic_emp_tmp");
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
		public void Add(string emp_nos)
		{
            // Delete removes every row, so the table is rebuilt from scratch; a false result, as
            // on an already empty table, does not stop the refill.
            bool flag = Delete(0);
            if (flag == false)
            { 
            }
            string strSql = string.Empty;

            if (!string.IsNullOrEmpty(emp_nos))
            {
                // Entries are split on commas and empty ones skipped, so "3,,5" inserts 3 and 5; a
                // non-numeric entry makes int.Parse throw.
                string[] emps = emp_nos.Split(',');
                for (int i = 0; i < emps.Length; i++)
                {
                    if (!string.IsNullOrEmpty(emps[i]))
                    { 
                        strSql = "insert into dic_emp_tmp(emp_no) values ({0})";
                        strSql =string.Format(strSql,int.Parse(emps[i]));
                        if (DbHelperSQL.ExecuteSql(strSql) > 0)
                        {
                        }
                        else
                        {//条件设置有误,未查询到数据
                            // The first insert that affects no rows ends the loop, leaving the
                            // later numbers out.
                            break;
                        }
                    }
                }
            }
            else
            {
                //全部复制
                strSql = "insert into dic_emp_tmp(emp_no) select emp_no from dic_employee where isleave = 0";
                if (DbHelperSQL.ExecuteSql(strSql) > 0)
                {
                }
                else
                { 
                }
            }

            return ;

		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_emp_tmp model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dic_emp_tmp set ");
			strSql.Append(" emp_no = @emp_no  ");
			// The statement writes emp_no back onto itself, so the only effect is the row count:
			// true exactly when a row with model.emp_no exists.
			strSql.Append(" where emp_no=@emp_no  ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)};
			parameters[0].Value = model.emp_no;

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
		public bool Delete(int emp_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			// No where clause is appended, so every row of dic_emp_tmp is removed; true means at
			// least one row was deleted.
			strSql.Append("delete from dic_emp_tmp ");

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		public Model.dic_emp_tmp GetModel(int emp_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select emp_no  ");
			strSql.Append("  from dic_emp_tmp ");
			strSql.Append(" where emp_no=@emp_no ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			Model.dic_emp_tmp model=new Model.dic_emp_tmp();
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			// Only the first matching row is read; with no match the result is null rather than an
			// empty model.
			if(ds.Rows.Count>0)
			{
                model.emp_no = int.Parse(ds.Rows[0]["emp_no"].ToString());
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
			strSql.Append(" FROM dic_emp_tmp ");
			// strWhere is appended as raw SQL after where and must not be null, since Trim is
			// called on it; an empty or blank string returns every row.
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
            // A Top of zero or less omits the top clause and returns all matching rows; filedOrder
            // is appended after order by as given.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM dic_emp_tmp ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.GetDataTable(strSql.ToString());
        }
        
		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
