/*
 * Sends one HTTP request to the URL fixed at construction and returns the response body decoded as
 * UTF-8. Get uses the default request method, while Post sends the given string as a JSON body.
 * Each call builds its own request, so one instance can be reused for repeated calls to the same
 * URL.
 */
using System.Text;
using System.Net;
using System.IO;

namespace CommonLib
{
    /// <summary>
    /// 向指定URL发送网络请求，获取对应URL返回结果
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 请求的URL
        /// </summary>
        private string Url;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="url">请求的URL</param>
        public HttpHelper(string url)
        {
            Url = url;
        }

        /// <summary>
        /// 以GET方式请求
        /// </summary>
        public string Get()
        {
            string url = Url;

            // GetResponse throws for error statuses, so a failing request surfaces as an exception
            // rather than as a returned body.
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
            string result = sr.ReadToEnd();

            sr.Close();   //关闭输入数据流
            httpWebResponse.Close();     //关闭httpWebResponse对象

            return result;
        }

        /// <summary>
        /// 以POST方式请求
        /// </summary>
        /// <param name="data">请求参数</param>
        public string Post(string data)
        {
            string url = Url;

            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            // ContentLength must equal the encoded byte count, not the string length: "é" is one
            // char but two UTF-8 bytes.
            byte[] payload = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(data); //转化
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentLength = payload.Length; //设置长度
            httpWebRequest.ContentType = "application/json"; //设置类型
            // Only one redirect is followed automatically; a longer redirect chain makes
            // GetResponse fail.
            httpWebRequest.MaximumAutomaticRedirections = 1;
            httpWebRequest.AllowAutoRedirect = true;

            Stream dataStream = httpWebRequest.GetRequestStream();
            dataStream.Write(payload, 0, payload.Length); //写入参数
            dataStream.Close();

            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
            string result = sr.ReadToEnd();
            sr.Close();
            httpWebResponse.Close();

            return result;
        }
    }
}
