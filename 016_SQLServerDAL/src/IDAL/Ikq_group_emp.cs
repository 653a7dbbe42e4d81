using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_group_emp
	/// </summary>
	public interface Ikq_group_emp
	{
		#region  成员方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(Model.kq_group_emp model);
		/// <summary>
		/// 按emp_no批量删除数据
		/// </summary>
		bool DeleteListByEmpNo(string emp_nolist);
		/// <summary>
		/// 按pid批量删除数据
		/// </summary>
		bool DeleteListByPid(string pidlist);
		/// <summary>
		/// 按id批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		#endregion
	}
}
