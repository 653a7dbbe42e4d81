/*
 * Reads and writes kq_emp_shift rows, each holding an emp_no, a shiftmonth and thirty-one text
 * columns shift1 to shift31. Most methods forward to one data-access object; the range queries
 * build their own filter text from an employee number and two month strings, shaping the values
 * with ToEmpNo and SqlText, and DataTableToList maps each returned row into a model.
 * GetModelByCache puts a cache keyed on emp_no alone in front of GetModel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_emp_shift
	/// </summary>
	public class kq_emp_shift
	{
		private readonly IDAL.Ikq_emp_shift dal=DALFactory.DataAccess.Createkq_emp_shift();
		public kq_emp_shift()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			return dal.Exists(emp_no);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_emp_shift model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_emp_shift model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int emp_no,string shiftmonth)
		{
			
			return dal.Delete(emp_no,shiftmonth);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_emp_shift GetModel(int emp_no)
		{
			
			return dal.GetModel(emp_no);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.kq_emp_shift GetModelByCache(int emp_no)
		{
			
			// The key carries only emp_no, e.g. 7 gives "kq_emp_shiftModel-7", so whatever single
			// model GetModel returns for that employee is what stays cached, whatever the month.
			string CacheKey = "kq_emp_shiftModel-" + emp_no;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(emp_no);
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.kq_emp_shift)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        public DataTable GetMonthList(string strWhere)
        {
            return dal.GetMonthList(strWhere);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.kq_emp_shift> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		public List<Model.kq_emp_shift> GetModelList(string emp_no, string startmonth, string endmonth)
		{
			// For emp_no "12" and months "a" and "b" the filter becomes " emp_no=12 and
			// shiftmonth>='a' and shiftmonth<='b'", so both ends of the range are inclusive and
			// the employee number is never quoted.
			DataTable dt = dal.GetList(string.Format(" emp_no={0} and shiftmonth>='{1}' and shiftmonth<='{2}'", ToEmpNo(emp_no), SqlText(startmonth), SqlText(endmonth)));
			return DataTableToList(dt);
		}

		public DataTable GetEmpShiftData(string emp_no, string startmonth, string endmonth)
		{
			// Builds the same filter as the three-argument GetModelList, but returns the raw
			// DataTable without mapping it to models.
			return dal.GetList(string.Format(" emp_no={0} and shiftmonth>='{1}' and shiftmonth<='{2}'", ToEmpNo(emp_no), SqlText(startmonth), SqlText(endmonth)));
		}

		/// <summary>
		/// Any text that int.TryParse rejects, including null, "" and "abc", yields 0, so the
		/// filter then reads emp_no=0 instead of failing.
		/// </summary>
		private static int ToEmpNo(string emp_no)
		{
			int value;
			int.TryParse(emp_no, out value);
			return value;
		}

		/// <summary>
		/// Doubles every single quote so the value stays inside its quoted literal, e.g. a'b
		/// becomes a''b; null becomes an empty string.
		/// </summary>
		private static string SqlText(string text)
		{
			return text == null ? "" : text.Replace("'", "''");
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.kq_emp_shift> DataTableToList(DataTable dt)
		{
			List<Model.kq_emp_shift> modelList = new List<Model.kq_emp_shift>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_emp_shift model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.kq_emp_shift();
					// emp_no is parsed without an empty check, so a DBNull value throws
					// FormatException; the shift columns need no check because DBNull.ToString
					// returns an empty string.
					model.emp_no = int.Parse(dt.Rows[n]["emp_no"].ToString());
					model.shiftmonth= dt.Rows[n]["shiftmonth"].ToString();
					// Every one of shift1 through shift31 is read by name, so a table lacking any
					// of them makes the DataRow indexer throw ArgumentException.
					model.shift1 = dt.Rows[n]["shift1"].ToString();
					model.shift2 = dt.Rows[n]["shift2"].ToString();
					model.shift3 = dt.Rows[n]["shift3"].ToString();
					model.shift4 = dt.Rows[n]["shift4"].ToString();
					model.shift5 = dt.Rows[n]["shift5"].ToString();
					model.shift6 = dt.Rows[n]["shift6"].ToString();
					model.shift7 = dt.Rows[n]["shift7"].ToString();
					model.shift8 = dt.Rows[n]["shift8"].ToString();
					model.shift9 = dt.Rows[n]["shift9"].ToString();
					model.shift10 = dt.Rows[n]["shift10"].ToString();
					model.shift11 = dt.Rows[n]["shift11"].ToString();
					model.shift12 = dt.Rows[n]["shift12"].ToString();
					model.shift13 = dt.Rows[n]["shift13"].ToString();
					model.shift14 = dt.Rows[n]["shift14"].ToString();
					model.shift15 = dt.Rows[n]["shift15"].ToString();
					model.shift16 = dt.Rows[n]["shift16"].ToString();
					model.shift17 = dt.Rows[n]["shift17"].ToString();
					model.shift18 = dt.Rows[n]["shift18"].ToString();
					model.shift19 = dt.Rows[n]["shift19"].ToString();
					model.shift20 = dt.Rows[n]["shift20"].ToString();
					model.shift21 = dt.Rows[n]["shift21"].ToString();
					model.shift22 = dt.Rows[n]["shift22"].ToString();
					model.shift23 = dt.Rows[n]["shift23"].ToString();
					model.shift24 = dt.Rows[n]["shift24"].ToString();
					model.shift25 = dt.Rows[n]["shift25"].ToString();
					model.shift26 = dt.Rows[n]["shift26"].ToString();
					model.shift27 = dt.Rows[n]["shift27"].ToString();
					model.shift28 = dt.Rows[n]["shift28"].ToString();
					model.shift29 = dt.Rows[n]["shift29"].ToString();
					model.shift30 = dt.Rows[n]["shift30"].ToString();
					model.shift31=dt.Rows[n]["shift31"].ToString();

					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据
		/// </summary>
		public DataTable GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 批量增加
		/// </summary>
		public int AddList(IList<Model.kq_emp_shift> list)
		{
			return dal.AddList(list);
		}
		#endregion  BasicMethod
	}
}
