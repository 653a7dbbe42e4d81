/*
 * Reads and writes rows of the dic_dept table in an Access database through DbHelperOleDb, keyed
 * by dept_sn, with each row naming its parent through p_dept_sn. The single-row methods build
 * fixed SQL and pass their values as OleDb parameters, while the list methods append
 * caller-supplied WHERE and ORDER BY text as it is. getDeptIds loads every dept_sn/p_dept_sn pair
 * in one query and walks the parent links in memory through the recursive getDeptIdsFunc.
 * updateDept calls Exists first and uses the answer to choose between an update and an insert.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using IDAL;
using DbHelper;
using Common;
using Model;

namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:dic_dept
	/// </summary>
	public class dic_dept:Idic_dept
	{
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
			OleDbParameter[] parameters = {
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32)			};
			// The key is passed as a VarChar 32 parameter, the same size used for dept_sn in every
			// other method here.
			parameters[0].Value = dept_sn;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.dic_dept model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dic_dept(");
			// All five columns are written, in the same order as the placeholders and parameters
			// below.
			strSql.Append("dept_sn,name,p_dept_sn,remark,pycode");
			strSql.Append(") values (");
			strSql.Append("@dept_sn,@name,@p_dept_sn,@remark,@pycode");
			strSql.Append(") ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@name", OleDbType.VarChar,100),
					new OleDbParameter("@p_dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@pycode", OleDbType.VarChar,25)};
			parameters[0].Value = model.dept_sn;
			parameters[1].Value = model.name;
			parameters[2].Value = model.p_dept_sn;
			parameters[3].Value = model.remark;
			parameters[4].Value = model.pycode;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
			strSql.Append(" where dept_sn=@dept_sn  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@name", OleDbType.VarChar,100),
					new OleDbParameter("@p_dept_sn", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@pycode", OleDbType.VarChar,25)};
			parameters[0].Value = model.dept_sn;
			parameters[1].Value = model.name;
			parameters[2].Value = model.p_dept_sn;
			parameters[3].Value = model.remark;
			parameters[4].Value = model.pycode;

			// The result is true when at least one row had this dept_sn and false when none did.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string dept_sn)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dic_dept ");
			strSql.Append(" where dept_sn=@dept_sn ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32)			};
			parameters[0].Value = dept_sn;

			// When no department has this dept_sn, rows is 0 and the method gives false rather
			// than an exception.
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
		/// 得到一个对象实体
		/// </summary>
		public Model.dic_dept GetModel(string dept_sn)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select dept_sn, name, p_dept_sn, remark, pycode  ");
			strSql.Append("  from dic_dept ");
			strSql.Append(" where dept_sn=@dept_sn ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@dept_sn", OleDbType.VarChar,32)			};
			parameters[0].Value = dept_sn;

			// The model is created before the query but is returned only when a row is found; with
			// no match the result is null.
			Model.dic_dept model=new Model.dic_dept();
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// Only the first row is read, and every column goes through ToString, so a
				// database null becomes an empty string rather than null.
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
			// strWhere must not be null because Trim is called on it; empty or whitespace-only
			// text leaves out the WHERE clause, so every row comes back.
			if(strWhere.Trim()!="")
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
			// A Top of 0 or less leaves out TOP; for example Top 5, strWhere "" and filedOrder
			// "name" give select top 5 * FROM dic_dept order by name, spacing aside.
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
			// filedOrder is always appended, so it must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.GetDataTable(strSql.ToString());
		}
    /// <summary>
    /// 递归函数
    /// </summary>
    private void getDeptIdsFunc(DataTable dt, string pid, IList<string> ids)
    {
      // Filters the in-memory table for the children of pid; a null pid is treated as an empty
      // string, and single quotes are doubled so a value such as O'Neil stays inside the filter
      // literal.
      DataRow[] r = dt.Select(String.Format("p_dept_sn='{0}'", (pid ?? "").Replace("'", "''")));
      if (r.Length > 0)
      {
        // Traversal is depth-first, so each child is added before its own subtree and the subtree
        // comes before the next sibling; with B and D under A and C under B, the list grows A, B,
        // C, D.
        foreach (DataRow row in r)
        {
          ids.Add(row["dept_sn"].ToString());
          getDeptIdsFunc(dt, row["dept_sn"].ToString(), ids);
        }
      }
    }
    /// <summary>
    /// 获取父代ID下的孩子和自己ID列表（List）
    /// </summary>
    /// <param name="pDeptId">父ID</param>
    public IList<string> getDeptIds(string pDeptId)
    {
      StringBuilder strSql = new StringBuilder();
      strSql.Append("select dept_sn,p_dept_sn ");
      strSql.Append(" FROM dic_dept ");

      // Every department is loaded in one query, so the recursion makes no further database calls.
      DataTable dt = DbHelperOleDb.GetDataTable(strSql.ToString());
      IList<string> ids = new List<string>();
      // The starting id goes in first even if no row has that dept_sn, so the result always holds
      // at least pDeptId.
      ids.Add(pDeptId);
      getDeptIdsFunc(dt, pDeptId, ids);
      return ids;
    }
    /// <summary>
    /// 更新部门
    /// </summary>
    /// <param name="dept_sn">部门编号</param>
    /// <param name="name">部门名称</param>
    /// <param name="p_dept_sn">父部门编号</param>
    public void updateDept(string dept_sn, string name, string p_dept_sn)
    {
      string sqlstr = string.Empty;
      OleDbParameter[] parameters;

      // An existing dept_sn gets its name and parent updated; otherwise a new row is inserted with
      // only these three columns, and remark and pycode are left unset.
      if (Exists(dept_sn))
      {
        sqlstr = "update dic_dept set name=@name,p_dept_sn=@p_dept_sn where dept_sn=@dept_sn";
        // OleDb binds parameters by position, not by name, so this array follows the placeholder
        // order name, p_dept_sn, dept_sn rather than the insert order.
        parameters = new OleDbParameter[] {
          new OleDbParameter("@name", OleDbType.VarChar, 100),
          new OleDbParameter("@p_dept_sn", OleDbType.VarChar, 32),
          new OleDbParameter("@dept_sn", OleDbType.VarChar, 32)};
        // Null arguments are sent as DBNull.Value, so the column is stored as null.
        parameters[0].Value = (object)name ?? DBNull.Value;
        parameters[1].Value = (object)p_dept_sn ?? DBNull.Value;
        parameters[2].Value = (object)dept_sn ?? DBNull.Value;

      }
      else
      {
        sqlstr = "insert into dic_dept(dept_sn,name,p_dept_sn) values(@dept_sn,@name,@p_dept_sn)";
        parameters = new OleDbParameter[] {
          new OleDbParameter("@dept_sn", OleDbType.VarChar, 32),
          new OleDbParameter("@name", OleDbType.VarChar, 100),
          new OleDbParameter("@p_dept_sn", OleDbType.VarChar, 32)};
        parameters[0].Value = (object)dept_sn ?? DBNull.Value;
        parameters[1].Value = (object)name ?? DBNull.Value;
        parameters[2].Value = (object)p_dept_sn ?? DBNull.Value;

      }

      DbHelperOleDb.ExecuteSql(sqlstr, parameters);
    }

		#endregion  BasicMethod
	}
}
