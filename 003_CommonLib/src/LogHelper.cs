/*
 * Appends timestamped entries, each followed by a dashed separator line, to a text file. The
 * static initLog must run before the static log, which forwards to one shared instance. That
 * instance writes under the application base directory, in a folder named for the day initLog ran.
 * Instances can also be created directly with their own path. Every doLog call opens the file,
 * writes, and closes it again under a per-instance lock.
 */
using System;
using System.IO;

namespace CommonLib
{
    public class LogHelper
    {
        //定义一个保存日志的文件路径。
        private string logFile;
        //创建写入流
        private StreamWriter writer;
        private static LogHelper logHelper;
        FileStream fileStream = null;
		
        private object logLock = new object();
      
		public LogHelper(string fileName)
        {
            logFile = fileName;
            //验证日志文件路径是否存在，如果不存在，先创建文件夹
            CreateDirectory(logFile);
        }
       
        /// <summary>
        /// 初始化日志类
        /// </summary>
        public static void initLog()
        {
            // The date is fixed when this runs, so entries keep going to that day's folder until
            // initLog runs again.
            string path = AppDomain.CurrentDomain.BaseDirectory + "/log/" + DateTime.Now.ToString("yyyy-MM-dd")+ "/Log.txt";
            logHelper = new LogHelper(path);
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="logInfo">日志内容</param>
        public static void log(string logInfo)
        {
            logHelper.doLog(logInfo);
        }
        /// <summary>
        /// 内部保存日志的方法
        /// </summary>
        /// <param name="info"></param>
        public  void doLog(string info)
        {
            // The lock stops concurrent callers from opening the file at the same time through the
            // shared stream and writer fields.
            lock (logLock)
            {
                try
                {
                    FileInfo f = new FileInfo(logFile);
                    if (!f.Exists)
                    {
                        fileStream = f.Create();
                        writer = new StreamWriter(fileStream);
                    }
                    else
                    {
                        fileStream = f.Open(System.IO.FileMode.Append, FileAccess.Write);
                        writer = new StreamWriter(fileStream);
                    }
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + info);
                    writer.WriteLine("----------------------------------");
                }
                finally
                {
                    if (writer != null) {
                        writer.Close ();
                        writer.Dispose();
                        fileStream.Close ();
                        fileStream.Dispose ();
                    }
                }
            }
        }

        public void CreateDirectory(string infoPath)
        {
            DirectoryInfo directory = Directory.GetParent(infoPath);
            if (!directory.Exists)
            {
                directory.Create();
            }
        }
    }
}
