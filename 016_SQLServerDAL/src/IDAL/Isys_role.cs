using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层sys_role
	/// </summary>
	public interface Isys_role
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string roleid);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.sys_role model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.sys_role model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string roleid);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.sys_role GetModel(string roleid);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.sys_role DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		#endregion
	}
}
