/*
 * Adds extension methods on object and IList: the two conversions pass straight to Encode in
 * CommonLib, and FindIndex searches a list using a caller-supplied predicate.
 */
using System;
using System.Collections.Generic;
using CommonLib;

namespace DoorKq
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// 转为整数，null 或不能解析时为 0
        /// </summary>
        public static int ConvertInt(this object z)
        {
            return Encode.ConvertInt(z);
        }

        /// <summary>
        /// 转为布尔值，只有 "true"（不分大小写）为 true
        /// </summary>
        public static bool ConvertBoolean(this object z)
        {
            return Encode.ConvertBoolean(z);
        }

        /// <summary>
        /// 第一个满足条件的元素的下标，没有时为 -1
        /// </summary>
        public static int FindIndex<T>(this IList<T> list, Predicate<T> match)
        {
            // Scans in index order, so when several items match, the lowest index wins; an empty
            // list skips the loop and yields -1.
            for (int i = 0; i < list.Count; i++)
            {
                if (match(list[i]))
                    return i;
            }
            return -1;
        }
    }
}
