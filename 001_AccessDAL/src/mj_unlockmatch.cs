/*
 * Reads and writes the Access table mj_unlockmatch as Model.mj_unlockmatch objects, implementing
 * IDAL.Imj_unlockmatch over the static DbHelper.DbHelperOleDb helper. Each method assembles SQL
 * text and binds values through OleDbParameter arrays or lists. It returns the helper's result as
 * an id, a bool, a DataTable or a model. Records are addressed by sysid, except in Exists, which
 * tests the pair mac_no and match_sn. The five group_sn columns are stored and loaded as plain
 * integers.
 */
namespace AccessDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    /// <summary>
    /// The class holds no fields, so an instance carries no state between calls.
    /// </summary>
    public class mj_unlockmatch : IDAL.Imj_unlockmatch
    {
        public int Add(Model.mj_unlockmatch model)
        {
            // Inserts nine columns, leaving sysid out of the statement. It returns the id found
            // afterwards, or 0 when nothing was inserted.
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into mj_unlockmatch(");
            builder.Append("mac_no,match_sn,name,remark,group_sn1,group_sn2,group_sn3,group_sn4,group_sn5");
            builder.Append(") values (");
            builder.Append("@mac_no,@match_sn,@name,@remark,@group_sn1,@group_sn2,@group_sn3,@group_sn4,@group_sn5");
            builder.Append(") ");
            // Parameters must keep the same order as the placeholders because OLE DB binds them by
            // position. name is sent as VarChar of 0x20 (32) characters and remark as VarChar of
            // 0x40 (64).
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@mac_no", OleDbType.Integer, 4), new OleDbParameter("@match_sn", OleDbType.Integer, 4), new OleDbParameter("@name", OleDbType.VarChar, 0x20), new OleDbParameter("@remark", OleDbType.VarChar, 0x40), new OleDbParameter("@group_sn1", OleDbType.Integer, 4), new OleDbParameter("@group_sn2", OleDbType.Integer, 4), new OleDbParameter("@group_sn3", OleDbType.Integer, 4), new OleDbParameter("@group_sn4", OleDbType.Integer, 4), new OleDbParameter("@group_sn5", OleDbType.Integer, 4) };
            commandParameters[0].Value = model.mac_no;
            commandParameters[1].Value = model.match_sn;
            commandParameters[2].Value = model.name;
            commandParameters[3].Value = model.remark;
            commandParameters[4].Value = model.group_sn1;
            commandParameters[5].Value = model.group_sn2;
            commandParameters[6].Value = model.group_sn3;
            commandParameters[7].Value = model.group_sn4;
            commandParameters[8].Value = model.group_sn5;
            // Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 sysid
            object single = DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters) > 0 ? (object)(DbHelper.DbHelperOleDb.GetMaxID("sysid", "mj_unlockmatch") - 1) : null;
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// The result is true only when the helper reports at least one deleted row with this
        /// sysid.
        /// </summary>
        public bool Delete(int sysid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from mj_unlockmatch ");
            builder.Append(" where sysid=@sysid");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@sysid", OleDbType.Integer, 4) };
            commandParameters[0].Value = sysid;
            if (DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }

        public bool DeleteList(string sysidlist)
        {
            // Null is treated as an empty list. Splitting "" yields one empty piece, which fails
            // to parse, so the method returns false without any delete.
            string[] ids = (sysidlist ?? "").Split(',');
            List<string> names = new List<string>();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            for (int i = 0; i < ids.Length; i++)
            {
                int id;
                // Pieces that do not parse are skipped rather than failing the call, and the
                // placeholder keeps the piece's index. For example, "4,x,9" yields @sysid0 and
                // @sysid2, bound to 4 and 9.
                if (int.TryParse(ids[i].Trim(), out id))
                {
                    OleDbParameter parameter = new OleDbParameter("@sysid" + i, OleDbType.Integer, 4);
                    parameter.Value = id;
                    names.Add(parameter.ParameterName);
                    parameters.Add(parameter);
                }
            }
            // If no piece parsed, the statement would have an empty in list, so the method stops
            // here and returns false.
            if (names.Count == 0)
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from mj_unlockmatch ");
            // Placeholder names are joined in the same order the parameters were added, which
            // keeps positional binding aligned.
            builder.Append(" where sysid in (" + string.Join(",", names.ToArray()) + ")  ");
            if (DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), parameters.ToArray()) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a count(1) over rows matching both mac_no and match_sn to DbHelperOleDb.Exists.
        /// The parameter order follows the placeholders.
        /// </summary>
        public bool Exists(int mac_no, int match_sn)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from mj_unlockmatch");
            builder.Append(" where ");
            builder.Append(" mac_no = @mac_no  and ");
            builder.Append(" match_sn = @match_sn  ");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@mac_no", OleDbType.Integer, 4), new OleDbParameter("@match_sn", OleDbType.Integer, 4) };
            commandParameters[0].Value = mac_no;
            commandParameters[1].Value = match_sn;
            return DbHelper.DbHelperOleDb.Exists(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// strWhere is appended unchanged after "where". "" or whitespace lists the whole table,
        /// and null throws at Trim.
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
            return DbHelper.DbHelperOleDb.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// Works like the one-argument GetList, with a top N clause only when Top is positive. The
        /// order by clause is always added, so filedOrder must not be empty.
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
            return DbHelper.DbHelperOleDb.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// Returns null when no row has this sysid. Otherwise the first row's values are copied
        /// into a new model.
        /// </summary>
        public Model.mj_unlockmatch GetModel(int sysid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select sysid, mac_no, match_sn, name, remark, group_sn1, group_sn2, group_sn3, group_sn4, group_sn5  ");
            builder.Append("  from mj_unlockmatch ");
            builder.Append(" where sysid=@sysid");
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@sysid", OleDbType.Integer, 4) };
            commandParameters[0].Value = sysid;
            Model.mj_unlockmatch match = new Model.mj_unlockmatch();
            DataTable dataTable = DbHelper.DbHelperOleDb.GetDataTable(builder.ToString(), commandParameters);
            if (dataTable.Rows.Count > 0)
            {
                // An empty ToString result comes from DBNull and leaves the model field at its
                // default instead of reaching int.Parse.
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
                // Each group_sn column is checked and parsed on its own, so a DBNull in one leaves
                // only that field at its default.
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
        /// All nine data columns are overwritten from the model, and false means no row carried
        /// this sysid.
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
            // @sysid sits last in this array because it is the last placeholder in the text, in
            // the where clause.
            OleDbParameter[] commandParameters = new OleDbParameter[] { new OleDbParameter("@mac_no", OleDbType.Integer, 4), new OleDbParameter("@match_sn", OleDbType.Integer, 4), new OleDbParameter("@name", OleDbType.VarChar, 0x20), new OleDbParameter("@remark", OleDbType.VarChar, 0x40), new OleDbParameter("@group_sn1", OleDbType.Integer, 4), new OleDbParameter("@group_sn2", OleDbType.Integer, 4), new OleDbParameter("@group_sn3", OleDbType.Integer, 4), new OleDbParameter("@group_sn4", OleDbType.Integer, 4), new OleDbParameter("@group_sn5", OleDbType.Integer, 4), new OleDbParameter("@sysid", OleDbType.Integer, 4) };
            commandParameters[0].Value = model.mac_no;
            commandParameters[1].Value = model.match_sn;
            commandParameters[2].Value = model.name;
            commandParameters[3].Value = model.remark;
            commandParameters[4].Value = model.group_sn1;
            commandParameters[5].Value = model.group_sn2;
            commandParameters[6].Value = model.group_sn3;
            commandParameters[7].Value = model.group_sn4;
            commandParameters[8].Value = model.group_sn5;
            commandParameters[9].Value = model.sysid;
            if (DbHelper.DbHelperOleDb.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
