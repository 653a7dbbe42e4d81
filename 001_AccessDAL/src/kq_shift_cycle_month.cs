/*
 * CRUD access for kq_shift_cycle_month, whose rows carry a cycle number, thirty-one shift columns
 * and a pid, implementing Ikq_shift_cycle_month through DbHelperOleDb. Insert and update bind the
 * shift values as VarChar(16) parameters in exactly the column order of their SQL, because the
 * provider matches placeholders by position. GetModel queries one id and maps it inline,
 * DataRowToModel maps a row fetched elsewhere, and the GetList overloads return whole or top-N
 * result sets. Deletes work by id, by a pattern-checked id list, or by pid with ids to keep.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using IDAL;
using DbHelper;
namespace AccessDAL
{
	/// <summary>
	/// 数据访问类:kq_shift_cycle_month
	/// </summary>
	public class kq_shift_cycle_month:Ikq_shift_cycle_month
	{
		#region  BasicMethod

        public int GetMaxId()
        {
            return 1;
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from kq_shift_cycle_month");
			strSql.Append(" where ");
			strSql.Append(" id = @id  ");
			// One integer parameter for the @id placeholder. The count is nonzero only when that
			// id exists.
			OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_shift_cycle_month model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into kq_shift_cycle_month(");
			// id is left out of the list. These 33 columns must stay in the same order as the
			// placeholders below and the parameter array, because only position links them.
			strSql.Append("cycle,shift1,shift2,shift3,shift4,shift5,shift6,shift7,shift8,shift9,shift10,shift11,shift12,shift13,shift14,shift15,shift16,shift17,shift18,shift19,shift20,shift21,shift22,shift23,shift24,shift25,shift26,shift27,shift28,shift29,shift30,shift31,pid");
			strSql.Append(") values (");
			strSql.Append("@cycle,@shift1,@shift2,@shift3,@shift4,@shift5,@shift6,@shift7,@shift8,@shift9,@shift10,@shift11,@shift12,@shift13,@shift14,@shift15,@shift16,@shift17,@shift18,@shift19,@shift20,@shift21,@shift22,@shift23,@shift24,@shift25,@shift26,@shift27,@shift28,@shift29,@shift30,@shift31,@pid");
			strSql.Append(") ");
			// Index 0 is cycle, indexes 1 to 31 are shift1 to shift31, and index 32 is pid, so
			// shiftN sits at index N. Adding or removing an entry shifts every later binding.
			OleDbParameter[] parameters = {
					new OleDbParameter("@cycle", OleDbType.Integer,4),
					new OleDbParameter("@shift1", OleDbType.VarChar,16),
					new OleDbParameter("@shift2", OleDbType.VarChar,16),
					new OleDbParameter("@shift3", OleDbType.VarChar,16),
					new OleDbParameter("@shift4", OleDbType.VarChar,16),
					new OleDbParameter("@shift5", OleDbType.VarChar,16),
					new OleDbParameter("@shift6", OleDbType.VarChar,16),
					new OleDbParameter("@shift7", OleDbType.VarChar,16),
					new OleDbParameter("@shift8", OleDbType.VarChar,16),
					new OleDbParameter("@shift9", OleDbType.VarChar,16),
					new OleDbParameter("@shift10", OleDbType.VarChar,16),
					new OleDbParameter("@shift11", OleDbType.VarChar,16),
					new OleDbParameter("@shift12", OleDbType.VarChar,16),
					new OleDbParameter("@shift13", OleDbType.VarChar,16),
					new OleDbParameter("@shift14", OleDbType.VarChar,16),
					new OleDbParameter("@shift15", OleDbType.VarChar,16),
					new OleDbParameter("@shift16", OleDbType.VarChar,16),
					new OleDbParameter("@shift17", OleDbType.VarChar,16),
					new OleDbParameter("@shift18", OleDbType.VarChar,16),
					new OleDbParameter("@shift19", OleDbType.VarChar,16),
					new OleDbParameter("@shift20", OleDbType.VarChar,16),
					new OleDbParameter("@shift21", OleDbType.VarChar,16),
					new OleDbParameter("@shift22", OleDbType.VarChar,16),
					new OleDbParameter("@shift23", OleDbType.VarChar,16),
					new OleDbParameter("@shift24", OleDbType.VarChar,16),
					new OleDbParameter("@shift25", OleDbType.VarChar,16),
					new OleDbParameter("@shift26", OleDbType.VarChar,16),
					new OleDbParameter("@shift27", OleDbType.VarChar,16),
					new OleDbParameter("@shift28", OleDbType.VarChar,16),
					new OleDbParameter("@shift29", OleDbType.VarChar,16),
					new OleDbParameter("@shift30", OleDbType.VarChar,16),
					new OleDbParameter("@shift31", OleDbType.VarChar,16),
					new OleDbParameter("@pid", OleDbType.Integer,4)};
			// Shift strings left null on the model become DBNull in PrepareCommand, so an unset
			// day is stored as NULL.
			parameters[0].Value = model.cycle;
			parameters[1].Value = model.shift1;
			parameters[2].Value = model.shift2;
			parameters[3].Value = model.shift3;
			parameters[4].Value = model.shift4;
			parameters[5].Value = model.shift5;
			parameters[6].Value = model.shift6;
			parameters[7].Value = model.shift7;
			parameters[8].Value = model.shift8;
			parameters[9].Value = model.shift9;
			parameters[10].Value = model.shift10;
			parameters[11].Value = model.shift11;
			parameters[12].Value = model.shift12;
			parameters[13].Value = model.shift13;
			parameters[14].Value = model.shift14;
			parameters[15].Value = model.shift15;
			parameters[16].Value = model.shift16;
			parameters[17].Value = model.shift17;
			parameters[18].Value = model.shift18;
			parameters[19].Value = model.shift19;
			parameters[20].Value = model.shift20;
			parameters[21].Value = model.shift21;
			parameters[22].Value = model.shift22;
			parameters[23].Value = model.shift23;
			parameters[24].Value = model.shift24;
			parameters[25].Value = model.shift25;
			parameters[26].Value = model.shift26;
			parameters[27].Value = model.shift27;
			parameters[28].Value = model.shift28;
			parameters[29].Value = model.shift29;
			parameters[30].Value = model.shift30;
			parameters[31].Value = model.shift31;
			// pid comes last, matching the last placeholder in the values list.
			parameters[32].Value = model.pid;

			// Jet 不能在同一批中取 @@IDENTITY：新增的自动编号为表中最大的 id
			object obj = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0 ? (object)(DbHelperOleDb.GetMaxID("id", "kq_shift_cycle_month") - 1) : null;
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
		public bool Update(Model.kq_shift_cycle_month model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column is rewritten. A model fetched with GetModel, changed and passed back
			// keeps the fields it did not touch, while a freshly built model overwrites them with
			// its defaults and null shifts.
			strSql.Append("update kq_shift_cycle_month set ");
			strSql.Append(" cycle = @cycle , ");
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
			strSql.Append(" shift31 = @shift31 , ");
			strSql.Append(" pid = @pid  ");
			// The where placeholder comes last, after cycle, the 31 shifts and pid.
			strSql.Append(" where id=@id ");
			// 34 parameters: the same layout as Add for indexes 0 to 32, plus id at index 33 for
			// the where clause.
			OleDbParameter[] parameters = {
					new OleDbParameter("@cycle", OleDbType.Integer,4),
					new OleDbParameter("@shift1", OleDbType.VarChar,16),
					new OleDbParameter("@shift2", OleDbType.VarChar,16),
					new OleDbParameter("@shift3", OleDbType.VarChar,16),
					new OleDbParameter("@shift4", OleDbType.VarChar,16),
					new OleDbParameter("@shift5", OleDbType.VarChar,16),
					new OleDbParameter("@shift6", OleDbType.VarChar,16),
					new OleDbParameter("@shift7", OleDbType.VarChar,16),
					new OleDbParameter("@shift8", OleDbType.VarChar,16),
					new OleDbParameter("@shift9", OleDbType.VarChar,16),
					new OleDbParameter("@shift10", OleDbType.VarChar,16),
					new OleDbParameter("@shift11", OleDbType.VarChar,16),
					new OleDbParameter("@shift12", OleDbType.VarChar,16),
					new OleDbParameter("@shift13", OleDbType.VarChar,16),
					new OleDbParameter("@shift14", OleDbType.VarChar,16),
					new OleDbParameter("@shift15", OleDbType.VarChar,16),
					new OleDbParameter("@shift16", OleDbType.VarChar,16),
					new OleDbParameter("@shift17", OleDbType.VarChar,16),
					new OleDbParameter("@shift18", OleDbType.VarChar,16),
					new OleDbParameter("@shift19", OleDbType.VarChar,16),
					new OleDbParameter("@shift20", OleDbType.VarChar,16),
					new OleDbParameter("@shift21", OleDbType.VarChar,16),
					new OleDbParameter("@shift22", OleDbType.VarChar,16),
					new OleDbParameter("@shift23", OleDbType.VarChar,16),
					new OleDbParameter("@shift24", OleDbType.VarChar,16),
					new OleDbParameter("@shift25", OleDbType.VarChar,16),
					new OleDbParameter("@shift26", OleDbType.VarChar,16),
					new OleDbParameter("@shift27", OleDbType.VarChar,16),
					new OleDbParameter("@shift28", OleDbType.VarChar,16),
					new OleDbParameter("@shift29", OleDbType.VarChar,16),
					new OleDbParameter("@shift30", OleDbType.VarChar,16),
					new OleDbParameter("@shift31", OleDbType.VarChar,16),
					new OleDbParameter("@pid", OleDbType.Integer,4),
					new OleDbParameter("@id", OleDbType.Integer,4)};
			parameters[0].Value = model.cycle;
			parameters[1].Value = model.shift1;
			parameters[2].Value = model.shift2;
			parameters[3].Value = model.shift3;
			parameters[4].Value = model.shift4;
			parameters[5].Value = model.shift5;
			parameters[6].Value = model.shift6;
			parameters[7].Value = model.shift7;
			parameters[8].Value = model.shift8;
			parameters[9].Value = model.shift9;
			parameters[10].Value = model.shift10;
			parameters[11].Value = model.shift11;
			parameters[12].Value = model.shift12;
			parameters[13].Value = model.shift13;
			parameters[14].Value = model.shift14;
			parameters[15].Value = model.shift15;
			parameters[16].Value = model.shift16;
			parameters[17].Value = model.shift17;
			parameters[18].Value = model.shift18;
			parameters[19].Value = model.shift19;
			parameters[20].Value = model.shift20;
			parameters[21].Value = model.shift21;
			parameters[22].Value = model.shift22;
			parameters[23].Value = model.shift23;
			parameters[24].Value = model.shift24;
			parameters[25].Value = model.shift25;
			parameters[26].Value = model.shift26;
			parameters[27].Value = model.shift27;
			parameters[28].Value = model.shift28;
			parameters[29].Value = model.shift29;
			parameters[30].Value = model.shift30;
			parameters[31].Value = model.shift31;
			parameters[32].Value = model.pid;
			// model.id must be set; with the int default of 0 the where clause matches only a row
			// whose id is 0.
			parameters[33].Value = model.id;

			// false when no row has model.id, in which case nothing changes.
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
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_shift_cycle_month ");
			strSql.Append(" where id=@id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			// Returns false when no row had that id.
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
		public bool DeleteList(string idlist )
		{
			// Only digit runs separated by commas, with optional spaces, pass. "3, 5 ,8" is
			// accepted, while null, empty text, "1,,2", "-1" and "1,a" return false without a
			// query.
			if (idlist == null || !Regex.IsMatch(idlist, @"^\s*\d+(\s*,\s*\d+)*\s*$"))
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from kq_shift_cycle_month ");
			// Once the pattern check passes, idlist holds only digits, commas and whitespace, and
			// it is inserted directly into the IN list rather than bound as parameters.
			strSql.Append(" where ID in ("+idlist + ")  ");
			// No parameters are given, so the params array is empty and PrepareCommand binds
			// nothing.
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

        public bool DeleteByPid(int pid, params int[] keepIds)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from kq_shift_cycle_month ");
            // The placeholder is named @id but receives pid. The provider ignores the name and
            // only the position counts.
            strSql.Append(" where pid=@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
            parameters[0].Value = pid;

            // keepIds 以外的行都删（不给时删全部）
            if (keepIds.Length > 0)
            {
                // Same scheme as the day table: keepIds {5, 9} adds " and id not in
                // (@keep0,@keep1)" with parameters pid, 5, 9. An empty keepIds deletes every row
                // of that pid.
                strSql.Append(" and id not in (@keep" + string.Join(",@keep", Enumerable.Range(0, keepIds.Length)) + ")");
                parameters = parameters.Concat(keepIds.Select((id, n) => new OleDbParameter("@keep" + n, id))).ToArray();
            }
            // false when nothing matched, for example when the pid has no rows or only kept ones.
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
		public Model.kq_shift_cycle_month DataRowToModel(DataRow row)
		{
			Model.kq_shift_cycle_month model=new Model.kq_shift_cycle_month();
			// Mapping follows the day table's rules. DBNull integer columns are skipped by the
			// empty-string test and keep their default, and DBNull shift columns become empty
			// strings.
			if (row != null)
			{
				// Every column read here must exist in the row's table, or the indexer throws
				// ArgumentException. The row therefore has to come from select * or the full
				// column list.
				if(row["id"]!=null && row["id"].ToString()!="")
				{
					model.id=int.Parse(row["id"].ToString());
				}
				if(row["cycle"]!=null && row["cycle"].ToString()!="")
				{
					model.cycle=int.Parse(row["cycle"].ToString());
				}
				// For a DataRow this null check always passes, so each shift field is always
				// assigned, with an empty string when the column is NULL.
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
				if(row["shift7"]!=null)
				{
					model.shift7=row["shift7"].ToString();
				}
				if(row["shift8"]!=null)
				{
					model.shift8=row["shift8"].ToString();
				}
				if(row["shift9"]!=null)
				{
					model.shift9=row["shift9"].ToString();
				}
				if(row["shift10"]!=null)
				{
					model.shift10=row["shift10"].ToString();
				}
				if(row["shift11"]!=null)
				{
					model.shift11=row["shift11"].ToString();
				}
				if(row["shift12"]!=null)
				{
					model.shift12=row["shift12"].ToString();
				}
				if(row["shift13"]!=null)
				{
					model.shift13=row["shift13"].ToString();
				}
				if(row["shift14"]!=null)
				{
					model.shift14=row["shift14"].ToString();
				}
				if(row["shift15"]!=null)
				{
					model.shift15=row["shift15"].ToString();
				}
				if(row["shift16"]!=null)
				{
					model.shift16=row["shift16"].ToString();
				}
				if(row["shift17"]!=null)
				{
					model.shift17=row["shift17"].ToString();
				}
				if(row["shift18"]!=null)
				{
					model.shift18=row["shift18"].ToString();
				}
				if(row["shift19"]!=null)
				{
					model.shift19=row["shift19"].ToString();
				}
				if(row["shift20"]!=null)
				{
					model.shift20=row["shift20"].ToString();
				}
				if(row["shift21"]!=null)
				{
					model.shift21=row["shift21"].ToString();
				}
				if(row["shift22"]!=null)
				{
					model.shift22=row["shift22"].ToString();
				}
				if(row["shift23"]!=null)
				{
					model.shift23=row["shift23"].ToString();
				}
				if(row["shift24"]!=null)
				{
					model.shift24=row["shift24"].ToString();
				}
				if(row["shift25"]!=null)
				{
					model.shift25=row["shift25"].ToString();
				}
				if(row["shift26"]!=null)
				{
					model.shift26=row["shift26"].ToString();
				}
				if(row["shift27"]!=null)
				{
					model.shift27=row["shift27"].ToString();
				}
				if(row["shift28"]!=null)
				{
					model.shift28=row["shift28"].ToString();
				}
				if(row["shift29"]!=null)
				{
					model.shift29=row["shift29"].ToString();
				}
				if(row["shift30"]!=null)
				{
					model.shift30=row["shift30"].ToString();
				}
				if(row["shift31"]!=null)
				{
					model.shift31=row["shift31"].ToString();
				}
				// pid is parsed like id and cycle; a NULL pid leaves the model's default.
				if(row["pid"]!=null && row["pid"].ToString()!="")
				{
					model.pid=int.Parse(row["pid"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_shift_cycle_month GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// An explicit column list covering all 34 columns that the inline mapping below reads.
			strSql.Append("select id, cycle, shift1, shift2, shift3, shift4, shift5, shift6, shift7, shift8, shift9, shift10, shift11, shift12, shift13, shift14, shift15, shift16, shift17, shift18, shift19, shift20, shift21, shift22, shift23, shift24, shift25, shift26, shift27, shift28, shift29, shift30, shift31, pid  ");
			strSql.Append("  from kq_shift_cycle_month ");
			strSql.Append(" where id=@id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			// The model is returned only when a row exists; otherwise the method returns null.
			Model.kq_shift_cycle_month model=new Model.kq_shift_cycle_month();
			// Query fills the table "ds" as Tables[0], and only its first row is used.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Unlike DataRowToModel, columns are read without null checks. A NULL integer
				// column gives an empty string and is skipped.
				if(ds.Tables[0].Rows[0]["id"].ToString()!="")
				{
					model.id=int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["cycle"].ToString()!="")
				{
					model.cycle=int.Parse(ds.Tables[0].Rows[0]["cycle"].ToString());
				}
				// shift1 to shift31 are copied in column order. DBNull turns into an empty string,
				// so no shift field is left null.
				model.shift1=ds.Tables[0].Rows[0]["shift1"].ToString();
				model.shift2=ds.Tables[0].Rows[0]["shift2"].ToString();
				model.shift3=ds.Tables[0].Rows[0]["shift3"].ToString();
				model.shift4=ds.Tables[0].Rows[0]["shift4"].ToString();
				model.shift5=ds.Tables[0].Rows[0]["shift5"].ToString();
				model.shift6=ds.Tables[0].Rows[0]["shift6"].ToString();
				model.shift7=ds.Tables[0].Rows[0]["shift7"].ToString();
				model.shift8=ds.Tables[0].Rows[0]["shift8"].ToString();
				model.shift9=ds.Tables[0].Rows[0]["shift9"].ToString();
				model.shift10=ds.Tables[0].Rows[0]["shift10"].ToString();
				model.shift11=ds.Tables[0].Rows[0]["shift11"].ToString();
				model.shift12=ds.Tables[0].Rows[0]["shift12"].ToString();
				model.shift13=ds.Tables[0].Rows[0]["shift13"].ToString();
				model.shift14=ds.Tables[0].Rows[0]["shift14"].ToString();
				model.shift15=ds.Tables[0].Rows[0]["shift15"].ToString();
				model.shift16=ds.Tables[0].Rows[0]["shift16"].ToString();
				model.shift17=ds.Tables[0].Rows[0]["shift17"].ToString();
				model.shift18=ds.Tables[0].Rows[0]["shift18"].ToString();
				model.shift19=ds.Tables[0].Rows[0]["shift19"].ToString();
				model.shift20=ds.Tables[0].Rows[0]["shift20"].ToString();
				model.shift21=ds.Tables[0].Rows[0]["shift21"].ToString();
				model.shift22=ds.Tables[0].Rows[0]["shift22"].ToString();
				model.shift23=ds.Tables[0].Rows[0]["shift23"].ToString();
				model.shift24=ds.Tables[0].Rows[0]["shift24"].ToString();
				model.shift25=ds.Tables[0].Rows[0]["shift25"].ToString();
				model.shift26=ds.Tables[0].Rows[0]["shift26"].ToString();
				model.shift27=ds.Tables[0].Rows[0]["shift27"].ToString();
				model.shift28=ds.Tables[0].Rows[0]["shift28"].ToString();
				model.shift29=ds.Tables[0].Rows[0]["shift29"].ToString();
				model.shift30=ds.Tables[0].Rows[0]["shift30"].ToString();
				model.shift31=ds.Tables[0].Rows[0]["shift31"].ToString();
				// pid uses the same empty-string test as id and cycle.
				if(ds.Tables[0].Rows[0]["pid"].ToString()!="")
				{
					model.pid=int.Parse(ds.Tables[0].Rows[0]["pid"].ToString());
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
			strSql.Append(" FROM kq_shift_cycle_month ");
			// strWhere must not be null. Blank text selects the whole table; any other text is
			// appended verbatim after where.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less omits the TOP clause and returns every matching row; Top 5
			// produces "select  top 5 * ...". In Jet, TOP also returns rows tied with the last one
			// on the order by columns.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM kq_shift_cycle_month ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a non-empty column list such as
			// "id desc". Blank text leaves an incomplete statement that the provider rejects.
			strSql.Append(" order by " + filedOrder);
			// Returns the DataSet itself, with its rows in Tables[0].
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
