/*
 * Computes MD5 digests as lowercase hex and builds signatures by hashing the key placed in front
 * of the content. Md5Sign forms that string and passes it to Md5Hex, which encodes it as UTF-8.
 */
using System.Text;
using System.Security.Cryptography;

namespace CommonLib
{
    /// <summary>
    /// MD5加密类
    /// </summary>
    public class Md5Helper
    {
        /// <summary>
        /// md5摘要，返回小写结果
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Md5Hex(string data)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] dataByte = md5.ComputeHash(Encoding.UTF8.GetBytes(data));
            StringBuilder sb = new StringBuilder();

            foreach (byte d in dataByte)
            {
                // "x2" pads each byte to two hex digits, so 10 becomes "0a", which gives 32
                // characters for the 16-byte digest.
                sb.Append(d.ToString("x2").ToLower());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="content">签名内容</param>
        /// <param name="md5Key">签名的key  添加在content前</param>
        /// <returns>签名后的结果</returns>
        public static string Md5Sign(string content, string md5Key)
        {
            if (string.IsNullOrEmpty(content) || string.IsNullOrEmpty(md5Key))
            {
                throw new System.Exception("param must not empty!");
            }

            // For key k and content a=1, the hashed text is key=k&a=1.
            string data = "key=" + md5Key + "&" + content;
            return Md5Hex(data);
        }
    }
}
