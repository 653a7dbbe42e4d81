/*
 * Reads and writes rows of the kq_leave table over OLE DB through the DbHelperOleDb helper,
 * implementing Ikq_leave. Exists, Add, Update, Delete and GetModel bind their values with
 * OleDbParameter arrays. DeleteList and the GetList overloads build their SQL by joining strings
 * together. GetModel and GetCustomList copy DataTable rows into Model.kq_leave objects, and
 * GetCustomList also adds the employee name and department name from joined tables. The class
 * keeps no state between calls, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using IDAL;
using DbHelper;
using Common;

namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:kq_leave
	/// </summary>
	public class kq_leave:Ikq_leave
	{

		#region  BasicMethod



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int sysid)
        {
            // Builds a count query for one sysid and hands it to DbHelperOleDb.Exists, which turns
            // the count into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from kq_leave");
            strSql.Append(" where ");
            strSql.Append(" sysid = @sysid  ");
            // OLE DB binds parameters by position, not by name, so each array entry must keep the
            // same order as its placeholder in the SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
            parameters[0].Value = sysid;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(Model.kq_leave model)
        {
            // sysid is not in the column list. After the insert, the method reads it back as the
            // largest sysid in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into kq_leave(");
            strSql.Append("emp_no,startdate,starttime,enddate,endtime,leavetype,remark,creator,createtime");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@startdate,@starttime,@enddate,@endtime,@leavetype,@remark,@creator,@createtime");
            strSql.Append(") ");

            // emp_no is bound as Integer and the other values as VarChar with the sizes shown.
            // Values are assigned below in the same order as the column list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@startdate", OleDbType.VarChar,10),
					new OleDbParameter("@starttime", OleDbType.VarChar,5),
					new OleDbParameter("@enddate", OleDbType.VarChar,10),
					new OleDbParameter("@endtime", OleDbType.VarChar,5),
					new OleDbParameter("@leavetype", OleDbType.VarChar,16),
					new OleDbParameter("@remark", OleDbType.VarChar,16),
					new OleDbParameter("@creator", OleDbType.VarChar,32),
					new OleDbParameter("@createtime", OleDbType.VarChar,16)};
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.startdate;
            parameters[2].Value = model.starttime;
            parameters[3].Value = model.enddate;
            parameters[4].Value = model.endtime;
            parameters[5].Value = model.leavetype;
            parameters[6].Value = model.remark;
            parameters[7].Value = model.creator;
            parameters[8].Value = model.createtime;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Zero or fewer affected rows means nothing was inserted, so 0 is returned and the id
            // lookup is skipped.
            if (rows <= 0)
            {
                return 0;
            }
            // The returned id is max(sysid) over the whole table at query time. For example, if
            // the existing ids are 4 and 9 and the new row gets 10, the method returns 10.
            object obj = DbHelperOleDb.GetSingle("select max(sysid) from kq_leave", new OleDbParameter[0]);
            // A null or DBNull result gives 0, the same value returned for a failed insert.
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
        public bool Update(Model.kq_leave model)
        {
            // Overwrites every column except sysid in the row whose sysid equals model.sysid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update kq_leave set ");
            strSql.Append(" emp_no = @emp_no , ");
            strSql.Append(" startdate = @startdate , ");
            strSql.Append(" starttime = @starttime , ");
            strSql.Append(" enddate = @enddate , ");
            strSql.Append(" endtime = @endtime , ");
            strSql.Append(" leavetype = @leavetype , ");
            strSql.Append(" remark = @remark , ");
            strSql.Append(" creator = @creator , ");
            strSql.Append(" createtime = @createtime  ");
            strSql.Append(" where sysid=@sysid ");
            // @sysid comes last because its placeholder is in the trailing WHERE clause, and
            // binding is by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@startdate", OleDbType.VarChar,10),
					new OleDbParameter("@starttime", OleDbType.VarChar,5),
					new OleDbParameter("@enddate", OleDbType.VarChar,10),
					new OleDbParameter("@endtime", OleDbType.VarChar,5),
					new OleDbParameter("@leavetype", OleDbType.VarChar,16),
					new OleDbParameter("@remark", OleDbType.VarChar,16),
					new OleDbParameter("@creator", OleDbType.VarChar,32),
					new OleDbParameter("@createtime", OleDbType.VarChar,16),
					new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = model.emp_no;
            parameters[1].Value = model.startdate;
            parameters[2].Value = model.starttime;
            parameters[3].Value = model.enddate;
            parameters[4].Value = model.endtime;
            parameters[5].Value = model.leavetype;
            parameters[6].Value = model.remark;
            parameters[7].Value = model.creator;
            parameters[8].Value = model.createtime;
            parameters[9].Value = model.sysid;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // If no row has the given sysid, 0 rows are affected and the method returns false. No
            // row is created.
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

            // Returns true only when at least one row with this sysid was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_leave ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
            parameters[0].Value = sysid;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
        public bool DeleteList(string sysidlist)
        {
            // Rebuilds the id list, keeping only the comma-separated pieces that parse as int. The
            // text placed in the IN clause therefore holds only integers and commas. For example,
            // " 3, x,7" becomes "3,7".
            StringBuilder ids = new StringBuilder();
            foreach (string id in (sysidlist ?? "").Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value))
                {
                    if (ids.Length > 0) ids.Append(",");
                    ids.Append(value);
                }
            }
            // A null, empty or fully invalid list returns false without touching the database.
            if (ids.Length == 0)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_leave ");
            strSql.Append(" where sysid in (" + ids.ToString() + ")  ");
            // This call passes no parameters because the id list has already been reduced to
            // integers.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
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
        public Model.kq_leave GetModel(int sysid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select sysid, emp_no, startdate, starttime, enddate, endtime, leavetype, remark, creator, createtime  ");
            strSql.Append("  from kq_leave ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
            parameters[0].Value = sysid;

            // The model is created before the query, but it is returned only when a row is found.
            // Otherwise the method returns null.
            Model.kq_leave model = new Model.kq_leave();
            DataTable ds = DbHelperOleDb.GetDataTable(strSql.ToString(), parameters);
            if (ds.Rows.Count > 0)
            {
                // sysid is parsed only when its text is non-empty, but emp_no is parsed
                // unconditionally. A null emp_no becomes "" through ToString, and int.Parse then
                // throws FormatException.
                if (ds.Rows[0]["sysid"].ToString() != "")
                {
                    model.sysid = int.Parse(ds.Rows[0]["sysid"].ToString());
                }
                model.emp_no = int.Parse(ds.Rows[0]["emp_no"].ToString());
                // Text columns are copied with ToString, so a database null becomes an empty
                // string rather than null.
                model.startdate = ds.Rows[0]["startdate"].ToString();
                model.starttime = ds.Rows[0]["starttime"].ToString();
                model.enddate = ds.Rows[0]["enddate"].ToString();
                model.endtime = ds.Rows[0]["endtime"].ToString();
                model.leavetype = ds.Rows[0]["leavetype"].ToString();
                model.remark = ds.Rows[0]["remark"].ToString();
                model.creator = ds.Rows[0]["creator"].ToString();
                model.createtime = ds.Rows[0]["createtime"].ToString();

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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM kq_leave ");
            // strWhere is appended after WHERE exactly as given, so it must be a complete SQL
            // condition. A blank string returns every row, and a null one throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less omits TOP. For example, Top 5, strWhere "emp_no=3" and filedOrder
            // "startdate" produce select top 5 * FROM kq_leave where emp_no=3 order by startdate,
            // with extra spaces.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM kq_leave ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ORDER BY is always added, so filedOrder must name at least one column or expression.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public IList<Model.kq_leave> GetCustomList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select a.*,b.name as dept_name,c.emp_name  ");
            // Each leave row is matched to its employee by emp_no, and the employee to a
            // department by dept_sn. Leave rows with no matching employee or department are left
            // out.
            strSql.Append("  from kq_leave a,dic_dept b,dic_employee c where a.emp_no=c.emp_no and b.dept_sn=c.dept_sn ");
            if (strWhere.Trim() != "")
            {
                // strWhere is joined with AND to the join conditions. It should qualify clashing
                // column names with the aliases a, b or c.
                strSql.Append(" and " + strWhere);
            }
            strSql.Append(" order by a.emp_no,a.startdate");

            // When nothing matches, the method returns an empty list, never null.
            IList<Model.kq_leave> list = new List<Model.kq_leave>();
            DataTable ds = DbHelperOleDb.GetDataTable(strSql.ToString());
           
            if (ds.Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Rows)
                {
                   
                    // Each row gets a new model. Besides the kq_leave columns, emp_name and
                    // dept_name come from the joined tables, and as in GetModel an empty emp_no
                    // makes int.Parse throw.
                    Model.kq_leave model = new Model.kq_leave();
                    if (dr["sysid"].ToString() != "")
                    {
                        model.sysid = int.Parse(dr["sysid"].ToString());
                    }
                    model.emp_no = int.Parse(dr["emp_no"].ToString());
                    model.startdate = dr["startdate"].ToString();
                    model.starttime = dr["starttime"].ToString();
                    model.enddate = dr["enddate"].ToString();
                    model.endtime = dr["endtime"].ToString();
                    model.leavetype = dr["leavetype"].ToString();
                    model.remark = dr["remark"].ToString();
                    model.creator = dr["creator"].ToString();
                    model.createtime = dr["createtime"].ToString();
                    model.emp_name = dr["emp_name"].ToString();
                    model.dept_name = dr["dept_name"].ToString();
                    list.Add(model);
                }
            }
            return list;       
        }

		#endregion  BasicMethod

    }
}
