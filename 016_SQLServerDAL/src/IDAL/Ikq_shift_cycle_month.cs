using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_shift_cycle_month
	/// </summary>
	public interface Ikq_shift_cycle_month
	{
		#region  成员方法
		int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int id);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(Model.kq_shift_cycle_month model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_shift_cycle_month model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		bool DeleteByPid(int pid, params int[] keepIds);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_cycle_month DataRowToModel(DataRow row);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_cycle_month GetModel(int id);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		#endregion
	}
}
