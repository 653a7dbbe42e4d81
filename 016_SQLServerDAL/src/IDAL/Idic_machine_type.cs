/*
 * Contract for reading machine types as a DataTable filtered by condition.
 */
using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_machine_type
	/// </summary>
	public interface Idic_machine_type
	{
		#region  成员方法
		DataTable GetList(string strWhere);
		#endregion
	}
}
