using System.Data;
using System.Collections.Generic;
using Model;
namespace IDAL
{
	/// <summary>
	/// 接口层DbOper
	/// </summary>
	public interface IDbOper
	{
		#region  成员方法
		/// <summary>
		/// 测试数据库连接是否有效
		/// </summary>
		bool TestConnect(string connStr, bool isShowMsg = true);
		/// <summary>
		/// 安装数据库
		/// </summary>
		bool InstallDb(string connStr);
		/// <summary>
		/// 备份数据库
		/// </summary>
		bool BackupDb(string srcDbName, string destDbName);
		/// <summary>
		/// 还原数据库
		/// </summary>
		bool RestoreDb(string dbName, string dbFile);
		/// <summary>
		/// 初始化数据库
		/// </summary>
		bool InitDb(IList<string> tableList);
		/// <summary>
		/// 是否存在表
		/// </summary>
		bool HaveTable(string tableName);
		/// <summary>
		/// 创建数据表
		/// </summary>
		bool CreateTable(string strSql);
		/// <summary>
		/// 增加人员扩展数据表
		/// </summary>
		bool NewDicEmployeeExtend();
		/// <summary>
		/// 增加字段
		/// </summary>
		bool AddField(string tableName, string fieldName, string dataType, int fieldLength);
		/// <summary>
		/// 增加设备与人员关系表
		/// </summary>
		bool NewMacAndEmpRelation();
		/// <summary>
		/// 新建kq_shift_cycle_head表
		/// </summary>
		bool NewKqShiftCycleHeadTable();
		/// <summary>
		/// 新建kq_shift_cycle_week表
		/// </summary>
		bool NewKqShiftCycleWeekTable();
		/// <summary>
		/// 新建kq_shift_cycle_day表
		/// </summary>
		bool NewKqShiftCycleDayTable();
		/// <summary>
		/// 新建kq_shift_cycle_month表
		/// </summary>
		bool NewKqShiftCycleMonthTable();
		/// <summary>
		/// 新建kq_group表
		/// </summary>
		bool NewKqGroup();
		/// <summary>
		/// 新建kq_group_emp表
		/// </summary>
		bool NewKqEmpGroup();
		/// <summary>
		/// 新建kq_dept_schedule表
		/// </summary>
		bool NewKqDeptSchedule();
		/// <summary>
		/// 新建kq_group_schedule表
		/// </summary>
		bool NewKqGroupSchedule();
		/// <summary>
		/// 新建kq_emp_schedule表
		/// </summary>
		bool NewKqEmpSchedule();
		#endregion
	}
}
