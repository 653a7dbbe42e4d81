using System.Data;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层kq_dailyreport
	/// </summary>
	public interface Ikq_dailyreport
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int sysid);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int  Add(Model.kq_dailyreport model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(Model.kq_dailyreport model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int sysid);
		/// <summary>
		/// sysidlist is a comma-separated list of sysid values. Entries that are not integers are
		/// skipped. Returns false when no entry parses or when no row is deleted.
		/// </summary>
		bool DeleteList(string sysidlist);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		Model.kq_dailyreport GetModel(int sysid);

		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataTable GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataTable GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得月报数据列表
		/// </summary>
		DataTable GetMonthList(string strWhere);
		/// <summary>
		/// 删除临时表中员工在日期范围内的日报
		/// </summary>
		int DeleteByDate(string startDate, string endDate);
		#endregion
	}
}
