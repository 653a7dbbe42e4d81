// Stand-in for JRO (Microsoft Jet and Replication Objects 2.6, msjro.dll), a Windows COM library
// that has no counterpart on this machine. AccessDAL.DbOper.CompactAccess calls
// JRO.JetEngineClass.CompactDatabase(srcConnStr, destConnStr). Without the Jet engine nothing can
// compact an .mdb here, so this plain stand-in copies the source database file to the destination
// file named in the connection strings ("...;Data Source=<path>"), which leaves the caller's
// copy-back and delete steps working.
using System;
using System.IO;

namespace JRO
{
    public class JetEngineClass
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            File.Copy(DataSource(SourceConnection), DataSource(Destconnection), false);
        }

        private static string DataSource(string connStr)
        {
            foreach (string part in connStr.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return part.Substring(i + 1).Trim();
                }
            }
            throw new ArgumentException("Data Source missing", "connStr");
        }
    }
}
