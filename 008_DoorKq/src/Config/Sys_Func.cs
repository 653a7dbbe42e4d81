/*
 * Defines menu functions and keeps two process-wide catalogs of them, each filled lazily the first
 * time it is found empty. GetFuncList builds the main catalog: system entries, door entries,
 * scheduling entries only when Config.ini enables them, and language entries. GetFuncList2 builds
 * a separate catalog of door, HR and attendance screens. The lookup methods fill the catalog they
 * need if it is empty, then filter it by function ID or module. Config.ini is read only while the
 * main catalog is being built, so a later change to isUseShift has no effect until funcList is
 * emptied again.
 */
using CommonLib;
using DoorKq.Common;
using DoorKq.Lang;
using System.Collections.Generic;
using System.Linq;

namespace DoorKq.Config
{
    /// <summary>
    /// One menu entry: its ID, display name, module, assembly and sort order, plus flags for dialog
    /// display and tree membership.
    /// </summary>
    public class Sys_Func
    {
        private string funcID;
        private string funcName;
        private int funcGroup;
        private string funcGroupName;
        private string moduleID;
        private string assemblyName;
        private string dllName;
        private string objName;
        private int sortNo;
        private bool isDialog;
        private string tag;
        private bool isTree;

        /// <summary>
        /// Shared by all callers; an empty list means "not built yet", so clearing it makes the
        /// next GetFuncList call rebuild it and read Config.ini again.
        /// </summary>
        public static IList<Sys_Func> funcList = new List<Sys_Func>();

        /// <summary>
        /// Second catalog, built only by GetFuncList2 and searched only by GetFuncByName; entries
        /// here are never returned by GetFuncByID or GetFuncList(moduleID).
        /// </summary>
        public static IList<Sys_Func> funcList2 = new List<Sys_Func>();
        public Sys_Func()
        {
        }

        /// <summary>
        /// Leaves funcGroup, funcGroupName, dllName and objName at their defaults (0 or null); only
        /// the catalog fields are set here.
        /// </summary>
        public Sys_Func(string funcID, string funcName, string moduleID, string assemblyName, int sortNo, string tag = "", bool isDialog = false, bool isTree = true)
        {
            this.funcID = funcID;
            this.funcName = funcName;
            this.moduleID = moduleID;
            this.assemblyName = assemblyName;
            this.sortNo = sortNo;
            this.isDialog = isDialog;
            this.tag = tag;
            this.isTree = isTree;
        }

        public string FuncID { get => funcID; set => funcID = value; }
        public string FuncName { get => funcName; set => funcName = value; }
        public int FuncGroup { get => funcGroup; set => funcGroup = value; }
        public string FuncGroupName { get => funcGroupName; set => funcGroupName = value; }
        public string ModuleID { get => moduleID; set => moduleID = value; }
        public string AssemblyName { get => assemblyName; set => assemblyName = value; }
        public string DllName { get => dllName; set => dllName = value; }
        public string ObjName { get => objName; set => objName = value; }
        public int SortNo { get => sortNo; set => sortNo = value; }

        public bool IsDialog { get => isDialog; set => isDialog = value; }

        public string Tag { get => tag; set => tag = value; }

        public bool IsTree { get => isTree; set => isTree = value; }


        public static IList<Sys_Func> GetFuncList()
        {
            // The emptiness check makes the build happen once; repeated calls return the same list
            // instance.
            if (funcList.Count == 0)
            {
                //SYS系统管理模块
                funcList.Add(new Sys_Func("DoorKq.SYS.UCRole", LangConsts.DoorKq_SYS_UCRole, "SYS", "DoorKq", 1, "", false, true));
                funcList.Add(new Sys_Func("DoorKq.SYS.UCUser", LangConsts.DoorKq_SYS_UCUser, "SYS", "DoorKq", 2, "", false, true));
                // Entries passed isDialog = true in this catalog (FDbSetup, FModPwd, FConfig) are
                // all also given isTree = false.
                funcList.Add(new Sys_Func("DoorKq.SYS.FDbSetup", LangConsts.DoorKq_SYS_FDbSetup, "SYS", "DoorKq", 3, string.Empty, true, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.DbBackup", LangConsts.DoorKq_SYS_DbBackup, "SYS", "DoorKq", 4, string.Empty, false, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.DbRestore", LangConsts.DoorKq_SYS_DbRestore, "SYS", "DoorKq", 5, string.Empty, false, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.DbInit", LangConsts.DoorKq_SYS_DbInit, "SYS", "DoorKq", 6, string.Empty, false, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.FModPwd", LangConsts.DoorKq_SYS_FModPwd, "SYS", "DoorKq", 7, string.Empty, true, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.Exit", LangConsts.DoorKq_SYS_Exit, "SYS", "DoorKq", 9, string.Empty, false, false));
                funcList.Add(new Sys_Func("DoorKq.Config.FConfig", LangConsts.DoorKq_Config_FConfig, "SYS", "DoorKq", 10, string.Empty, true, false));
                funcList.Add(new Sys_Func("DoorKq.SYS.UCSysLog", LangConsts.DoorKq_SYS_UCSysLog, "SYS", "DoorKq", 11, "", false, true));
                // 门禁模块
                funcList.Add(new Sys_Func("DoorKq.Door.UCMacTime", LangConsts.DoorKq_Door_UCMacTime, "DOOR", "DoorKq", 1, "", false, true));
                funcList.Add(new Sys_Func("DoorKq.Door.UCMacTimeGroup", LangConsts.DoorKq_Door_UCMacTimeGroup, "DOOR", "DoorKq", 2, "", false, true));
                funcList.Add(new Sys_Func("DoorKq.Door.UCUnlockMatch", LangConsts.DoorKq_Door_UCUnlockMatch, "DOOR", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("DoorKq.Door.UCEmpDoorPower", LangConsts.DoorKq_Door_UCEmpDoorPower, "DOOR", "DoorKq", 4, "", false, true));
                funcList.Add(new Sys_Func("DoorKq.Door.UCMacEmp", LangConsts.DoorKq_DOOR_UCMacEmp, "DOOR", "DoorKq", 5, "", false, true));
                // 考勤排班模块
                INIFile objIni = new INIFile(UIHelper.AppPath() + "Config.ini");
                string isUseShift = objIni.IniReadValue("system", "isUseShift");
                // Only the exact string "1" adds the five Schedule entries; any other value leaves
                // them out, so GetFuncList("Schedule") then returns an empty list.
                if (isUseShift == "1")
                {
                    funcList.Add(new Sys_Func("DoorKq.KQ.Schedule.UCGroup", LangConsts.DoorKq_KQ_Schedule_UCGroup, "Schedule", "DoorKq", 1, "", false, true));
                    funcList.Add(new Sys_Func("DoorKq.KQ.Schedule.UCCycleShiftDef", LangConsts.DoorKq_KQ_Schedule_UCCycleShiftDef, "Schedule", "DoorKq", 2, "", false, true));
                    funcList.Add(new Sys_Func("DoorKq.KQ.Schedule.UCDeptSchedule", LangConsts.DoorKq_KQ_Schedule_UCDeptSchedule, "Schedule", "DoorKq", 3, "", false, true));
                    funcList.Add(new Sys_Func("DoorKq.KQ.Schedule.UCGroupSchedule", LangConsts.DoorKq_KQ_Schedule_UCGroupSchedule, "Schedule", "DoorKq", 4, "", false, true));
                    funcList.Add(new Sys_Func("DoorKq.KQ.Schedule.UCEmpCycleSchedule", LangConsts.DoorKq_KQ_Schedule_UCEmpCycleSchedule, "Schedule", "DoorKq", 5, "", false, true));
                }



                //语言模块
                funcList.Add(new Sys_Func("zh-CN", LangConsts.zh_CN, "LANG", "DoorKq", 1, "", false, true));
                funcList.Add(new Sys_Func("zh-CHT", LangConsts.zh_CHT, "LANG", "DoorKq", 2, "", false, true));
                funcList.Add(new Sys_Func("en", LangConsts.en, "LANG", "DoorKq", 3, "", false, true));
                // From "en" on, every language entry shares sortNo 3, so ordering by SortNo does
                // not decide their order among themselves.
                funcList.Add(new Sys_Func("ru", LangConsts.ru, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("vi", LangConsts.vi, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("es", LangConsts.es, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("ar", LangConsts.ar, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("de", LangConsts.de, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("id", LangConsts.id, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("ro", LangConsts.ro, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("th", LangConsts.th, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("he", LangConsts.he, "LANG", "DoorKq", 3, "", false, true));
                funcList.Add(new Sys_Func("fr", LangConsts.fr, "LANG", "DoorKq", 3, "", false, true));
            }
            return funcList;
        }

        public static IList<Sys_Func> GetFuncList2()
        {
            if (funcList2.Count == 0)
            {
                // Every entry here uses module "DOOR" and sortNo 1, but GetFuncList(moduleID)
                // queries funcList only, so these entries never appear in its results.
                funcList2.Add(new Sys_Func("DoorKq.Door.UCMac", LangConsts.DoorKq_Door_UCMac, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.HR.UCDept", LangConsts.DoorKq_HR_UCDept, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.HR.UCEmployee", LangConsts.DoorKq_HR_UCEmployee, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.Door.UCMacMonitor", LangConsts.DoorKq_Door_UCMacMonitor, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.Door.UCSwipeTime", LangConsts.DoorKq_DOOR_UCSwipeTime, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCRule", LangConsts.KqSetting, "DOOR", "DoorKq", 1, "", false, true));       //考勤设置
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCShift", LangConsts.KqShift, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCEmpShift", LangConsts.KqEmpShift, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCHoliday", LangConsts.InputHoliday, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCQJ", LangConsts.LeaveManagement, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCBK", LangConsts.ClockinRecord, "DOOR", "DoorKq", 1, "", false, true));
                funcList2.Add(new Sys_Func("DoorKq.KQ.UCReport", LangConsts.KqReport, "DOOR", "DoorKq", 1, "", false, true));
            }
            return funcList2;
        }

        /// <summary>
        /// 根据功能ID查找第二组菜单中的功能
        /// </summary>
        /// <returns></returns>
        public static Sys_Func GetFuncByName(string itemName)
        {


            // Ensures the catalog is built before searching, so a lookup made before any menu is
            // built still finds entries.
            if (funcList2.Count == 0)
                GetFuncList2();
            // Matches on funcID, not on the display name; the first match wins and the result is
            // null when nothing matches.
            return funcList2.Where(t => t.funcID == itemName).FirstOrDefault();
        }

        /// <summary>
        /// 根据功能ID查找功能
        /// </summary>
        /// <returns></returns>
        public static Sys_Func GetFuncByID(string funcID)
        {

            // Same lazy build as GetFuncList, so this lookup triggers the Config.ini read if it is
            // the first caller.
            if (funcList.Count == 0)
                GetFuncList();
            // Only searches the main catalog; an ID such as "DoorKq.KQ.UCReport" from the second
            // catalog returns null here.
            return funcList.Where(t => t.funcID == funcID).FirstOrDefault();
        }


        /// <summary>
        /// 获得明细列表 根据moduleID 获得所有象相关的菜单
        /// </summary>
        /// <returns></returns>
        public static IList<Sys_Func> GetFuncList(string moduleID)
        {
            if (funcList.Count == 0)
                GetFuncList();
            // Returns a new list each call, so adding or removing items does not change the cached
            // catalog, but the Sys_Func objects are shared, and setting their properties does. For
            // example, "SYS" gives 10 entries, "LANG" gives 13, and an unknown module gives an
            // empty list rather than null.
            return funcList.Where(t => t.moduleID == moduleID).ToList();
        }
    }
}
