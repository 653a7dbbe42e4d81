using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层mj_emp_power
	/// </summary>
	public interface Imj_emp_power
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int emp_no);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(Model.mj_emp_power model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.mj_emp_power model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int emp_no,int mac_no);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string mac_nolist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.mj_emp_power GetModel(int emp_no,int mac_no);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得员工门禁权限列表
		/// </summary>
		IList<Model.mj_emp_power> GetCustomList(string empInfo, string deptId, int mac_no);
		#endregion
	}
}
