/*
 * Maintains the mj_unlockmatch table, whose rows pair a machine number and a match number with a
 * name, a remark and five group numbers, and are addressed by a generated sysid. Add returns that
 * id, and Delete, GetModel and Update then take it to find the row, while Exists tests the
 * (mac_no, match_sn) pair instead. Every statement is built as text and run through
 * DbHelper.DbHelperSQL. Values are bound as SqlParameter objects everywhere except in the two
 * GetList overloads, which splice caller-supplied filter and order text in directly.
 */
namespace SQLServerDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class mj_unlockmatch : IDAL.Imj_unlockmatch
    {
        public int Add(Model.mj_unlockmatch model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into mj_unlockmatch(");
            builder.Append("mac_no,match_sn,name,remark,group_sn1,group_sn2,group_sn3,group_sn4,group_sn5");
            builder.Append(") values (");
            builder.Append("@mac_no,@match_sn,@name,@remark,@group_sn1,@group_sn2,@group_sn3,@group_sn4,@group_sn5");
            builder.Append(") ");
            builder.Append(";select @@IDENTITY");
            // name and remark are NVarChar so they keep Unicode text, capped at 0x20 (32) and 0x40
            // (64) characters respectively.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@mac_no", SqlDbType.Int, 4), new SqlParameter("@match_sn", SqlDbType.Int, 4), new SqlParameter("@name", SqlDbType.NVarChar, 0x20), new SqlParameter("@remark", SqlDbType.NVarChar, 0x40), new SqlParameter("@group_sn1", SqlDbType.Int, 4), new SqlParameter("@group_sn2", SqlDbType.Int, 4), new SqlParameter("@group_sn3", SqlDbType.Int, 4), new SqlParameter("@group_sn4", SqlDbType.Int, 4), new SqlParameter("@group_sn5", SqlDbType.Int, 4) };
            commandParameters[0].Value = model.mac_no;
            commandParameters[1].Value = model.match_sn;
            commandParameters[2].Value = model.name;
            commandParameters[3].Value = model.remark;
            commandParameters[4].Value = model.group_sn1;
            commandParameters[5].Value = model.group_sn2;
            commandParameters[6].Value = model.group_sn3;
            commandParameters[7].Value = model.group_sn4;
            commandParameters[8].Value = model.group_sn5;
            object single = DbHelper.DbHelperSQL.GetSingle(builder.ToString(), commandParameters);
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Deletes by sysid and returns true only when a row was actually removed.
        /// </summary>
        public bool Delete(int sysid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from mj_unlockmatch ");
            builder.Append(" where sysid=@sysid");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@sysid", SqlDbType.Int, 4) };
            commandParameters[0].Value = sysid;
            if (DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }

        public bool DeleteList(string sysidlist)
        {
            // A null list is treated as empty. Splitting an empty string gives one empty entry,
            // which fails to parse, so the method ends up returning false.
            string[] ids = (sysidlist ?? "").Split(',');
            List<string> names = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            for (int i = 0; i < ids.Length; i++)
            {
                int id;
                // Non-numeric pieces are skipped rather than rejected, so a partly invalid list
                // still deletes its valid ids. A repeated id simply appears twice in the IN list.
                if (int.TryParse(ids[i].Trim(), out id))
                {
                    SqlParameter parameter = new SqlParameter("@sysid" + i, SqlDbType.Int, 4);
                    parameter.Value = id;
                    names.Add(parameter.ParameterName);
                    parameters.Add(parameter);
                }
            }
            // Returns before touching the database when no usable id remains, because an empty IN
            // list is not valid SQL.
            if (names.Count == 0)
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from mj_unlockmatch ");
            builder.Append(" where sysid in (" + string.Join(",", names.ToArray()) + ")  ");
            // Returns true when any listed row was removed, even if some ids matched nothing.
            if (DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), parameters.ToArray()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests for a row that has both this machine number and this match number. The count
        /// query's result is interpreted by DbHelperSQL.Exists.
        /// </summary>
        public bool Exists(int mac_no, int match_sn)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from mj_unlockmatch");
            builder.Append(" where ");
            builder.Append(" mac_no = @mac_no  and ");
            builder.Append(" match_sn = @match_sn  ");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@mac_no", SqlDbType.Int, 4), new SqlParameter("@match_sn", SqlDbType.Int, 4) };
            commandParameters[0].Value = mac_no;
            commandParameters[1].Value = match_sn;
            return DbHelper.DbHelperSQL.Exists(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// A blank strWhere means no filter and a null one throws at Trim. Non-blank text is placed
        /// after where as written.
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" FROM mj_unlockmatch ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperSQL.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// A Top of zero or less adds no TOP clause. filedOrder is always appended, so an ordering
        /// expression must be passed.
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" * ");
            builder.Append(" FROM mj_unlockmatch ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.DbHelperSQL.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// Maps the row with this sysid onto a new model, or returns null when there is none. Each
        /// integer column is parsed only when its text is non-blank (DBNull renders as ""), so a
        /// NULL group number stays at the model's default. A NULL name or remark becomes an empty
        /// string instead.
        /// </summary>
        public Model.mj_unlockmatch GetModel(int sysid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select sysid, mac_no, match_sn, name, remark, group_sn1, group_sn2, group_sn3, group_sn4, group_sn5  ");
            builder.Append("  from mj_unlockmatch ");
            builder.Append(" where sysid=@sysid");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@sysid", SqlDbType.Int, 4) };
            commandParameters[0].Value = sysid;
            Model.mj_unlockmatch match = new Model.mj_unlockmatch();
            DataTable dataTable = DbHelper.DbHelperSQL.GetDataTable(builder.ToString(), commandParameters);
            if (dataTable.Rows.Count > 0)
            {
                if (dataTable.Rows[0]["sysid"].ToString() != "")
                {
                    match.sysid = int.Parse(dataTable.Rows[0]["sysid"].ToString());
                }
                if (dataTable.Rows[0]["mac_no"].ToString() != "")
                {
                    match.mac_no = int.Parse(dataTable.Rows[0]["mac_no"].ToString());
                }
                if (dataTable.Rows[0]["match_sn"].ToString() != "")
                {
                    match.match_sn = int.Parse(dataTable.Rows[0]["match_sn"].ToString());
                }
                match.name = dataTable.Rows[0]["name"].ToString();
                match.remark = dataTable.Rows[0]["remark"].ToString();
                if (dataTable.Rows[0]["group_sn1"].ToString() != "")
                {
                    match.group_sn1 = int.Parse(dataTable.Rows[0]["group_sn1"].ToString());
                }
                if (dataTable.Rows[0]["group_sn2"].ToString() != "")
                {
                    match.group_sn2 = int.Parse(dataTable.Rows[0]["group_sn2"].ToString());
                }
                if (dataTable.Rows[0]["group_sn3"].ToString() != "")
                {
                    match.group_sn3 = int.Parse(dataTable.Rows[0]["group_sn3"].ToString());
                }
                if (dataTable.Rows[0]["group_sn4"].ToString() != "")
                {
                    match.group_sn4 = int.Parse(dataTable.Rows[0]["group_sn4"].ToString());
                }
                if (dataTable.Rows[0]["group_sn5"].ToString() != "")
                {
                    match.group_sn5 = int.Parse(dataTable.Rows[0]["group_sn5"].ToString());
                }
                return match;
            }
            return null;
        }

        /// <summary>
        /// Rewrites every column except sysid, which only selects the row. Returns true when a row
        /// with that sysid was updated and false when none exists.
        /// </summary>
        public bool Update(Model.mj_unlockmatch model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update mj_unlockmatch set ");
            builder.Append(" mac_no = @mac_no , ");
            builder.Append(" match_sn = @match_sn , ");
            builder.Append(" name = @name , ");
            builder.Append(" remark = @remark , ");
            builder.Append(" group_sn1 = @group_sn1 , ");
            builder.Append(" group_sn2 = @group_sn2 , ");
            builder.Append(" group_sn3 = @group_sn3 , ");
            builder.Append(" group_sn4 = @group_sn4 , ");
            builder.Append(" group_sn5 = @group_sn5  ");
            builder.Append(" where sysid=@sysid ");
            // @sysid comes first in the array but last in the text. Binding is by name, so this
            // order has no effect.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@sysid", SqlDbType.Int, 4), new SqlParameter("@mac_no", SqlDbType.Int, 4), new SqlParameter("@match_sn", SqlDbType.Int, 4), new SqlParameter("@name", SqlDbType.NVarChar, 0x20), new SqlParameter("@remark", SqlDbType.NVarChar, 0x40), new SqlParameter("@group_sn1", SqlDbType.Int, 4), new SqlParameter("@group_sn2", SqlDbType.Int, 4), new SqlParameter("@group_sn3", SqlDbType.Int, 4), new SqlParameter("@group_sn4", SqlDbType.Int, 4), new SqlParameter("@group_sn5", SqlDbType.Int, 4) };
            commandParameters[0].Value = model.sysid;
            commandParameters[1].Value = model.mac_no;
            commandParameters[2].Value = model.match_sn;
            commandParameters[3].Value = model.name;
            commandParameters[4].Value = model.remark;
            commandParameters[5].Value = model.group_sn1;
            commandParameters[6].Value = model.group_sn2;
            commandParameters[7].Value = model.group_sn3;
            commandParameters[8].Value = model.group_sn4;
            commandParameters[9].Value = model.group_sn5;
            if (DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
