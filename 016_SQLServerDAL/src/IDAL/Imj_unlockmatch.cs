/*
 * Declares data access for mj_unlockmatch rows: Exists checks by mac_no and match_sn, while
 * GetModel, Delete and DeleteList work by sysid.
 */
using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层mj_unlockmatch
	/// </summary>
	public interface Imj_unlockmatch
	{
		#region  成员方法
		int Add(Model.mj_unlockmatch model);
		bool Delete(int sysid);
		bool DeleteList(string sysidlist);
		bool Exists(int mac_no, int match_sn);
		DataTable GetList(string strWhere);
		DataTable GetList(int Top, string strWhere, string filedOrder);
		Model.mj_unlockmatch GetModel(int sysid);
		bool Update(Model.mj_unlockmatch model);
		#endregion
	}
}
