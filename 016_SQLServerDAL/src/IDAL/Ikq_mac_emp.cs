using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_mac_emp
	/// </summary>
	public interface Ikq_mac_emp
	{
		#region  成员方法
		/// <summary>
		/// 清空所有数据
		/// </summary>
		int clear();
		/// <summary>
		/// 批量增加数据
		/// </summary>
		int AddList(IList<Model.kq_mac_emp> modelList);
		DataTable getList(string strWhere);
		#endregion
	}
}
