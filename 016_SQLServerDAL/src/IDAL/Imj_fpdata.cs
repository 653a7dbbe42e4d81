/*
 * Declares data access for mj_fpdata records, found by emp_no alone or together with fpIndex, plus
 * list queries and a GetFpInfo list of mj_fpinfo entries.
 */
using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层mj_fpdata
	/// </summary>
	public interface Imj_fpdata
	{
		#region  成员方法
		void Add(Model.mj_fpdata model);
		bool Delete(int emp_no, int fpIndex);
		bool Exists(int emp_no);
		IList<mj_fpinfo> GetFpInfo();
		DataTable GetList(string strWhere);
		DataTable GetList(int Top, string strWhere, string filedOrder);
		Model.mj_fpdata GetModel(int emp_no);
		Model.mj_fpdata GetModel(int emp_no, int fpIndex);
		bool Update(Model.mj_fpdata model);
		#endregion
	}
}
