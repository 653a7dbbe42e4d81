/*
 * Data access for the sys_log operation-log table, keyed by the integer sysid. Add inserts a row
 * and reports the largest sysid as its id. Update, Delete and GetModel target a single sysid.
 * DeleteList reduces a comma-separated string to integers before building an IN list. All SQL goes
 * through the static DbHelperOleDb helper.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
using Model;
namespace AccessDAL
{
	/// <summary>
	/// 系统操作日志
	/// </summary>
	public class sys_log:IDAL.Isys_log
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int sysid)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from sys_log");
			strSql.Append(" where ");
			strSql.Append(" sysid = @sysid  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Model.sys_log model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into sys_log(");
			strSql.Append("opercmd,operobj,operresult,createtime,operuser");
			strSql.Append(") values (");
			strSql.Append("@opercmd,@operobj,@operresult,@createtime,@operuser");
			strSql.Append(") ");

			// OleDb binds by position, so these parameters must stay in the same order as the
			// placeholders in the VALUES list.
			OleDbParameter[] parameters = {
					new OleDbParameter("@opercmd", OleDbType.VarChar,32),
					new OleDbParameter("@operobj", OleDbType.VarChar,32),
					new OleDbParameter("@operresult", OleDbType.VarChar,128),
					new OleDbParameter("@createtime", OleDbType.VarChar,20),
					new OleDbParameter("@operuser", OleDbType.VarChar,32)};
			parameters[0].Value = model.opercmd;
			parameters[1].Value = model.operobj;
			parameters[2].Value = model.operresult;
			parameters[3].Value = model.createtime;
			parameters[4].Value = model.operuser;

			int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// 0 is the failure value: it is returned when nothing was inserted or no id could be
			// read.
			if (rows <= 0)
			{
				return 0;
			}
			// The id is the largest sysid in the table, not one tied to this insert. It matches
			// the new row only while ids rise and no other insert runs in between.
			object obj = DbHelperOleDb.GetSingle("select max(sysid) from sys_log");
			// max() over an empty table yields DBNull, which is also mapped to 0.
			if (obj == null || obj == DBNull.Value)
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
		public bool Update(Model.sys_log model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update sys_log set ");
			strSql.Append(" opercmd = @opercmd , ");
			strSql.Append(" operobj = @operobj , ");
			strSql.Append(" operresult = @operresult , ");
			strSql.Append(" createtime = @createtime , ");
			strSql.Append(" operuser = @operuser  ");
			strSql.Append(" where sysid=@sysid ");
			// @sysid comes last because it appears last in the SQL, in the WHERE clause, and
			// binding follows position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@opercmd", OleDbType.VarChar,32),
					new OleDbParameter("@operobj", OleDbType.VarChar,32),
					new OleDbParameter("@operresult", OleDbType.VarChar,128),
					new OleDbParameter("@createtime", OleDbType.VarChar,20),
					new OleDbParameter("@operuser", OleDbType.VarChar,32),
					new OleDbParameter("@sysid", OleDbType.Integer,4)};
			parameters[0].Value = model.opercmd;
			parameters[1].Value = model.operobj;
			parameters[2].Value = model.operresult;
			parameters[3].Value = model.createtime;
			parameters[4].Value = model.operuser;
			parameters[5].Value = model.sysid;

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
		public bool Delete(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_log ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

			// Returns true only when a row with that sysid existed and was deleted.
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string sysidlist )
		{
			StringBuilder idList = new StringBuilder();
			// Each item is trimmed and kept only if it parses as an int, so " 3, x,5,," becomes
			// "3,5". A null list is treated as empty.
			foreach (string item in (sysidlist ?? string.Empty).Split(','))
			{
				int id;
				if (int.TryParse(item.Trim(), out id))
				{
					if (idList.Length > 0) idList.Append(",");
					idList.Append(id);
				}
			}
			// When no valid id remains, the method returns false without running any SQL.
			if (idList.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from sys_log ");
			strSql.Append(" where sysid in ("+idList.ToString() + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public Model.sys_log GetModel(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select sysid, opercmd, operobj, operresult, createtime, operuser  ");
			strSql.Append("  from sys_log ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
			parameters[0].Value = sysid;

			Model.sys_log model=new Model.sys_log();
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// An empty sysid value is skipped. The other columns use ToString, which turns
				// DBNull into an empty string.
				if(ds.Rows[0]["sysid"].ToString()!="")
				{
					model.sysid=int.Parse(ds.Rows[0]["sysid"].ToString());
				}
				model.opercmd=ds.Rows[0]["opercmd"].ToString();
				model.operobj=ds.Rows[0]["operobj"].ToString();
				model.operresult=ds.Rows[0]["operresult"].ToString();
				model.createtime=ds.Rows[0]["createtime"].ToString();
				model.operuser=ds.Rows[0]["operuser"].ToString();
				return model;
			}
			else
			{
				// Returns null when no row has that sysid.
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
			strSql.Append(" FROM sys_log ");
			// strWhere is added as given, and a null value throws at Trim.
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
            // A Top of zero or less returns every matching row. filedOrder must name a column,
            // because "order by" is always added.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM sys_log ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
        
		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
