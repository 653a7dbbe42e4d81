/*
 * Reads and writes the kq_emp_shift table through DbHelperOleDb and maps its rows to and from
 * Model.kq_emp_shift; each row holds one emp_no, a shiftmonth text and thirty-one day columns,
 * shift1 to shift31. The single-row methods build parameterized OleDb commands, while the list
 * queries paste caller-supplied where and order text straight into the SQL. Update, Delete and
 * AddList match rows on emp_no and shiftmonth together, while Exists and GetModel look only at
 * emp_no. AddList replaces many rows at once: it builds batched delete statements and one insert
 * per model, then passes both sets to DbHelperOleDb.ExecuteDao in a single call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
using IDAL;
using Model;

namespace AccessDAL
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
            // Counts rows for the employee across every month, so the result is true as soon as
            // any shiftmonth row exists for emp_no. DbHelperOleDb.Exists receives the count query
            // and the single integer parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from kq_emp_shift");
            strSql.Append(" where ");
            strSql.Append(" emp_no = @emp_no  ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
            parameters[0].Value = emp_no;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }



		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(Model.kq_emp_shift model)
        {
            // Inserts one row without checking whether the emp_no and shiftmonth pair already
            // exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into kq_emp_shift(");
            strSql.Append("emp_no,shiftmonth,shift1,shift2,shift3,shift4,shift5,shift6,shift7,shift8,shift9,shift10,shift11,shift12,shift13,shift14,shift15,shift16,shift17,shift18,shift19,shift20,shift21,shift22,shift23,shift24,shift25,shift26,shift27,shift28,shift29,shift30,shift31");
            strSql.Append(") values (");
            strSql.Append("@emp_no,@shiftmonth,@shift1,@shift2,@shift3,@shift4,@shift5,@shift6,@shift7,@shift8,@shift9,@shift10,@shift11,@shift12,@shift13,@shift14,@shift15,@shift16,@shift17,@shift18,@shift19,@shift20,@shift21,@shift22,@shift23,@shift24,@shift25,@shift26,@shift27,@shift28,@shift29,@shift30,@shift31");
            strSql.Append(") ");

            // The 33 parameters follow the column list one to one: index 0 is emp_no, index 1 is
            // shiftmonth, and index n+1 holds day n, so shift15 is at 16 and shift31 at 32. OleDb
            // binds parameters by position rather than by name, so reordering either list silently
            // moves values into the wrong columns.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@shiftmonth", OleDbType.VarChar,7),
					new OleDbParameter("@shift1", OleDbType.VarChar,16),
					new OleDbParameter("@shift2", OleDbType.VarChar,255),
					new OleDbParameter("@shift3", OleDbType.VarChar,255),
					new OleDbParameter("@shift4", OleDbType.VarChar,255),
					new OleDbParameter("@shift5", OleDbType.VarChar,255),
					new OleDbParameter("@shift6", OleDbType.VarChar,255),
					new OleDbParameter("@shift7", OleDbType.VarChar,255),
					new OleDbParameter("@shift8", OleDbType.VarChar,255),
					new OleDbParameter("@shift9", OleDbType.VarChar,255),
					new OleDbParameter("@shift10", OleDbType.VarChar,255),
					new OleDbParameter("@shift11", OleDbType.VarChar,255),
					new OleDbParameter("@shift12", OleDbType.VarChar,255),
					new OleDbParameter("@shift13", OleDbType.VarChar,255),
					new OleDbParameter("@shift14", OleDbType.VarChar,255),
					new OleDbParameter("@shift15", OleDbType.VarChar,255),
					new OleDbParameter("@shift16", OleDbType.VarChar,255),
					new OleDbParameter("@shift17", OleDbType.VarChar,255),
					new OleDbParameter("@shift18", OleDbType.VarChar,255),
					new OleDbParameter("@shift19", OleDbType.VarChar,255),
					new OleDbParameter("@shift20", OleDbType.VarChar,255),
					new OleDbParameter("@shift21", OleDbType.VarChar,255),
					new OleDbParameter("@shift22", OleDbType.VarChar,255),
					new OleDbParameter("@shift23", OleDbType.VarChar,255),
					new OleDbParameter("@shift24", OleDbType.VarChar,255),
					new OleDbParameter("@shift25", OleDbType.VarChar,255),
					new OleDbParameter("@shift26", OleDbType.VarChar,255),
					new OleDbParameter("@shift27", OleDbType.VarChar,255),
					new OleDbParameter("@shift28", OleDbType.VarChar,255),
					new OleDbParameter("@shift29", OleDbType.VarChar,255),
					new OleDbParameter("@shift30", OleDbType.VarChar,255),
					new OleDbParameter("@shift31", OleDbType.VarChar,255)};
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

            // The affected-row count returned by ExecuteSql is discarded here, so callers get no
            // sign of how many rows were written.
            DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Model.kq_emp_shift model)
        {
            // Writes all 31 day columns of the row matching both emp_no and shiftmonth. The two
            // key columns also appear in the set clause, but they are set from the same model
            // values used in the where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update kq_emp_shift set ");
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
            strSql.Append(" where emp_no=@emp_no  ");
            strSql.Append(" and shiftmonth=@shiftmonth  ");

            // Same 33-parameter layout as Add, with index n+1 holding day n. The where clause
            // reuses the @emp_no and @shiftmonth names rather than adding parameters of its own.
            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@shiftmonth", OleDbType.VarChar,7),
					new OleDbParameter("@shift1", OleDbType.VarChar,16),
					new OleDbParameter("@shift2", OleDbType.VarChar,255),
					new OleDbParameter("@shift3", OleDbType.VarChar,255),
					new OleDbParameter("@shift4", OleDbType.VarChar,255),
					new OleDbParameter("@shift5", OleDbType.VarChar,255),
					new OleDbParameter("@shift6", OleDbType.VarChar,255),
					new OleDbParameter("@shift7", OleDbType.VarChar,255),
					new OleDbParameter("@shift8", OleDbType.VarChar,255),
					new OleDbParameter("@shift9", OleDbType.VarChar,255),
					new OleDbParameter("@shift10", OleDbType.VarChar,255),
					new OleDbParameter("@shift11", OleDbType.VarChar,255),
					new OleDbParameter("@shift12", OleDbType.VarChar,255),
					new OleDbParameter("@shift13", OleDbType.VarChar,255),
					new OleDbParameter("@shift14", OleDbType.VarChar,255),
					new OleDbParameter("@shift15", OleDbType.VarChar,255),
					new OleDbParameter("@shift16", OleDbType.VarChar,255),
					new OleDbParameter("@shift17", OleDbType.VarChar,255),
					new OleDbParameter("@shift18", OleDbType.VarChar,255),
					new OleDbParameter("@shift19", OleDbType.VarChar,255),
					new OleDbParameter("@shift20", OleDbType.VarChar,255),
					new OleDbParameter("@shift21", OleDbType.VarChar,255),
					new OleDbParameter("@shift22", OleDbType.VarChar,255),
					new OleDbParameter("@shift23", OleDbType.VarChar,255),
					new OleDbParameter("@shift24", OleDbType.VarChar,255),
					new OleDbParameter("@shift25", OleDbType.VarChar,255),
					new OleDbParameter("@shift26", OleDbType.VarChar,255),
					new OleDbParameter("@shift27", OleDbType.VarChar,255),
					new OleDbParameter("@shift28", OleDbType.VarChar,255),
					new OleDbParameter("@shift29", OleDbType.VarChar,255),
					new OleDbParameter("@shift30", OleDbType.VarChar,255),
					new OleDbParameter("@shift31", OleDbType.VarChar,255)};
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

            // Returns true only when at least one row matched the emp_no and shiftmonth pair. A
            // pair with no row updates nothing and returns false; nothing is inserted in its
            // place.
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
		/// 删除一条数据
		/// </summary>
        public bool Delete(int emp_no, string shiftmonth)
        {
            // Removes the row for a single month and leaves the employee's other months in place.
            // It returns true when ExecuteSql reports at least one deleted row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_emp_shift ");
            strSql.Append(" where emp_no=@emp_no ");
            strSql.Append(" and shiftmonth=@shiftmonth ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@shiftmonth", OleDbType.VarChar,7)			};
            parameters[0].Value = emp_no;
            parameters[1].Value = shiftmonth;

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
        public Model.kq_emp_shift GetModel(int emp_no)
        {
            // Fetches every month row for the employee, sorted by shiftmonth in descending order,
            // and maps only the first. The result is therefore the row whose shiftmonth text sorts
            // highest. The sort compares text, not dates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select emp_no, shiftmonth, shift1, shift2, shift3, shift4, shift5, shift6, shift7, shift8, shift9, shift10, shift11, shift12, shift13, shift14, shift15, shift16, shift17, shift18, shift19, shift20, shift21, shift22, shift23, shift24, shift25, shift26, shift27, shift28, shift29, shift30, shift31  ");
            strSql.Append("  from kq_emp_shift ");
            strSql.Append(" where emp_no=@emp_no ");
            strSql.Append(" order by shiftmonth desc ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4)			};
            parameters[0].Value = emp_no;
            
            // The model is created before the query but returned only when a row is found. With no
            // rows the method returns null, so callers must check for it.
            Model.kq_emp_shift model = new Model.kq_emp_shift();
            DataTable dt = DbHelperOleDb.GetDataTable(strSql.ToString(), parameters);
            if (dt.Rows.Count > 0)
            {
                // emp_no goes through ToString and then int.Parse, so a DBNull or non-integer
                // value here throws FormatException. The text columns use only ToString, which
                // turns a DBNull into an empty string.
                model.emp_no = int.Parse(dt.Rows[0]["emp_no"].ToString());
                model.shiftmonth = dt.Rows[0]["shiftmonth"].ToString();
                model.shift1 = dt.Rows[0]["shift1"].ToString();
                model.shift2 = dt.Rows[0]["shift2"].ToString();
                model.shift3 = dt.Rows[0]["shift3"].ToString();
                model.shift4 = dt.Rows[0]["shift4"].ToString();
                model.shift5 = dt.Rows[0]["shift5"].ToString();
                model.shift6 = dt.Rows[0]["shift6"].ToString();
                model.shift7 = dt.Rows[0]["shift7"].ToString();
                model.shift8 = dt.Rows[0]["shift8"].ToString();
                model.shift9 = dt.Rows[0]["shift9"].ToString();
                model.shift10 = dt.Rows[0]["shift10"].ToString();
                model.shift11 = dt.Rows[0]["shift11"].ToString();
                model.shift12 = dt.Rows[0]["shift12"].ToString();
                model.shift13 = dt.Rows[0]["shift13"].ToString();
                model.shift14 = dt.Rows[0]["shift14"].ToString();
                model.shift15 = dt.Rows[0]["shift15"].ToString();
                model.shift16 = dt.Rows[0]["shift16"].ToString();
                model.shift17 = dt.Rows[0]["shift17"].ToString();
                model.shift18 = dt.Rows[0]["shift18"].ToString();
                model.shift19 = dt.Rows[0]["shift19"].ToString();
                model.shift20 = dt.Rows[0]["shift20"].ToString();
                model.shift21 = dt.Rows[0]["shift21"].ToString();
                model.shift22 = dt.Rows[0]["shift22"].ToString();
                model.shift23 = dt.Rows[0]["shift23"].ToString();
                model.shift24 = dt.Rows[0]["shift24"].ToString();
                model.shift25 = dt.Rows[0]["shift25"].ToString();
                model.shift26 = dt.Rows[0]["shift26"].ToString();
                model.shift27 = dt.Rows[0]["shift27"].ToString();
                model.shift28 = dt.Rows[0]["shift28"].ToString();
                model.shift29 = dt.Rows[0]["shift29"].ToString();
                model.shift30 = dt.Rows[0]["shift30"].ToString();
                model.shift31 = dt.Rows[0]["shift31"].ToString();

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
            // strWhere is pasted into the SQL as raw text after where, so the caller must pass a
            // complete Access condition. A blank value returns every row, and a null value throws
            // at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM kq_emp_shift ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Rows come back in ascending shiftmonth text order with no second sort key, so rows
            // of different employees in the same month have no fixed order among themselves.
            strSql.Append(" order by shiftmonth");
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得月份班次数据列表
        /// </summary>
        public DataTable GetMonthList(string strWhere)
        {
            // Joins each shift row to its employee (b), that employee's department (c) and
            // dic_emp_tmp (d) through where-clause equalities, which act as inner joins. A shift
            // row therefore appears only when all three matches exist, and once for each matching
            // dic_emp_tmp row. d adds no columns and only filters.
            StringBuilder strSql = new StringBuilder();
            // CLng converts emp_no to an Access Long, and that value is listed first as emp_no,
            // ahead of a.*. The department name is exposed as dept_name.
            strSql.Append("select CLng(a.emp_no) as emp_no, a.*,b.emp_name,c.name as dept_name ");
            strSql.Append(" FROM kq_emp_shift a,dic_employee b,dic_dept c,dic_emp_tmp d");
            strSql.Append(" WHERE a.emp_no=b.emp_no and b.dept_sn=c.dept_sn and a.emp_no=d.emp_no ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended with and, so it narrows the join and may refer to the
                // aliases a, b, c and d. A blank value adds nothing, and a null value throws at
                // Trim.
                strSql.Append(" and " + strWhere);
            }
            // Sorting on the CLng value keeps employee order numeric, so for example 9 comes
            // before 10.
            strSql.Append(" order by CLng(a.emp_no) ");
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            // A Top of zero or less adds no TOP clause and returns all matching rows. A positive
            // value such as 5 produces select  top 5 * FROM kq_emp_shift. In Access, TOP also
            // returns rows that tie at the cutoff.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM kq_emp_shift ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is pasted in raw after order by and falls back to shiftmonth when it is
            // null, empty or whitespace. strWhere follows the same rules as in the other GetList.
            strSql.Append(" order by " + (string.IsNullOrWhiteSpace(filedOrder) ? "shiftmonth" : filedOrder));
            return DbHelperOleDb.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 批量添加班次数据，先删除，在重新增加
        /// </summary>
        public int AddList(IList<Model.kq_emp_shift> list)
        {
            // Makes two passes over list. The first builds delete statements that remove every
            // emp_no and shiftmonth pair in the list; the second builds one parameterized insert
            // per model.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> delParams = new List<OleDbParameter>();
            // delSql maps each finished delete statement to its own parameter array. The keys
            // always differ because parameter numbers keep rising across batches, so Add never
            // meets a duplicate key.
            Hashtable delSql = new Hashtable();
            // i is the 1-based position of the current model in list, and j is the batch size, so
            // each delete statement covers at most 100 models.
            int i = 0;
            int j = 100;
            foreach (Model.kq_emp_shift model in list)
            {
                i++;
                // i % j == 1 marks the first model of a batch: i = 1, 101, 201 and so on. For 250
                // models this gives three statements, covering models 1-100, 101-200 and 201-250.
                // On every batch start after the first, the statement built so far is stored with
                // its parameters before both buffers are cleared.
                if ((i % j) == 1)
                {
                    if (i > 1)
                    {
                        // ToArray copies the list into a new array, so clearing delParams
                        // afterwards leaves the stored array intact.
                        delSql.Add(strSql.ToString(), delParams.ToArray());
                        strSql.Clear();
                        delParams.Clear();
                    }
                    strSql.Append(" delete from kq_emp_shift");
                    // emp_no is written into the SQL as an integer literal. shiftmonth goes
                    // through a parameter named with the running i, for example @shiftmonth101 for
                    // the first model of the second batch, so every placeholder in a statement is
                    // distinct.
                    strSql.Append(string.Format(" where (emp_no={0} and shiftmonth=@shiftmonth{1})", model.emp_no, i));
                }
                else
                {
                    // Later models in the same batch extend the where clause with or, so one
                    // statement deletes up to 100 pairs.
                    strSql.Append(string.Format(" or (emp_no={0} and shiftmonth=@shiftmonth{1})", model.emp_no, i));
                }
                // Each parameter is added to delParams in the same order its placeholder appears
                // in the statement, which positional OleDb binding relies on. A null shiftmonth is
                // sent as an empty string, so it matches rows whose shiftmonth is empty but not
                // rows where it is null.
                OleDbParameter monthParam = new OleDbParameter("@shiftmonth" + i, OleDbType.VarChar);
                monthParam.Value = (object)model.shiftmonth ?? string.Empty;
                delParams.Add(monthParam);
            }
            // Stores the last batch, which may hold fewer than 100 models. When list is empty
            // nothing was appended, and delSql stays empty.
            if (!string.IsNullOrEmpty(strSql.ToString()))
            {
                delSql.Add(strSql.ToString(), delParams.ToArray());
            }
            // The keys of ht are the StringBuilder objects themselves. StringBuilder keeps
            // reference equality inside a Hashtable, so the identical insert text built for each
            // model never collides as a duplicate key.
            Hashtable ht = new Hashtable();
            foreach (Model.kq_emp_shift model in list)
            {
                StringBuilder spSql = new StringBuilder();
                spSql.Append("insert into kq_emp_shift(");
                spSql.Append("emp_no,shiftmonth,shift1,shift2,shift3,shift4,shift5,shift6,shift7,shift8,shift9,shift10,shift11,shift12,shift13,shift14,shift15,shift16,shift17,shift18,shift19,shift20,shift21,shift22,shift23,shift24,shift25,shift26,shift27,shift28,shift29,shift30,shift31");
                spSql.Append(") values (");
                spSql.Append("@emp_no,@shiftmonth,@shift1,@shift2,@shift3,@shift4,@shift5,@shift6,@shift7,@shift8,@shift9,@shift10,@shift11,@shift12,@shift13,@shift14,@shift15,@shift16,@shift17,@shift18,@shift19,@shift20,@shift21,@shift22,@shift23,@shift24,@shift25,@shift26,@shift27,@shift28,@shift29,@shift30,@shift31");
                spSql.Append(") ");

                // Same 33-parameter layout as Add. A new array for each model keeps every insert's
                // values separate.
                OleDbParameter[] parameters = {
					new OleDbParameter("@emp_no", OleDbType.Integer,4),
					new OleDbParameter("@shiftmonth", OleDbType.VarChar,7),
					new OleDbParameter("@shift1", OleDbType.VarChar,16),
					new OleDbParameter("@shift2", OleDbType.VarChar,255),
					new OleDbParameter("@shift3", OleDbType.VarChar,255),
					new OleDbParameter("@shift4", OleDbType.VarChar,255),
					new OleDbParameter("@shift5", OleDbType.VarChar,255),
					new OleDbParameter("@shift6", OleDbType.VarChar,255),
					new OleDbParameter("@shift7", OleDbType.VarChar,255),
					new OleDbParameter("@shift8", OleDbType.VarChar,255),
					new OleDbParameter("@shift9", OleDbType.VarChar,255),
					new OleDbParameter("@shift10", OleDbType.VarChar,255),
					new OleDbParameter("@shift11", OleDbType.VarChar,255),
					new OleDbParameter("@shift12", OleDbType.VarChar,255),
					new OleDbParameter("@shift13", OleDbType.VarChar,255),
					new OleDbParameter("@shift14", OleDbType.VarChar,255),
					new OleDbParameter("@shift15", OleDbType.VarChar,255),
					new OleDbParameter("@shift16", OleDbType.VarChar,255),
					new OleDbParameter("@shift17", OleDbType.VarChar,255),
					new OleDbParameter("@shift18", OleDbType.VarChar,255),
					new OleDbParameter("@shift19", OleDbType.VarChar,255),
					new OleDbParameter("@shift20", OleDbType.VarChar,255),
					new OleDbParameter("@shift21", OleDbType.VarChar,255),
					new OleDbParameter("@shift22", OleDbType.VarChar,255),
					new OleDbParameter("@shift23", OleDbType.VarChar,255),
					new OleDbParameter("@shift24", OleDbType.VarChar,255),
					new OleDbParameter("@shift25", OleDbType.VarChar,255),
					new OleDbParameter("@shift26", OleDbType.VarChar,255),
					new OleDbParameter("@shift27", OleDbType.VarChar,255),
					new OleDbParameter("@shift28", OleDbType.VarChar,255),
					new OleDbParameter("@shift29", OleDbType.VarChar,255),
					new OleDbParameter("@shift30", OleDbType.VarChar,255),
					new OleDbParameter("@shift31", OleDbType.VarChar,255)};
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
                // A Hashtable does not keep insertion order, so enumerating ht or delSql need not
                // follow the order of list.
                ht.Add(spSql, parameters);
            }
            // The delete batches and the inserts are passed together in one ExecuteDao call, so
            // the order in which they run and what happens on failure are decided there, not here.
            DbHelperOleDb.ExecuteDao(delSql, ht);
            // Always returns the constant 1, whatever the size of list and including an empty
            // list, so the value carries no row count.
            return 1;
        }

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
