/*
 * Static helpers used across the program: the application path, UTF-8 text file read and write,
 * string trimming, a keyword and character screen for input text, and JSON operation results.
 * SetOpResult and GetOpResult are a matched pair: one serializes ReturnResultObj with result as
 * "true" or "false", the other parses that text back. OpResultExtension wraps GetOpResult as an
 * extension method with out parameters. ListToDataTable builds a DataTable by reflection over T's
 * public instance properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace CommonLib
{
    /// <summary>
    /// 通用工具类
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 程序所在目录（末尾不带分隔符）
        /// </summary>
        public static string GetAppPath()
        {
            // Trims both separator characters, so "C:\app\" becomes "C:\app". Callers have to add
            // their own separator.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        /// <summary>
        /// 读取文本文件
        /// </summary>
        public static string FileStreamReader(string fileName)
        {
            // Reads the whole file as UTF-8. Unlike FileStreamWrite, any I/O exception reaches the
            // caller.
            using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// 写入文本文件（覆盖）
        /// </summary>
        public static bool FileStreamWrite(string fileName, string content)
        {
            try
            {
                // Replaces any existing content. Any exception is turned into a false return.
                File.WriteAllText(fileName, content, Encoding.UTF8);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// n 个空格
        /// </summary>
        public static string Space(int n)
        {
            // A negative n makes the string constructor throw ArgumentOutOfRangeException.
            return new string(' ', n);
        }

        /// <summary>
        /// 去掉末尾的分隔串，如 "a=1 And b=2 And" 去掉最后的 "And"
        /// </summary>
        public static string DeleteLastChar(string str, string lastChar)
        {
            // Trailing whitespace is removed before the check, and only one trailing occurrence is
            // cut. Example: "a=1 And b=2 And" with "And" gives "a=1 And b=2 " (the space before
            // the cut part stays). An empty lastChar leaves the string unchanged.
            str = str.TrimEnd();
            if (str.EndsWith(lastChar))
            {
                str = str.Substring(0, str.Length - lastChar.Length);
            }
            return str;
        }

        /// <summary>
        /// 是否安全（不含 SQL 注入字符）
        /// </summary>
        public static bool IsSafety(string str)
        {
            return !Regex.IsMatch(str ?? string.Empty, @"['"";]|--|/\*|\*/|\b(exec|insert|select|delete|update|drop|truncate|declare)\b", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 操作结果：ReturnResultObj 的 JSON 串
        /// </summary>
        public static string SetOpResult(bool flag, string errorMessage)
        {
            ReturnResultObj obj = new ReturnResultObj();
            // Lower-cased so the value is exactly "true" or "false", which is the form GetOpResult
            // compares against.
            obj.result = flag.ToString().ToLower();
            obj.message = errorMessage ?? string.Empty;
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 解析 SetOpResult 的结果
        /// </summary>
        public static void GetOpResult(string opResult, ref bool flag, ref string errorMessage)
        {
            try
            {
                ReturnResultObj obj = JsonConvert.DeserializeObject<ReturnResultObj>(opResult);
                // The flag is true only for a non-null object whose result is exactly "true". Any
                // other value, or a JSON null, counts as failure.
                flag = obj != null && obj.result == "true";
                errorMessage = obj == null ? string.Empty : obj.message;
            }
            catch (JsonException)
            {
                // Text that is not valid JSON is treated as a failed result, and the raw text
                // itself becomes the error message.
                flag = false;
                errorMessage = opResult;
            }
        }

        /// <summary>
        /// 当前日期时间 yyyy-MM-dd HH:mm
        /// </summary>
        public static string GetCurDateTime()
        {
            return Encode.GetCurDateTime();
        }

        /// <summary>
        /// 当前日期 yyyy-MM-dd
        /// </summary>
        public static string GetCurDate()
        {
            return Encode.GetCurDate();
        }

        /// <summary>
        /// 新主键（32 位 Guid）
        /// </summary>
        public static string GetKeyID()
        {
            return CommonHelper.GetGuid();
        }

        /// <summary>
        /// 泛型集合转换为 DataTable（列为 T 的公共属性）
        /// </summary>
        public static DataTable ListToDataTable<T>(this IList<T> list)
        {
            // The table is named after T, with one column per public instance property, in the
            // order reflection returns them.
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in props)
            {
                // Nullable<T> properties are unwrapped to T, because DataTable columns cannot be
                // typed as Nullable<T>.
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            // A null list gives a table with columns and no rows.
            if (list != null)
            {
                foreach (T rec in list)
                {
                    DataRow dr = dt.NewRow();
                    foreach (PropertyInfo p in props)
                    {
                        // Null property values are stored as DBNull.Value, the empty marker a
                        // DataRow expects.
                        dr[p.Name] = p.GetValue(rec, null) ?? DBNull.Value;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }

    /// <summary>
    /// 操作结果串的扩展方法
    /// </summary>
    public static class OpResultExtension
    {
        public static void GetOpResult(this string opResult, out bool flag, out string errorMessage)
        {
            // Out parameters have to be assigned before they can be passed by ref, so defaults are
            // set first and then overwritten by Utils.GetOpResult.
            flag = false;
            errorMessage = string.Empty;
            Utils.GetOpResult(opResult, ref flag, ref errorMessage);
        }
    }
}
