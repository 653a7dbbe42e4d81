using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_emp_tmp
	/// </summary>
	public interface Idic_emp_tmp
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int emp_no);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(string emp_nos);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.dic_emp_tmp model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int emp_no);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.dic_emp_tmp GetModel(int emp_no);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		#endregion
	}
}
