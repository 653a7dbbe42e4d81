/*
 * Turns strings into reversible text by stacking layers: DoEncrypt runs DES, TripleDES, DES again
 * and TripleDES again, then a randomized encoding into letter and digit pairs, and DoDecrypt calls
 * the inverse layers in the opposite order. TripleDES keys are the MD5 digest of the key text,
 * while DES uses the key text's ASCII bytes as both key and IV. Text passes between layers as
 * Base64, and the class keeps no state besides two static strings.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace CommonLib
{
    public class StrEncrypt
    {
        /// <summary>
        /// Key text for both TripleDES layers and the MD5Encrypt pair, which hash it to 16 bytes
        /// rather than use it directly.
        /// </summary>
        static string key = "<ENCRYPTION_KEY>";
        //Base64URL 安全
        static string randStr = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz";

        static byte[] MakeMD5(byte[] original)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] keyhash = hashmd5.ComputeHash(original);
            hashmd5 = null;
            return keyhash;
        }

        static byte[] Encrypt(byte[] original, byte[] key)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = MakeMD5(key);
            // ECB takes no IV, so the same input and key always give the same output, and padding
            // stays at the provider default.
            des.Mode = CipherMode.ECB;
            return des.CreateEncryptor().TransformFinalBlock(original, 0, original.Length);
        }

        private static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = MakeMD5(key);
            des.Mode = CipherMode.ECB;

            return des.CreateDecryptor().TransformFinalBlock(
                encrypted, 0, encrypted.Length);
        }

        private static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            byte[] bufferencypted = Convert.FromBase64String(encrypted);
            // Key bytes come from Encoding.Default as in Encrypt, while the encoding argument only
            // decodes the plaintext.
            byte[] bufferkey = Encoding.Default.GetBytes(key);
            return encoding.GetString(Decrypt(bufferencypted, bufferkey));
        }

        private static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, Encoding.Default);
        }

        private static string Encrypt(string original, string key)
        {
            byte[] buffer = Encoding.Default.GetBytes(original);
            byte[] bufferkey = Encoding.Default.GetBytes(key);
            return Convert.ToBase64String(Encrypt(buffer, bufferkey));
        }
        /// <summary>
        /// 随机数字母混淆
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string RandomEncrypt(string str)
        {
            byte[] byteStr = Encoding.Default.GetBytes(str);
            int rand;
            int first;
            int last;
            int seed = 8;
            int x = randStr.Length;
            StringBuilder sb = new StringBuilder();

            // The random mask makes repeated calls give different text, and the decoder reads the
            // mask back from each second character.
            Random r = new Random();
            // Each byte is XORed with a value from 0 to 5, then written as two characters: byte
            // mod 62, and (byte / 62) * 8 + rand, which stays below 62. Example: 65 with rand 3
            // becomes 66, giving 'E' (4) and 'L' (1 * 8 + 3 = 11).
            for (int i = 0; i < byteStr.Length; i++)
            {
                rand = (byte)r.Next(6);
                byteStr[i] = (byte)(byteStr[i] ^ rand);
                first = byteStr[i] % x;
                last = byteStr[i] / x;
                last = last * seed + rand;
                sb.Append(randStr.Substring(first, 1) + randStr.Substring(last, 1));
            }
            return sb.ToString();
        }

        private static string RandomDecrypt(string str)
        {
            try
            {
                int a;
                int b;
                int first;
                int x = 0;
                int seed = randStr.Length;
                // Two characters make one byte, and an odd length makes the last str[z + 1] throw,
                // which the catch turns into an empty string.
                byte[] byteStr = new byte[str.Length / 2];
                for (int z = 0; z < str.Length; z += 2)
                {
                    a = randStr.IndexOf(str[z]);
                    b = randStr.IndexOf(str[z + 1]);
                    // Because rand is below 8, b / 8 gives byte / 62 and the remainder gives rand:
                    // for "EL", b = 11 gives 1 and 3, so 1 * 62 + 4 = 66 and 66 ^ 3 = 65.
                    first = b / 8;
                    b = b - first * 8;
                    byteStr[x] = (byte)(first * seed + a);
                    byteStr[x] = (byte)(byteStr[x] ^ b);
                    x += 1;
                }
                return Encoding.Default.GetString(byteStr);
            }
            catch
            {
                return "";
            }
        }
        public static string DESEncrypt(string pToEncrypt, string sKey)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(pToEncrypt);
                // Key and IV are the same bytes from sKey, and any length other than 8 bytes makes
                // these setters throw.
                des.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                des.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock writes the padded last block, and ms.ToArray still works
                    // after Close has also closed the MemoryStream.
                    cs.FlushFinalBlock();
                    cs.Close();
                }
                string str = Convert.ToBase64String(ms.ToArray());
                ms.Close();
                return str;
            }
        }

        public static string DESDecrypt(string pToDecrypt, string sKey)
        {
            // Base64 parsing comes first, so malformed input throws before any DES object is
            // created.
            byte[] inputByteArray = Convert.FromBase64String(pToDecrypt);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                des.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    cs.Close();
                }
                string str = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                ms.Close();
                return str;
            }
        }


        public static string DoEncrypt(string str)
        {
            //加密算法
            //后台加密代码
            string param = string.Empty;
            // Each layer's Base64 output is the next layer's input.
            param = DESEncrypt(str, "DESKEY01");
            param = Encrypt(param, key);
            param = DESEncrypt(param, "DESKEY02");
            param = Encrypt(param, key);
            param = RandomEncrypt(param);
            return param;
        }
        public static string DoDecrypt(string str)
        {
            string param = string.Empty;
            param = RandomDecrypt(str);
            param = Decrypt(param, key);
            param = DESDecrypt(param, "");
            param = Decrypt(param, key);
            param = DESDecrypt(param, "");
            return param;
        }
        /// <summary>
        /// MD5 加密出密文。密钥为空，使用程序集密钥
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string str)
        {
            // Only the TripleDES layer with the class key runs; MD5 just derives that key, so
            // MD5Decrypt can reverse the result.
            return StrEncrypt.Encrypt(str, key);
        }

        /// <summary>
        /// MD5 解密出原文。密钥为空，使用程序集密钥
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string MD5Decrypt(string str)
        {
            return StrEncrypt.Decrypt(str, key);
        }
    }
}
