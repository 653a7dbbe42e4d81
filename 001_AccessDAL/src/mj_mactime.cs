/*
 * Reads and writes rows of the Access table mj_mactime as Model.mj_mactime objects through OLE DB,
 * implementing Imj_mactime. Each method builds its SQL text in a StringBuilder and fills an
 * OleDbParameter array. It then hands both to the static DbHelperOleDb helper, which runs the
 * statement, so the class keeps no state between calls. Update, Delete, DeleteList and GetModel
 * address rows by sysid, while Exists looks them up by the pair mac_no and mactime_sn. Add returns
 * the sysid that the other single-row methods take.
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
    /// 数据访问类:mj_mactime
    /// </summary>
    public class mj_mactime : Imj_mactime
    {

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int mac_no, int mactime_sn)
        {
            // Only a count(1) over rows matching both mac_no and mactime_sn is sent to
            // DbHelperOleDb.Exists, which turns it into the returned bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from mj_mactime");
            strSql.Append(" where ");
            strSql.Append(" mac_no = @mac_no and  ");
            strSql.Append(" mactime_sn = @mactime_sn  ");
            // OLE DB binds parameters by position, not by name, so this array must list mac_no
            // before mactime_sn, the order their placeholders take in the text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn", OleDbType.Integer,4)			};
            parameters[0].Value = mac_no;
            parameters[1].Value = mactime_sn;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.mj_mactime model)
        {
            // The column list and the values list are two matching strings of 21 names each, with
            // sysid left out. A column added to one must go into the other at the same position,
            // and into the parameter array below.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into mj_mactime(");
            strSql.Append("mac_no,mactime_sn,name,remark,isuseglobal,gstarttime,gendtime,starttime1,endtime1,starttime2,endtime2,starttime3,endtime3,starttime4,endtime4,starttime5,endtime5,starttime6,endtime6,starttime7,endtime7");
            strSql.Append(") values (");
            strSql.Append("@mac_no,@mactime_sn,@name,@remark,@isuseglobal,@gstarttime,@gendtime,@starttime1,@endtime1,@starttime2,@endtime2,@starttime3,@endtime3,@starttime4,@endtime4,@starttime5,@endtime5,@starttime6,@endtime6,@starttime7,@endtime7");
            strSql.Append(") ");
            // Entries 0 through 20 line up one to one with the placeholders above. Index 4 is
            // isuseglobal, sent as a Boolean, and indexes 5 to 20 are VarChar values.
            OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn", OleDbType.Integer,4),
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,32),
					new OleDbParameter("@isuseglobal", OleDbType.Boolean,1),
					new OleDbParameter("@gstarttime", OleDbType.VarChar,5),
					new OleDbParameter("@gendtime", OleDbType.VarChar,5),
					new OleDbParameter("@starttime1", OleDbType.VarChar,5),
					new OleDbParameter("@endtime1", OleDbType.VarChar,5),
					new OleDbParameter("@starttime2", OleDbType.VarChar,5),
					new OleDbParameter("@endtime2", OleDbType.VarChar,5),
					new OleDbParameter("@starttime3", OleDbType.VarChar,5),
					new OleDbParameter("@endtime3", OleDbType.VarChar,5),
					new OleDbParameter("@starttime4", OleDbType.VarChar,5),
					new OleDbParameter("@endtime4", OleDbType.VarChar,5),
					new OleDbParameter("@starttime5", OleDbType.VarChar,5),
					new OleDbParameter("@endtime5", OleDbType.VarChar,5),
					new OleDbParameter("@starttime6", OleDbType.VarChar,5),
					new OleDbParameter("@endtime6", OleDbType.VarChar,255),
					new OleDbParameter("@starttime7", OleDbType.VarChar,5),
					new OleDbParameter("@endtime7", OleDbType.VarChar,5)};
            // Values are assigned by index, so reordering the array above without changing these
            // lines would put each model field into the wrong column.
            parameters[0].Value = model.mac_no;
            parameters[1].Value = model.mactime_sn;
            parameters[2].Value = model.name;
            parameters[3].Value = model.remark;
            parameters[4].Value = model.isuseglobal;
            parameters[5].Value = model.gstarttime;
            parameters[6].Value = model.gendtime;
            parameters[7].Value = model.starttime1;
            parameters[8].Value = model.endtime1;
            parameters[9].Value = model.starttime2;
            parameters[10].Value = model.endtime2;
            parameters[11].Value = model.starttime3;
            parameters[12].Value = model.endtime3;
            parameters[13].Value = model.starttime4;
            parameters[14].Value = model.endtime4;
            parameters[15].Value = model.starttime5;
            parameters[16].Value = model.endtime5;
            parameters[17].Value = model.starttime6;
            parameters[18].Value = model.endtime6;
            parameters[19].Value = model.starttime7;
            parameters[20].Value = model.endtime7;

            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 sysid
            object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("sysid", "mj_mactime") - 1) : null;
            // A return of 0 is the caller's sign that nothing was inserted.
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
        public bool Update(Model.mj_mactime model)
        {
            // Every column except sysid is overwritten from the model, including the mac_no and
            // mactime_sn pair that Exists checks. Fields the caller left at their defaults are
            // written as they are, so a caller usually loads the record through GetModel first and
            // changes only what it needs.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update mj_mactime set ");
            strSql.Append(" mac_no = @mac_no , ");
            strSql.Append(" mactime_sn = @mactime_sn , ");
            strSql.Append(" name = @name , ");
            strSql.Append(" remark = @remark , ");
            strSql.Append(" isuseglobal = @isuseglobal , ");
            strSql.Append(" gstarttime = @gstarttime , ");
            strSql.Append(" gendtime = @gendtime , ");
            strSql.Append(" starttime1 = @starttime1 , ");
            strSql.Append(" endtime1 = @endtime1 , ");
            strSql.Append(" starttime2 = @starttime2 , ");
            strSql.Append(" endtime2 = @endtime2 , ");
            strSql.Append(" starttime3 = @starttime3 , ");
            strSql.Append(" endtime3 = @endtime3 , ");
            strSql.Append(" starttime4 = @starttime4 , ");
            strSql.Append(" endtime4 = @endtime4 , ");
            strSql.Append(" starttime5 = @starttime5 , ");
            strSql.Append(" endtime5 = @endtime5 , ");
            strSql.Append(" starttime6 = @starttime6 , ");
            strSql.Append(" endtime6 = @endtime6 , ");
            strSql.Append(" starttime7 = @starttime7 , ");
            strSql.Append(" endtime7 = @endtime7  ");
            strSql.Append(" where sysid=@sysid ");
            // The layout is the same as in Add, with @sysid appended last. It has to stay last
            // because it is the last placeholder in the text, in the where clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@mac_no", OleDbType.Integer,4),
					new OleDbParameter("@mactime_sn", OleDbType.Integer,4),
					new OleDbParameter("@name", OleDbType.VarChar,32),
					new OleDbParameter("@remark", OleDbType.VarChar,32),
					new OleDbParameter("@isuseglobal", OleDbType.Boolean,1),
					new OleDbParameter("@gstarttime", OleDbType.VarChar,5),
					new OleDbParameter("@gendtime", OleDbType.VarChar,5),
					new OleDbParameter("@starttime1", OleDbType.VarChar,5),
					new OleDbParameter("@endtime1", OleDbType.VarChar,5),
					new OleDbParameter("@starttime2", OleDbType.VarChar,5),
					new OleDbParameter("@endtime2", OleDbType.VarChar,5),
					new OleDbParameter("@starttime3", OleDbType.VarChar,5),
					new OleDbParameter("@endtime3", OleDbType.VarChar,5),
					new OleDbParameter("@starttime4", OleDbType.VarChar,5),
					new OleDbParameter("@endtime4", OleDbType.VarChar,5),
					new OleDbParameter("@starttime5", OleDbType.VarChar,5),
					new OleDbParameter("@endtime5", OleDbType.VarChar,5),
					new OleDbParameter("@starttime6", OleDbType.VarChar,5),
					new OleDbParameter("@endtime6", OleDbType.VarChar,255),
					new OleDbParameter("@starttime7", OleDbType.VarChar,5),
					new OleDbParameter("@endtime7", OleDbType.VarChar,5),
					new OleDbParameter("@sysid", OleDbType.Integer,4)};
            parameters[0].Value = model.mac_no;
            parameters[1].Value = model.mactime_sn;
            parameters[2].Value = model.name;
            parameters[3].Value = model.remark;
            parameters[4].Value = model.isuseglobal;
            parameters[5].Value = model.gstarttime;
            parameters[6].Value = model.gendtime;
            parameters[7].Value = model.starttime1;
            parameters[8].Value = model.endtime1;
            parameters[9].Value = model.starttime2;
            parameters[10].Value = model.endtime2;
            parameters[11].Value = model.starttime3;
            parameters[12].Value = model.endtime3;
            parameters[13].Value = model.starttime4;
            parameters[14].Value = model.endtime4;
            parameters[15].Value = model.starttime5;
            parameters[16].Value = model.endtime5;
            parameters[17].Value = model.starttime6;
            parameters[18].Value = model.endtime6;
            parameters[19].Value = model.starttime7;
            parameters[20].Value = model.endtime7;
            parameters[21].Value = model.sysid;

            // rows is the count of updated records. 0 means no row had this sysid, and the method
            // then returns false rather than throwing.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
            
            // Removes the rows whose sysid equals the argument. The result is true when the helper
            // reports at least one deleted row.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from mj_mactime ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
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
        public bool DeleteList(string sysidlist)
        {
            // Null or empty input returns false without touching the database.
            if (string.IsNullOrEmpty(sysidlist))
            {
                return false;
            }
            // The list is split on commas, and every piece must parse as an integer after
            // trimming. A single bad piece, including the empty one from "3,,7" or from a trailing
            // comma, returns false before any delete runs.
            string[] ids = sysidlist.Split(',');
            StringBuilder names = new StringBuilder();
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                int value;
                if (!int.TryParse(ids[i].Trim(), out value))
                {
                    return false;
                }
                if (i > 0)
                {
                    names.Append(",");
                }
                // Each id gets its own placeholder named by its index, so "3, 7" produces the text
                // "@sysid0,@sysid1" bound to 3 and 7. The id values never enter the SQL text
                // themselves.
                names.Append("@sysid" + i);
                parameters[i] = new OleDbParameter("@sysid" + i, OleDbType.Integer, 4);
                parameters[i].Value = value;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from mj_mactime ");
            // The result is true if any listed row was deleted, so ids that match nothing are not
            // reported on their own.
            strSql.Append(" where sysid in ("+names.ToString() + ")  ");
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
        /// 得到一个对象实体
        /// </summary>
        public Model.mj_mactime GetModel(int sysid)
        {
            
            // Reads one row by sysid and copies it field by field into a new model. Null comes
            // back when no row matches.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select sysid, mac_no, mactime_sn, name, remark, isuseglobal, gstarttime, gendtime, starttime1, endtime1, starttime2, endtime2, starttime3, endtime3, starttime4, endtime4, starttime5, endtime5, starttime6, endtime6, starttime7, endtime7  ");
            strSql.Append("  from mj_mactime ");
            strSql.Append(" where sysid=@sysid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@sysid", OleDbType.Integer,4)			};
            parameters[0].Value = sysid;

            Model.mj_mactime model=new Model.mj_mactime();
            DataTable dt=DbHelperOleDb.GetDataTable(strSql.ToString(),parameters);
            if(dt.Rows.Count>0)
            {
                // A DBNull column gives an empty string through ToString. These checks therefore
                // leave the model's default in place instead of calling int.Parse on "".
                if(dt.Rows[0]["sysid"].ToString()!="")
                {
                    model.sysid=int.Parse(dt.Rows[0]["sysid"].ToString());
                }
                if(dt.Rows[0]["mac_no"].ToString()!="")
                {
                    model.mac_no=int.Parse(dt.Rows[0]["mac_no"].ToString());
                }
                if(dt.Rows[0]["mactime_sn"].ToString()!="")
                {
                    model.mactime_sn=int.Parse(dt.Rows[0]["mactime_sn"].ToString());
                }
                // Text columns are copied without a check, so a DBNull name or remark becomes an
                // empty string.
                model.name=dt.Rows[0]["name"].ToString();
                model.remark=dt.Rows[0]["remark"].ToString();
                if(dt.Rows[0]["isuseglobal"].ToString()!="")
                {
                    // A Boolean value's ToString gives "True" or "False", hence the lower-casing.
                    // Either "1" or "true" in any letter case gives true, and any other non-empty
                    // text gives false.
                    if((dt.Rows[0]["isuseglobal"].ToString()=="1")||(dt.Rows[0]["isuseglobal"].ToString().ToLower()=="true"))
                    {
                        model.isuseglobal=true;
                    }
                    else
                    {
                        model.isuseglobal=false;
                    }
                }
                // Time columns are copied as strings, with no check of their format.
                model.gstarttime=dt.Rows[0]["gstarttime"].ToString();
                model.gendtime=dt.Rows[0]["gendtime"].ToString();
                model.starttime1=dt.Rows[0]["starttime1"].ToString();
                model.endtime1=dt.Rows[0]["endtime1"].ToString();
                model.starttime2=dt.Rows[0]["starttime2"].ToString();
                model.endtime2=dt.Rows[0]["endtime2"].ToString();
                model.starttime3=dt.Rows[0]["starttime3"].ToString();
                model.endtime3=dt.Rows[0]["endtime3"].ToString();
                model.starttime4=dt.Rows[0]["starttime4"].ToString();
                model.endtime4=dt.Rows[0]["endtime4"].ToString();
                model.starttime5=dt.Rows[0]["starttime5"].ToString();
                model.endtime5=dt.Rows[0]["endtime5"].ToString();
                model.starttime6=dt.Rows[0]["starttime6"].ToString();
                model.endtime6=dt.Rows[0]["endtime6"].ToString();
                model.starttime7=dt.Rows[0]["starttime7"].ToString();
                model.endtime7=dt.Rows[0]["endtime7"].ToString();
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
            // strWhere is appended verbatim after "where", so it must be a complete SQL condition.
            // "" or whitespace returns the whole table, while null throws at Trim.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM mj_mactime ");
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
            // With Top 10, strWhere "mac_no=1" and filedOrder "sysid", the text comes out roughly
            // as "select top 10 * FROM mj_mactime where mac_no=1 order by sysid". Top 0 or less
            // leaves out the top clause and returns every matching row.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM mj_mactime ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // order by is always added, so filedOrder must name at least one column. An empty
            // value leaves a bare "order by" and invalid SQL.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }
    }
}
