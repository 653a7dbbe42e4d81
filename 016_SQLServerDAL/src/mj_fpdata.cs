/*
 * Stores and reads fingerprint records in the mj_fpdata table, where one record is addressed by an
 * employee number plus a finger index. Each method builds one SQL statement, binds its values as
 * typed SqlParameter objects where it takes them, and hands the text to DbHelper.DbHelperSQL to
 * run. No state is kept between calls. The single-row readers map the first returned row onto a
 * Model.mj_fpdata and return null when nothing matches, while GetFpInfo folds rows into
 * per-employee counts.
 */
namespace SQLServerDAL
{
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class mj_fpdata : IDAL.Imj_fpdata
    {
        /// <summary>
        /// Inserts one row with all six columns. The affected-row count from ExecuteSql is
        /// discarded, so this method reports nothing back to the caller.
        /// </summary>
        public void Add(Model.mj_fpdata model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into mj_fpdata(");
            builder.Append("emp_no,fpindex,power,emp_name,pwd,fpdata");
            builder.Append(") values (");
            builder.Append("@emp_no,@fpindex,@power,@emp_name,@pwd,@fpdata");
            builder.Append(") ");
            // Int columns are sized 4 bytes, and the name and password text are capped at 0x20
            // (32) characters.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4), new SqlParameter("@fpindex", SqlDbType.Int, 4), new SqlParameter("@power", SqlDbType.Int, 4), new SqlParameter("@emp_name", SqlDbType.VarChar, 0x20), new SqlParameter("@pwd", SqlDbType.VarChar, 0x20), new SqlParameter("@fpdata", SqlDbType.Binary, 0) };
            commandParameters[0].Value = model.emp_no;
            commandParameters[1].Value = model.fpindex;
            commandParameters[2].Value = model.power;
            commandParameters[3].Value = model.emp_name;
            commandParameters[4].Value = model.pwd;
            commandParameters[5].Value = model.fpdata;
            DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// Removes the one finger identified by both keys. Returns true when at least one row was
        /// affected and false when no such row existed.
        /// </summary>
        public bool Delete(int emp_no, int fpIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from mj_fpdata ");
            builder.Append(" where emp_no=@emp_no ");
            builder.Append(" and fpindex=@fpindex ");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4), new SqlParameter("@fpindex", SqlDbType.Int, 4) };
            commandParameters[0].Value = emp_no;
            commandParameters[1].Value = fpIndex;
            if (DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches on the employee alone, so it answers whether that employee has any finger stored
        /// at all, whatever the index. The count query's result is interpreted by
        /// DbHelperSQL.Exists.
        /// </summary>
        public bool Exists(int emp_no)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from mj_fpdata");
            builder.Append(" where ");
            builder.Append(" emp_no = @emp_no  ");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4) };
            commandParameters[0].Value = emp_no;
            return DbHelper.DbHelperSQL.Exists(builder.ToString(), commandParameters);
        }

        /// <summary>
        /// Summarises stored fingers. Indexes 0 to 9 are pooled into one row per employee, reported
        /// with fpindex 0, while each index above 9 gets its own row. Example: employee 5 with
        /// indexes 0, 1, 3 and 10 yields (5, 0, 3) and (5, 10, 1). Negative indexes fall into
        /// neither half and are not counted.
        /// </summary>
        public IList<mj_fpinfo> GetFpInfo()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT mj_fpdata.emp_no,0 as fpindex, Count(*) AS fpcount");
            builder.Append(" FROM mj_fpdata ");
            builder.Append(" WHERE fpindex between 0 and 9");
            builder.Append(" GROUP BY emp_no ");
            // The two halves can never produce identical rows, because the first always reports
            // fpindex 0 and the second only indexes above 9. UNION therefore drops nothing here.
            builder.Append(" UNION ");
            builder.Append(" SELECT mj_fpdata.emp_no,fpindex, Count(*) AS fpcount ");
            builder.Append(" FROM mj_fpdata ");
            builder.Append(" WHERE fpindex>9 ");
            builder.Append(" GROUP BY emp_no,fpindex");
            DataTable dataTable = DbHelper.DbHelperSQL.GetDataTable(builder.ToString());
            IList<mj_fpinfo> list = new List<mj_fpinfo>();
            // Builds one mj_fpinfo per result row, in whatever order the server returns them,
            // since the query has no ORDER BY.
            foreach (DataRow row in dataTable.Rows)
            {
                mj_fpinfo item = new mj_fpinfo();
                item.emp_no = Convert.ToInt32(row["emp_no"]);
                item.fpindex = Convert.ToInt32(row["fpindex"]);
                item.fpcount = Convert.ToInt32(row["fpcount"]);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// A blank or whitespace-only strWhere means no filter, and a null strWhere throws at Trim.
        /// Otherwise the filter text is placed after where exactly as written.
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select * ");
            builder.Append(" FROM mj_fpdata ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.DbHelperSQL.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// A Top of zero or less omits the TOP clause, so every matching row comes back. filedOrder
        /// is always appended, so the caller must supply an ordering expression. With Top = 10, a
        /// blank strWhere and filedOrder = emp_no, the query becomes select top 10 * FROM mj_fpdata
        /// order by emp_no.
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
            builder.Append(" FROM mj_fpdata ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.DbHelperSQL.GetDataTable(builder.ToString());
        }

        /// <summary>
        /// Looks up by employee only, so when that employee has several fingers the first row
        /// returned is used, and without ORDER BY it is not fixed which finger that is. Returns
        /// null for an unknown employee.
        /// </summary>
        public Model.mj_fpdata GetModel(int emp_no)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select emp_no, fpindex, power, emp_name, pwd, fpdata  ");
            builder.Append("  from mj_fpdata ");
            builder.Append(" where emp_no=@emp_no ");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4) };
            commandParameters[0].Value = emp_no;
            // Allocated before the query but returned only when a row was found.
            Model.mj_fpdata data = new Model.mj_fpdata();
            DataTable dataTable = DbHelper.DbHelperSQL.GetDataTable(builder.ToString(), commandParameters);
            if (dataTable.Rows.Count > 0)
            {
                // emp_no is parsed without the blank check that guards the other numeric columns.
                data.emp_no = int.Parse(dataTable.Rows[0]["emp_no"].ToString());
                // DBNull.ToString() yields an empty string, so when a column is NULL these checks
                // leave the model's field at its default.
                if (dataTable.Rows[0]["fpindex"].ToString() != "")
                {
                    data.fpindex = int.Parse(dataTable.Rows[0]["fpindex"].ToString());
                }
                if (dataTable.Rows[0]["power"].ToString() != "")
                {
                    data.power = int.Parse(dataTable.Rows[0]["power"].ToString());
                }
                data.emp_name = dataTable.Rows[0]["emp_name"].ToString();
                data.pwd = dataTable.Rows[0]["pwd"].ToString();
                if (dataTable.Rows[0]["fpdata"].ToString() != "")
                {
                    // The provider hands back a varbinary value as a byte array, so it is cast
                    // rather than converted. A NULL column is skipped by the check above.
                    data.fpdata = (byte[])dataTable.Rows[0]["fpdata"];
                }
                return data;
            }
            return null;
        }

        /// <summary>
        /// Uses the same mapping as the single-key overload, but is narrowed to one exact (emp_no,
        /// fpindex) pair.
        /// </summary>
        public Model.mj_fpdata GetModel(int emp_no, int fpIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select emp_no, fpindex, power, emp_name, pwd, fpdata  ");
            builder.Append("  from mj_fpdata ");
            builder.Append(" where emp_no=@emp_no ");
            builder.Append(" and fpindex=@fpindex ");
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4), new SqlParameter("@fpindex", SqlDbType.Int, 4) };
            commandParameters[0].Value = emp_no;
            commandParameters[1].Value = fpIndex;
            Model.mj_fpdata data = new Model.mj_fpdata();
            DataTable dataTable = DbHelper.DbHelperSQL.GetDataTable(builder.ToString(), commandParameters);
            if (dataTable.Rows.Count > 0)
            {
                data.emp_no = int.Parse(dataTable.Rows[0]["emp_no"].ToString());
                if (dataTable.Rows[0]["fpindex"].ToString() != "")
                {
                    data.fpindex = int.Parse(dataTable.Rows[0]["fpindex"].ToString());
                }
                if (dataTable.Rows[0]["power"].ToString() != "")
                {
                    data.power = int.Parse(dataTable.Rows[0]["power"].ToString());
                }
                data.emp_name = dataTable.Rows[0]["emp_name"].ToString();
                data.pwd = dataTable.Rows[0]["pwd"].ToString();
                if (dataTable.Rows[0]["fpdata"].ToString() != "")
                {
                    data.fpdata = (byte[])dataTable.Rows[0]["fpdata"];
                }
                return data;
            }
            return null;
        }

        /// <summary>
        /// The pair in the WHERE clause is the key. emp_no is written back with the same value it
        /// is matched on, so it cannot change, and fpindex is matched but never set. Returns true
        /// when at least one row was rewritten.
        /// </summary>
        public bool Update(Model.mj_fpdata model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update mj_fpdata set ");
            builder.Append(" emp_no = @emp_no , ");
            builder.Append(" power = @power , ");
            builder.Append(" emp_name = @emp_name , ");
            builder.Append(" pwd = @pwd , ");
            builder.Append(" fpdata = @fpdata  ");
            builder.Append(" where emp_no=@emp_no  ");
            builder.Append(" and fpindex = @fpindex ");
            // The array order differs from the order in the SQL text. SqlClient binds parameters
            // by name, so only the names must agree with the statement.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@emp_no", SqlDbType.Int, 4), new SqlParameter("@power", SqlDbType.Int, 4), new SqlParameter("@emp_name", SqlDbType.VarChar, 0x20), new SqlParameter("@pwd", SqlDbType.VarChar, 0x20), new SqlParameter("@fpdata", SqlDbType.Binary, 0), new SqlParameter("@fpindex", SqlDbType.Int, 4) };
            commandParameters[0].Value = model.emp_no;
            commandParameters[1].Value = model.power;
            commandParameters[2].Value = model.emp_name;
            commandParameters[3].Value = model.pwd;
            commandParameters[4].Value = model.fpdata;
            commandParameters[5].Value = model.fpindex;
            if (DbHelper.DbHelperSQL.ExecuteSql(builder.ToString(), commandParameters) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
