using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_shift_cycle_week
	/// </summary>
	public interface Ikq_shift_cycle_week
	{
		#region  成员方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(Model.kq_shift_cycle_week model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_shift_cycle_week model);
		/// <summary>
		/// 按pid删除数据，keepIds 中的行留下
		/// </summary>
		bool DeleteByPid(int pid, params int[] keepIds);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_cycle_week DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		#endregion
	}
}
