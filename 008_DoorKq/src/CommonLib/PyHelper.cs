/*
 * Builds an uppercase initials code from a string. ASCII letters and digits are kept and
 * uppercased, and other ASCII is dropped. Each other character is encoded with code page 936 and
 * becomes the letter of the areaCodes range its two-byte value falls in.
 */
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// 汉字拼音首字母（按 GB2312 一级汉字的区位码范围）
    /// </summary>
    public class PyHelper
    {
        /// <summary>
        /// 各声母在 GB2312 一级汉字中的起始区位码，最后一项为一级汉字的结束
        /// </summary>
        private static readonly int[] areaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481, 55290 };

        /// <summary>
        /// 取拼音首字母（大写），字母数字原样（大写），其它字符略去
        /// </summary>
        public static string GetPyCode(string str)
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(str)) return string.Empty;
            Encoding gb2312 = Encoding.GetEncoding(936);
            foreach (char c in str)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // Characters that do not encode to exactly two bytes are skipped.
                if (bytes.Length != 2) continue;
                // Bytes are read high byte first. For example, a value of 45300 lies in [45253,
                // 45761) at i=1 and appends 'B'. Values below 45217 or from 55290 up append
                // nothing. Equal neighbouring entries (48119, 52698) form empty ranges, so I, U
                // and V never appear.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < 26; i++)
                {
                    if (code >= areaCodes[i] && code < areaCodes[i + 1])
                    {
                        sb.Append((char)('A' + i));
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
