using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层sys_version
	/// </summary>
	public interface Isys_version
	{
		#region  成员方法
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		#endregion
	}
}
