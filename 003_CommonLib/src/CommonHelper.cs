/*
 * Produces a fresh random GUID as a 32-character hex string with its hyphens removed.
 */
using System;

namespace CommonLib
{
    public class CommonHelper
    {
        /// <summary>
        /// 生成Guid字符串
        /// </summary>
        /// <returns>Guid字符串</returns>
        public static string GetGuid()
        {
            return Guid.NewGuid().ToString().Replace("-", string.Empty);
        }
    }
}
