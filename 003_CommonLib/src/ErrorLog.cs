/*
 * Writes an exception's message, the related SQL and the stack trace as one entry through
 * LogHelper.log, each part on its own line.
 */
using System;

namespace CommonLib
{
    /// <summary>
    /// 错误日志：写入 LogHelper 的日志文件
    /// </summary>
    public class ErrorLog
    {
        public static void sendLog(Exception ex, string sql)
        {
            LogHelper.log(ex.Message + Environment.NewLine + sql + Environment.NewLine + ex.StackTrace);
        }
    }
}
