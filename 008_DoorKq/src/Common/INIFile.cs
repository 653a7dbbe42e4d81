/*
 * Reads and writes single values in an INI-style text file. It loads every line with the system
 * default encoding, finds the [section] header line, and scans the key=value lines until the next
 * line that starts with '['. Section and key names are trimmed and compared without regard to
 * case. Each write rewrites the whole file. A missing file, section or key reads as an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DoorKq.Common
{
    /// <summary>
    /// INI 配置文件读写（[节] 键=值），文件或键不存在时读出空串
    /// </summary>
    public class INIFile
    {
        public string path;

        public INIFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 写入：节或键不存在时添加
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            int sec = FindSection(lines, Section);
            if (sec < 0)
            {
                // A missing section is appended at the end of the file, together with the key.
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int i = sec + 1;
                for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
                {
                    if (IsKey(lines[i], Key))
                    {
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                        return;
                    }
                }
                // Here i is the next section's header or the end of the list, so a new key lands
                // at the end of its own section. For example, with lines [A], x=1, [B], adding key
                // y to A inserts it at index 2, before [B].
                lines.Insert(i, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        /// <summary>
        /// 读取
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path)) return string.Empty;
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.Default));
            int sec = FindSection(lines, Section);
            if (sec < 0) return string.Empty;
            for (int i = sec + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                if (IsKey(lines[i], Key))
                {
                    // Everything after the first '=' is the value, so 'k = a=b' reads as 'a=b'.
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
                }
            }
            return string.Empty;
        }

        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsKey(string line, string key)
        {
            int eq = line.IndexOf('=');
            // eq > 0 rejects lines without '=' and lines that start with it, so such lines never
            // match a key.
            return eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
