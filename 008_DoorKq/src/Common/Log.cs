using System.IO;
using CommonLib;

namespace DoorKq.Common
{
    public class Log
    {
        public static void DataLog(string txt)
        {
            // Any failure is swallowed, so logging never throws to the caller.
            try
            {
                // One folder per date under DbBak in the working directory, so each day gets a
                // fresh log file.
                string mapPath = Directory.GetCurrentDirectory() + "\\DbBak\\" + Encode.GetCurDate();

                if (!Directory.Exists(mapPath))
                {
                    Directory.CreateDirectory(mapPath);
                }

                string path = mapPath + "\\DataLog.Txt"; 
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate); 
                // Moving to the end keeps earlier lines of the day instead of overwriting them.
                fs.Position=fs.Length; 
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(txt);
                sw.Close();
            }
            catch { }
        }
    }
}
