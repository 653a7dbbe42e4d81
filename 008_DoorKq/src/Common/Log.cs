/*
 * Appends text lines to per-day files under the current working directory. Save writes
 * time-stamped run entries to a log folder, and DataLog writes unmodified lines to a separate
 * DbBak folder. Both methods swallow every exception, so a failed write is lost without notice.
 */
using System.IO;
using CommonLib;

namespace DoorKq.Common
{
    public class Log
    {
        /// <summary>
        /// 写一行运行日志（log\日期\Log.txt）
        /// </summary>
        public static void Save(string txt)
        {
            try
            {
                // The day's folder is created on the first write, so each new date starts a fresh
                // file.
                string mapPath = Directory.GetCurrentDirectory() + "\\log\\" + Encode.GetCurDate();
                if (!Directory.Exists(mapPath))
                {
                    Directory.CreateDirectory(mapPath);
                }
                // Each line gets an HH:mm:ss prefix; the date appears only in the folder name.
                File.AppendAllText(mapPath + "\\Log.txt", System.DateTime.Now.ToString("HH:mm:ss ") + txt + System.Environment.NewLine);
            }
            catch { }
        }

        public static void DataLog(string txt)
        {
            try
            {
                string mapPath = Directory.GetCurrentDirectory() + "\\DbBak\\" + Encode.GetCurDate();

                if (!Directory.Exists(mapPath))
                {
                    Directory.CreateDirectory(mapPath);
                }

                string path = mapPath + "\\DataLog.Txt"; 
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate); 
                // OpenOrCreate leaves the position at 0, so moving to the end makes the write
                // append instead of overwriting existing text.
                fs.Position=fs.Length; 
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(txt);
                // Closing the writer also closes the underlying FileStream.
                sw.Close();
            }
            catch { }
        }
    }
}
