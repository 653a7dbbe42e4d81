using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_dept
	/// </summary>
	public interface Idic_dept
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string dept_sn);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.dic_dept model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.dic_dept model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string dept_sn);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.dic_dept GetModel(string dept_sn);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		IList<string> getDeptIds(string pDeptId);
		void updateDept(string dept_sn,string name,string p_dept_sn);
		#endregion
	}
}
