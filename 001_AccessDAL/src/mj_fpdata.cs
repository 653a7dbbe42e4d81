/*
 * Keeps per-employee fingerprint records in the mj_fpdata table, where a row is found by emp_no
 * together with fpindex and carries power, name, password and the template bytes. Add, Update,
 * Delete and the two-key GetModel work on one (emp_no, fpindex) pair. Exists and the one-key
 * GetModel look only at emp_no. The list methods return raw DataTables, and GetFpInfo folds the
 * rows into per-employee counts with a grouped UNION query.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Model;
using System.Collections.Generic;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:mj_fpdata
	/// </summary>
	public class mj_fpdata:Imj_fpdata
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			// Only emp_no is checked, so the result is true as soon as the employee has any
			// fingerprint row, whatever its fpindex.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from mj_fpdata");
			strSql.Append(" where ");
			strSql.Append(" emp_no = @emp_no  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
			parameters[0].Value = emp_no;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.mj_fpdata model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into mj_fpdata(");
			strSql.Append("emp_no,fpindex,power,emp_name,pwd,fpdata");
			strSql.Append(") values (");
			strSql.Append("@emp_no,@fpindex,@power,@emp_name,@pwd,@fpdata");
			strSql.Append(") ");
			// fpdata is declared as Binary with no size, so the byte array goes to OleDb at its
			// own length.
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@fpindex", OleDbType.Integer,4),
					new OleDbParameter("@power", OleDbType.Integer,4),
					new OleDbParameter("@emp_name", OleDbType.VarChar,32),
					new OleDbParameter("@pwd", OleDbType.VarChar,32),
					new OleDbParameter("@fpdata", OleDbType.Binary)};
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.fpindex;
			parameters[2].Value = model.power;
			parameters[3].Value = model.emp_name;
			parameters[4].Value = model.pwd;
			parameters[5].Value = model.fpdata;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_fpdata model)
		{
			StringBuilder strSql=new StringBuilder();
			// emp_no and fpindex appear only in the WHERE clause; they locate the row and are
			// never changed.
			strSql.Append("update mj_fpdata set ");
			strSql.Append(" power = @power , ");
			strSql.Append(" emp_name = @emp_name , ");
			strSql.Append(" pwd = @pwd , ");
			strSql.Append(" fpdata = @fpdata  ");
			strSql.Append(" where emp_no=@emp_no  ");
			strSql.Append(" and fpindex = @fpindex ");
			// OleDb binds parameters by position, so the SET values come first and the two WHERE
			// keys last, matching the order of the placeholders in the text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@power", OleDbType.Integer,4),
					new OleDbParameter("@emp_name", OleDbType.VarChar,32),
					new OleDbParameter("@pwd", OleDbType.VarChar,32),
					new OleDbParameter("@fpdata", OleDbType.Binary),
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@fpindex", OleDbType.Integer,4)};
			parameters[0].Value = model.power;
			parameters[1].Value = model.emp_name;
			parameters[2].Value = model.pwd;
			parameters[3].Value = model.fpdata;
			parameters[4].Value = model.emp_no;
			parameters[5].Value = model.fpindex;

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
		public bool Delete(int emp_no,int fpIndex)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from mj_fpdata ");
			strSql.Append(" where emp_no=@emp_no ");
			strSql.Append(" and fpindex=@fpindex ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@fpindex", OleDbType.Integer,4)			};
			parameters[0].Value = emp_no;
			parameters[1].Value = fpIndex;

			// Only the one finger given by fpIndex is removed; the employee's other rows stay.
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
		public Model.mj_fpdata GetModel(int emp_no)
		{
			
			// Rows are matched on emp_no alone, and when the employee has several rows only the
			// first returned row becomes the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select emp_no, fpindex, power, emp_name, pwd, fpdata  ");
			strSql.Append("  from mj_fpdata ");
			strSql.Append(" where emp_no=@emp_no ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
			parameters[0].Value = emp_no;

			Model.mj_fpdata model=new Model.mj_fpdata();
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// emp_no is parsed without a check because it was the filter value. The other
				// numeric columns are parsed only when they are not empty, since a database null
				// prints as an empty string, and in that case the model keeps its default.
				model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
				if(ds.Rows[0]["fpindex"].ToString()!="")
				{
					model.fpindex=int.Parse(ds.Rows[0]["fpindex"].ToString());
				}
				if(ds.Rows[0]["power"].ToString()!="")
				{
					model.power=int.Parse(ds.Rows[0]["power"].ToString());
				}
				model.emp_name=ds.Rows[0]["emp_name"].ToString();
				model.pwd=ds.Rows[0]["pwd"].ToString();
				// A null template leaves fpdata at the model default; otherwise the stored value
				// is cast straight to byte[].
				if(ds.Rows[0]["fpdata"].ToString()!="")
				{
					model.fpdata=(byte[])ds.Rows[0]["fpdata"];
				}
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.mj_fpdata GetModel(int emp_no,int fpIndex)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select emp_no, fpindex, power, emp_name, pwd, fpdata  ");
            strSql.Append("  from mj_fpdata ");
            strSql.Append(" where emp_no=@emp_no ");
            strSql.Append(" and fpindex=@fpindex ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@emp_no", OleDbType.Integer,4),
                    new OleDbParameter("@fpindex", OleDbType.Integer,4)};
            parameters[0].Value = emp_no;
            parameters[1].Value = fpIndex;
            
            Model.mj_fpdata model=new Model.mj_fpdata();
            DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            // The mapping is the same as in the one-key overload, but the filter on both keys
            // picks one specific finger.
            if(ds.Rows.Count>0)
            {
                model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
                if(ds.Rows[0]["fpindex"].ToString()!="")
                {
                    model.fpindex=int.Parse(ds.Rows[0]["fpindex"].ToString());
                }
                if(ds.Rows[0]["power"].ToString()!="")
                {
                    model.power=int.Parse(ds.Rows[0]["power"].ToString());
                }
                model.emp_name=ds.Rows[0]["emp_name"].ToString();
                model.pwd=ds.Rows[0]["pwd"].ToString();
                if(ds.Rows[0]["fpdata"].ToString()!="")
                {
                    model.fpdata=(byte[])ds.Rows[0]["fpdata"];
                }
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
			strSql.Append(" FROM mj_fpdata ");
			// strWhere must not be null; blank text returns the whole table.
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
			// A Top above 0 adds TOP n. filedOrder is always appended, so it must not be empty.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM mj_fpdata ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.GetDataTable(strSql.ToString());
		}
        /// <summary>
        /// 获取指纹信息
        /// </summary>
        public IList<Model.mj_fpinfo> GetFpInfo() {

          StringBuilder strSql = new StringBuilder();
          // In the first part, rows with fpindex 0 to 9 are counted per employee and reported
          // under fpindex 0, so those fingers collapse to one row per employee.
          strSql.Append(" SELECT mj_fpdata.emp_no,0 as fpindex, Count(*) AS fpcount");
          strSql.Append(" FROM mj_fpdata ");
          strSql.Append(" WHERE fpindex between 0 and 9");
          strSql.Append(" GROUP BY emp_no ");
          // UNION drops duplicate rows, but the two parts never overlap, because the first always
          // reports fpindex 0 and the second only values above 9.
          strSql.Append(" UNION ");
          // In the second part, each fpindex above 9 gets its own row per employee with its count,
          // and negative fpindex values fall in neither part. For example, emp 5 with fpindex 0,
          // 1, 2 and 10 gives (5, 0, 3) and (5, 10, 1).
          strSql.Append(" SELECT mj_fpdata.emp_no,fpindex, Count(*) AS fpcount ");
          strSql.Append(" FROM mj_fpdata ");
          strSql.Append(" WHERE fpindex>9 ");
          strSql.Append(" GROUP BY emp_no,fpindex");

          DataTable dt = DbHelperOleDb.GetDataTable(strSql.ToString());
          IList<Model.mj_fpinfo> lstFpInfo = new List<Model.mj_fpinfo>();
          foreach (DataRow dr in dt.Rows)
          {
            Model.mj_fpinfo model = new Model.mj_fpinfo();
            // Each row becomes one mj_fpinfo, in the order the query returns them.
            model.emp_no = Convert.ToInt32(dr["emp_no"]);
            model.fpindex = Convert.ToInt32(dr["fpindex"]);
            model.fpcount = Convert.ToInt32(dr["fpcount"]);
            lstFpInfo.Add(model);
          }
          return lstFpInfo;
        }
		#endregion  BasicMethod
	}
}
