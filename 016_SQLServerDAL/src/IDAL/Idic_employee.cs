using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层dic_employee
	/// </summary>
	public interface Idic_employee
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int emp_no);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(Model.dic_employee model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.dic_employee model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int emp_no);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.dic_employee GetModel(int emp_no);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获取员工基础信息列表
		/// </summary>
		IList<Model.view_employee_base> GetBaseList();
		/// <summary>
		/// 获得员工列表（含部门名称及登记数量）
		/// </summary>
		DataTable GetCustomList(string strWhere);
		void UpdateEmployeeForBriroVel(Model.EmpBriroVel model);
		void UpdateCard(string custcode, string card_no, int card_status);
		string GetCustcode(int emp_no);
		int GetEmpNo(string custcode);
		int GetMaxEmployeeVersion();
		int GetMaxCardVersion();
		IList<string> GetCustcodeList(string dept_sn);
		IList<string> GetEmpnoList(string emp_name, string deptIds);
		#endregion
	}
}
