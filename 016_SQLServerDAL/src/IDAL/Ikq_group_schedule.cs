using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_group_schedule
	/// </summary>
	public interface Ikq_group_schedule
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
		bool Add(Model.kq_group_schedule model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_group_schedule model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int id);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string idlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_group_schedule GetModel(int id);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_group_schedule DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 在日期范围内已有排班的重复列表
		/// </summary>
		IList<string> RepeatList(string groupList, string startdate, string enddate);
		#endregion
	}
}
