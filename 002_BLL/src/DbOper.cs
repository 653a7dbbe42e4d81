/*
 * Exposes database maintenance to callers as thin pass-throughs: every instance method forwards
 * its arguments unchanged to a data-access object and returns that object's bool result as-is,
 * with no checks or caching in between. The static pair TestConnect and InstallDb instead ask
 * DALFactory.DataAccess for a fresh SQL-specific object on each call and work from a connection
 * string the caller supplies, so they need no DbOper instance. The remaining methods create or
 * alter tables and back up or restore, and none of them runs any logic of its own.
 */
using System.Collections.Generic;
using Common;  
using Model;
namespace BLL
{
	/// <summary>
	/// 数据库操作
	/// </summary>
	public class DbOper
	{
		/// <summary>
		/// Built by the field initializer each time a DbOper is constructed, so every instance gets
		/// its own data-access object from DALFactory.DataAccess.CreateDbOper and keeps it for its
		/// lifetime; the static methods below never use it.
		/// </summary>
		private readonly IDAL.IDbOper dal=DALFactory.DataAccess.CreateDbOper();
		public DbOper()
		{}
        #region SystemStatic
        /// <summary>
        /// isShowMsg defaults to true and is handed straight to the data layer along with the
        /// connection string; the bool returned is that layer's answer and is not checked here.
        /// </summary>
        public static bool TestConnect(string connStr, bool isShowMsg = true)
        {
            return DALFactory.DataAccess.CreateDbOperSQL().TestConnect(connStr, isShowMsg);
        }
        /// <summary>
        /// Like TestConnect, obtains a new object from CreateDbOperSQL for this single call and
        /// works only from connStr.
        /// </summary>
        public static bool InstallDb(string connStr)
        {
			return DALFactory.DataAccess.CreateDbOperSQL().InstallDb(connStr);
        }
        #endregion

        #region  BasicMethod

		/// <summary>
		/// 备份数据库
		/// </summary>
		public bool BackupDb(string srcDbName, string destDbName)
		{
			return dal.BackupDb(srcDbName,destDbName);
		}

		/// <summary>
		/// 还原数据库
		/// </summary>
		public bool RestoreDb(string dbName, string dbFile)
		{
			return dal.RestoreDb(dbName, dbFile);
		}

		/// <summary>
		/// 初始化数据表
		/// </summary>
		public bool InitDb(IList<string> tableList)
		{
			return dal.InitDb(tableList);
		}

		/// <summary>
		/// 是否存在该表
		/// </summary>
		public bool HaveTable(string tableName)
		{
			return dal.HaveTable(tableName);
		}
        
        /// <summary>
        /// 创建表
        /// </summary>
        public bool CreateTable(string strSql)
        {   
            // The SQL text is forwarded unchanged; nothing here inspects or wraps it.
            return dal.CreateTable(strSql);
        }

        /// <summary>
        /// 新建dic_employee_extend表
        /// </summary>
        public bool NewDicEmployeeExtend()
        {
            return dal.NewDicEmployeeExtend();
        }

        /// <summary>
        /// 增加列
        /// </summary>
        public bool AddField(string tableName, string fieldName, string dataType, int fieldLength)
        {
            // All four column details go to the data layer as given; fieldLength is not
            // range-checked here.
            return dal.AddField(tableName, fieldName, dataType, fieldLength);
        }

        /// <summary>
        /// 建mj_mac_emp关系表
        /// </summary>
        public bool NewMacAndEmpRelation()
        {
            return dal.NewMacAndEmpRelation();
        }

        /// <summary>
        /// 建循环班制头表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleHeadTable()
        {
            return dal.NewKqShiftCycleHeadTable();
        }

        /// <summary>
        /// 建循环班制周表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleWeekTable()
        {
            return dal.NewKqShiftCycleWeekTable();
        }

        /// <summary>
        /// 建循环班制日表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleDayTable()
        {
            return dal.NewKqShiftCycleDayTable();
        }

        /// <summary>
        /// 建月度排班表
        /// </summary>
        /// <returns></returns>
        public bool NewKqShiftCycleMonthTable()
        {
            return dal.NewKqShiftCycleMonthTable();
        }
        /// <summary>
        /// 建分组表
        /// </summary>
        /// <returns></returns>
        public bool NewKqGroup()
        {
            return dal.NewKqGroup();
        }
        /// <summary>
        /// 建分组员工表
        /// </summary>
        /// <returns></returns>
        public bool NewKqEmpGroup()
        {
            return dal.NewKqEmpGroup();
        }
        /// <summary>
        /// 建部门排班表
        /// </summary>
        /// <returns></returns>
        public bool NewKqDeptSchedule()
        {
            return dal.NewKqDeptSchedule();
        }
        /// <summary>
        /// 建分组排班表
        /// </summary>
        /// <returns></returns>
        public bool NewKqGroupSchedule()
        {
            return dal.NewKqGroupSchedule();
        }
        /// <summary>
        /// 建个人排班表
        /// </summary>
        /// <returns></returns>
        public bool NewKqEmpSchedule()
        {
            return dal.NewKqEmpSchedule();
        }

        #endregion  BasicMethod
    }

}
