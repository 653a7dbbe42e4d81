/*
 * Business-layer wrapper for stored enrollment data (fingerprints, card, password and face).
 * FMacProgress.SaveFpData uses GetModel to decide whether to call Add or Update.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// mj_fpdata
	/// </summary>
	public class mj_fpdata
	{
		private readonly IDAL.Imj_fpdata dal=DALFactory.DataAccess.Createmj_fpdata();
		public mj_fpdata()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.mj_fpdata model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_fpdata model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.mj_fpdata GetModel(int emp_no, int fpIndex)
		{
			// Records are keyed by the pair of employee number and enrollment index, not by a
			// single id.
			return dal.GetModel(emp_no, fpIndex);
		}

		#endregion  BasicMethod
	}
}
