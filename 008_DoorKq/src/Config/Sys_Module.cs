/*
 * Builds and caches the application's menu entries and maps menu IDs to image indexes. Both tables
 * are static collections that fill on their first call and are reused after that, so every caller
 * shares the same instances. Entries from GetModuleList carry a ModuleID that callers can pass to
 * GetMenuItemImageIndex. Their Flag groups them: the top-level entries use 12, 2 or 1, and the
 * attendance entries use 3. Config.ini is read only while the module list is first being built.
 */
using System.Collections.Generic;

using DoorKq.Lang;
using DoorKq.Common;
using CommonLib;
using System.Windows.Forms;

namespace DoorKq.Config
{
	/// <summary>
	/// 功能菜单类
	/// </summary>
	public class Sys_Module
	{
		/// <summary>
		/// Leaves the ID and name null and SortNo and Flag at 0 until the properties are set.
		/// </summary>
		public Sys_Module()
		{
		}

		/// <summary>
		/// flag defaults to 1, the value the LANG, SKIN, HELP and EXIT entries in GetModuleList get
		/// by passing it explicitly.
		/// </summary>
		public Sys_Module(string moduleID, string moduleName, int sortNo, int flag = 1)
		{
			this.moduleID = moduleID;
			this.moduleName = moduleName;
			this.sortNo = sortNo;
			this.flag = flag;
		}

		/// <summary>
		/// Static and shared by all callers; it stays empty until the first GetMenuItemImageIndex
		/// call fills it.
		/// </summary>
		private static IDictionary<string, int> menuItemImageList = new Dictionary<string, int>();
		/// <summary>
		/// 菜单栏图片Index
		/// </summary>
		/// <param name="imageID"></param>
		/// <returns></returns>
		public static int GetMenuItemImageIndex(string imageID)
		{
			int rowIndex = 0;
			// Filled only when empty. Dictionary.Add throws on a repeated key, so every ID added
			// here must be distinct. Index values may repeat: for example, "Schedule" and "DOOR"
			// both give 32.
			if (menuItemImageList.Count == 0) {
				menuItemImageList.Add("MJ", 26); // 读卡器菜单
				menuItemImageList.Add("SYS", 0); // 系统设置菜单
				menuItemImageList.Add("DoorKq.Door.UCMac", 1);
				menuItemImageList.Add("EMP", 2); // 基础档案菜单
				menuItemImageList.Add("DOOR", 32);
				menuItemImageList.Add("DoorKq.Door.UCMacMonitor", 4);
                menuItemImageList.Add("DoorKq.Door.UCSwipeTime", 5);
                menuItemImageList.Add("DoorKq.Door.UCMacEmp", 5);

                menuItemImageList.Add("LANG", 6);
				menuItemImageList.Add("SKIN", 7);
				menuItemImageList.Add("HELP", 8);
				menuItemImageList.Add("LOGOUT", 9);
                menuItemImageList.Add("EXIT", 19);
				
				menuItemImageList.Add("DoorKq.SYS.UCRole", 11);
				menuItemImageList.Add("DoorKq.SYS.UCUser",  12);
				menuItemImageList.Add("DoorKq.SYS.FDbSetup", 13);
				menuItemImageList.Add("DoorKq.SYS.DbBackup", 14);
				menuItemImageList.Add("DoorKq.SYS.DbRestore", 15);
				menuItemImageList.Add("DoorKq.SYS.DbInit", 16);
				menuItemImageList.Add("DoorKq.SYS.FModPwd", 17);
				menuItemImageList.Add("DoorKq.SYS.FConfig", 18);
				menuItemImageList.Add("DoorKq.SYS.Exit", 19);
				menuItemImageList.Add("DoorKq.SYS.UCSysLog", 17);
				
				menuItemImageList.Add("DoorKq.Door.UCMacTime", 31);
                menuItemImageList.Add("DoorKq.Door.UCMacTimeGroup", 21);
				menuItemImageList.Add("DoorKq.Door.UCGroupMatch", 22);
				
				// All three language codes share one index.
				menuItemImageList.Add("zh-CN", 23);
				menuItemImageList.Add("zh-CHT", 23);
				menuItemImageList.Add("en", 23);
				
				menuItemImageList.Add("KQ", 20);
				menuItemImageList.Add("DoorKq.KQ.UCRule", 0);
				menuItemImageList.Add("DoorKq.KQ.UCShift", 0);
				menuItemImageList.Add("DoorKq.KQ.UCEmpShift", 27);
				menuItemImageList.Add("DoorKq.KQ.UCHoliday", 0);
				menuItemImageList.Add("DoorKq.KQ.UCQJ", 28);
				menuItemImageList.Add("DoorKq.KQ.UCBK", 28);
				menuItemImageList.Add("DoorKq.KQ.UCReport", 30);
                menuItemImageList.Add("Schedule", 32);
            }
			// On a miss, TryGetValue sets rowIndex to 0. An ID not in the table, such as
			// "DoorKq.HR.UCDept", therefore returns 0, the same index as "SYS", and a caller
			// cannot tell the two apart.
			menuItemImageList.TryGetValue(imageID, out rowIndex);
			return rowIndex;
		}
		
		private string moduleID;
		/// <summary>
		/// 菜单ID
		/// </summary>
		public string ModuleID {
			get { return moduleID; }
			set { moduleID = value; }
		}
		
		private string moduleName;
		/// <summary>
		/// 菜单名称
		/// </summary>
		public string ModuleName {
			get { return moduleName; }
			set { moduleName = value; }
		}
		
		private int sortNo;
		/// <summary>
		/// 顺序
		/// </summary>
		public int SortNo {
			get { return sortNo; }
			set { sortNo = value; }
		}
		
		private int flag;
		/// <summary>
		/// 图标
		/// 也代表父菜单
		/// </summary>
		public int Flag {
			get { return flag; }
			set { flag = value; }
		}
		
		/// <summary>
		/// Static cache returned by GetModuleList; every caller receives this same list object, so
		/// changes one caller makes to it are seen by all later callers.
		/// </summary>
		private static IList<Sys_Module> moduleList = new List<Sys_Module>();
		/// <summary>
		/// 菜单
		/// </summary>
		/// <returns></returns>
		public static IList<Sys_Module> GetModuleList()
		{
			// Built only on the first call. The INI setting and the LangConsts names are read at
			// that moment, so changes made after the first call do not reach the returned list.
			if (moduleList.Count == 0) {
				moduleList.Add(new Sys_Module("SYS", LangConsts.SYS, 1, 12));			// 系统设置
				moduleList.Add(new Sys_Module("DoorKq.Door.UCMac", LangConsts.DoorKq_Door_UCMac, 2, 12));					// 考勤机
				moduleList.Add(new Sys_Module("DoorKq.HR.UCDept", LangConsts.DoorKq_HR_UCDept, 3, 2));			    // 部门
				moduleList.Add(new Sys_Module("DoorKq.HR.UCEmployee", LangConsts.DoorKq_HR_UCEmployee, 4, 12)); // 员工
				moduleList.Add(new Sys_Module("DOOR", LangConsts.DOOR, 5, 12));					// 门禁
				moduleList.Add(new Sys_Module("DoorKq.Door.UCMacMonitor", LangConsts.DoorKq_Door_UCMacMonitor, 6, 12));		// 门禁设备监控
                moduleList.Add(new Sys_Module("DoorKq.Door.UCSwipeTime", LangConsts.DoorKq_DOOR_UCSwipeTime, 7, 12));	    // 门禁记录
				moduleList.Add(new Sys_Module("LANG", LangConsts.LANG, 8, 1));				// 语言
				moduleList.Add(new Sys_Module("SKIN", LangConsts.SKIN, 9, 1));				// 界面
				moduleList.Add(new Sys_Module("HELP", LangConsts.HELP, 10, 1));				// 帮助
				moduleList.Add(new Sys_Module("EXIT", LangConsts.DoorKq_SYS_Exit, 12, 1));					// 退出
				
				// The attendance entries all use Flag 3 and number their SortNo from 1, separately
				// from the top-level entries above.
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCRule", LangConsts.KqSetting, 1, 3)); // 考勤规则
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCShift", LangConsts.KqShift, 2, 3));	// 考勤班次
               
                INIFile ini = new INIFile(UIHelper.AppPath() + "Config.ini");
                string isUseShift = ini.IniReadValue("system", "isUseShift");
                // Only the exact string "1" adds the Schedule entry. A missing key or any other
                // value skips it, which leaves SortNo 3 unused among the Flag 3 entries.
                if (isUseShift == "1")
                {
                    moduleList.Add(new Sys_Module("Schedule", LangConsts.Schedule, 3, 3));//班次排班
                }
                moduleList.Add(new Sys_Module("DoorKq.KQ.UCEmpShift", LangConsts.KqEmpShift, 4, 3));	// 员工班次
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCHoliday", LangConsts.InputHoliday, 5, 3));	// 节假日录入
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCQJ", LangConsts.LeaveManagement, 6, 3));		// 请假管理
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCBK", LangConsts.ClockinRecord, 7, 3));	    // 补卡记录
				moduleList.Add(new Sys_Module("DoorKq.KQ.UCReport", LangConsts.KqReport, 8, 3));	    // 考勤报表
			}
			return moduleList;
		}
	}
}
