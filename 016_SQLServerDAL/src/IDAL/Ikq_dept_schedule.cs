using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_dept_schedule
	/// </summary>
	public interface Ikq_dept_schedule
	{
		#region  成员方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(Model.kq_dept_schedule model);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_dept_schedule DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 在日期范围内已有排班的重复列表
		/// </summary>
		IList<string> RepeatList(string deptList, string startdate, string enddate);
		#endregion
	}
}
