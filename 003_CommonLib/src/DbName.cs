using System.Data.Common;
using System.Data.Entity;


namespace CommonLib
{
    /// <summary>
    /// 数据库结构
    /// </summary>
    public struct DbName
    {
        /// <summary>
        /// 金服云中心库
        /// </summary>
        public static string FLCenter = "conn";
        /// <summary>
        /// 会员中心共享库（云）
        /// </summary>
        public static string FLMember = "FLMember";
        /// <summary>
        /// 报表中心共享库（云）
        /// </summary>
        public static string FLReport = "FLReport";
        /// <summary>
        /// 本地库名
        /// </summary>
        public static string Local = "local";

        /// <summary>
        /// 远程库名
        /// </summary>
        public static string Remote = "remote";
    }
}
