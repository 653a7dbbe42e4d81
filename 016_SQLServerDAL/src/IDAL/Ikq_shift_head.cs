using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_shift_head
	/// </summary>
	public interface Ikq_shift_head
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string shiftid);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.kq_shift_head model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_shift_head model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string shiftid);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_head GetModel(string shiftid);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得可用的新班次号
		/// </summary>
		string GetNewShiftID();
		#endregion
	}
}
