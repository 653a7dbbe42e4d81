/*
 * Reads and writes the kq_emp_shift table, where each row holds one emp_no, a shiftmonth text of
 * up to seven characters, and 31 day columns shift1 to shift31. Every method builds its SQL in a
 * StringBuilder and runs it through DbHelper.DbHelperSQL. Update and Delete find a row by emp_no
 * together with shiftmonth, while Exists and GetModel filter on emp_no alone, and GetModel returns
 * the row with the greatest shiftmonth. The list methods put the caller's condition text into the
 * statement as written. AddList builds batched delete statements for the incoming (emp_no,
 * shiftmonth) pairs plus a table of new rows, and passes both to DbHelperSQL.InsertSqlBulkCopy in
 * one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using IDAL;
namespace SQLServerDAL
{
	/// <summary>
	/// 数据访问类:kq_emp_shift
	/// </summary>
	public class kq_emp_shift:Ikq_emp_shift
	{
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_emp_shift");
			strSql.Append(" where ");
			// Only emp_no is filtered, so the count covers every month stored for that employee,
			// not one month.
			strSql.Append(" emp_no = @emp_no  ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			// The count query goes to DbHelperSQL.Exists, which turns it into the bool result.
			return DbHelper.DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_emp_shift model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_emp_shift(");
			// The column order here must match the value placeholders below and the positions in
			// the parameter array, because all three are paired by position.
			strSql.Append("emp_no,shiftmonth,shift1,shift2,shift3,shift4,shift5,shift6,shift7,shift8,shift9,shift10,shift11,shift12,shift13,shift14,shift15,shift16,shift17,shift18,shift19,shift20,shift21,shift22,shift23,shift24,shift25,shift26,shift27,shift28,shift29,shift30,shift31");
			strSql.Append(") values (");
			strSql.Append("@emp_no,@shiftmonth,@shift1,@shift2,@shift3,@shift4,@shift5,@shift6,@shift7,@shift8,@shift9,@shift10,@shift11,@shift12,@shift13,@shift14,@shift15,@shift16,@shift17,@shift18,@shift19,@shift20,@shift21,@shift22,@shift23,@shift24,@shift25,@shift26,@shift27,@shift28,@shift29,@shift30,@shift31");
			strSql.Append(") ");

			// Index 0 is emp_no, index 1 is shiftmonth, and shiftN sits at index N+1. For example,
			// shift31 is at index 32, which makes 33 parameters for 33 columns.
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@shiftmonth", SqlDbType.NVarChar,7),
					new SqlParameter("@shift1", SqlDbType.NVarChar,16),
					new SqlParameter("@shift2", SqlDbType.NVarChar,255),
					new SqlParameter("@shift3", SqlDbType.NVarChar,255),
					new SqlParameter("@shift4", SqlDbType.NVarChar,255),
					new SqlParameter("@shift5", SqlDbType.NVarChar,255),
					new SqlParameter("@shift6", SqlDbType.NVarChar,255),
					new SqlParameter("@shift7", SqlDbType.NVarChar,255),
					new SqlParameter("@shift8", SqlDbType.NVarChar,255),
					new SqlParameter("@shift9", SqlDbType.NVarChar,255),
					new SqlParameter("@shift10", SqlDbType.NVarChar,255),
					new SqlParameter("@shift11", SqlDbType.NVarChar,255),
					new SqlParameter("@shift12", SqlDbType.NVarChar,255),
					new SqlParameter("@shift13", SqlDbType.NVarChar,255),
					new SqlParameter("@shift14", SqlDbType.NVarChar,255),
					new SqlParameter("@shift15", SqlDbType.NVarChar,255),
					new SqlParameter("@shift16", SqlDbType.NVarChar,255),
					new SqlParameter("@shift17", SqlDbType.NVarChar,255),
					new SqlParameter("@shift18", SqlDbType.NVarChar,255),
					new SqlParameter("@shift19", SqlDbType.NVarChar,255),
					new SqlParameter("@shift20", SqlDbType.NVarChar,255),
					new SqlParameter("@shift21", SqlDbType.NVarChar,255),
					new SqlParameter("@shift22", SqlDbType.NVarChar,255),
					new SqlParameter("@shift23", SqlDbType.NVarChar,255),
					new SqlParameter("@shift24", SqlDbType.NVarChar,255),
					new SqlParameter("@shift25", SqlDbType.NVarChar,255),
					new SqlParameter("@shift26", SqlDbType.NVarChar,255),
					new SqlParameter("@shift27", SqlDbType.NVarChar,255),
					new SqlParameter("@shift28", SqlDbType.NVarChar,255),
					new SqlParameter("@shift29", SqlDbType.NVarChar,255),
					new SqlParameter("@shift30", SqlDbType.NVarChar,255),
					new SqlParameter("@shift31", SqlDbType.NVarChar,255)};
			// Each model property is copied unchanged into its parameter, with no trimming or
			// defaulting.
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.shiftmonth;
			parameters[2].Value = model.shift1;
			parameters[3].Value = model.shift2;
			parameters[4].Value = model.shift3;
			parameters[5].Value = model.shift4;
			parameters[6].Value = model.shift5;
			parameters[7].Value = model.shift6;
			parameters[8].Value = model.shift7;
			parameters[9].Value = model.shift8;
			parameters[10].Value = model.shift9;
			parameters[11].Value = model.shift10;
			parameters[12].Value = model.shift11;
			parameters[13].Value = model.shift12;
			parameters[14].Value = model.shift13;
			parameters[15].Value = model.shift14;
			parameters[16].Value = model.shift15;
			parameters[17].Value = model.shift16;
			parameters[18].Value = model.shift17;
			parameters[19].Value = model.shift18;
			parameters[20].Value = model.shift19;
			parameters[21].Value = model.shift20;
			parameters[22].Value = model.shift21;
			parameters[23].Value = model.shift22;
			parameters[24].Value = model.shift23;
			parameters[25].Value = model.shift24;
			parameters[26].Value = model.shift25;
			parameters[27].Value = model.shift26;
			parameters[28].Value = model.shift27;
			parameters[29].Value = model.shift28;
			parameters[30].Value = model.shift29;
			parameters[31].Value = model.shift30;
			parameters[32].Value = model.shift31;

			// The affected-row count is discarded. Add does not call Exists, so whether a second
			// row for the same emp_no and month is accepted depends on the table's own
			// constraints.
			DbHelper.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_emp_shift model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update kq_emp_shift set ");
			// emp_no and shiftmonth are set to the same values that the where clause matches on,
			// so this method never changes a row's key. It only rewrites the 31 day columns.
			strSql.Append(" emp_no = @emp_no , ");
			strSql.Append(" shiftmonth = @shiftmonth , ");
			strSql.Append(" shift1 = @shift1 , ");
			strSql.Append(" shift2 = @shift2 , ");
			strSql.Append(" shift3 = @shift3 , ");
			strSql.Append(" shift4 = @shift4 , ");
			strSql.Append(" shift5 = @shift5 , ");
			strSql.Append(" shift6 = @shift6 , ");
			strSql.Append(" shift7 = @shift7 , ");
			strSql.Append(" shift8 = @shift8 , ");
			strSql.Append(" shift9 = @shift9 , ");
			strSql.Append(" shift10 = @shift10 , ");
			strSql.Append(" shift11 = @shift11 , ");
			strSql.Append(" shift12 = @shift12 , ");
			strSql.Append(" shift13 = @shift13 , ");
			strSql.Append(" shift14 = @shift14 , ");
			strSql.Append(" shift15 = @shift15 , ");
			strSql.Append(" shift16 = @shift16 , ");
			strSql.Append(" shift17 = @shift17 , ");
			strSql.Append(" shift18 = @shift18 , ");
			strSql.Append(" shift19 = @shift19 , ");
			strSql.Append(" shift20 = @shift20 , ");
			strSql.Append(" shift21 = @shift21 , ");
			strSql.Append(" shift22 = @shift22 , ");
			strSql.Append(" shift23 = @shift23 , ");
			strSql.Append(" shift24 = @shift24 , ");
			strSql.Append(" shift25 = @shift25 , ");
			strSql.Append(" shift26 = @shift26 , ");
			strSql.Append(" shift27 = @shift27 , ");
			strSql.Append(" shift28 = @shift28 , ");
			strSql.Append(" shift29 = @shift29 , ");
			strSql.Append(" shift30 = @shift30 , ");
			strSql.Append(" shift31 = @shift31  ");
			// Both key columns are matched, so exactly one employee-month is targeted, unlike
			// Exists and GetModel.
			strSql.Append(" where emp_no=@emp_no and shiftmonth=@shiftmonth  ");
			// The parameter layout is the same as in Add: index 0 is emp_no, index 1 is
			// shiftmonth, and shiftN is at index N+1.
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@shiftmonth", SqlDbType.NVarChar,7),
					new SqlParameter("@shift1", SqlDbType.NVarChar,16),
					new SqlParameter("@shift2", SqlDbType.NVarChar,255),
					new SqlParameter("@shift3", SqlDbType.NVarChar,255),
					new SqlParameter("@shift4", SqlDbType.NVarChar,255),
					new SqlParameter("@shift5", SqlDbType.NVarChar,255),
					new SqlParameter("@shift6", SqlDbType.NVarChar,255),
					new SqlParameter("@shift7", SqlDbType.NVarChar,255),
					new SqlParameter("@shift8", SqlDbType.NVarChar,255),
					new SqlParameter("@shift9", SqlDbType.NVarChar,255),
					new SqlParameter("@shift10", SqlDbType.NVarChar,255),
					new SqlParameter("@shift11", SqlDbType.NVarChar,255),
					new SqlParameter("@shift12", SqlDbType.NVarChar,255),
					new SqlParameter("@shift13", SqlDbType.NVarChar,255),
					new SqlParameter("@shift14", SqlDbType.NVarChar,255),
					new SqlParameter("@shift15", SqlDbType.NVarChar,255),
					new SqlParameter("@shift16", SqlDbType.NVarChar,255),
					new SqlParameter("@shift17", SqlDbType.NVarChar,255),
					new SqlParameter("@shift18", SqlDbType.NVarChar,255),
					new SqlParameter("@shift19", SqlDbType.NVarChar,255),
					new SqlParameter("@shift20", SqlDbType.NVarChar,255),
					new SqlParameter("@shift21", SqlDbType.NVarChar,255),
					new SqlParameter("@shift22", SqlDbType.NVarChar,255),
					new SqlParameter("@shift23", SqlDbType.NVarChar,255),
					new SqlParameter("@shift24", SqlDbType.NVarChar,255),
					new SqlParameter("@shift25", SqlDbType.NVarChar,255),
					new SqlParameter("@shift26", SqlDbType.NVarChar,255),
					new SqlParameter("@shift27", SqlDbType.NVarChar,255),
					new SqlParameter("@shift28", SqlDbType.NVarChar,255),
					new SqlParameter("@shift29", SqlDbType.NVarChar,255),
					new SqlParameter("@shift30", SqlDbType.NVarChar,255),
					new SqlParameter("@shift31", SqlDbType.NVarChar,255)};
			parameters[0].Value = model.emp_no;
			parameters[1].Value = model.shiftmonth;
			parameters[2].Value = model.shift1;
			parameters[3].Value = model.shift2;
			parameters[4].Value = model.shift3;
			parameters[5].Value = model.shift4;
			parameters[6].Value = model.shift5;
			parameters[7].Value = model.shift6;
			parameters[8].Value = model.shift7;
			parameters[9].Value = model.shift8;
			parameters[10].Value = model.shift9;
			parameters[11].Value = model.shift10;
			parameters[12].Value = model.shift11;
			parameters[13].Value = model.shift12;
			parameters[14].Value = model.shift13;
			parameters[15].Value = model.shift14;
			parameters[16].Value = model.shift15;
			parameters[17].Value = model.shift16;
			parameters[18].Value = model.shift17;
			parameters[19].Value = model.shift18;
			parameters[20].Value = model.shift19;
			parameters[21].Value = model.shift20;
			parameters[22].Value = model.shift21;
			parameters[23].Value = model.shift22;
			parameters[24].Value = model.shift23;
			parameters[25].Value = model.shift24;
			parameters[26].Value = model.shift25;
			parameters[27].Value = model.shift26;
			parameters[28].Value = model.shift27;
			parameters[29].Value = model.shift28;
			parameters[30].Value = model.shift29;
			parameters[31].Value = model.shift30;
			parameters[32].Value = model.shift31;

			// A result of zero rows means no row exists for that emp_no and shiftmonth. Update
			// then returns false and does not insert one.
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
		public bool Delete(int emp_no,string shiftmonth )
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_emp_shift ");
			// Only the single month given is removed; other months for the same employee stay.
			strSql.Append(" where emp_no=@emp_no and shiftmonth=@shiftmonth ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4),
					new SqlParameter("@shiftmonth", SqlDbType.NVarChar,7)			};
			parameters[0].Value = emp_no;
			parameters[1].Value = shiftmonth;

			// The method returns true when at least one row was deleted and false when nothing
			// matched.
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
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_emp_shift GetModel(int emp_no)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select emp_no, shiftmonth, shift1, shift2, shift3, shift4, shift5, shift6, shift7, shift8, shift9, shift10, shift11, shift12, shift13, shift14, shift15, shift16, shift17, shift18, shift19, shift20, shift21, shift22, shift23, shift24, shift25, shift26, shift27, shift28, shift29, shift30, shift31  ");
			strSql.Append("  from kq_emp_shift ");
			strSql.Append(" where emp_no=@emp_no ");
			// The descending sort on the shiftmonth text plus taking Rows[0] gives the month whose
			// text sorts last, which is the latest month when all months share one fixed-width
			// year-month format.
			strSql.Append(" order by shiftmonth desc ");
			SqlParameter[] parameters = {
					new SqlParameter("@emp_no", SqlDbType.Int,4)			};
			parameters[0].Value = emp_no;

			Model.kq_emp_shift model=new Model.kq_emp_shift();
			// Although it is named ds, this is a DataTable. An empty result leads to the null
			// return below.
			DataTable ds=DbHelper.DbHelperSQL.GetDataTable(strSql.ToString(),parameters);
			if(ds.Rows.Count>0)
			{
				// emp_no is read back by turning the cell into text and parsing it. The shift
				// columns use ToString, so a database NULL becomes an empty string, not null.
				model.emp_no=int.Parse(ds.Rows[0]["emp_no"].ToString());
				model.shiftmonth=ds.Rows[0]["shiftmonth"].ToString();
				model.shift1=ds.Rows[0]["shift1"].ToString();
				model.shift2=ds.Rows[0]["shift2"].ToString();
				model.shift3=ds.Rows[0]["shift3"].ToString();
				model.shift4=ds.Rows[0]["shift4"].ToString();
				model.shift5=ds.Rows[0]["shift5"].ToString();
				model.shift6=ds.Rows[0]["shift6"].ToString();
				model.shift7=ds.Rows[0]["shift7"].ToString();
				model.shift8=ds.Rows[0]["shift8"].ToString();
				model.shift9=ds.Rows[0]["shift9"].ToString();
				model.shift10=ds.Rows[0]["shift10"].ToString();
				model.shift11=ds.Rows[0]["shift11"].ToString();
				model.shift12=ds.Rows[0]["shift12"].ToString();
				model.shift13=ds.Rows[0]["shift13"].ToString();
				model.shift14=ds.Rows[0]["shift14"].ToString();
				model.shift15=ds.Rows[0]["shift15"].ToString();
				model.shift16=ds.Rows[0]["shift16"].ToString();
				model.shift17=ds.Rows[0]["shift17"].ToString();
				model.shift18=ds.Rows[0]["shift18"].ToString();
				model.shift19=ds.Rows[0]["shift19"].ToString();
				model.shift20=ds.Rows[0]["shift20"].ToString();
				model.shift21=ds.Rows[0]["shift21"].ToString();
				model.shift22=ds.Rows[0]["shift22"].ToString();
				model.shift23=ds.Rows[0]["shift23"].ToString();
				model.shift24=ds.Rows[0]["shift24"].ToString();
				model.shift25=ds.Rows[0]["shift25"].ToString();
				model.shift26=ds.Rows[0]["shift26"].ToString();
				model.shift27=ds.Rows[0]["shift27"].ToString();
				model.shift28=ds.Rows[0]["shift28"].ToString();
				model.shift29=ds.Rows[0]["shift29"].ToString();
				model.shift30=ds.Rows[0]["shift30"].ToString();
				model.shift31=ds.Rows[0]["shift31"].ToString();
				return model;
			}
			else
			{
				// A null result means the employee has no rows at all. Callers must check for null
				// before using the model.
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
			strSql.Append(" FROM kq_emp_shift ");
			// A condition that is empty or only whitespace gives an unfiltered query. strWhere
			// itself must not be null, because Trim is called on it.
			if(strWhere.Trim()!="")
			{
				// The condition is inserted as raw SQL text, so it must be a complete boolean
				// expression over this table's columns.
				strSql.Append(" where "+strWhere);
			}
            // Rows always come back sorted by shiftmonth ascending, as text.
            strSql.Append(" order by shiftmonth");

			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_emp_shift ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must name at least one column
			// or expression.
			strSql.Append(" order by " + filedOrder);

			return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetMonthList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The extra leading column is emp_no cast to bigint, ahead of all of a's own columns,
            // the employee name from b and the department name from c.
            strSql.Append("select cast(a.emp_no as bigint) as emp_no, a.*,b.emp_name,c.name as dept_name ");
            strSql.Append(" FROM kq_emp_shift a,dic_employee b,dic_dept c,dic_emp_tmp d");
            // These are comma joins with equality conditions, so an employee only appears when it
            // has matching rows in dic_employee, dic_dept and dic_emp_tmp at once.
            strSql.Append(" WHERE a.emp_no=b.emp_no and b.dept_sn=c.dept_sn and a.emp_no=d.emp_no ");
            if (strWhere.Trim() != "")
            {
                // The caller's condition is joined with AND after the join conditions, so it can
                // refer to the aliases a, b, c and d.
                strSql.Append(" and " + strWhere);
            }
            // Casting to bigint makes the sort numeric on the employee number.
            strSql.Append(" order by cast(a.emp_no as bigint) ");            
            return DbHelper.DbHelperSQL.GetDataTable(strSql.ToString());
        }


        #region  BasicMethod
        /// <summary>
        /// 合并导入
        /// </summary>
        public int AddList(IList<Model.kq_emp_shift> list)
        {
            StringBuilder strSql = new StringBuilder();
            // strSql holds the delete statement for the current batch, and deleteParams holds that
            // batch's shiftmonth parameters. Both are reset each time a batch is stored.
            List<SqlParameter> deleteParams = new List<SqlParameter>();
            // Each key is the SQL text of one delete batch and its value is that batch's
            // SqlParameter array. Keys stay distinct because every batch uses different numbered
            // parameter names.
            Hashtable deleteSql = new Hashtable();
            int line = 0;
            // line is the 1-based position of the item in the list, and batch caps how many key
            // pairs one delete statement covers.
            int batch = 100;
            foreach (Model.kq_emp_shift item in list)
            {
                line++;
                // A remainder of 1 marks the first item of a batch: positions 1, 101, 201 and so
                // on. With 250 items, three statements are built, for items 1 to 100, 101 to 200
                // and 201 to 250.
                if (line % batch == 1)
                {
                    if (line > 1)
                    {
                        // The finished previous batch is stored before the builder and parameter
                        // list are cleared. The parameters are copied into an array first, so
                        // clearing the list does not empty the stored batch.
                        deleteSql.Add(strSql.ToString(), deleteParams.ToArray());
                        strSql.Clear();
                        deleteParams.Clear();
                    }
                    strSql.Append(" delete from kq_emp_shift");
                    // emp_no is an int and is written straight into the text. shiftmonth goes
                    // through a parameter whose name ends in the item's position, so names never
                    // repeat within the list.
                    strSql.Append(string.Format(" where (emp_no={0} and shiftmonth=@shiftmonth{1})", item.emp_no, line));
                }
                else
                {
                    // Later items in the same batch add an OR clause, so one statement removes
                    // every pair in the batch.
                    strSql.Append(string.Format(" or (emp_no={0} and shiftmonth=@shiftmonth{1})", item.emp_no, line));
                }
                // A null shiftmonth is sent as an empty string, so the delete compares against
                // empty text rather than NULL.
                deleteParams.Add(new SqlParameter("@shiftmonth" + line, (object)(item.shiftmonth ?? "")));
            }

            // This stores the last, possibly partial, batch. For an empty list the builder is
            // still empty, so no delete statement is added.
            if (!string.IsNullOrEmpty(strSql.ToString()))
            {
                deleteSql.Add(strSql.ToString(), deleteParams.ToArray());
            }

            #region 
            StringBuilder sql = new StringBuilder();
            sql.Append("select emp_no, shiftmonth, shift1, shift2, shift3, shift4, shift5, shift6, shift7, shift8, shift9, shift10, shift11, shift12, shift13, shift14, shift15, shift16, shift17, shift18, shift19, shift20, shift21, shift22, shift23, shift24, shift25, shift26, shift27, shift28, shift29, shift30, shift31  ");
            sql.Append("  from kq_emp_shift ");
            // The condition 1=2 never matches, so the query returns no rows but gives a DataTable
            // with this table's column layout, ready for new rows.
            sql.Append(" where 1=2 ");

            DataTable dt = DbHelper.DbHelperSQL.GetDataTable(sql.ToString());
            foreach (Model.kq_emp_shift item in list)
            {
                // Every list item becomes one new row. The row count matches the list length even
                // when items repeat a key pair.
                DataRow dr = dt.NewRow();
                dr["emp_no"] = item.emp_no; dr["shiftmonth"] = item.shiftmonth; dr["shift1"] = item.shift1; dr["shift2"] = item.shift2; dr["shift3"] = item.shift3; dr["shift4"] = item.shift4; dr["shift5"] = item.shift5; dr["shift6"] = item.shift6; dr["shift7"] = item.shift7; dr["shift8"] = item.shift8; dr["shift9"] = item.shift9; dr["shift10"] = item.shift10; dr["shift11"] = item.shift11; dr["shift12"] = item.shift12; dr["shift13"] = item.shift13; dr["shift14"] = item.shift14; dr["shift15"] = item.shift15; dr["shift16"] = item.shift16; dr["shift17"] = item.shift17; dr["shift18"] = item.shift18; dr["shift19"] = item.shift19; dr["shift20"] = item.shift20; dr["shift21"] = item.shift21; dr["shift22"] = item.shift22; dr["shift23"] = item.shift23; dr["shift24"] = item.shift24; dr["shift25"] = item.shift25; dr["shift26"] = item.shift26; dr["shift27"] = item.shift27; dr["shift28"] = item.shift28; dr["shift29"] = item.shift29; dr["shift30"] = item.shift30; dr["shift31"] = item.shift31; 

                dt.Rows.Add(dr);
            }
            // The filled table, the target table name and all the delete batches go to
            // InsertSqlBulkCopy in a single call.
            DbHelper.DbHelperSQL.InsertSqlBulkCopy(dt, "kq_emp_shift", deleteSql);
            #endregion

            // The method returns 1 whatever the list size, so the number of rows deleted or
            // inserted is not reported to the caller.
            return 1;
        }
        #endregion
        #endregion  BasicMethod
        #region  ExtensionMethod

        #endregion  ExtensionMethod
    }
}
