/*
 * A thin static wrapper over the application-wide HttpRuntime.Cache that lets the factory get and
 * set objects by string key.
 */
using System.Web;
using System.Web.Caching;

namespace DALFactory
{
    public class DataCache
    {
        /// <summary>
        /// 获取缓存
        /// </summary>
        public static object GetCache(string CacheKey)
        {
            // Any failure while reading is returned as null, which callers treat the same as a
            // missing entry.
            try
            {
                Cache objCache = HttpRuntime.Cache;
                return objCache[CacheKey];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="CacheKey">键</param>
        /// <param name="objObject">值</param>
        public static void SetCache(string CacheKey, object objObject)
        {
            Cache objCache = HttpRuntime.Cache;
            objCache.Insert(CacheKey, objObject);
        }

    }
}
