using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_employee_extend
	/// </summary>
	public interface Idic_employee_extend
	{
		#region  成员方法
		/// <summary>
		/// 批量更新人员库人员信息
		/// </summary>
		int batchUpdate();
		#endregion
	}
}
