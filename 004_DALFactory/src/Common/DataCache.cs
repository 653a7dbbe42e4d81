/*
 * Thin wrapper over the application-wide HttpRuntime.Cache. Values stored with SetCache can be
 * read back by key with GetCache from anywhere in the same application domain.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace Common
{
    /// <summary>
    /// 缓存相关的操作类（BLL 的 GetModelByCache 使用）
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 获取当前应用程序指定CacheKey的Cache值
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            Cache objCache = HttpRuntime.Cache;
            // Returns null when the key is absent or the entry has expired, so callers must check
            // for null.
            return objCache[CacheKey];
        }

        /// <summary>
        /// 设置当前应用程序指定CacheKey的Cache值
        /// </summary>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            Cache objCache = HttpRuntime.Cache;
            // Insert replaces any entry already stored under the key, and there is no cache
            // dependency. ASP.NET rejects a call that sets both an absolute and a sliding
            // expiration, so one of them must be Cache.NoAbsoluteExpiration or
            // Cache.NoSlidingExpiration.
            objCache.Insert(CacheKey, objObject, null, absoluteExpiration, slidingExpiration);
        }
    }
}
