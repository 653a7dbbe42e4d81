using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_shift_detail
	/// </summary>
	public interface Ikq_shift_detail
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string shiftid,string secid);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.kq_shift_detail model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_shift_detail model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string shiftid,string secid);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_shift_detail GetModel(string shiftid,string secid);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetListByShiftID(string shiftid);
		#endregion
	}
}
