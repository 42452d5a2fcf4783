// Search codes for Chinese text. The table chinese-codes.txt (GB2312 hanzi) was generated from
// the Debian 12 packages rime-data-wubi 0.0~git20200908.f1876f0-3 (wubi86.dict.yaml),
// rime-data-pinyin-simp 0.0~git20230104.52b9c75-1 (pinyin_simp.dict.yaml) and
// golang-github-mozillazg-go-pinyin-dev 0.19.0+ds.1-1+b6 (pinyin_dict.go). None of them is
// needed at run time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// Builds pinyin and wubi-86 search codes (the first letter of each character's code) for
    /// Chinese text, from the table chinese-codes.txt next to the executing assembly.
    /// </summary>
    public static class Chinese
    {
        /// <summary>The name of the data file, looked up next to this assembly.</summary>
        private const string TableFileName = "chinese-codes.txt";

        // Each value holds two upper-case letters: the pinyin initial, then the wubi initial.
        private static readonly Lazy<Dictionary<char, string>> Table =
            new Lazy<Dictionary<char, string>>(LoadTable, LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Returns the pinyin initials of <paramref name="text"/> in upper case, e.g. "阿莫西林"
        /// gives "AMXL". ASCII letters and digits are kept (letters upper-cased); other characters
        /// that are not in the table are skipped. Null gives "".
        /// </summary>
        public static string GetPYSM(string text)
        {
            return GetCodes(text, 0);
        }

        /// <summary>
        /// Returns the wubi-86 initials (the first key of each character's code) of
        /// <paramref name="text"/> in upper case, e.g. "感冒" gives "DJ". ASCII letters and digits
        /// are kept (letters upper-cased); other characters that are not in the table are
        /// skipped. Null gives "".
        /// </summary>
        public static string GetWBSM(string text)
        {
            return GetCodes(text, 1);
        }

        private static string GetCodes(string text, int column)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            Dictionary<char, string> table = Table.Value;
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                string codes;
                if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                {
                    result.Append(c);
                }
                else if (c >= 'a' && c <= 'z')
                {
                    result.Append(char.ToUpperInvariant(c));
                }
                else if (table.TryGetValue(c, out codes))
                {
                    result.Append(codes[column]);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Reads lines of the form "字&lt;TAB&gt;pinyin-initial&lt;TAB&gt;wubi-initial"; blank
        /// lines and lines starting with # are skipped. A missing file throws
        /// <see cref="FileNotFoundException"/> naming its path.
        /// </summary>
        private static Dictionary<char, string> LoadTable()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Chinese).Assembly.Location), TableFileName);
            Dictionary<char, string> table = new Dictionary<char, string>(7000);
            foreach (string line in File.ReadLines(path, Encoding.UTF8))
            {
                if (line.Length == 0 || line[0] == '#')
                {
                    continue;
                }
                string[] fields = line.Split('\t');
                table[fields[0][0]] = (fields[1] + fields[2]).ToUpperInvariant();
            }
            return table;
        }
    }
}
