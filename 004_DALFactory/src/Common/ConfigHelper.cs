/*
 * Reads integer settings from appSettings. A missing, empty or non-numeric value gives 0, so
 * callers cannot tell a stored 0 from a missing key.
 */
using System.Configuration;

namespace Common
{
    /// <summary>
    /// web.config/app.config 操作类
    /// </summary>
    public sealed class ConfigHelper
    {
        /// <summary>
        /// 得到AppSettings中的配置int信息
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int result = 0;
            string cfgVal = ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrEmpty(cfgVal))
            {
                // If parsing fails, TryParse leaves result at 0, so a bad value such as "abc" also
                // gives 0.
                int.TryParse(cfgVal, out result);
            }
            return result;
        }
    }
}
