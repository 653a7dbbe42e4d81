/*
 * Static helpers that turn loosely typed values, such as database fields or form text, into typed
 * values and fall back to defaults instead of throwing. They also escape text for SQL string
 * literals and HTML, build anchor tags, join DataView rows into one string and shorten text by its
 * byte length. The class holds no state, so the methods can be called in any order. Only the
 * GetHrefString overloads call each other: the shorter ones pass null for the missing tooltip or
 * target.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CommonLib
{
    public sealed class Encode
    {
        /// <summary>
        /// 对文本框框中字符串编码
        /// </summary>
        /// <param name="str">文本框中读取的字符串</param>
        /// <returns>编码后的字符串</returns>
        public static string StrEncode(string str)
        {
            // Null and empty input both give an empty string, and otherwise only trailing
            // whitespace is removed, so "  ab \r\n" becomes "  ab".
            if (String.IsNullOrEmpty(str))
                return string.Empty;

            // 去掉尾部空格
            str = str.TrimEnd();

            return str;
        }

        /// <summary>
        /// 对SQL语句中引号进行编码
        /// </summary>
        /// <param name="str">要进入数据SQL执行语句的字符串</param>
        /// <returns>编码后的字符串</returns>
        public static string SqlEncode(string str)
        {
            if (String.IsNullOrEmpty(str))
                return string.Empty;

            // Doubling each quote keeps it inside a quoted SQL literal, so O'Brien becomes
            // O''Brien. Nothing else is changed.
            str = str.Replace("'", "''");

            return str;
        }


        /// <summary>
        /// 获得数据记录中字段值，如果字段值为空，则为传入初始值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="RecordFieldValue"></param>
        /// <param name="Variable"></param>
        /// <returns></returns>
        public static T Evaluate<T>(object RecordFieldValue,T Variable)
        {
            // Both null and DBNull fall back to Variable, so Evaluate(DBNull.Value, 5) gives 5.
            // Evaluate("12", 0) gives 12, but a value ChangeType cannot convert, such as "x" to
            // int, throws instead of falling back.
            if (RecordFieldValue != null && RecordFieldValue!=DBNull.Value)
                    return (T)Convert.ChangeType(RecordFieldValue, typeof(T));
            else
                return Variable;
        }
        /// <summary>
        /// 字符串ToBoolean
        /// </summary>
        /// <param name="z"></param>
        /// <returns></returns>
        public static bool ConvertBoolean(Object z)
        {
            if (z == null)
                return false;
            bool x = false;
            // bool.TryParse accepts only "true" or "false" in any case, with surrounding spaces
            // allowed. Anything else, such as "1" or "yes", leaves x false.
            bool.TryParse(z.ToString(), out x);
            return x;
        }

        /// <summary>
        /// 对字符串中HTML语句进行编码
        /// </summary>
        /// <param name="str">文本输出的字符串</param>
        /// <returns>编码后的字符串</returns>
        public static string HtmlEncode(string str)
        {
            if (String.IsNullOrEmpty(str))
                return string.Empty;

            // & must be replaced first. Otherwise the & that later steps insert would be escaped
            // again, so "<" would become "&amp;lt;".
            str = str.Replace("&", "&amp;");
            str = str.Replace(">", "&gt;");
            str = str.Replace("<", "&lt;");
            str = str.Replace("\"", "&quot;");
            str = str.Replace("'", "&#39;");
            // Turning spaces into &nbsp; keeps runs of spaces visible in the browser.
            str = str.Replace(" ", "&nbsp;");
            // This step must run after the "<" step, or the inserted <br> would itself be escaped
            // to &lt;br>. A "\r" before the newline is left in place.
            str = str.Replace("\n", "<br>");

            return str;
        }

        /// <summary>
        /// 对字符串中HTML语句进行解码
        /// </summary>
        /// <param name="str">文本输出的字符串</param>
        /// <returns>对字符串中HTML语句进行解码</returns>
        public static string HtmlDecode(string str)
        {
            if (String.IsNullOrEmpty(str))
                return string.Empty;

            str = str.Replace("&gt;", ">");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&quot;", "\"");
            str = str.Replace("&#39;", "'");
            // &amp; is decoded last so "&amp;lt;" yields "&lt;" and not "<". Only these five
            // entities are turned back, so &nbsp; and <br> stay as they are.
            str = str.Replace("&amp;", "&");
            return str;
        }
        /// <summary>
        /// 按格式拼字符串（Select生成数据类型 返回ycYC）
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="RowSeparator"></param>
        /// <param name="format">格式</param>
        /// <param name="Field_args">字段序列,按顺序</param>
        /// <returns></returns>
        public static string GetStringFormatFormDataView(DataView dv, string RowSeparator, string format, params object[] Field_args)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            try
            {
                string strRow = string.Empty;
                // The same array is refilled for every row, which works because string.Format uses
                // it at once.
                object[] FieldValueArr = new object[Field_args.Length];
                for (int i = 0; i < dv.Count; i++)
                {
                    for (int j = 0; j < Field_args.Length; j++)
                    {
                        string FieldName = Field_args[j].ToString();
                        FieldValueArr[j] = dv[i][FieldName];
                    }
                    // Each field name is bound to a placeholder by its position, so with format
                    // "{0}-{1}" and fields "ID","Name", rows (1,a) and (2,b) joined by "," give
                    // "1-a,2-b".
                    strRow = string.Format(format, FieldValueArr);
                    if (i > 0)
                    {
                        stringBuilder.Append(RowSeparator + strRow);
                    }
                    else
                    {
                        stringBuilder.Append(strRow);
                    }
                }
                return stringBuilder.ToString();

            }
            catch (Exception ex)
            {
                // On any failure, such as an unknown column or a bad format string, the exception
                // message is returned as if it were the result. An empty view gives an empty
                // string.
                return ex.Message;
            }
        }

        public static Guid ConvertGuid(Object z)
        {
            if (z == null)
                return Guid.Empty;
            else if (z.ToString() == "")
                return Guid.Empty;
            else
            {
                Guid guid = Guid.Empty;
                try
                {
                    // A string the Guid constructor rejects is caught, so the method returns
                    // Guid.Empty, the same as for null or empty input.
                    guid = new Guid(z.ToString());
                }
                catch { }
                return guid;

            }
        }


        public static int ConvertInt(Object z)
        {
            if (z == null)
                return 0;

            int x = 0;
            // Text that is not a whole number, or that falls outside the int range, leaves x at 0.
            int.TryParse(z.ToString(), out x);
            return x;
        }


        public static int ConvertInt2(Object z)
        {
            if (z == null)
                return 0;

            int x = 0;
            int.TryParse(z.ToString(), out x);
            return x;
        }


        public static decimal ConvertDecimal(Object z)
        {
            if (z == null)
                return new decimal(0);
            decimal x = new decimal(0);
            decimal.TryParse(z.ToString(), out x);
            return x;
        }

        public static decimal ConvertDecimal(Object z, int digit)
        {
            if (z == null)
                return new decimal(0);
            decimal x = new decimal(0);
            decimal.TryParse(z.ToString(), out x);
            // Math.Round on a decimal accepts only 0 to 28 places, so any other digit count rounds
            // to 2. By default a midpoint goes to the even digit, so 2.125 with 2 places gives
            // 2.12.
            x = Math.Round(x, (digit >= 0 && digit <= 28) ? digit : 2);
            return x;
        }

        public static float ConvertFloat(Object z)
        {
            if (z == null)
                return new float();
            float x = new float();
            // Unparsable text gives 0, the value of new float().
            float.TryParse(z.ToString(), out x);
            return x;
        }


        public static double ConvertDouble(Object z)
        {
            if (z == null)
                return new double();
            double x = new double();
            double.TryParse(z.ToString(), out x);
            return x;
        }

        public static DateTime ConvertDateTime(Object z)
        {
            if (z == null)
                return new DateTime();
            DateTime x = new DateTime();
            // Parsing uses the current culture, and a failure returns DateTime.MinValue.
            DateTime.TryParse(z.ToString(), out x);
            return x;
        }

        public static List<T> GetProperValuesForObject<T, B>(List<B> Senders, string ProperName)
        {
            List<T> ValueList = new List<T>();
            Type type;
            System.Reflection.PropertyInfo pInfo;

            foreach (B TempSender in Senders)
            {
                type = TempSender.GetType();
                // The property is looked up on each item's runtime type, so a list of mixed
                // subclasses works. If an item lacks the property, pInfo is null and the next line
                // throws NullReferenceException. For value types the cast needs T to match the
                // property type exactly.
                pInfo = type.GetProperty(ProperName);
                ValueList.Add((T)pInfo.GetValue(TempSender, null));
            }
            return ValueList;
        }

        //四舍五入。系统中两位小数经常计算为20.000001
        public static double FormatRound(double v, int length)
        {
            // Rounding 20.000001 to 2 places gives 20.0, which Floor shows to be whole, so 20 is
            // returned.
            double r = Math.Round(v, length);

            double m = Math.Floor(r);
            if (m == r) return m;
            return r;
        }

        public static string GetHrefString(string title, string hrefurl)
        {
            return GetHrefString(title, null, hrefurl, null);
        }

        public static string GetHrefString(string title, string hrefurl, string target)
        {
            return GetHrefString(title, null, hrefurl, target);
        }

        /// <summary>
        /// 生成Href(可设置超链打开目标对象(self/_blank/_parent/_top)、文字提示)
        /// </summary>
        public static string GetHrefString(string title, string alttitle, string hrefurl, string target)
        {
            // The url, the target and the tooltip are HTML-encoded, but title goes in as given, so
            // it may hold markup. GetHrefString("Home", null, "a.aspx", "_blank") gives <a
            // href='a.aspx' target='_blank'>Home</a>.
            string href = HttpUtility.HtmlEncode(hrefurl ?? string.Empty);
            string targetAttr = string.IsNullOrEmpty(target) ? "" : string.Format("target='{0}'", HttpUtility.HtmlEncode(target));
            if (string.IsNullOrEmpty(alttitle))
                return string.Format("<a href='{0}' {1}>{2}</a>", href, targetAttr, title);
            else
                return string.Format("<a href='{0}' {1} title='{3}'>{2}</a>", href, targetAttr, title, HttpUtility.HtmlEncode(alttitle));
        }

        public static bool InArrary(string Arrstr, object o)
        {
            //o在不在Arrstr
            string[] Vals = Arrstr.Split(',');
            // Items are compared exactly, with no trimming, so InArrary("1, 2", 2) is false
            // because the item is " 2". A null Arrstr or o throws.
            string find = Array.Find(Vals, k => (k == o.ToString()));
            if (find == null)
                return false;
            else
                return true;
        }


        /// <summary>
        /// 截取指定长度的字符串
        /// </summary>
        /// <param name="str">要截取的字符串</param>
        /// <param name="len">截取长度</param>
        /// <returns>返回截取后的字符串</returns>
        public static string StringLeft(string str, int len)
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(936);
            int L = encoding.GetByteCount(str);
            if (L > len)
            {
                // Three bytes are kept free for the "..." suffix. For "abcdefghij" (10 bytes) with
                // len 8, characters are cut until 5 bytes remain, giving "abcde...". Text already
                // within len comes back unchanged.
                len -= 3;
                while (L > len)
                {
                    str = str.Substring(0, str.Length - 1);
                    L = encoding.GetByteCount(str);
                }
                str = str + "...";
            }
            return str;
        }


        public static int StringLength(string str)
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(936);
            // This counts bytes in code page 936, not characters, so ASCII letters count as one
            // byte each.
            int L = encoding.GetByteCount(str);

            return L;
        }

        /// <summary>
        /// 判断数据项
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool IsDataItem(ListItemType type)
        {
            // Only rows that are bound to data count, so header, footer, separator and pager rows
            // give false.
            if (type == ListItemType.Item || type == ListItemType.AlternatingItem || type == ListItemType.SelectedItem || type == ListItemType.EditItem)
                return true;
            else
                return false;
        }

        #region 判断字符串是否正确为Guid不是的话不加入返回List
        public static List<T> GetList<T>(T[] s)
        {
            List<T> retList = new List<T>();

            foreach (T t in s)
            {
                // A Guid is kept only when it is not Guid.Empty, and every value of any other type
                // is kept. A null element makes GetType throw.
                if (t is Guid && t.ToString() != Guid.Empty.ToString())
                {
                    retList.Add(t);
                }
                else if (t.GetType() != typeof(Guid))
                {
                    retList.Add(t);
                }
            }
            return retList;
        }
        #endregion
        /// <summary>
        /// 获得安全字符串，防止跨站攻击 sql注入
        /// </summary>
        public static string GetSafeStr(string s)
        {
            if (s == null)
            {
                return null;
            }
            string str_return = string.Empty;
            // All whitespace is turned into plain spaces before the check, so "select\tx" still
            // matches "select ". If the pattern matches anywhere, ignoring case, the whole input
            // becomes an empty string. Because ":" and quotes are in the pattern, "10:30" gives
            // "".
            s = s.Replace("%20", " ");
            s = System.Text.RegularExpressions.Regex.Replace(s, "\\s", " ");
            string str_check = "select |insert |delete from |count\\(|drop table|update |truncate |asc\\(|mid\\(|char\\(|xp_cmdshell|exec master|net localgroup administrators|:|net user|\"|\\'| or ";
            if (!System.Text.RegularExpressions.Regex.IsMatch(s, str_check, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                str_return = s;
            }
            return str_return;
        }
    }
}
