/*
 * Provides localized UI strings and the saved interface language. CurrentLanguage and
 * SetCurrentLanguage read and write the lang entry of the system section in Config.ini, which sits
 * in the application folder. CurrentLanguage also turns short codes into culture names. Every
 * string property is a read-only static getter that passes one fixed key to UIHelper.GetResValueEx
 * and returns the result unchanged. Nothing here caches, so each read repeats the lookup. Keys are
 * plain string literals, so the compiler cannot catch a mistyped key; it only shows up when the
 * lookup runs.
 */
using System.Reflection;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using System.Resources;
using DoorKq.Common;
using CommonLib;

namespace DoorKq.Lang
{
    /// <summary>
    /// 返回资源中设定的字符串信息
    /// </summary>
    public class LangConsts
    {
        /// <summary>
        /// 获取当前语言
        /// </summary>
        /// <returns></returns>
        public static string CurrentLanguage()
        {
            // The path is built by plain concatenation, so it is only correct when AppPath returns
            // a folder path that already ends in a separator. A new INIFile is made on every call
            // and nothing is kept between calls, so an edit to Config.ini is seen by the next
            // call.
            INIFile ini = new INIFile(UIHelper.AppPath() + "Config.ini");
            // Reads the key lang from the section system. SetCurrentLanguage writes the same
            // section and key, so the two calls stay paired. Renaming either string means renaming
            // the other, or the saved choice is never read back.
            string lang = ini.IniReadValue("system", "lang");
            // Turns old short codes into culture names. A missing or empty value becomes "zh-CN",
            // "CN" also becomes "zh-CN", and "CHT" becomes "zh-CHT". String == is ordinal and
            // case-sensitive, so "cn" in lower case is not mapped and passes through as is.
            if (string.IsNullOrEmpty(lang)) lang="zh-CN";
            else if (lang == "CN") lang = "zh-CN";
            else if (lang == "CHT") lang = "zh-CHT";
            // Any other stored value is returned untouched; for example "en" stays "en". The
            // result therefore matches the keys of the language-name properties below only when
            // the ini already holds one of those exact codes or one of the two short Chinese
            // codes.
            return lang;
        }

        /// <summary>
        /// 保存当前语言
        /// </summary>
        /// <returns></returns>
        public static void SetCurrentLanguage(string lang)
        {
            // Builds the same concatenated path as CurrentLanguage, with the same need for a
            // trailing separator from AppPath. A fresh INIFile is made for this single write.
            INIFile ini = new INIFile(UIHelper.AppPath() + "Config.ini");
            // Writes the argument exactly as given, with no mapping or check. Saving "CN" is
            // accepted and later reads back through CurrentLanguage as "zh-CN". This only persists
            // the choice: nothing in this class reloads text, so strings already shown stay as
            // they are until fetched again.
            ini.IniWriteValue("system", "lang", lang);
        }

        /// <summary>
        /// A ResourceManager for base name DoorKq.Common.UCBaseEdit in the entry assembly, created
        /// once during the static initialization of the type. Creating it loads no resources; a
        /// wrong base name only shows up when a string is requested, as
        /// MissingManifestResourceException. If GetEntryAssembly returns null, as it can when the
        /// process is started from unmanaged code, the constructor throws and the class fails with
        /// TypeInitializationException. The field is public and not readonly, so any code can
        /// replace it.
        /// </summary>
        public static System.Resources.ResourceManager rmGlobalVar = new System.Resources.ResourceManager("DoorKq.Common.UCBaseEdit", Assembly.GetEntryAssembly());


        /// <summary>
        /// 角色管理
        /// </summary>
        public static string DoorKq_SYS_UCRole
        {
            get
            {
                // Dotted keys like this one name a module screen. A C# identifier cannot contain
                // dots, so the property name uses an underscore for each dot: DoorKq_SYS_UCRole
                // passes "DoorKq.SYS.UCRole". Renaming the property does not change the key.
                return UIHelper.GetResValueEx("DoorKq.SYS.UCRole");
            }
        }

        /// <summary>
        /// 用户管理
        /// </summary>
        public static string DoorKq_SYS_UCUser
        {
            get
            {
                // The lookup runs on every get. After the language changes, the next read returns
                // the new text, but a caller that stored an earlier result keeps the old one.
                return UIHelper.GetResValueEx("DoorKq.SYS.UCUser");
            }
        }


        /// <summary>
        /// 配置
        /// </summary>
        public static string DoorKq_SYS_FDbSetup
        {
            get
            {
                // Same dot-for-underscore rule: the key is "DoorKq.SYS.FDbSetup", passed with
                // exactly the casing written here.
                return UIHelper.GetResValueEx("DoorKq.SYS.FDbSetup");
            }
        }

        /// <summary>
        /// 备份数据
        /// </summary>
        public static string DoorKq_SYS_DbBackup
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.SYS.DbBackup");
            }
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        public static string DoorKq_SYS_DbRestore
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.SYS.DbRestore");
            }
        }

        /// <summary>
        /// 创建数据
        /// </summary>
        public static string DoorKq_SYS_DbInit
        {
            get
            {
                // DbBackup, DbRestore and DbInit are related SYS keys, and each property passes
                // only its own literal. Adding a similar entry means adding both a property and a
                // resource entry with the identical key.
                return UIHelper.GetResValueEx("DoorKq.SYS.DbInit");
            }
        }

        /// <summary>
        /// 密码管理
        /// </summary>
        public static string DoorKq_SYS_FModPwd
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.SYS.FModPwd");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public static string DoorKq_SYS_Exit
        {
            get
            {
                // "DoorKq.SYS.Exit" ends in a plain word rather than a UC or F prefix; the key is
                // still passed as written, with no prefix added.
                return UIHelper.GetResValueEx("DoorKq.SYS.Exit");
            }
        }

        /// <summary>
        /// 时区管理
        /// </summary>
        public static string DoorKq_Door_UCMacTime
        {
            get
            {
                // Door keys write the segment as "Door" in mixed case, as in
                // "DoorKq.Door.UCMacTime", while the SYS keys above use upper case. The key
                // strings, not the property names, decide which entry is read.
                return UIHelper.GetResValueEx("DoorKq.Door.UCMacTime");
            }
        }

        /// <summary>
        /// 时区组管理
        /// </summary>
        public static string DoorKq_Door_UCMacTimeGroup
        {
            get
            {
                // "DoorKq.Door.UCMacTimeGroup" starts with the text of the key above it but is a
                // separate key; the two lookups are independent.
                return UIHelper.GetResValueEx("DoorKq.Door.UCMacTimeGroup");
            }
        }

        /// <summary>
        /// 开门组合管理
        /// </summary>
        public static string DoorKq_Door_UCUnlockMatch
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.Door.UCUnlockMatch");
            }
        }

        /// <summary>
        /// 门禁权限设置
        /// </summary>
        public static string DoorKq_Door_UCEmpDoorPower
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.Door.UCEmpDoorPower");
            }
        }

        /// <summary>
        /// 简体中文
        /// </summary>
        public static string zh_CN
        {
            get
            {
                // The key "zh-CN" is exactly the culture name CurrentLanguage returns for an empty
                // value or for "CN", so the saved language and this label share one key string.
                return UIHelper.GetResValueEx("zh-CN");
            }
        }

        /// <summary>
        /// 繁体中文
        /// </summary>
        public static string zh_CHT
        {
            get
            {
                // The key "zh-CHT" is the name CurrentLanguage produces from a stored "CHT". The
                // key uses a hyphen where the property name has an underscore, because a hyphen
                // cannot appear in an identifier.
                return UIHelper.GetResValueEx("zh-CHT");
            }
        }

        /// <summary>
        /// English
        /// </summary>
        public static string en
        {
            get
            {
                // "en" passes through CurrentLanguage unchanged. The saved value and this key
                // therefore match only if the ini already holds exactly "en".
                return UIHelper.GetResValueEx("en");
            }
        }

        /// <summary>
        /// Русский
        /// </summary>
        public static string ru
        {
            get
            {
                return UIHelper.GetResValueEx("ru");
            }
        }

        /// <summary>
        /// Español
        /// </summary>
        public static string es
        {
            get
            {
                // Each language-name property from zh_CN to fr reads the key equal to its own
                // culture code. The two-letter codes have no region part, unlike the two Chinese
                // entries.
                return UIHelper.GetResValueEx("es");
            }
        }

        /// <summary>
        /// Vietnam. 越南语
        /// </summary>
        public static string vi
        {
            get
            {
                return UIHelper.GetResValueEx("vi");
            }
        }

        /// <summary>
        /// Arab. 阿拉伯
        /// </summary>
        public static string ar
        {
            get
            {
                return UIHelper.GetResValueEx("ar");
            }
        }

        /// <summary>
        /// Deatsch. 德语
        /// </summary>
        public static string de
        {
            get
            {
                // "de" is the code passed here, whatever the doc comment spells; only the literal
                // is used.
                return UIHelper.GetResValueEx("de");
            }
        }

        /// <summary>
        /// Indonesia. 印尼语
        /// </summary>
        public static string id
        {
            get
            {
                return UIHelper.GetResValueEx("id");
            }
        }

        /// <summary>
        /// Romania. 罗马尼亚语
        /// </summary>
        public static string ro
        {
            get
            {
                return UIHelper.GetResValueEx("ro");
            }
        }

        /// <summary>
        /// Thai. 泰语
        /// </summary>
        public static string th
        {
            get
            {
                return UIHelper.GetResValueEx("th");
            }
        }

        /// <summary>
        /// Hebr. 希伯来语
        /// </summary>
        public static string he
        {
            get
            {
                return UIHelper.GetResValueEx("he");
            }
        }

        /// <summary>
        /// Fran. 法语
        /// </summary>
        public static string fr
        {
            get
            {
                // This is the last language-name key. Adding a language needs a property whose key
                // equals the code stored in Config.ini, because CurrentLanguage maps only the
                // empty value, "CN" and "CHT".
                return UIHelper.GetResValueEx("fr");
            }
        }

        /// <summary>
        /// 机器管理
        /// </summary>
        public static string DoorKq_Door_UCMac
        {
            get
            {
                // The dotted module keys resume here after the language list. Where a property
                // sits in the class has no effect on which entry it reads.
                return UIHelper.GetResValueEx("DoorKq.Door.UCMac");
            }
        }

        /// <summary>
        /// 部门管理
        /// </summary>
        public static string DoorKq_HR_UCDept
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.HR.UCDept");
            }
        }

        /// <summary>
        /// 员工管理
        /// </summary>
        public static string DoorKq_HR_UCEmployee
        {
            get
            {
                // HR keys follow the same pattern with the segment "HR", for example
                // "DoorKq.HR.UCEmployee".
                return UIHelper.GetResValueEx("DoorKq.HR.UCEmployee");
            }
        }

        /// <summary>
        /// 实时监控
        /// </summary>
        public static string DoorKq_Door_UCMacMonitor
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.Door.UCMacMonitor");
            }
        }

        /// <summary>
        /// 签到时间
        /// </summary>
        public static string DoorKq_DOOR_UCSwipeTime
        {
            get
            {
                // The property name writes the segment as DOOR in upper case, but the key passed
                // is "DoorKq.Door.UCSwipeTime" in mixed case. The key string is what counts, so
                // keep it as written when renaming the property.
                return UIHelper.GetResValueEx("DoorKq.Door.UCSwipeTime");
            }
        }

        /// <summary>
        /// 机器设置
        /// </summary>
        public static string DoorKq_DOOR_UCMacEmp
        {
            get
            {
                // As with the property above, DOOR in the name becomes "Door" in the key
                // "DoorKq.Door.UCMacEmp".
                return UIHelper.GetResValueEx("DoorKq.Door.UCMacEmp");
            }
        }

        /// <summary>
        /// 周期班设置
        /// </summary>
        public static string DoorKq_KQ_Schedule_UCCycleShiftDef
        {
            get
            {
                // Schedule keys have four dotted segments, "DoorKq.KQ.Schedule.UCCycleShiftDef",
                // which matches the three underscores in the property name.
                return UIHelper.GetResValueEx("DoorKq.KQ.Schedule.UCCycleShiftDef");
            }
        }

        /// <summary>
        /// 部门班表
        /// </summary>
        public static string DoorKq_KQ_Schedule_UCDeptSchedule
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.KQ.Schedule.UCDeptSchedule");
            }
        }

        /// <summary>
        /// 个人周期班表
        /// </summary>
        public static string DoorKq_KQ_Schedule_UCEmpCycleSchedule
        {
            get
            {
                return UIHelper.GetResValueEx("DoorKq.KQ.Schedule.UCEmpCycleSchedule");
            }
        }
        #region 目录

        /// <summary>
        /// 系统设置
        /// </summary>
        public static string SYS
        {
            get
            {
                // Keys in this region are bare words without dots, such as "SYS". "SYS" also
                // appears as a segment inside dotted keys, but as a whole key it is a separate
                // entry.
                return UIHelper.GetResValueEx("SYS");
            }
        }

        /// <summary>
        /// 门禁
        /// </summary>
        public static string DOOR
        {
            get
            {
                return UIHelper.GetResValueEx("DOOR");
            }
        }

        /// <summary>
        /// 考勤
        /// </summary>
        public static string KQ
        {
            get
            {
                // "KQ" as a whole key is distinct from the "KQ" segment in keys like
                // "DoorKq.KQ.Schedule.UCDeptSchedule".
                return UIHelper.GetResValueEx("KQ");
            }
        }

        /// <summary>
        /// 语言
        /// </summary>
        public static string LANG
        {
            get
            {
                return UIHelper.GetResValueEx("LANG");
            }
        }

        /// <summary>
        /// 帮助
        /// </summary>
        public static string HELP
        {
            get
            {
                return UIHelper.GetResValueEx("HELP");
            }
        }

        /// <summary>
        /// 皮肤
        /// </summary>
        public static string SKIN
        {
            get
            {
                return UIHelper.GetResValueEx("SKIN");
            }
        }

        /// <summary>
        /// 个人
        /// </summary>
        public static string Schedule
        {
            get
            {
                // Unlike the other keys in this region, "Schedule" is in mixed case. It also
                // appears as a segment in dotted keys, but here it is a key of its own.
                return UIHelper.GetResValueEx("Schedule");
            }
        }
        #endregion

        #region 语言包

        /// <summary>
        /// 确定取消当前管理员吗?
        /// </summary>
        public static string MsgAnswerForCancelManager
        {
            // From here most getters are written on one line. They behave exactly like the
            // expanded form above: one keyed lookup, with the result returned as is.
            get { return UIHelper.GetResValueEx("MsgAnswerForCancelManager"); }
        }

        /// <summary>
        /// 确定退出吗?
        /// </summary>
        public static string MsgAnswerForExitSystem
        {
            get { return UIHelper.GetResValueEx("MsgAnswerForExitSystem"); }
        }

        /// <summary>
        /// 确定重建数据吗?
        /// </summary>
        public static string MsgAnswerForInitDb
        {
            get { return UIHelper.GetResValueEx("MsgAnswerForInitDb"); }
        }

        /// <summary>
        /// 禁用
        /// </summary>
        public static string Disabled
        {
            // Disabled and Normal are a pair of status labels with separate keys; this class holds
            // no link between them or to any status value.
            get { return UIHelper.GetResValueEx("Disabled"); }
        }

        /// <summary>
        /// 正常
        /// </summary>
        public static string Normal
        {
            get { return UIHelper.GetResValueEx("Normal"); }
        }

        /// <summary>
        /// 确定重建机器参数吗?
        /// </summary>
        public static string MsgAnswerForInitMac
        {
            get { return UIHelper.GetResValueEx("MsgAnswerForInitMac"); }
        }

        /// <summary>
        /// 确定删除机器中的签到记录吗?
        /// </summary>
        public static string MsgAnswerForClearMacInoutData
        {
            get { return UIHelper.GetResValueEx("MsgAnswerForClearMacInoutData"); }
        }

        /// <summary>
        /// 打开数据文件失败,程序无法打开数据文件
        /// </summary>
        public static string InfoForImportDataFailureFormU
        {
            // The key ends in FormU and matches the property name exactly, as most keys in this
            // region do. The key literal alone decides the lookup.
            get { return UIHelper.GetResValueEx("InfoForImportDataFailureFormU"); }
        }

        /// <summary>
        /// 请选择机器
        /// </summary>
        public static string SelectMachineInfo
        {
            get { return UIHelper.GetResValueEx("SelectMachineInfo"); }
        }

        /// <summary>
        /// 确定要删除吗?
        /// </summary>
        public static string MsgAnswerBeforeDelete
        {
            // The whole confirmation sentence, punctuation included, comes from the resource
            // entry; this getter adds nothing to it.
            get { return UIHelper.GetResValueEx("MsgAnswerBeforeDelete"); }
        }

        /// <summary>
        /// 信息
        /// </summary>
        public static string MsgInfo
        {
            get { return UIHelper.GetResValueEx("MsgInfo"); }
        }

        /// <summary>
        /// 请选择
        /// </summary>
        public static string PleaseSelect
        {
            get { return UIHelper.GetResValueEx("PleaseSelect"); }
        }

        /// <summary>
        /// 用户
        /// </summary>
        public static string EmpType_User
        {
            get { return UIHelper.GetResValueEx("EmpType_User"); }
        }

        /// <summary>
        /// 登记员
        /// </summary>
        public static string EmpType_DJY
        {
            // EmpType_User, EmpType_DJY and EmpType_Manager share the EmpType_ prefix in both key
            // and property name. Here the underscore is part of the key itself rather than a
            // replacement for a dot.
            get { return UIHelper.GetResValueEx("EmpType_DJY"); }
        }

        /// <summary>
        /// 管理员
        /// </summary>
        public static string EmpType_Manager
        {
            get { return UIHelper.GetResValueEx("EmpType_Manager"); }
        }

        /// <summary>
        /// 请输入规则名称
        /// </summary>
        public static string InputRuleName
        {
            get { return UIHelper.GetResValueEx("InputRuleName"); }
        }

        /// <summary>
        /// 请输入班次名称
        /// </summary>
        public static string InputShiftName
        {
            get { return UIHelper.GetResValueEx("InputShiftName"); }
        }

        /// <summary>
        /// 请选择第一时段
        /// </summary>
        public static string SelectFirstSection
        {
            // There are four numbered section prompts, First to Fourth, each with its own key. No
            // key takes an index, so code that loops over sections must choose among the four
            // properties.
            get { return UIHelper.GetResValueEx("SelectFirstSection"); }
        }

        /// <summary>
        /// 请选择第二时段
        /// </summary>
        public static string SelectSecondSection
        {
            get { return UIHelper.GetResValueEx("SelectSecondSection"); }
        }

        /// <summary>
        /// 请选择第三时段
        /// </summary>
        public static string SelectThirdSection
        {
            get { return UIHelper.GetResValueEx("SelectThirdSection"); }
        }

        /// <summary>
        /// 请选择第四时段
        /// </summary>
        public static string SelectFourthSection
        {
            get { return UIHelper.GetResValueEx("SelectFourthSection"); }
        }

        /// <summary>
        /// 请选择时段
        /// </summary>
        public static string SelectSection
        {
            get { return UIHelper.GetResValueEx("SelectSection"); }
        }

        /// <summary>
        /// 事假
        /// </summary>
        public static string Leave01
        {
            // Leave keys are two-digit codes: Leave01 to Leave07, then Leave11 to Leave15. The
            // numbers are not contiguous, so a key cannot be built by counting properties, and the
            // leading zero is part of the key.
            get { return UIHelper.GetResValueEx("Leave01"); }
        }

        /// <summary>
        /// 病假
        /// </summary>
        public static string Leave02
        {
            get { return UIHelper.GetResValueEx("Leave02"); }
        }

        /// <summary>
        /// 年休假
        /// </summary>
        public static string Leave03
        {
            get { return UIHelper.GetResValueEx("Leave03"); }
        }

        /// <summary>
        /// 婚嫁假
        /// </summary>
        public static string Leave04
        {
            get { return UIHelper.GetResValueEx("Leave04"); }
        }

        /// <summary>
        /// 产假
        /// </summary>
        public static string Leave05
        {
            get { return UIHelper.GetResValueEx("Leave05"); }
        }

        /// <summary>
        /// 丧假
        /// </summary>
        public static string Leave06
        {
            get { return UIHelper.GetResValueEx("Leave06"); }
        }

        /// <summary>
        /// 工伤假
        /// </summary>
        public static string Leave07
        {
            get { return UIHelper.GetResValueEx("Leave07"); }
        }

        /// <summary>
        /// 调休
        /// </summary>
        public static string Leave11
        {
            // The first of the second Leave block; its key is "Leave11", which does not follow on
            // from "Leave07".
            get { return UIHelper.GetResValueEx("Leave11"); }
        }

        /// <summary>
        /// 补休
        /// </summary>
        public static string Leave12
        {
            get { return UIHelper.GetResValueEx("Leave12"); }
        }

        /// <summary>
        /// 公出
        /// </summary>
        public static string Leave13
        {
            get { return UIHelper.GetResValueEx("Leave13"); }
        }

        /// <summary>
        /// 迟到
        /// </summary>
        public static string Leave14
        {
            get { return UIHelper.GetResValueEx("Leave14"); }
        }

        /// <summary>
        /// 早退
        /// </summary>
        public static string Leave15
        {
            get { return UIHelper.GetResValueEx("Leave15"); }
        }

        /// <summary>
        /// 已有程序正在运行中!
        /// </summary>
        public static string ProgramIsRunning
        {
            // The getter only returns text; checking for another running instance is not done
            // here.
            get { return UIHelper.GetResValueEx("ProgramIsRunning"); }
        }

        /// <summary>
        /// 请输入登录用户名
        /// </summary>
        public static string InputLoginUserName
        {
            get { return UIHelper.GetResValueEx("InputLoginUserName"); }
        }

        /// <summary>
        /// 请选择角色
        /// </summary>
        public static string PleaseSelectRole
        {
            get { return UIHelper.GetResValueEx("PleaseSelectRole"); }
        }

        /// <summary>
        /// 密码输入前后不一致
        /// </summary>
        public static string PasswordIsNotSame
        {
            // Only the message text is returned; this class compares no passwords.
            get { return UIHelper.GetResValueEx("PasswordIsNotSame"); }
        }

        /// <summary>
        /// 请输入服务器IP
        /// </summary>
        public static string PleaseInputServerIp
        {
            get { return UIHelper.GetResValueEx("PleaseInputServerIp"); }
        }

        /// <summary>
        /// 请输入密码
        /// </summary>
        public static string PleaseInputPassword
        {
            get { return UIHelper.GetResValueEx("PleaseInputPassword"); }
        }

        /// <summary>
        /// 数据库从无到有过程出现错误, 创建数据库失败!
        /// </summary>
        public static string FailToCreateDatabase
        {
            get { return UIHelper.GetResValueEx("FailToCreateDatabase"); }
        }

        /// <summary>
        /// 请选择员工
        /// </summary>
        public static string PleaseSelectEmployee
        {
            get { return UIHelper.GetResValueEx("PleaseSelectEmployee"); }
        }

        /// <summary>
        /// 导入成功！
        /// </summary>
        public static string SuccessForImport
        {
            get { return UIHelper.GetResValueEx("SuccessForImport"); }
        }

        /// <summary>
        /// 已经导入人员:{0}
        /// </summary>
        public static string ImportEmployeeCount
        {
            // The documented text has a {0} placeholder, which this getter leaves unfilled. A
            // caller must pass the result to string.Format with the count; for example, 25 would
            // replace {0}. Otherwise the braces appear literally.
            get { return UIHelper.GetResValueEx("ImportEmployeeCount"); }
        }

        /// <summary>
        /// 该部门含有子部门，不可执行此动作
        /// </summary>
        public static string CannotDeleteForHaveChildrenDept
        {
            get { return UIHelper.GetResValueEx("CannotDeleteForHaveChildrenDept"); }
        }

        /// <summary>
        /// 该部门含有员工，不可执行此动作
        /// </summary>
        public static string CannotDeleteForHaveEmployee
        {
            get { return UIHelper.GetResValueEx("CannotDeleteForHaveEmployee"); }
        }

        /// <summary>
        /// 所属部门:
        /// </summary>
        public static string ParentDept
        {
            get { return UIHelper.GetResValueEx("ParentDept"); }
        }

        /// <summary>
        /// 请录入工号
        /// </summary>
        public static string PleaseImportEmployeeNo
        {
            get { return UIHelper.GetResValueEx("PleaseImportEmployeeNo"); }
        }

        /// <summary>
        /// 请选择部门
        /// </summary>
        public static string PleaseSelectDept
        {
            get { return UIHelper.GetResValueEx("PleaseSelectDept"); }
        }

        /// <summary>
        /// 每人最多3条门禁规则
        /// </summary>
        public static string MaxThreeTimeDefPerPerson
        {
            // The limit of three named in the documented text exists only in the resource string.
            // This class enforces nothing, so any check elsewhere must agree with the translation.
            get { return UIHelper.GetResValueEx("MaxThreeTimeDefPerPerson"); }
        }

        /// <summary>
        /// 机号有重复
        /// </summary>
        public static string MacNoIsRepeat
        {
            // The duplicate machine-number text is returned as is; the comparison that finds a
            // duplicate is not part of this class.
            get { return UIHelper.GetResValueEx("MacNoIsRepeat"); }
        }

        /// <summary>
        /// 机号
        /// </summary>
        public static string MacNo
        {
            get { return UIHelper.GetResValueEx("MacNo"); }
        }

        /// <summary>
        /// 考勤参数
        /// </summary>
        public static string KqSetting
        {
            get { return UIHelper.GetResValueEx("KqSetting"); }
        }

        /// <summary>
        /// 班次设置
        /// </summary>
        public static string KqShift
        {
            get { return UIHelper.GetResValueEx("KqShift"); }
        }

        /// <summary>
        /// 班表设置
        /// </summary>
        public static string KqEmpShift
        {
            get { return UIHelper.GetResValueEx("KqEmpShift"); }
        }

        /// <summary>
        /// 节假日设置
        /// </summary>
        public static string InputHoliday
        {
            get { return UIHelper.GetResValueEx("InputHoliday"); }
        }

        /// <summary>
        /// 请假管理
        /// </summary>
        public static string LeaveManagement
        {
            get { return UIHelper.GetResValueEx("LeaveManagement"); }
        }

        /// <summary>
        /// 签到明细表
        /// </summary>
        public static string ClockinRecord
        {
            get { return UIHelper.GetResValueEx("ClockinRecord"); }
        }

        /// <summary>
        /// 报表
        /// </summary>
        public static string KqReport
        {
            get { return UIHelper.GetResValueEx("KqReport"); }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static string Edit
        {
            get { return UIHelper.GetResValueEx("Edit"); }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public static string Add
        {
            get { return UIHelper.GetResValueEx("Add"); }
        }

        /// <summary>
        /// 请输入开始时间
        /// </summary>
        public static string PleaseInputStartDate
        {
            get { return UIHelper.GetResValueEx("PleaseInputStartDate"); }
        }

        /// <summary>
        /// 请输入结束时间
        /// </summary>
        public static string PleaseInputEndDate
        {
            get { return UIHelper.GetResValueEx("PleaseInputEndDate"); }
        }

        /// <summary>
        /// 开始时间不能大于结束时间
        /// </summary>
        public static string StartDateCannotGreaterThanEndDate
        {
            // Only the message is supplied here; comparing the two dates happens in whatever code
            // reads this property.
            get { return UIHelper.GetResValueEx("StartDateCannotGreaterThanEndDate"); }
        }

        /// <summary>
        /// 请输入机号
        /// </summary>
        public static string PleaseInputMacNo
        {
            get { return UIHelper.GetResValueEx("PleaseInputMacNo"); }
        }

        /// <summary>
        /// 请输入机器名称
        /// </summary>
        public static string PleaseInputMacName
        {
            get { return UIHelper.GetResValueEx("PleaseInputMacName"); }
        }

        /// <summary>
        /// 请选择机器类型
        /// </summary>
        public static string PleaseSelectMacType
        {
            get { return UIHelper.GetResValueEx("PleaseSelectMacType"); }
        }

        /// <summary>
        /// 请输入IP地址
        /// </summary>
        public static string PleaseInputIpAddr
        {
            get { return UIHelper.GetResValueEx("PleaseInputIpAddr"); }
        }

        /// <summary>
        /// 请输入端口
        /// </summary>
        public static string PleaseInputPort
        {
            get { return UIHelper.GetResValueEx("PleaseInputPort"); }
        }

        /// <summary>
        /// 请选择COM端口
        /// </summary>
        public static string PleaseSelectCom
        {
            get { return UIHelper.GetResValueEx("PleaseSelectCom"); }
        }

        /// <summary>
        /// 请选择波特率
        /// </summary>
        public static string PleaseSelectBaut
        {
            // The key is "PleaseSelectBaut", spelled the same as the property. The literal must
            // match the resource entry character for character.
            get { return UIHelper.GetResValueEx("PleaseSelectBaut"); }
        }

        /// <summary>
        /// 原口令不正确!
        /// </summary>
        public static string OldPasswordIsNotCorrect
        {
            get { return UIHelper.GetResValueEx("OldPasswordIsNotCorrect"); }
        }

        /// <summary>
        /// 正在获取机器时区信息
        /// </summary>
        public static string IsGettingMacTime
        {
            get { return UIHelper.GetResValueEx("IsGettingMacTime"); }
        }

        /// <summary>
        /// 获取机器时区信息成功
        /// </summary>
        public static string GetMacTimeOk
        {
            get { return UIHelper.GetResValueEx("GetMacTimeOk"); }
        }

        /// <summary>
        /// 共：
        /// </summary>
        public static string Total
        {
            // The documented text ends in a colon and has no placeholder, so any number has to be
            // appended after the returned text.
            get { return UIHelper.GetResValueEx("Total"); }
        }

        /// <summary>
        /// 每台机器上时区数量为:
        /// </summary>
        public static string MacTimeCount
        {
            // Same colon-ended form as Total: the count is not part of the text and must be
            // appended by the caller.
            get { return UIHelper.GetResValueEx("MacTimeCount"); }
        }

        /// <summary>
        /// 上传机器时区信息成功
        /// </summary>
        public static string UploadMacTimeOk
        {
            get { return UIHelper.GetResValueEx("UploadMacTimeOk"); }
        }

        /// <summary>
        /// 正在获取时区组信息
        /// </summary>
        public static string IsGettingMacTimeGroup
        {
            get { return UIHelper.GetResValueEx("IsGettingMacTimeGroup"); }
        }

        /// <summary>
        /// 获取机器时区组信息成功
        /// </summary>
        public static string GetMacTimeGroupOk
        {
            get { return UIHelper.GetResValueEx("GetMacTimeGroupOk"); }
        }

        /// <summary>
        /// 每台机器上时区组数量为:
        /// </summary>
        public static string MacTimeGroupCount
        {
            // Same colon-ended form as MacTimeCount, but for time groups; it is a separate key, so
            // each language can word the two differently.
            get { return UIHelper.GetResValueEx("MacTimeGroupCount"); }
        }

        /// <summary>
        /// 上传机器时区组信息成功
        /// </summary>
        public static string UploadMacTimeGroupOk
        {
            get { return UIHelper.GetResValueEx("UploadMacTimeGroupOk"); }
        }

        /// <summary>
        /// 正在读取机器开门组合信息
        /// </summary>
        public static string IsGettingUnlockMatch
        {
            get { return UIHelper.GetResValueEx("IsGettingUnlockMatch"); }
        }

        /// <summary>
        /// 获取机器开门组合信息成功
        /// </summary>
        public static string GetUnlockMatchOk
        {
            get { return UIHelper.GetResValueEx("GetUnlockMatchOk"); }
        }

        /// <summary>
        /// 上传机器开门组合
        /// </summary>
        public static string UploadUnlockMatch
        {
            get { return UIHelper.GetResValueEx("UploadUnlockMatch"); }
        }

        /// <summary>
        /// 上传机器开门组合成功
        /// </summary>
        public static string UploadUnlockMatchOk
        {
            // UploadUnlockMatch and UploadUnlockMatchOk are separate keys, one for start and one
            // for success, and each is looked up independently.
            get { return UIHelper.GetResValueEx("UploadUnlockMatchOk"); }
        }

        /// <summary>
        /// 开始上传员工门权限
        /// </summary>
        public static string UploadUserDoorPower
        {
            get { return UIHelper.GetResValueEx("UploadUserDoorPower"); }
        }

        /// <summary>
        /// 上传员工门权限成功
        /// </summary>
        public static string UploadUserDoorPowerOk
        {
            get { return UIHelper.GetResValueEx("UploadUserDoorPowerOk"); }
        }

        /// <summary>
        /// 开始删除员工门权限
        /// </summary>
        public static string DeleteUserDoorPower
        {
            get { return UIHelper.GetResValueEx("DeleteUserDoorPower"); }
        }

        /// <summary>
        /// 删除员工门权限成功
        /// </summary>
        public static string DeleteUserDoorPowerOk
        {
            get { return UIHelper.GetResValueEx("DeleteUserDoorPowerOk"); }
        }

        /// <summary>
        /// 开始删除机器里的员工
        /// </summary>
        public static string DeleteMacEmployee
        {
            get { return UIHelper.GetResValueEx("DeleteMacEmployee"); }
        }

        /// <summary>
        /// 删除机器上的员工成功
        /// </summary>
        public static string DeleteMacEmployeeOk
        {
            get { return UIHelper.GetResValueEx("DeleteMacEmployeeOk"); }
        }

        /// <summary>
        /// 共导入：
        /// </summary>
        public static string TotalImport
        {
            // Another colon-ended text with no placeholder; any count is appended by the caller.
            get { return UIHelper.GetResValueEx("TotalImport"); }
        }

        /// <summary>
        /// 共导入进出记录:
        /// </summary>
        public static string TotalInOutRecord
        {
            get { return UIHelper.GetResValueEx("TotalInOutRecord"); }
        }

        /// <summary>
        /// 指纹数据文件导入成功
        /// </summary>
        public static string ImportFingerPrintOkFromU
        {
            get { return UIHelper.GetResValueEx("ImportFingerPrintOkFromU"); }
        }

        /// <summary>
        /// 指纹数量:
        /// </summary>
        public static string FingerPrintCount
        {
            get { return UIHelper.GetResValueEx("FingerPrintCount"); }
        }

        /// <summary>
        /// 下载机器指纹成功
        /// </summary>
        public static string DownloadFingerPringOk
        {
            // The key literal "DownloadFingerPringOk" must match the resource entry exactly, so it
            // cannot be respelled here without the same change in every resource file.
            get { return UIHelper.GetResValueEx("DownloadFingerPringOk"); }
        }

        /// <summary>
        /// 员工指纹
        /// </summary>
        public static string EmployeeFingerPrint
        {
            get { return UIHelper.GetResValueEx("EmployeeFingerPrint"); }
        }

        /// <summary>
        /// 正在上传...
        /// </summary>
        public static string Uploading
        {
            get { return UIHelper.GetResValueEx("Uploading"); }
        }

        /// <summary>
        /// 员工名
        /// </summary>
        public static string EmployeeName
        {
            get { return UIHelper.GetResValueEx("EmployeeName"); }
        }

        /// <summary>
        /// 员工卡号
        /// </summary>
        public static string EmployeeCardNo
        {
            get { return UIHelper.GetResValueEx("EmployeeCardNo"); }
        }

        /// <summary>
        /// 正在删除...
        /// </summary>
        public static string Deleting
        {
            // This progress text is fetched on every read, like the rest; a caller showing it
            // repeatedly repeats the lookup each time.
            get { return UIHelper.GetResValueEx("Deleting"); }
        }

        /// <summary>
        /// 上传指纹成功
        /// </summary>
        public static string UploadFingerPringOk
        {
            get { return UIHelper.GetResValueEx("UploadFingerPringOk"); }
        }

        /// <summary>
        /// 上传员工名成功
        /// </summary>
        public static string UploadEmployeeNameOk
        {
            get { return UIHelper.GetResValueEx("UploadEmployeeNameOk"); }
        }

        /// <summary>
        /// 上传员工卡号成功
        /// </summary>
        public static string UploadEmployeeCardNoOk
        {
            get { return UIHelper.GetResValueEx("UploadEmployeeCardNoOk"); }
        }

        /// <summary>
        /// 上传员工密码成功
        /// </summary>
        public static string UploadEmployeePasswordOk
        {
            get { return UIHelper.GetResValueEx("UploadEmployeePasswordOk"); }
        }

        /// <summary>
        /// 删除指纹成功
        /// </summary>
        public static string DeleteFingerPintOk
        {
            get { return UIHelper.GetResValueEx("DeleteFingerPintOk"); }
        }

        /// <summary>
        /// 正在连接机器,请稍候...
        /// </summary>
        public static string ConnectingMac
        {
            // ConnectingMac, ConnectMacOk and ConnectMacFail give the three states as separate
            // keys. Choosing among them is up to the caller.
            get { return UIHelper.GetResValueEx("ConnectingMac"); }
        }

        /// <summary>
        /// 连接机器成功
        /// </summary>
        public static string ConnectMacOk
        {
            get { return UIHelper.GetResValueEx("ConnectMacOk"); }
        }

        /// <summary>
        /// 连接机器失败
        /// </summary>
        public static string ConnectMacFail
        {
            get { return UIHelper.GetResValueEx("ConnectMacFail"); }
        }

        /// <summary>
        /// 该机器上无进出记录
        /// </summary>
        public static string NoRecordInMac
        {
            get { return UIHelper.GetResValueEx("NoRecordInMac"); }
        }

        /// <summary>
        /// 共读取：
        /// </summary>
        public static string TotalRead
        {
            get { return UIHelper.GetResValueEx("TotalRead"); }
        }

        /// <summary>
        /// 成功:
        /// </summary>
        public static string Success
        {
            // Success and Failure are both colon-ended labels with no placeholder, so their counts
            // are appended after the text.
            get { return UIHelper.GetResValueEx("Success"); }
        }

        /// <summary>
        /// 失败:
        /// </summary>
        public static string Failure
        {
            get { return UIHelper.GetResValueEx("Failure"); }
        }

        /// <summary>
        /// 信息:同步机器时间成功
        /// </summary>
        public static string SyncMacTime
        {
            // The documented text already includes its own prefix, so a caller that adds MsgInfo
            // in front would show the prefix twice.
            get { return UIHelper.GetResValueEx("SyncMacTime"); }
        }

        /// <summary>
        /// 恢复机器参数
        /// </summary>
        public static string InitMac
        {
            get { return UIHelper.GetResValueEx("InitMac"); }
        }

        /// <summary>
        /// 删除机器上的进出记录
        /// </summary>
        public static string DeleteInOutRecord
        {
            get { return UIHelper.GetResValueEx("DeleteInOutRecord"); }
        }

        /// <summary>
        /// 上传设置管理员权限成功
        /// </summary>
        public static string UploadManagerPowerOk
        {
            get { return UIHelper.GetResValueEx("UploadManagerPowerOk"); }
        }

        /// <summary>
        /// 上传取消管理员权限成功
        /// </summary>
        public static string CancelManagerPowerOk
        {
            get { return UIHelper.GetResValueEx("CancelManagerPowerOk"); }
        }

        /// <summary>
        /// 复制
        /// </summary>
        public static string Copy
        {
            get { return UIHelper.GetResValueEx("Copy"); }
        }

        /// <summary>
        /// 上传权限
        /// </summary>
        public static string UploadDoorPower
        {
            get
            {
                // Getters return to the expanded multi-line form here; the behavior is unchanged.
                return UIHelper.GetResValueEx("UploadDoorPower");
            }
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        public static string DeleteDoorPower
        {
            get
            {
                return UIHelper.GetResValueEx("DeleteDoorPower");
            }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        public static string DeleteMacEmp
        {
            get
            {
                return UIHelper.GetResValueEx("DeleteMacEmp");
            }
        }

        /// <summary>
        /// 请输入时区名
        /// </summary>
        public static string PleaseInputMacTimeName
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputMacTimeName");
            }
        }

        /// <summary>
        /// 编号有重复
        /// </summary>
        public static string NoIsRepeat
        {
            get
            {
                return UIHelper.GetResValueEx("NoIsRepeat");
            }
        }

        /// <summary>
        /// 请输入时区组
        /// </summary>
        public static string PleaseInputMacTimeGroup
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputMacTimeGroup");
            }
        }

        /// <summary>
        /// 每人最多3个人员时区
        /// </summary>
        public static string MaxThreeMacTime
        {
            get
            {
                // Like MaxThreeTimeDefPerPerson, the limit of three is only in the text; nothing
                // in this class checks it.
                return UIHelper.GetResValueEx("MaxThreeMacTime");
            }
        }

        /// <summary>
        /// 请选择默认部门
        /// </summary>
        public static string PleaseSelectDefaultDept
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectDefaultDept");
            }
        }

        /// <summary>
        /// 没有适合的内卡号可用，请到系统设置中修改
        /// </summary>
        public static string NotExistsNewEmployee
        {
            get
            {
                // Only the message is returned; this class does not search for a free inner card
                // number.
                return UIHelper.GetResValueEx("NotExistsNewEmployee");
            }
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        public static string AddEmployee
        {
            get
            {
                return UIHelper.GetResValueEx("AddEmployee");
            }
        }

        /// <summary>
        /// 保存成功
        /// </summary>
        public static string SaveOk
        {
            get
            {
                return UIHelper.GetResValueEx("SaveOk");
            }
        }

        /// <summary>
        /// 每机最多有5个时间组
        /// </summary>
        public static string MaxFiveMacTimeGroup
        {
            get
            {
                // The five named in the documented text is again only wording; no count is checked
                // in this class.
                return UIHelper.GetResValueEx("MaxFiveMacTimeGroup");
            }
        }

        /// <summary>
        /// 打开数据文件失败
        /// </summary>
        public static string FingerPrintImportFailFromU
        {
            get
            {
                return UIHelper.GetResValueEx("FingerPrintImportFailFromU");
            }
        }

        /// <summary>
        /// 远程开门
        /// </summary>
        public static string RemoteOpenDoor
        {
            get
            {
                // RemoteOpenDoor, RemoteCloseDoor and RemoteResetDoor give labels only; this class
                // sends no command to a device.
                return UIHelper.GetResValueEx("RemoteOpenDoor");
            }
        }

        /// <summary>
        /// 远程关门
        /// </summary>
        public static string RemoteCloseDoor
        {
            get
            {
                return UIHelper.GetResValueEx("RemoteCloseDoor");
            }
        }

        /// <summary>
        /// 远程重置门
        /// </summary>
        public static string RemoteResetDoor
        {
            get
            {
                return UIHelper.GetResValueEx("RemoteResetDoor");
            }
        }

        /// <summary>
        /// 请先停止监控!
        /// </summary>
        public static string PleaseStopMonitor
        {
            get
            {
                // PleaseStopMonitor and StopingMonitor are separate keys, one a prompt and one a
                // progress text. The key "StopingMonitor" is passed with exactly this spelling.
                return UIHelper.GetResValueEx("PleaseStopMonitor");
            }
        }

        /// <summary>
        /// 正在停止监控...
        /// </summary>
        public static string StopingMonitor
        {
            get
            {
                return UIHelper.GetResValueEx("StopingMonitor");
            }
        }

        /// <summary>
        /// 请输入起始时间
        /// </summary>
        public static string PleaseInputStartTime
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputStartTime");
            }
        }

        /// <summary>
        /// 请输入终止时间
        /// </summary>
        public static string PleaseInputEndTime
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputEndTime");
            }
        }

        /// <summary>
        /// 请输入签到时间
        /// </summary>
        public static string PleaseInputClockInTime
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputClockInTime");
            }
        }

        /// <summary>
        /// 请选择排班员工
        /// </summary>
        public static string PleaseSelectShiftEmployee
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectShiftEmployee");
            }
        }

        /// <summary>
        /// 排班中...
        /// </summary>
        public static string PleaseShift
        {
            get
            {
                // The key is "PleaseShift", and the documented text is a progress message; the key
                // string alone decides what is shown.
                return UIHelper.GetResValueEx("PleaseShift");
            }
        }

        /// <summary>
        /// 清除中...
        /// </summary>
        public static string ClearShift
        {
            get
            {
                return UIHelper.GetResValueEx("ClearShift");
            }
        }

        /// <summary>
        /// 请输入节假日名称
        /// </summary>
        public static string PleaseInputHolidayName
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputHolidayName");
            }
        }

        /// <summary>
        /// 请选择考勤项
        /// </summary>
        public static string PleaseSelectKqItem
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectKqItem");
            }
        }

        /// <summary>
        /// 请输入员工姓名
        /// </summary>
        public static string PleaseInputEmpName
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseInputEmpName");
            }
        }

        /// <summary>
        /// 开始监控:
        /// </summary>
        public static string StartMonitor
        {
            get
            {
                return UIHelper.GetResValueEx("StartMonitor");
            }
        }

        /// <summary>
        /// 停止监控:
        /// </summary>
        public static string StopMonitor
        {
            get
            {
                return UIHelper.GetResValueEx("StopMonitor");
            }
        }

        /// <summary>
        /// 考勤机
        /// </summary>
        public static string OnlyKqMachine
        {
            get
            {
                // Here the key differs from the property name: OnlyKqMachine reads "isOnlyKq".
                // Searching the resources for the property name will not find this entry.
                return UIHelper.GetResValueEx("isOnlyKq");
            }
        }

        /// <summary>
        /// 默认规则
        /// </summary>
        public static string DefaultRuleName
        {
            get
            {
                return UIHelper.GetResValueEx("DefaultRuleName");
            }
        }

        /// <summary>
        /// 请选择开门组合中的时区组
        /// </summary>
        public static string PleaseSelectTimeGroup
        {
            get
            {
                // PleaseSelectTimeGroup and PleaseSelectMacTime are separate keys. Only the
                // literal passed decides the text, not the similar property names.
                return UIHelper.GetResValueEx("PleaseSelectTimeGroup");
            }
        }

        /// <summary>
        /// 请勿选择重复的时区
        /// </summary>
        public static string PleaseSelectMacTime
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectMacTime");
            }
        }

        /// <summary>
        /// 选择时区有重复
        /// </summary>
        public static string MacTimeRepeat
        {
            get
            {
                return UIHelper.GetResValueEx("MacTimeRepeat");
            }
        }

        /// <summary>
        /// 指纹
        /// </summary>
        public static string LOG_FPVERIFY
        {
            get
            {
                // LOG_ keys label verification modes, and each key equals its property name.
                return UIHelper.GetResValueEx("LOG_FPVERIFY");
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public static string LOG_PASSVERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_PASSVERIFY");
            }
        }

        /// <summary>
        /// 卡片
        /// </summary>
        public static string LOG_CARDVERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_CARDVERIFY");
            }
        }

        /// <summary>
        /// 指纹或密码
        /// </summary>
        public static string LOG_FPPASS_VERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_FPPASS_VERIFY");
            }
        }

        /// <summary>
        /// 指纹或卡片
        /// </summary>
        public static string LOG_FPCARD_VERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_FPCARD_VERIFY");
            }
        }

        /// <summary>
        /// 密码指纹
        /// </summary>
        public static string LOG_PASSFP_VERIFY
        {
            get
            {
                // LOG_PASSFP_VERIFY and LOG_FPPASS_VERIFY name the same two methods in a different
                // order, but they are distinct keys with separate entries.
                return UIHelper.GetResValueEx("LOG_PASSFP_VERIFY");
            }
        }

        /// <summary>
        /// 卡片指纹
        /// </summary>
        public static string LOG_CARDFP_VERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_CARDFP_VERIFY");
            }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public static string LOG_JOB_NO_VERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_JOB_NO_VERIFY");
            }
        }

        /// <summary>
        /// 卡片密码
        /// </summary>
        public static string LOG_CARDPASS_VERIFY
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_CARDPASS_VERIFY");
            }
        }

        /// <summary>
        /// 参数配置
        /// </summary>
        public static string DoorKq_Config_FConfig
        {
            get
            {
                // A three-segment dotted key, "DoorKq.Config.FConfig". The Config segment appears
                // in no other key shown here.
                return UIHelper.GetResValueEx("DoorKq.Config.FConfig");
            }
        }

        /// <summary>
        /// {0}?
        /// </summary>
        public static string CONFIRM_TEXT
        {
            get
            {
                // Documented as "{0}?", a format string: with that text,
                // string.Format(CONFIRM_TEXT, "Delete") gives "Delete?". The getter returns it
                // unformatted.
                return UIHelper.GetResValueEx("CONFIRM_TEXT");
            }
        }

        /// <summary>
        /// 增加部门
        /// </summary>
        public static string AddDepartment
        {
            get
            {
                return UIHelper.GetResValueEx("AddDepartment");
            }
        }

        /// <summary>
        /// 工号必须是数字
        /// </summary>
        public static string EmpNoMustInt
        {
            get
            {
                // Only the text is returned; checking that a job number is numeric is not done
                // here.
                return UIHelper.GetResValueEx("EmpNoMustInt");
            }
        }

        /// <summary>
        /// 工号重复
        /// </summary>
        public static string EmpNoIsRepeat
        {
            get
            {
                return UIHelper.GetResValueEx("EmpNoIsRepeat");
            }
        }

        /// <summary>
        /// 导入错误的员工列表:
        /// </summary>
        public static string ExcelImportEmpErrorList
        {
            get
            {
                return UIHelper.GetResValueEx("ExcelImportEmpErrorList");
            }
        }

        /// <summary>
        /// 班组
        /// </summary>
        public static string UndefineRule
        {
            get
            {
                // The key "UndefineRule" is passed as written; the property name and key match
                // even where the documented text differs in meaning.
                return UIHelper.GetResValueEx("UndefineRule");
            }
        }

        /// <summary>
        /// 班次
        /// </summary>
        public static string UndefineShift
        {
            get
            {
                return UIHelper.GetResValueEx("UndefineShift");
            }
        }

        /// <summary>
        /// 指纹
        /// </summary>
        public static string FingerMode
        {
            get
            {
                // FingerMode, FaceMode, PasswordMode and CardMode are four parallel keys. They are
                // separate from the LOG_ verification keys, even where the documented texts match.
                return UIHelper.GetResValueEx("FingerMode");
            }
        }

        /// <summary>
        /// 人脸
        /// </summary>
        public static string FaceMode
        {
            get
            {
                return UIHelper.GetResValueEx("FaceMode");
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public static string PasswordMode
        {
            get
            {
                return UIHelper.GetResValueEx("PasswordMode");
            }
        }

        /// <summary>
        /// 卡片
        /// </summary>
        public static string CardMode
        {
            get
            {
                return UIHelper.GetResValueEx("CardMode");
            }
        }

        /// <summary>
        /// 文件名错误,文件必须为包含扩展名的文件名
        /// </summary>
        public static string PhotoNoExtendName
        {
            get
            {
                return UIHelper.GetResValueEx("PhotoNoExtendName");
            }
        }

        /// <summary>
        /// 文件扩展名不正确,应该为：.jpg, .jpeg
        /// </summary>
        public static string PhotoExtNotValid
        {
            get
            {
                // The documented text lists the allowed extensions inside the message itself; this
                // class does not check any file name.
                return UIHelper.GetResValueEx("PhotoExtNotValid");
            }
        }

        /// <summary>
        /// 系统中无此员工!
        /// </summary>
        public static string EmpNotFound
        {
            get
            {
                return UIHelper.GetResValueEx("EmpNotFound");
            }
        }

        /// <summary>
        /// 员工照片路径维护错误
        /// </summary>
        public static string UpdatePhotoPathError
        {
            get
            {
                return UIHelper.GetResValueEx("UpdatePhotoPathError");
            }
        }

        /// <summary>
        /// 导入成功数量为
        /// </summary>
        public static string ImportPhotoSuccessCount
        {
            get
            {
                // ImportPhotoSuccessCount and ImportPhotoFailureCount have no placeholder, so the
                // caller appends each count after the text.
                return UIHelper.GetResValueEx("ImportPhotoSuccessCount");
            }
        }

        /// <summary>
        /// 导入失败数量为
        /// </summary>
        public static string ImportPhotoFailureCount
        {
            get
            {
                return UIHelper.GetResValueEx("ImportPhotoFailureCount");
            }
        }

        /// <summary>
        /// 导入员工班次数量为:
        /// </summary>
        public static string ImportEmployeeShiftCount
        {
            get
            {
                return UIHelper.GetResValueEx("ImportEmployeeShiftCount");
            }
        }

        /// <summary>
        /// 系统日志
        /// </summary>
        public static string DoorKq_SYS_UCSysLog
        {
            get
            {
                // A dotted SYS key placed far from the other SYS screen keys; only the literal
                // "DoorKq.SYS.UCSysLog" matters.
                return UIHelper.GetResValueEx("DoorKq.SYS.UCSysLog");
            }
        }

        /// <summary>
        /// 关门
        /// </summary>
        public static string LOG_CLOSE_DOOR
        {
            get
            {
                // The LOG_ event keys from here on equal their property names. Each is looked up
                // on its own.
                return UIHelper.GetResValueEx("LOG_CLOSE_DOOR");
            }
        }

        /// <summary>
        /// 手动开锁
        /// </summary>
        public static string LOG_OPEN_HAND
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_OPEN_HAND");
            }
        }

        /// <summary>
        /// 开始编程
        /// </summary>
        public static string LOG_PROG_OPEN
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_PROG_OPEN");
            }
        }

        /// <summary>
        /// 退出编程
        /// </summary>
        public static string LOG_PROG_CLOSE
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_PROG_CLOSE");
            }
        }

        /// <summary>
        /// 门非法被打开
        /// </summary>
        public static string LOG_OPEN_IREGAL
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_OPEN_IREGAL");
            }
        }

        /// <summary>
        /// 关门
        /// </summary>
        public static string LOG_CLOSE_IREGAL
        {
            get
            {
                // The key "LOG_CLOSE_IREGAL" is passed exactly as written, so it must match the
                // resource entry character for character.
                return UIHelper.GetResValueEx("LOG_CLOSE_IREGAL");
            }
        }

        /// <summary>
        /// 是被非法打开
        /// </summary>
        public static string LOG_OPEN_COVER
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_OPEN_COVER");
            }
        }

        /// <summary>
        /// 关上端盖
        /// </summary>
        public static string LOG_CLOSE_COVER
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_CLOSE_COVER");
            }
        }

        /// <summary>
        /// 门未关正常
        /// </summary>
        public static string LOG_OPEN_DOOR
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_OPEN_DOOR");
            }
        }

        /// <summary>
        /// 胁迫报警
        /// </summary>
        public static string LOG_OPEN_THREAT
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_OPEN_THREAT");
            }
        }

        /// <summary>
        /// 强行开门
        /// </summary>
        public static string LOG_FORCE_OPEN_DOOR
        {
            get
            {
                // LOG_FORCE_OPEN_DOOR and LOG_FORCE_CLOSE_DOOR are a pair of separate keys for the
                // two directions.
                return UIHelper.GetResValueEx("LOG_FORCE_OPEN_DOOR");
            }
        }

        /// <summary>
        /// 强行关门
        /// </summary>
        public static string LOG_FORCE_CLOSE_DOOR
        {
            get
            {
                return UIHelper.GetResValueEx("LOG_FORCE_CLOSE_DOOR");
            }
        }

        /// <summary>
        /// 周循环
        /// </summary>
        public static string Cycle_Week
        {
            get
            {
                // Cycle_Week, Cycle_Day and Cycle_Month label the cycle types. This class ties
                // them to no numeric type value.
                return UIHelper.GetResValueEx("Cycle_Week");
            }
        }

        /// <summary>
        /// 天循环
        /// </summary>
        public static string Cycle_Day
        {
            get
            {
                return UIHelper.GetResValueEx("Cycle_Day");
            }
        }

        /// <summary>
        /// 月循环
        /// </summary>
        public static string Cycle_Month
        {
            get
            {
                return UIHelper.GetResValueEx("Cycle_Month");
            }
        }

        /// <summary>
        /// 请输入周期数
        /// </summary>
        public static string PleaseImportCycleNum
        {
            get
            {
                // The key is "PleaseImportCycleNum", with the word Import as in the property name;
                // the literal is what the lookup uses.
                return UIHelper.GetResValueEx("PleaseImportCycleNum");
            }
        }

        /// <summary>
        /// 请输入周期名称
        /// </summary>
        public static string PleaseImportCycleName
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseImportCycleName");
            }
        }

        /// <summary>
        /// 请选择周期类型
        /// </summary>
        public static string PleaseSelectCycle
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectCycle");
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        public static string OnStr
        {
            get
            {
                // The key "OnStr" is a single short word passed as is.
                return UIHelper.GetResValueEx("OnStr");
            }
        }

        /// <summary>
        /// 先前已存在轮班的班表，不可修改
        /// </summary>
        public static string ExistsTurnShift
        {
            get
            {
                return UIHelper.GetResValueEx("ExistsTurnShift");
            }
        }

        /// <summary>
        /// 分组设置
        /// </summary>
        public static string DoorKq_KQ_Schedule_UCGroup
        {
            get
            {
                // A four-segment dotted Schedule key, "DoorKq.KQ.Schedule.UCGroup", which is also
                // a prefix of the UCGroupSchedule key further down; the two are separate lookups.
                return UIHelper.GetResValueEx("DoorKq.KQ.Schedule.UCGroup");
            }
        }

        /// <summary>
        /// 请输入小组编号
        /// </summary>
        public static string InputGroupCode
        {
            get
            {
                return UIHelper.GetResValueEx("InputGroupCode");
            }
        }

        /// <summary>
        /// 请输入小组名称
        /// </summary>
        public static string InputGroupName
        {
            get
            {
                return UIHelper.GetResValueEx("InputGroupName");
            }
        }

        /// <summary>
        /// 请选择小组
        /// </summary>
        public static string PleaseSelectGroup
        {
            get
            {
                return UIHelper.GetResValueEx("PleaseSelectGroup");
            }
        }

        /// <summary>
        /// 小组编号重复
        /// </summary>
        public static string GroupCodeIsRepeat
        {
            get
            {
                // GroupCodeIsRepeat and GroupNameIsRepeat are separate texts; the duplicate checks
                // that pick between them are not in this class.
                return UIHelper.GetResValueEx("GroupCodeIsRepeat");
            }
        }

        /// <summary>
        /// 小组名称重复
        /// </summary>
        public static string GroupNameIsRepeat
        {
            get
            {
                return UIHelper.GetResValueEx("GroupNameIsRepeat");
            }
        }

        /// <summary>
        /// 小组班表
        /// </summary>
        public static string DoorKq_KQ_Schedule_UCGroupSchedule
        {
            get
            {
                // The longest Schedule key, "DoorKq.KQ.Schedule.UCGroupSchedule", begins with the
                // UCGroup key above, but it is a key of its own.
                return UIHelper.GetResValueEx("DoorKq.KQ.Schedule.UCGroupSchedule");
            }
        }

        /// <summary>
        /// IP 格式错误
        /// </summary>
        public static string PleaseIpFormatError
        {
            get
            {
                // Only the message text is returned; no IP address is parsed or checked here.
                return UIHelper.GetResValueEx("PleaseIpFormatError");
            }
        }

        /// <summary>
        /// 正在读取数据..
        /// </summary>
        public static string IsReadingData
        {
            get
            {
                // Another progress text fetched fresh on every read, so it follows the current
                // language at the moment it is read.
                return UIHelper.GetResValueEx("IsReadingData");
            }
        }

        /// <summary>
        /// 休
        /// </summary>
        public static string RestTime
        {
            get
            {
                // The last key in the class, "RestTime", whose documented text is a single
                // character. Any new text added to the class follows the same pattern: one
                // property, one literal key, one matching resource entry.
                return UIHelper.GetResValueEx("RestTime");
            }
        }
        #endregion
    }
}
