using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_leave
	/// </summary>
	public interface Ikq_leave
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int sysid);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(Model.kq_leave model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_leave model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int sysid);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string sysidlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_leave GetModel(int sysid);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得自定义数据列表
		/// </summary>
		IList<Model.kq_leave> GetCustomList(string strWhere);
		#endregion
	}
}
