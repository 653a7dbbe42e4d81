using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_shift_cycle_day
	/// </summary>
	public interface Ikq_shift_cycle_day
	{
		#region  成员方法
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(Model.kq_shift_cycle_day model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_shift_cycle_day model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 按pid删除数据，keepIds 中的行留下
		/// </summary>
		bool DeleteByPid(int pid, params int[] keepIds);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_cycle_day GetModel(int id);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_cycle_day DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		#endregion
	}
}
