using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层mj_swipetime
	/// </summary>
	public interface Imj_swipetime
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int sysid);
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int emp_no,string swipetime);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(Model.mj_swipetime model);
		/// <summary>
		/// 增加一批数据
		/// </summary>
		int AddList(System.Collections.Generic.IList<Model.mj_swipetime> modelList);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.mj_swipetime model);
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
		Model.mj_swipetime GetModel(int sysid);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获取自定义列表
		/// </summary>
		DataTable GetCustomList(string strWhere);
		/// <summary>
		/// 获取指定时间段内员工刷卡时间信息
		/// </summary>
		System.Collections.Hashtable GetEmpSwipeTimeList(System.Collections.Generic.IList<string> empList, string StartDate, string EndDate);
		#endregion
	}
}
