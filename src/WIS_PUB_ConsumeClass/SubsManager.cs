/*
 * Loads two tab-separated UTF-8 files from the Data folder beside the program once, in the static
 * constructor, and serves lookups from them. The code table feeds both an ordered list and a name
 * dictionary. The region file feeds a name dictionary and the LOCALADDR table, whose level and
 * parent are derived from the code digits. The 15-digit region codes are split by the cumulative
 * lengths in Levels, which ShortLength, Names and the constructor all rely on. A missing or
 * unreadable file makes the first use of the class fail with a type initialization error.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;

namespace WIS_PUB_ConsumeClass
{
    /// <summary>
    /// 系统参数（代码表 Data\codes.txt）、行政区划（Data\address.txt）、姓名拼音首字母和交换服务地址。
    /// </summary>
    public static class SubsManager
    {
        /// <summary>省级数据交换服务地址（App.config 的 padisConnetionStr）。</summary>
        public static string padisConnetionStr;

        /// <summary>表 LOCALADDR：addresscode（15 位）、parentid（上级 15 位代码）、unitlevel（1 省…6 组）、unitname。</summary>
        public static DataSet Application_Table;

        /// <summary>各级代码的累计位数：省 2、市 4、县 6、乡镇 9、村 12、组 15。</summary>
        static readonly int[] Levels = { 2, 4, 6, 9, 12, 15 };

        /// <summary>
        /// Codes keeps file order and duplicates for the group lists; CodeNames keeps the last name
        /// per code; Units maps each 15-digit region code to its own name.
        /// </summary>
        static readonly List<KeyValuePair<string, string>> Codes = new List<KeyValuePair<string, string>>();
        static readonly Dictionary<string, string> CodeNames = new Dictionary<string, string>();
        static readonly Dictionary<string, string> Units = new Dictionary<string, string>();

        static SubsManager()
        {
            padisConnetionStr = ConfigurationManager.AppSettings["padisConnetionStr"];
            foreach (string[] f in ReadData("codes.txt"))
            {
                Codes.Add(new KeyValuePair<string, string>(f[0], f[1]));
                CodeNames[f[0]] = f[1];
            }
            Application_Table = new DataSet("Application_Table");
            DataTable t = Application_Table.Tables.Add("LOCALADDR");
            foreach (string c in new[] { "addresscode", "parentid", "unitlevel", "unitname" }) t.Columns.Add(c, typeof(string));
            foreach (string[] f in ReadData("address.txt"))
            {
                Units[f[0]] = f[1];
                // Example: 120304005006000 has its deepest nonzero segment at digits 10-12, so
                // ShortLength gives 12, the level is 5 and the parent is 120304005 padded to
                // 120304005000000. Each code must have 15 characters or Substring throws.
                int level = Array.IndexOf(Levels, ShortLength(f[0])) + 1;
                string parent = level > 1 ? f[0].Substring(0, Levels[level - 2]).PadRight(15, '0') : "";
                t.Rows.Add(f[0], parent, level.ToString(), f[1]);
            }
        }

        static IEnumerable<string[]> ReadData(string file)
        {
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), file);
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                // Lines starting with # and lines without a tab are skipped; only the first two
                // fields are kept, trimmed.
                if (line.StartsWith("#") || f.Length < 2) continue;
                yield return new[] { f[0].Trim(), f[1].Trim() };
            }
        }

        /// <summary>代码去掉末尾全 0 的下级后的位数（2/4/6/9/12/15）。</summary>
        static int ShortLength(string code15)
        {
            // Scans from the group segment upward and returns the end of the deepest segment that
            // is not all zeros; the province segment is never tested, so an all-zero tail gives 2.
            for (int i = Levels.Length - 1; i > 0; i--)
            {
                if (code15.Substring(Levels[i - 1], Levels[i] - Levels[i - 1]).Trim('0') != "") return Levels[i];
            }
            return 2;
        }

        /// <summary>单位代码补足 15 位；不是 1-15 位数字时为 null。</summary>
        static string Full(string addressCode)
        {
            string c = (addressCode ?? "").Trim();
            if (c.Length == 0 || c.Length > 15) return null;
            foreach (char ch in c) if (ch < '0' || ch > '9') return null;
            // Example: "1203" becomes 120300000000000; empty input, input longer than 15
            // characters or input with non-digits gives null.
            return c.PadRight(15, '0');
        }

        /// <summary>从第 fromLevel 级（0 起）到代码本身所在级的名称连写；遇到区划树中没有的级别即止。</summary>
        static string Names(string code15, int fromLevel)
        {
            StringBuilder sb = new StringBuilder();
            int len = ShortLength(code15);
            for (int i = 0; i < Levels.Length && Levels[i] <= len; i++)
            {
                string name;
                // Each prefix is padded back to 15 digits to look up that level's own name; the
                // first missing prefix ends the loop, so deeper names after a gap are dropped.
                if (!Units.TryGetValue(code15.Substring(0, Levels[i]).PadRight(15, '0'), out name)) break;
                if (i >= fromLevel) sb.Append(name);
            }
            return sb.ToString();
        }

        /// <summary>单位全称，从省到代码所在级，如“示例省示例市示例区示例镇示例村”；未知代码为 ""。</summary>
        public static string getAddressName(string addressCode)
        {
            string c = Full(addressCode);
            return c == null ? "" : Names(c, 0);
        }

        /// <summary>本地（登录单位所在县区内）单位的名称，从乡镇级写起，如“示例镇示例村第一组”；不在本地为 ""。</summary>
        public static string getLocalAddressName(string addressCode)
        {
            string c = Full(addressCode);
            string local = Const.AddressCode ?? "";
            // Local means the first six digits, the county part, match the login unit's code;
            // Names from index 3 then starts at the township.
            if (c == null || local.Length < 6 || !c.StartsWith(local.Substring(0, 6))) return "";
            return Names(c, 3);
        }

        /// <summary>单位本级的名称（LOCALADDR 的 unitname），如“示例村”；没有为 ""。</summary>
        public static string getlocaladdrUnitAddressName(string addressCode)
        {
            string c = Full(addressCode);
            string name;
            return c != null && Units.TryGetValue(c, out name) ? name : "";
        }

        /// <summary>代码的名称；未知代码为 ""。</summary>
        public static string getSystemParamValue(string code)
        {
            string name;
            return CodeNames.TryGetValue((code ?? "").Trim(), out name) ? name : "";
        }

        /// <summary>一组（代码前 4 位）的名称，按代码表顺序。</summary>
        public static string[] getSystemParamNameList(string paramType)
        {
            return Group(paramType, false);
        }

        /// <summary>一组的代码，与 getSystemParamNameList 顺序一致。</summary>
        public static string[] getSystemParamValueList(string paramType)
        {
            return Group(paramType, true);
        }

        static string[] Group(string paramType, bool codes)
        {
            List<string> list = new List<string>();
            foreach (KeyValuePair<string, string> kv in Codes)
            {
                // The group is the first four characters of the code, so every code in codes.txt
                // needs at least four characters.
                if (kv.Key.Substring(0, 4) == paramType) list.Add(codes ? kv.Key : kv.Value);
            }
            return list.ToArray();
        }

        /// <summary>
        /// 姓名的拼音首字母（小写），按 GB2312 一级汉字的区位码范围取字母；其他字符（字母、数字、二级汉字）照写（字母小写）。
        /// </summary>
        public static string GetPinYin(string text)
        {
            const string letters = "abcdefghjklmnopqrstwxyz";
            int[] start = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
            Encoding gb = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text ?? "")
            {
                byte[] b = gb.GetBytes(ch.ToString());
                // A character that encodes to two GB2312 bytes becomes a big-endian number;
                // anything that encodes to another length gets 0 and is copied unchanged except
                // for lowercasing.
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                if (code < 0xB0A1 || code > 0xD7F9)
                {
                    sb.Append(char.ToLower(ch));
                    continue;
                }
                // Walks back from the last boundary to the first one not above the code; letters
                // has one entry per boundary, so that index picks the initial.
                int i = start.Length - 1;
                while (code < start[i]) i--;
                sb.Append(letters[i]);
            }
            return sb.ToString();
        }
    }
}
