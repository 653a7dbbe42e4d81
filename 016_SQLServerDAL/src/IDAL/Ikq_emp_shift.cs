using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_emp_shift
	/// </summary>
	public interface Ikq_emp_shift
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int emp_no);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.kq_emp_shift model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_emp_shift model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int emp_no,string shiftmonth);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_emp_shift GetModel(int emp_no);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(int Top, string strWhere, string filedOrder);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetMonthList(string strWhere);
		/// <summary>
		/// 合并导入
		/// </summary>
		int AddList(IList<Model.kq_emp_shift> list);
		#endregion
	}
}
