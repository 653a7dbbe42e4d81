/*
 * An exception whose Message puts a settable team name before the base message, and whose three
 * constructors each print a fixed notice to the console.
 */
using System;
namespace DoorKq.Helper
{
     public   class CustomException : Exception
    {
        private string teamName;

        public string TeamName  
        {
            get { return teamName; }
            set { teamName = value; }
        }


        public override string Message
        {
            get
            {
               
                // An unset teamName is null and concatenates as empty, so the message then starts
                // with ":". The string constructors' base message already holds a fixed prefix
                // before info.
                return teamName+":"+base.Message;
            }
        }
        public CustomException()
        {
          // The notice prints when the exception is constructed, even if it is never thrown.
          logException();           
        }

        /// <summary>
        /// 自定义异常
        /// </summary>
        /// <param name="info">异常信息</param>
        public CustomException(string info) : base("发生的错误信息:" + info) {
           logException();
        }
        /// <summary>
        /// 自定义异常类
        /// </summary>
        /// <param name="info">异常信息</param>
        /// <param name="innerException">内部异常</param>
        public CustomException(string info, Exception innerException)
            : base("发生的错误信息:" + info, innerException)
        {
            logException();
        }

        /// <summary>
        /// 在控制台输出记录错误的提示
        /// </summary>
        private void logException()
        {
            // Writes only to the console.
            Console.WriteLine("记录当前发生的错误信息到日志中");
        }
    }
}
