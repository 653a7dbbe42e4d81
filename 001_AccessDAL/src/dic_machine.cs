/*
 * Maps the dic_machine table of an OLE DB database to Model.dic_machine objects behind the
 * Idic_machine interface, using mac_no as the key. Each method builds its SQL text in a
 * StringBuilder, binds values through an OleDbParameter array and passes both to the static
 * DbHelperOleDb helper. The class keeps no state between calls, so they may come in any order.
 * Reads come back either as one model rebuilt field by field from the first row or as a raw
 * DataTable. Writes report success from the affected row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
using IDAL;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:dic_machine
	/// </summary>
	public class dic_machine:Idic_machine
	{
		public dic_machine()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no)
		{
			// Builds a count(1) query for this mac_no and returns DbHelperOleDb.Exists's answer
			// for it unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from dic_machine");
			strSql.Append(" where ");
			strSql.Append(" mac_no = @mac_no  ");
			// OLE DB binds parameters by position, not by name, so the array order must match the
			// order in which the @ placeholders appear in the SQL text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4)			};
			parameters[0].Value = mac_no;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.dic_machine model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into dic_machine(");
			// The column list, the placeholder list below and the parameter array are three
			// parallel lists. A new column has to go in at the same position in all three, or
			// values land in the wrong columns.
			strSql.Append("name,mac_type,com_type,port,ipaddr,remark,license,issynckqsj,issyncmjsz,status,mac_no,pwd,server_port");
			strSql.Append(") values (");
			strSql.Append("@name,@mac_type,@com_type,@port,@ipaddr,@remark,@license,@issynckqsj,@issyncmjsz,@status,@mac_no,@pwd,@server_port");
			strSql.Append(") ");

			OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@mac_type", OleDbType.VarChar,16),
					new OleDbParameter("@com_type", OleDbType.VarChar,255),
					new OleDbParameter("@port", OleDbType.VarChar,16),
					new OleDbParameter("@ipaddr", OleDbType.VarChar,64),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@license", OleDbType.VarChar,16),
					new OleDbParameter("@issynckqsj", OleDbType.Boolean,1),
					new OleDbParameter("@issyncmjsz", OleDbType.Boolean,1),
					new OleDbParameter("@status", OleDbType.VarChar,2),
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@pwd", OleDbType.VarChar,100),
					new OleDbParameter("@server_port", OleDbType.VarChar,16)};
			// mac_no is supplied by the caller rather than generated, so a duplicate value is left
			// for the database to accept or reject.
			parameters[0].Value = model.name;
			parameters[1].Value = model.mac_type;
			parameters[2].Value = model.com_type;
			parameters[3].Value = model.port;
			parameters[4].Value = model.ipaddr;
			parameters[5].Value = model.remark;
			parameters[6].Value = model.license;
			parameters[7].Value = model.issynckqsj;
			parameters[8].Value = model.issyncmjsz;
			parameters[9].Value = model.status;
			parameters[10].Value = model.mac_no;
			parameters[11].Value = model.pwd;
			parameters[12].Value = model.server_port;

			// Whatever ExecuteSql returns is converted to int and passed back, and a null result
			// becomes 0. This is not a value read from the inserted row.
			object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public bool Update(Model.dic_machine model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update dic_machine set ");
			strSql.Append(" name = @name , ");
			strSql.Append(" mac_type = @mac_type , ");
			strSql.Append(" com_type = @com_type , ");
			strSql.Append(" port = @port , ");
			strSql.Append(" ipaddr = @ipaddr,  ");
			strSql.Append(" remark = @remark,  ");
			strSql.Append(" license = @license,  ");
			strSql.Append(" issynckqsj = @issynckqsj, ");
			strSql.Append(" issyncmjsz = @issyncmjsz,  ");
			strSql.Append(" status = @status,  ");
			strSql.Append(" pwd = @pwd,  ");
			strSql.Append(" server_port = @server_port ");
			strSql.Append(" where mac_no = @mac_no ");

			// mac_no is last in this array because its placeholder is last, in the WHERE clause.
			// Since binding is positional, moving it would shift every value onto the wrong
			// column.
			OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@mac_type", OleDbType.VarChar,16),
					new OleDbParameter("@com_type", OleDbType.VarChar,255),
					new OleDbParameter("@port", OleDbType.VarChar,16),
					new OleDbParameter("@ipaddr", OleDbType.VarChar,64),
					new OleDbParameter("@remark", OleDbType.VarChar,100),
					new OleDbParameter("@license", OleDbType.VarChar,16),
					new OleDbParameter("@issynckqsj", OleDbType.Boolean,1),
					new OleDbParameter("@issyncmjsz", OleDbType.Boolean,1),
					new OleDbParameter("@status", OleDbType.VarChar,2),
                    new OleDbParameter("@pwd", OleDbType.VarChar,100),
					new OleDbParameter("@server_port", OleDbType.Integer,4),
					new OleDbParameter("@mac_no", OleDbType.Integer,4)};
			parameters[0].Value = model.name;
			parameters[1].Value = model.mac_type;
			parameters[2].Value = model.com_type;
			parameters[3].Value = model.port;
			parameters[4].Value = model.ipaddr;
			parameters[5].Value = model.remark;
			parameters[6].Value = model.license;
			parameters[7].Value = model.issynckqsj;
			parameters[8].Value = model.issyncmjsz;
			parameters[9].Value = model.status;
			parameters[10].Value = model.pwd;
			parameters[11].Value = model.server_port;
			parameters[12].Value = model.mac_no;

			// An unknown mac_no changes no rows and so returns false rather than throwing.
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
		public bool Delete(int mac_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dic_machine ");
			strSql.Append(" where mac_no=@mac_no");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4)			};
			parameters[0].Value = mac_no;

			// Returns false when no row had this mac_no, for example after it was already deleted.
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
		public bool DeleteList(string mac_nolist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from dic_machine ");
			// Each comma-separated entry is trimmed and parsed with the invariant culture, so "3,
			// 7" gives @id0=3, @id1=7 and the clause "where mac_no in (@id0,@id1)". A blank or
			// non-numeric entry makes int.Parse throw before any SQL runs.
			string[] ids = mac_nolist.Split(',');
			OleDbParameter[] parameters = new OleDbParameter[ids.Length];
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < ids.Length; i++)
			{
				parameters[i] = new OleDbParameter("@id" + i, OleDbType.Integer, 4);
				parameters[i].Value = int.Parse(ids[i].Trim(), System.Globalization.CultureInfo.InvariantCulture);
				// The comma goes before every name except the first, which keeps a trailing
				// separator out of the IN list.
				if (i > 0)
				{
					names.Append(",");
				}
				names.Append("@id" + i);
			}
			strSql.Append(" where mac_no in (" + names.ToString() + ")  ");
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
		public Model.dic_machine GetModel(int mac_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select mac_no, name, mac_type, com_type, port, ipaddr, remark, license, issynckqsj, issyncmjsz, status,pwd,server_port  ");
            strSql.Append("  from dic_machine ");
			strSql.Append(" where mac_no=@mac_no");
			OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4)			};
			parameters[0].Value = mac_no;

			Model.dic_machine model=new Model.dic_machine();
			// Only the first returned row is read. When no row matches, the method returns null
			// instead of an empty model.
			DataTable ds=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// Empty text skips int.Parse and leaves mac_no at the model's default instead of
				// throwing.
				if(ds.Rows[0]["mac_no"].ToString()!="")
				{
					model.mac_no=int.Parse(ds.Rows[0]["mac_no"].ToString());
				}
				model.name=ds.Rows[0]["name"].ToString();
				model.mac_type=ds.Rows[0]["mac_type"].ToString();
				model.com_type=ds.Rows[0]["com_type"].ToString();
				model.port=ds.Rows[0]["port"].ToString();
				model.ipaddr=ds.Rows[0]["ipaddr"].ToString();
				model.remark=ds.Rows[0]["remark"].ToString();
				model.license=ds.Rows[0]["license"].ToString();
				// A flag becomes true for "1" or any casing of "true" and false for any other
				// non-empty text. Empty text leaves the model's default, and the same rule is used
				// for issyncmjsz below.
				if(ds.Rows[0]["issynckqsj"].ToString()!="")
				{
					if((ds.Rows[0]["issynckqsj"].ToString()=="1")||(ds.Rows[0]["issynckqsj"].ToString().ToLower()=="true"))
					{
						model.issynckqsj=true;
					}
					else
					{
						model.issynckqsj=false;
					}
				}
				if(ds.Rows[0]["issyncmjsz"].ToString()!="")
				{
					if((ds.Rows[0]["issyncmjsz"].ToString()=="1")||(ds.Rows[0]["issyncmjsz"].ToString().ToLower()=="true"))
					{
						model.issyncmjsz=true;
					}
					else
					{
						model.issyncmjsz=false;
					}
				}
				model.status=ds.Rows[0]["status"].ToString();
				model.pwd=ds.Rows[0]["pwd"].ToString();
				// server_port goes straight through Convert.ToInt32 on the raw column value,
				// without the empty-text check used for mac_no.
				model.server_port=Convert.ToInt32(ds.Rows[0]["server_port"]);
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
			strSql.Append(" FROM dic_machine ");
			// strWhere is appended as raw SQL after WHERE and must not be null. Blank or
			// whitespace-only text returns the whole table.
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
			// A Top of zero or less leaves out the TOP clause and returns every matching row.
			// ORDER BY is always emitted, so filedOrder must name at least one sort column.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM dic_machine ");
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
