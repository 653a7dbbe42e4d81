/*
 * Reads and writes rows of the dic_dept table through the static DbHelperSQL helper, with dept_sn
 * as the key of every single-row operation. Exists, Add, Update, Delete and GetModel send
 * parameterized statements, while the two GetList overloads splice caller-supplied where and
 * order-by text directly into the query. getDeptIds loads every dept_sn/p_dept_sn pair once and
 * walks the parent links in memory to collect a department together with all of its descendants.
 * updateDept inserts or updates a row in a single batch, choosing by whether the key already
 * exists.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IDAL;
using DbHelper;
using System.Collections.Generic;

namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:dic_dept
	/// </summary>
	public class dic_dept:Idic_dept
	{
		/// <summary>
		/// The class has no fields, so an instance carries no state from one call to the next.
		/// </summary>
		public dic_dept()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string dept_sn)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dic_dept");
			strSql.Append(" where ");
			strSql.Append(" dept_sn = @dept_sn  ");
			SqlParameter[] parameters = {
					new SqlParameter("@dept_sn", SqlDbType.VarChar,32)			};
			parameters[0].Value = dept_sn;

			// Builds a count query for the key and leaves turning that count into a boolean to
			// DbHelperSQL.Exists.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.dic_dept model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dic_dept(");
			strSql.Append("dept_sn,name,p_dept_sn,remark,pycode");
			strSql.Append(") values (");
			strSql.Append("@dept_sn,@name,@p_dept_sn,@remark,@pycode");
			strSql.Append(") ");
			SqlParameter[] parameters = {
					new SqlParameter("@dept_sn", SqlDbType.VarChar,32),
					new SqlParameter("@name", SqlDbType.VarChar,100),
					new SqlParameter("@p_dept_sn", SqlDbType.VarChar,32),
					new SqlParameter("@remark", SqlDbType.VarChar,100),
					new SqlParameter("@pycode", SqlDbType.VarChar,25)};
			parameters[0].Value = model.dept_sn;
			parameters[1].Value = model.name;
			parameters[2].Value = model.p_dept_sn;
			parameters[3].Value = model.remark;
			parameters[4].Value = model.pycode;

			// Unlike Update and Delete, the affected-row count is not checked, so the caller gets
			// no feedback from Add.
			DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_dept model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dic_dept set ");
			strSql.Append(" dept_sn = @dept_sn , ");
			strSql.Append(" name = @name , ");
			strSql.Append(" p_dept_sn = @p_dept_sn , ");
			strSql.Append(" remark = @remark , ");
			strSql.Append(" pycode = @pycode  ");
			// dept_sn is both set and matched with the same value, so this changes every column
			// except the key itself; renaming a department needs a delete and an add.
			strSql.Append(" where dept_sn=@dept_sn  ");
			SqlParameter[] parameters = {
					new SqlParameter("@dept_sn", SqlDbType.VarChar,32),
					new SqlParameter("@name", SqlDbType.VarChar,100),
					new SqlParameter("@p_dept_sn", SqlDbType.VarChar,32),
					new SqlParameter("@remark", SqlDbType.VarChar,100),
					new SqlParameter("@pycode", SqlDbType.VarChar,25)};
			parameters[0].Value = model.dept_sn;
			parameters[1].Value = model.name;
			parameters[2].Value = model.p_dept_sn;
			parameters[3].Value = model.remark;
			parameters[4].Value = model.pycode;

			// True only when at least one row matched model.dept_sn, so an unknown key gives false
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
		public bool Delete(string dept_sn)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dic_dept ");
			strSql.Append(" where dept_sn=@dept_sn ");
			SqlParameter[] parameters = {
					new SqlParameter("@dept_sn", SqlDbType.VarChar,32)			};
			parameters[0].Value = dept_sn;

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
		public Model.dic_dept GetModel(string dept_sn)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select dept_sn, name, p_dept_sn, remark, pycode  ");
			strSql.Append("  from dic_dept ");
			strSql.Append(" where dept_sn=@dept_sn ");
			SqlParameter[] parameters = {
					new SqlParameter("@dept_sn", SqlDbType.VarChar,32)			};
			parameters[0].Value = dept_sn;

			Model.dic_dept model=new Model.dic_dept();
			// Only the first row is read, and ToString turns a database null into an empty string,
			// so nullable columns come back as "" rather than null.
			DataTable ds=DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				model.dept_sn=ds.Rows[0]["dept_sn"].ToString();
				model.name=ds.Rows[0]["name"].ToString();
				model.p_dept_sn=ds.Rows[0]["p_dept_sn"].ToString();
				model.remark=ds.Rows[0]["remark"].ToString();
				model.pycode=ds.Rows[0]["pycode"].ToString();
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
			strSql.Append(" FROM dic_dept ");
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
			strSql.Append(" FROM dic_dept ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// Depth-first walk. For each row whose p_dept_sn equals pid, it adds that row's dept_sn to
		/// ids and then recurses into that row's children before moving on to the next sibling. The
		/// filter compares text, with pid wrapped in single quotes.
		/// </summary>
		void getDeptIdsFunc(DataTable dt,string pid,IList<string> ids)
        {
            DataRow[] drs = dt.Select(string.Format("p_dept_sn='{0}'", pid));
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    ids.Add(dr["dept_sn"].ToString());
                    getDeptIdsFunc(dt, dr["dept_sn"].ToString(), ids);
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Example: with rows A (no parent), B under A, C under B and D under A, getDeptIds("A")
        /// returns A, B, C, D when Select yields B before D. The starting id is always added first,
        /// even if no row has it.
        /// </summary>
        public  IList<string> getDeptIds(string pDeptId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select dept_sn,p_dept_sn ");
            strSql.Append(" FROM dic_dept ");            
            // Every department's id and parent are fetched in one query, so the recursion below
            // filters in memory instead of querying the database once per level.
            DataTable dt=  DbHelperSQL.GetDataTable(strSql.ToString());
            IList<string> ids = new List<string>();
            ids.Add(pDeptId);
            getDeptIdsFunc(dt, pDeptId,ids);
            return ids;
        }

		public void updateDept(string dept_sn,string name,string p_dept_sn)
        {
            // When no row has the key, this inserts one; otherwise it updates only name and
            // p_dept_sn. As a result, remark and pycode keep their stored values on update and are
            // not supplied on insert.
            string sql = @"if not exists(select 1 from dbo.dic_dept where dept_sn=@dept_sn) 
                                begin
                                  insert into dbo.dic_dept(dept_sn,name,p_dept_sn)
                                  values(@dept_sn,@name,@p_dept_sn)
                                end
                                else begin
                                   update dbo.dic_dept set name=@name,p_dept_sn=@p_dept_sn where dept_sn=@dept_sn
                                end";
                SqlParameter[] parameters = {
                        new SqlParameter("@dept_sn", SqlDbType.VarChar,32),
                        new SqlParameter("@name", SqlDbType.VarChar,100),
                        new SqlParameter("@p_dept_sn", SqlDbType.VarChar,32)};
                // A null argument is sent as DBNull, so the matching column is set to SQL NULL.
                parameters[0].Value = (object)dept_sn ?? DBNull.Value;
                parameters[1].Value = (object)name ?? DBNull.Value;
                parameters[2].Value = (object)p_dept_sn ?? DBNull.Value;
                DbHelperSQL.ExecuteSql(sql,parameters);
        }

		#endregion  BasicMethod
	}
}
