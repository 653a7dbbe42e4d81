using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_group
	/// </summary>
	public interface Ikq_group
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
		bool Add(Model.kq_group model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_group model);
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
		Model.kq_group GetModel(int id);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_group DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 检查分组编码是否重复
		/// </summary>
		bool IsRepeatOfGroupCode(int id, string groupcode);
		/// <summary>
		/// 检查分组名称是否重复
		/// </summary>
		bool IsRepeatOfGroupName(int id, string groupname);
		#endregion
	}
}
