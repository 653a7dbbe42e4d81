/*
 * Manages rows of mj_mactimegroup, each tying a mac_no and group_sn pair to a name, a remark and
 * three mactime_sn values, with sysid as the row id. Exists checks the mac_no/group_sn pair, while
 * Update, Delete and GetModel address a row by sysid. Add inserts a row and then returns a sysid
 * read back from the table. DeleteList turns a comma-separated id string into a numeric IN list
 * before deleting.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Model;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:mj_mactimegroup
	/// </summary>
	public class mj_mactimegroup:Imj_mactimegroup
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no,int group_sn)
		{
			// Both keys must match, so the same mac_no with a different group_sn counts as not
			// existing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from mj_mactimegroup");
			strSql.Append(" where ");
			strSql.Append(" mac_no = @mac_no  and");
			strSql.Append(" group_sn = @group_sn  ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@group_sn", OleDbType.Integer,4)			};
			parameters[0].Value = mac_no;
			parameters[1].Value = group_sn;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_mactimegroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into mj_mactimegroup(");
			// sysid is not written here; Add reads a sysid back after the insert.
			strSql.Append("name,remark,mactime_sn1,mactime_sn2,mactime_sn3,mac_no,group_sn");
			strSql.Append(") values (");
			strSql.Append("@name,@remark,@mactime_sn1,@mactime_sn2,@mactime_sn3,@mac_no,@group_sn");
			strSql.Append(") ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,64),
					new OleDbParameter("@mactime_sn1", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn2", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn3", OleDbType.Integer,4),
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@group_sn", OleDbType.Integer,4)};
			parameters[0].Value = model.name;
			parameters[1].Value = model.remark;
			parameters[2].Value = model.mactime_sn1;
			parameters[3].Value = model.mactime_sn2;
			parameters[4].Value = model.mactime_sn3;
			parameters[5].Value = model.mac_no;
			parameters[6].Value = model.group_sn;

			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// After the insert, the largest sysid in the table is taken as the result, and a null
			// from GetSingle gives 0.
			object obj = DbHelperOleDb.GetSingle("select max(sysid) from mj_mactimegroup");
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
			// Only name, remark and the three mactime_sn columns change; mac_no and group_sn stay
			// as they are. The row is found by model.sysid, so the model must carry it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update mj_mactimegroup set ");
			strSql.Append(" name = @name , ");
			strSql.Append(" remark = @remark , ");
			strSql.Append(" mactime_sn1 = @mactime_sn1 , ");
			strSql.Append(" mactime_sn2 = @mactime_sn2 , ");
			strSql.Append(" mactime_sn3 = @mactime_sn3  ");
			strSql.Append(" where sysid=@sysid ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,64),
					new OleDbParameter("@mactime_sn1", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn2", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn3", OleDbType.Integer,4),
					new OleDbParameter("@sysid", OleDbType.Integer,4)};
			parameters[0].Value = model.name;
			parameters[1].Value = model.remark;
			parameters[2].Value = model.mactime_sn1;
			parameters[3].Value = model.mactime_sn2;
			parameters[4].Value = model.mactime_sn3;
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
			strSql.Append("delete from mj_mactimegroup ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)
			};
			parameters[0].Value = sysid;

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
			StringBuilder idList=new StringBuilder();
			// Each comma-separated piece is trimmed and kept only if it parses as an int, so "3,
			// 7,abc,,12" becomes "3,7,12"; a null list is treated as empty.
			foreach (string item in (sysidlist ?? "").Split(','))
			{
				int id;
				if (int.TryParse(item.Trim(), out id))
				{
					if (idList.Length > 0)
					{
						idList.Append(",");
					}
					idList.Append(id);
				}
			}
			// When no id is valid, no SQL runs and the result is false, which also keeps an empty
			// IN () out of the statement.
			if (idList.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from mj_mactimegroup ");
			// idList holds only digits, minus signs and commas built from parsed ints, and it is
			// placed into the text directly with no parameters.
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
		public Model.mj_mactimegroup GetModel(int sysid)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select sysid, mac_no, group_sn, name, remark, mactime_sn1, mactime_sn2, mactime_sn3  ");
			strSql.Append("  from mj_mactimegroup ");
			strSql.Append(" where sysid=@sysid");
			OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)
			};
			parameters[0].Value = sysid;

			Model.mj_mactimegroup model=new Model.mj_mactimegroup();
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// Each numeric column is parsed only when its text is not empty; a database null
				// prints as empty and leaves the model default.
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
				// Text columns that are null in the database come back as empty strings.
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
			// strWhere must not be null; blank text returns every row.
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
			if(Top>0)
			{
				// For example, Top 10, strWhere "mac_no=1" and filedOrder "sysid" give select top
				// 10 * FROM mj_mactimegroup where mac_no=1 order by sysid, spacing aside; a Top of
				// 0 or less leaves out TOP.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM mj_mactimegroup ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.GetDataTable(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
