/*
 * Static helpers that turn loosely typed values, such as DataView cells, into typed values and
 * build display text: HTML-escaped strings, anchor tags, byte-limited truncation and date strings.
 * Every Convert method works the same way: null gives a default, otherwise the value's ToString()
 * is parsed, and a failed parse also gives the default instead of throwing. The string helpers are
 * independent, except that the GetHrefString overloads all end in the four-argument one, which
 * escapes attributes through AttributeEncode. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CommonLib
{
    /// <summary>
    /// 编码，用于防 XSS 和防 SQL 注入
    /// </summary>
    public sealed class Encode
    {
        public static string StrEncode(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            // Only trailing whitespace is removed; leading spaces are kept.
            str = str.TrimEnd();
            return str;
        }

        public static string SqlEncode(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            // Each single quote is doubled so it reads as a literal quote inside a single-quoted
            // SQL string, e.g. it's becomes it''s.
            str = str.Replace("'", "''");
            return str;
        }

        public static T Evaluate<T>(object RecordFieldValue, T Variable)
        {
            // Both null and DBNull.Value fall back to the caller's value; any other value goes
            // through Convert.ChangeType, which throws if it cannot become T.
            if (RecordFieldValue != null && RecordFieldValue != DBNull.Value)
                return (T)Convert.ChangeType(RecordFieldValue, typeof(T));
            else
                return Variable;
        }

        public static bool ConvertBoolean(object z)
        {
            if (z == null) return false;

            bool b = false;
            // TryParse accepts only "true" or "false" in any letter case, so "1" or "yes" give
            // false.
            bool.TryParse(z.ToString(), out b);
            return b;
        }


        /// <summary>
        /// 转换字符串为HTML
        /// </summary>
        public static string HtmlEncode(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            // Ampersands must be replaced first; doing it later would turn the "&" of every entity
            // added below into "&amp;", double-encoding them.
            str = str.Replace("&", "&amp;");
            str = str.Replace(">", "&gt;");
            str = str.Replace("<", "&lt;");
            str = str.Replace("\"", "&quot;");
            str = str.Replace("'", "&#39;");
            str = str.Replace(" ", "&nbsp;");
            str = str.Replace("\n", "<br>");
            return str;
        }

        /// <summary>
        /// 反转换字符为html
        /// </summary>
        /// <param name="str">html源码</param>
        /// <returns>还原后的html</returns>
        public static string HtmlDecode(string str)
        {
            // Only the entities produced by HtmlEncode other than "&nbsp;" and "<br>" are
            // reversed, so a round trip does not restore spaces or line breaks.
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            str = str.Replace("&gt;", ">");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&quot;", "\"");
            str = str.Replace("&#39;", "'");
            // "&amp;" is restored last, so text such as "&amp;lt;" comes back as "&lt;" and is not
            // decoded a second time into "<".
            str = str.Replace("&amp;", "&");
            return str;
        }


        public static string GetStringFormatFormDataView(System.Data.DataView dv, string RowSeparator, string format, params object[] Field_args)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            try
            {
                string msg = string.Empty;
                // One args array is reused for every row; each row overwrites all its slots before
                // formatting.
                object[] args = new object[Field_args.Length];

                for (int k = 0; k < dv.Count; k++)
                {

                    for (int i = 0; i < Field_args.Length; i++)
                    {
                        string fldname = Field_args[i].ToString();
                        args[i] = dv[k][fldname];
                    }

                    // Example: format "{0}={1}" with fields "Name","Age" and rows (A,1),(B,2)
                    // gives "A=1" then "B=2".
                    msg = string.Format(format, args);

                    // The separator goes only between rows, so with ";" the example yields
                    // "A=1;B=2", and an empty view yields "".
                    if (k > 0)
                    {
                        sb.Append(RowSeparator + msg);
                    }
                    else
                    {
                        sb.Append(msg);
                    }
                }
                return sb.ToString();
            }
            catch (Exception err)
            {
                // A missing column or bad format string returns the exception message in place of
                // the formatted text.
                return err.Message;
            }
        }

        public static Guid ConvertGuid(object z)
        {
            if (z == null) return Guid.Empty;

            // An empty string is handled before parsing; any other text that is not a valid Guid
            // makes the constructor throw, which is caught and leaves Guid.Empty.
            if (z.ToString() == "") return Guid.Empty;

            Guid g = Guid.Empty;

            try
            {
                g = new System.Guid(z.ToString());
            }
            catch { }
            return g;
        }

        public static Int32 ConvertInt(object z)
        {
            if (z == null) return 0;

            Int32 b = 0;
            Int32.TryParse(z.ToString(), out b);
            return b;
        }


        public static Int32 ConvertInt2(object z)
        {
            if (z == null) return 0;

            Int32 b = 0;
            Int32.TryParse(z.ToString(), out b);
            return b;
        }

        public static decimal ConvertDecimal(object z)
        {
            if (z == null) return new Decimal(0);

            Decimal b = new Decimal(0);
            Decimal.TryParse(z.ToString(), out b);
            return b;
        }

        public static decimal ConvertDecimal(object z, int digit)
        {
            if (z == null) return new Decimal(0);

            Decimal b = new Decimal(0);
            Decimal.TryParse(z.ToString(), out b);
            // Digits outside 0..28, the range Math.Round accepts for decimal, fall back to 2; the
            // default midpoint rule is to-even, so 2.345 with digit 2 gives 2.34.
            b = Math.Round(b, (digit >= 0 && digit <= 28) ? digit : 2);

            return b;
        }


        public static float ConvertFloat(object z)
        {
            if (z == null) return 0;

            float b = 0;
            float.TryParse(z.ToString(), out b);
            return b;
        }

        public static double ConvertDouble(object z)
        {
            if (z == null) return 0;

            double b = 0;
            double.TryParse(z.ToString(), out b);
            return b;
        }

        public static DateTime ConvertDateTime(object z)
        {
            if (z == null) return DateTime.MinValue;

            DateTime b = DateTime.MinValue;
            // A failed parse leaves DateTime.MinValue, the same value returned for null.
            DateTime.TryParse(z.ToString(), out b);
            return b;
        }


        /// <summary>
        /// 获取对象属性的描述值
        /// </summary>
        /// <param name="Senders">要返回的一个包含属性对象的集合</param>
        /// <param name="ProperName">要获取的属性名</param>
        /// <returns>属性值的集合</returns>
        public static List<T> GetProperValuesForObject<T, B>(List<B> Senders, string ProperName)
        {

            List<T> lst = new List<T>();
            Type type;
            PropertyInfo proper;

            foreach (B sender in Senders)
            {
                // The property is looked up on each element's runtime type, so every element must
                // be non-null, expose a public property named ProperName, and hold a value
                // castable to T.
                type = sender.GetType();
                proper = type.GetProperty(ProperName);

                lst.Add((T)proper.GetValue(sender, null));

            }
            return lst;

        }


        /// <summary>
        /// 格式化浮点数
        /// </summary>
        public static double FormatRound(double v, int length)
        {
            double nV = Math.Round(v, length);
            // Example: v 2.996 with length 2 rounds to 3.0, whose floor is 3, so 3 is returned;
            // 2.5 keeps its fraction and returns 2.5.
            double n = Math.Floor(nV);

            if (n == nV)
                return n;
            else
                return nV;
        }

        /// <summary>
        /// 获取超链接
        /// </summary>
        public static string GetHrefString(string title, string hrefurl)
        {
            return Encode.GetHrefString(title, null, hrefurl, null);
        }

        public static string GetHrefString(string title, string hrefurl, string target)
        {
            return Encode.GetHrefString(title, null, hrefurl, target);
        }

        public static string GetHrefString(string title, string alttitle, string hrefurl, string target)
        {
            // Only the URL, target and tooltip are attribute-encoded; title is inserted as raw
            // HTML, so callers can pass markup but must escape plain text themselves.
            if (string.IsNullOrEmpty(alttitle))
                return string.Format("<a href='{0}' {1}>{2}</a>", AttributeEncode(hrefurl), (string.IsNullOrEmpty(target) ? "" : string.Format("target='{0}'", AttributeEncode(target))), title);
            else
                return string.Format("<a href='{0}' {1} title='{3}'>{2}</a>", AttributeEncode(hrefurl), (string.IsNullOrEmpty(target) ? "" : string.Format("target='{0}'", AttributeEncode(target))), title, AttributeEncode(alttitle));
        }

        private static string AttributeEncode(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            // Ampersand is replaced first so the entities added after it are not re-escaped;
            // quotes are escaped because the anchor attributes are single-quoted.
            return str.Replace("&", "&amp;").Replace("'", "&#39;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        public static bool InArrary(string Arrstr, object o)
        {
            // Items are not trimmed and matching is exact and case-sensitive, so "a,b" contains
            // "b" but "a, b" does not.
            string[] Arr = Arrstr.Split(',');
            string str = Array.Find(Arr, k => k == o.ToString());

            if (str == null) return false;
            return true;
        }

        /// <summary>         
        /// 截取字符串前面的字符，按字节计算：一个中文字符为两个字节
        /// </summary>         
        /// <param name="len">要返回的字符串字节数</param>         
        public static string StringLeft(string str, int len)
        {
            // Bytes are counted in code page 936, where a Chinese character takes two bytes and
            // ASCII one.
            System.Text.Encoding gbk = System.Text.Encoding.GetEncoding(936);
            int i = gbk.GetByteCount(str);

            if (i > len)
            {
                // Three bytes are reserved for the "..." suffix; e.g. a 12-byte "abcdefghijkl"
                // with len 10 is trimmed to 7 bytes, "abcdefg...", 10 bytes in all.
                len -= 3;//为截取的尾部添加3个小数点的长度
                // Characters are dropped one at a time from the end and the count is redone, since
                // a dropped character may be one or two bytes.
                while (i > len)
                {
                    str = str.Substring(0, str.Length - 1);
                    i = gbk.GetByteCount(str);
                }
                str += "...";
            }
            return str;
        }

        public static int StringLength(string str)
        {
            System.Text.Encoding gbk = System.Text.Encoding.GetEncoding(936);
            return gbk.GetByteCount(str);
        }

        ///<summary>
        /// 返回不包括空Guid和空值的List
        ///</summary>
        public static List<T> GetList<T>(T[] s)
        {
            List<T> lst = new List<T>();
            foreach (T t in s)
            {
                if (t == null)
                    continue;
                // Null items are skipped, and Guid items equal to Guid.Empty are dropped; values
                // of other types are kept whatever their text.
                if (!(t is Guid) || t.ToString() != Guid.Empty.ToString())
                    lst.Add(t);
            }
            return lst;
        }

        /// <summary>
        /// 得到安全字符串
        /// </summary>
        public static string GetSafeStr(string s)
        {
            if (s == null)
            {
                return null;
            }
            string s1 = string.Empty;
            string s2 = s.Replace("%20", " ");
            // Every whitespace character, including tabs and newlines, becomes a plain space, so
            // keywords split by a tab still match the spaced patterns below.
            s2 = Regex.Replace(s2, @"\s", " ");
            // Several patterns include a trailing or surrounding space, so "select" alone does not
            // match but "select x" does; a colon or any quote also matches, so "10:30" is
            // rejected.
            string s3 = @"select |insert |delete from |count\(|drop table|update |truncate |asc\(|mid\(|char\(|xp_cmdshell|exec master|net localgroup administrators|:|net user|""|\'| or ";
            // On a match the whole input is replaced by an empty string, not partly cleaned;
            // otherwise the normalized text is returned.
            if (!Regex.IsMatch(s2, s3, RegexOptions.IgnoreCase))
            {
                s1 = s2;
            }
            return s1;
        }


        public static string GetCurDateTime()
        {
            // Local time in 24-hour form, e.g. 2024-05-01 14:07.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        public static string GetCurDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        public static string FormatDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }
    }
}
