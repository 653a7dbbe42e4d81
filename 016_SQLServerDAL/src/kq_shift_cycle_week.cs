/*
 * Reads and writes rows of the kq_shift_cycle_week table, where each row holds one numbered cycle
 * of a weekly shift pattern: seven shift codes, shift0 to shift6, under a parent id pid. Add and
 * Update bind every column through typed parameters and pass the SQL to DbHelperSQL. DeleteByPid
 * clears a parent's rows except the ids it is told to keep. GetList returns the matching rows as a
 * DataTable, and DataRowToModel turns one such row back into a model. The class holds no state, so
 * calls may come in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using IDAL;
using DbHelper;
using Model;
namespace SQLServerDAL
{
    /// <summary>
    /// 数据访问类:kq_shift_cycle_week
    /// </summary>
    public class kq_shift_cycle_week : Ikq_shift_cycle_week
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.kq_shift_cycle_week model)
        {
            // Every column except id is inserted; id is read back by the trailing select
            // @@IDENTITY, which makes the batch return a scalar.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into kq_shift_cycle_week(");
            strSql.Append("cycle,shift0,shift1,shift2,shift3,shift4,shift5,shift6,pid");
            strSql.Append(") values (");
            strSql.Append("@cycle,@shift0,@shift1,@shift2,@shift3,@shift4,@shift5,@shift6,@pid");
            strSql.Append(") ");
            strSql.Append(";select @@IDENTITY");
            // Parameter order must match the index assignments below: slot 0 is @cycle, slots 1 to
            // 7 are @shift0 to @shift6, and slot 8 is @pid. Shift codes are VarChar of size 16.
            SqlParameter[] parameters = {
                    new SqlParameter("@cycle", SqlDbType.Int,4),
                    new SqlParameter("@shift0", SqlDbType.VarChar,16),
                    new SqlParameter("@shift1", SqlDbType.VarChar,16),
                    new SqlParameter("@shift2", SqlDbType.VarChar,16),
                    new SqlParameter("@shift3", SqlDbType.VarChar,16),
                    new SqlParameter("@shift4", SqlDbType.VarChar,16),
                    new SqlParameter("@shift5", SqlDbType.VarChar,16),
                    new SqlParameter("@shift6", SqlDbType.VarChar,16),
                    new SqlParameter("@pid", SqlDbType.Int,4)};
            parameters[0].Value = model.cycle;
            parameters[1].Value = model.shift0;
            parameters[2].Value = model.shift1;
            parameters[3].Value = model.shift2;
            parameters[4].Value = model.shift3;
            parameters[5].Value = model.shift4;
            parameters[6].Value = model.shift5;
            parameters[7].Value = model.shift6;
            parameters[8].Value = model.pid;
            // Success is judged only by whether the scalar came back non-null; the new identity
            // itself is not handed to the caller.
            object obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);
            if (obj == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.kq_shift_cycle_week model)
        {
            // Every column of the row whose id equals model.id is overwritten, so the model must
            // carry all values, not only the changed ones.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update kq_shift_cycle_week set ");
            strSql.Append(" cycle = @cycle , ");
            strSql.Append(" shift0 = @shift0 , ");
            strSql.Append(" shift1 = @shift1 , ");
            strSql.Append(" shift2 = @shift2 , ");
            strSql.Append(" shift3 = @shift3 , ");
            strSql.Append(" shift4 = @shift4 , ");
            strSql.Append(" shift5 = @shift5 , ");
            strSql.Append(" shift6 = @shift6 , ");
            strSql.Append(" pid = @pid  ");
            strSql.Append(" where id=@id ");
            SqlParameter[] parameters = {
                    new SqlParameter("@cycle", SqlDbType.Int,4),
                    new SqlParameter("@shift0", SqlDbType.VarChar,16),
                    new SqlParameter("@shift1", SqlDbType.VarChar,16),
                    new SqlParameter("@shift2", SqlDbType.VarChar,16),
                    new SqlParameter("@shift3", SqlDbType.VarChar,16),
                    new SqlParameter("@shift4", SqlDbType.VarChar,16),
                    new SqlParameter("@shift5", SqlDbType.VarChar,16),
                    new SqlParameter("@shift6", SqlDbType.VarChar,16),
                    new SqlParameter("@pid", SqlDbType.Int,4),
                    new SqlParameter("@id", SqlDbType.Int,4)};
            parameters[0].Value = model.cycle;
            parameters[1].Value = model.shift0;
            parameters[2].Value = model.shift1;
            parameters[3].Value = model.shift2;
            parameters[4].Value = model.shift3;
            parameters[5].Value = model.shift4;
            parameters[6].Value = model.shift5;
            parameters[7].Value = model.shift6;
            parameters[8].Value = model.pid;
            // @id comes last in the array and is used only in the where clause.
            parameters[9].Value = model.id;
            int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
            // False means no row had that id, which is not necessarily an error.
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
        /// 按pid删除数据
        /// </summary>
        public bool DeleteByPid(int pid, params int[] keepIds)
        {
            // Called with no keepIds, this removes every week row of the parent pid.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from kq_shift_cycle_week ");
            strSql.Append(" where pid=@pid");
            SqlParameter[] parameters = {
                    new SqlParameter("@pid", SqlDbType.Int,4)};
            parameters[0].Value = pid;
            // keepIds 以外的行都删（不给时删全部）
            if (keepIds.Length > 0)
            {
                // One numbered placeholder is built per kept id. For keepIds {5, 9}, Range gives 0
                // and 1, and the text becomes " and id not in (@keep0,@keep1)".
                strSql.Append(" and id not in (@keep" + string.Join(",@keep", Enumerable.Range(0, keepIds.Length)) + ")");
                // The matching parameters are appended after @pid by pairing each id with its
                // index n, so the example gives @keep0 = 5 and @keep1 = 9. These names must line
                // up with the placeholders built above.
                parameters = parameters.Concat(keepIds.Select((id, n) => new SqlParameter("@keep" + n, id))).ToArray();
            }
            int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
            // False is returned when nothing was deleted, for example when the parent had only
            // kept rows.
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
        public Model.kq_shift_cycle_week DataRowToModel(DataRow row)
        {
            // A null row yields a model with every field left at its default.
            Model.kq_shift_cycle_week model=new Model.kq_shift_cycle_week();
            if (row != null)
            {
                // A database NULL arrives as DBNull, whose ToString is empty. The int field is
                // therefore parsed only when a value is present, and otherwise it keeps its
                // default.
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.id=int.Parse(row["id"].ToString());
                }
                if(row["cycle"]!=null && row["cycle"].ToString()!="")
                {
                    model.cycle=int.Parse(row["cycle"].ToString());
                }
                // For the shift columns a DBNull becomes an empty string rather than null, because
                // its ToString is empty.
                if(row["shift0"]!=null)
                {
                    model.shift0=row["shift0"].ToString();
                }
                if(row["shift1"]!=null)
                {
                    model.shift1=row["shift1"].ToString();
                }
                if(row["shift2"]!=null)
                {
                    model.shift2=row["shift2"].ToString();
                }
                if(row["shift3"]!=null)
                {
                    model.shift3=row["shift3"].ToString();
                }
                if(row["shift4"]!=null)
                {
                    model.shift4=row["shift4"].ToString();
                }
                if(row["shift5"]!=null)
                {
                    model.shift5=row["shift5"].ToString();
                }
                if(row["shift6"]!=null)
                {
                    model.shift6=row["shift6"].ToString();
                }
                if(row["pid"]!=null && row["pid"].ToString()!="")
                {
                    model.pid=int.Parse(row["pid"].ToString());
                }
            }
            return model;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM kq_shift_cycle_week ");
            // strWhere is appended as raw SQL text after where, and an empty or blank string
            // returns the whole table. Callers pass fragments such as "pid=" followed by an id.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperSQL.GetDataTable(strSql.ToString());
        }
    }
}
