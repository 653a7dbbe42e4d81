using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_machine
	/// </summary>
	public interface Idic_machine
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int mac_no);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(Model.dic_machine model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.dic_machine model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int mac_no);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.dic_machine GetModel(int mac_no);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top, string strWhere, string filedOrder);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string mac_nolist);
		#endregion
	}
}
