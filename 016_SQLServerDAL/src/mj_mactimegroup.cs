/*
 * Reads and writes rows of mj_mactimegroup for Imj_mactimegroup, with each method building its SQL
 * in a StringBuilder and passing it to static DbHelperSQL calls. Exists identifies a row by the
 * pair mac_no and group_sn. Update, Delete, DeleteList and GetModel identify it by sysid, a column
 * that Add does not write; Add instead reads back the session's last identity value. Keyed values
 * go in as typed SqlParameters. GetList pastes caller text into the statement, while DeleteList
 * pastes only integers it has reparsed.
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
	/// 数据访问类:mj_mactimegroup
	/// </summary>
	public class mj_mactimegroup:Imj_mactimegroup
	{
		public mj_mactimegroup()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no,int group_sn)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from mj_mactimegroup");
			strSql.Append(" where ");
			// The two conditions are joined by AND, so a match needs that exact mac_no and
			// group_sn pair in one row.
			strSql.Append(" mac_no = @mac_no  and");
			strSql.Append(" group_sn = @group_sn  ");
			SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@group_sn", SqlDbType.Int,4)			};
			parameters[0].Value = mac_no;
			parameters[1].Value = group_sn;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Model.mj_mactimegroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into mj_mactimegroup(");
			strSql.Append("mac_no,group_sn,name,remark,mactime_sn1,mactime_sn2,mactime_sn3");
			strSql.Append(") values (");
			strSql.Append("@mac_no,@group_sn,@name,@remark,@mactime_sn1,@mactime_sn2,@mactime_sn3");
			strSql.Append(") ");
			// The batch ends with select @@IDENTITY, so GetSingle returns the last identity value
			// generated in the session rather than a row count.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@group_sn", SqlDbType.Int,4),
					new SqlParameter("@name", SqlDbType.NVarChar,32),
					new SqlParameter("@remark", SqlDbType.NVarChar,64),
					new SqlParameter("@mactime_sn1", SqlDbType.Int,4),
					new SqlParameter("@mactime_sn2", SqlDbType.Int,4),
					new SqlParameter("@mactime_sn3", SqlDbType.Int,4)};
			parameters[0].Value = model.mac_no;
			parameters[1].Value = model.group_sn;
			parameters[2].Value = model.name;
			parameters[3].Value = model.remark;
			parameters[4].Value = model.mactime_sn1;
			parameters[5].Value = model.mactime_sn2;
			parameters[6].Value = model.mactime_sn3;

            object obj = DbHelper.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result maps to 0. Otherwise the value, which SQL Server gives as a numeric
            // type, is converted to int.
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
		public bool Update(Model.mj_mactimegroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update mj_mactimegroup set ");
			strSql.Append(" mac_no = @mac_no , ");
			strSql.Append(" group_sn = @group_sn , ");
			strSql.Append(" name = @name , ");
			strSql.Append(" remark = @remark , ");
			strSql.Append(" mactime_sn1 = @mactime_sn1 , ");
			strSql.Append(" mactime_sn2 = @mactime_sn2 , ");
			strSql.Append(" mactime_sn3 = @mactime_sn3  ");
			// Unlike Exists, the row is matched on sysid, so this update may change mac_no and
			// group_sn too.
			strSql.Append(" where sysid=@sysid ");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4),
					new SqlParameter("@mac_no", SqlDbType.Int,4),
					new SqlParameter("@group_sn", SqlDbType.Int,4),
					new SqlParameter("@name", SqlDbType.NVarChar,32),
					new SqlParameter("@remark", SqlDbType.NVarChar,64),
					new SqlParameter("@mactime_sn1", SqlDbType.Int,4),
					new SqlParameter("@mactime_sn2", SqlDbType.Int,4),
					new SqlParameter("@mactime_sn3", SqlDbType.Int,4)};
			// sysid is first in this array but last in the statement; parameters bind by name, so
			// only the index assignments here must match the array order.
			parameters[0].Value = model.sysid;
			parameters[1].Value = model.mac_no;
			parameters[2].Value = model.group_sn;
			parameters[3].Value = model.name;
			parameters[4].Value = model.remark;
			parameters[5].Value = model.mactime_sn1;
			parameters[6].Value = model.mactime_sn2;
			parameters[7].Value = model.mactime_sn3;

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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from mj_mactimegroup ");
			strSql.Append(" where sysid=@sysid");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)
			};
			parameters[0].Value = sysid;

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
		public bool DeleteList(string sysidlist )
		{
			StringBuilder idList=new StringBuilder();
			// Pieces are trimmed of spaces and single quotes and kept only if they parse as int,
			// as in kq_rule.DeleteList; a null list counts as empty.
			foreach(string item in (sysidlist ?? "").Split(','))
			{
				int id;
				if(int.TryParse(item.Trim().Trim('\''),out id))
				{
					if(idList.Length>0)
					{
						idList.Append(",");
					}
					idList.Append(id);
				}
			}
			// An empty id list returns false before any SQL runs.
			if(idList.Length==0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from mj_mactimegroup ");
			strSql.Append(" where sysid in ("+idList.ToString() + ")  ");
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
		public Model.mj_mactimegroup GetModel(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select sysid, mac_no, group_sn, name, remark, mactime_sn1, mactime_sn2, mactime_sn3  ");
			strSql.Append("  from mj_mactimegroup ");
			strSql.Append(" where sysid=@sysid");
			SqlParameter[] parameters = {
					new SqlParameter("@sysid", SqlDbType.Int,4)
			};
			parameters[0].Value = sysid;

			// The method returns null when no row has this sysid; otherwise only the first row
			// fills the model.
			Model.mj_mactimegroup model=new Model.mj_mactimegroup();
			DataTable ds=DbHelper.DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// Integer columns are parsed only when their text is non-empty, so a null column
				// keeps the model's default.
				if(ds.Rows[0]["sysid"].ToString()!="")
				{
					model.sysid=int.Parse(ds.Rows[0]["sysid"].ToString());
				}
				if(ds.Rows[0]["mac_no"].ToString()!="")
				{
					model.mac_no=int.Parse(ds.Rows[0]["mac_no"].ToString());
				}
				if(ds.Rows[0]["group_sn"].ToString()!="")
				{
					model.group_sn=int.Parse(ds.Rows[0]["group_sn"].ToString());
				}
				// name and remark are copied as text, so a null value becomes an empty string.
				model.name=ds.Rows[0]["name"].ToString();
				model.remark=ds.Rows[0]["remark"].ToString();
				if(ds.Rows[0]["mactime_sn1"].ToString()!="")
				{
					model.mactime_sn1=int.Parse(ds.Rows[0]["mactime_sn1"].ToString());
				}
				if(ds.Rows[0]["mactime_sn2"].ToString()!="")
				{
					model.mactime_sn2=int.Parse(ds.Rows[0]["mactime_sn2"].ToString());
				}
				if(ds.Rows[0]["mactime_sn3"].ToString()!="")
				{
					model.mactime_sn3=int.Parse(ds.Rows[0]["mactime_sn3"].ToString());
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
			strSql.Append(" FROM mj_mactimegroup ");
			// strWhere goes in as raw SQL after WHERE; blank means no filter, and null makes Trim
			// throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top above zero adds a TOP clause; zero or less returns every matching row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM mj_mactimegroup ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
