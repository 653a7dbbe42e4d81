using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层mj_mactimegroup
	/// </summary>
	public interface Imj_mactimegroup
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int mac_no,int group_sn);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(Model.mj_mactimegroup model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.mj_mactimegroup model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int sysid);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string sysidlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.mj_mactimegroup GetModel(int sysid);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		#endregion
	}
}
