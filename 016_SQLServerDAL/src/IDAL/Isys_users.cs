/*
 * Declares data access for sys_users rows keyed by a string userid; Add returns nothing, while
 * Update and Delete report success as a bool.
 */
using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层sys_users
	/// </summary>
	public interface Isys_users
	{
		#region  成员方法
		void Add(Model.sys_users model);
		bool Delete(string userid);
		bool Exists(string userid);
		DataTable GetList(string strWhere);
		DataTable GetList(int Top, string strWhere, string filedOrder);
		Model.sys_users GetModel(string userid);
		bool Update(Model.sys_users model);
		#endregion
	}
}
