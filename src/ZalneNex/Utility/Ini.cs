using System.Collections.Generic;
using System.IO;

namespace ZalneNex.Utility
{
    /// <summary>
    /// INI 文件的读写
    /// </summary>
    public class Ini
    {
        private readonly string m_strPath;

        public Ini(string strPath)
        {
            m_strPath = strPath;
        }

        /// <summary>
        /// 取 [section] 下 key 的值，没有时为空串
        /// </summary>
        public string IniReadValue(string strSection, string strKey)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, strSection, strKey);
            // The value is everything after the first '=', untrimmed, so "k=a=b" yields "a=b".
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1);
        }

        public void IniWriteValue(string strSection, string strKey, string strValue)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, strSection, strKey);
            if (index >= 0)
            {
                // The whole line is rewritten as "key=value", dropping any indentation it had.
                lines[index] = strKey + "=" + strValue;
            }
            else
            {
                int section = lines.IndexOf("[" + strSection + "]");
                if (section < 0)
                {
                    // A missing section is appended at the end of the file.
                    lines.Add("[" + strSection + "]");
                    section = lines.Count - 1;
                }
                // A new key goes directly under its header, before the keys already there.
                lines.Insert(section + 1, strKey + "=" + strValue);
            }
            // Every write rereads and rewrites the whole file.
            File.WriteAllLines(m_strPath, lines);
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so the first write creates it.
            return File.Exists(m_strPath) ? new List<string>(File.ReadAllLines(m_strPath)) : new List<string>();
        }

        /// <summary>
        /// The match is a case-sensitive prefix "key=", so "key = v" is not found. Lines before any
        /// header belong to no section, and the first match wins.
        /// </summary>
        private static int FindKey(List<string> lines, string strSection, string strKey)
        {
            bool bInSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                // Any line starting with '[' ends the current section.
                if (line.StartsWith("["))
                    bInSection = line == "[" + strSection + "]";
                else if (bInSection && line.StartsWith(strKey + "="))
                    return i;
            }
            return -1;
        }
    }
}
