// Replacement for the servers behind the WIS_ON_Webservers clients: the one local store that all
// client replacements read and write. A DataSet saved as XML (with schema) in the file named by
// the WIS_DATA environment variable, else wis-data.xml beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;

namespace WIS_ON_Webservers
{
    internal static class Store
    {
        internal static string FilePath
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("WIS_DATA");
                return string.IsNullOrEmpty(f) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wis-data.xml") : f;
            }
        }

        /// <summary>Reads the whole store (an empty DataSet when the file does not exist yet).</summary>
        internal static DataSet Load()
        {
            DataSet ds = new DataSet("WIS");
            if (File.Exists(FilePath))
            {
                ds.ReadXml(FilePath, XmlReadMode.ReadSchema);
            }
            return ds;
        }

        internal static void Save(DataSet ds)
        {
            ds.AcceptChanges();
            ds.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>The table of that name, made when missing; its columns from Columns and every named column are added (as string) when missing.</summary>
        internal static DataTable Table(DataSet ds, string name, params string[] columns)
        {
            DataTable t = ds.Tables.Contains(name) ? ds.Tables[name] : ds.Tables.Add(name);
            string known;
            IEnumerable<string> all = Columns.TryGetValue(name, out known) ? known.Split(',').Concat(columns) : columns;
            foreach (string c in all)
            {
                if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(string));
            }
            return t;
        }

        /// <summary>The wire format of every query: the DataSet's XML with schema, gzip-compressed.</summary>
        internal static byte[] Pack(DataSet result)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    result.WriteXml(gz, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        // ---- The tables and their columns (all strings, names upper case). ----
        const string Person1 = "WISFIELD101,WISFIELD1A1,WISFIELD1A2,WISFIELD103,WISFIELD104,WISFIELD105,WISFIELD106,WISFIELD1A3,WISFIELD1F3,WISFIELD111,WISFIELD112,WISFIELD113,WISFIELD114,WISFIELD115,WISFIELD116,WISFIELD131,WISFIELD118,WISFIELD1A6,WISFIELD161,WISFIELD163,WISFIELD164";
        const string Person2 = "WISFIELD165,WISFIELD166,WISFIELD1F4,WISFIELD171,WISFIELD172,WISFIELD173,WISFIELD174,WISFIELD175,WISFIELD194,WISFIELD176,WISFIELD1A8,WISFIELD181,WISFIELD1A9,WISFIELD1A0,WISFIELD1B1,WISFIELD1B2,WISFIELD136,WISFIELD137,WISFIELD1C2";
        // Every sub-record: GUID is a number (the forms delete by Tl.str2integer of it), PERSONID the person's GUID.
        const string Sub = "GUID,PERSONID,P_GUID,P_WISFIELD111,WISFIELD101,FLAG,WISFIELDXJDW,WISFIELDHJDW,WISFIELDSBDW,WISFIELDSBSJ,WISFIELDXGDW,WISFIELDXGSJ,USERID,";

        internal static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            // people; FLOWTYPE 1 inflow / 2 outflow, MANAGERTYPE 010001 referenced / 010002 confirmed
            { "WISTABLE1", "GUID,MANAGERTYPE,FLOWTYPE,WISFIELD101_PINYIN," + Person1 + "," + Person2 + ",HJDPERSONID,WISFIELDSBDW,WISFIELDSBSJ,WISFIELDXGDW,WISFIELDXGSJ,MANAGEBEGINTIME,BEGINTIME,ENDTIME,PERSONTYPE,NO_ID,XCH,P_TYPE,P_WISFIELD111,P_PUNM" },
            { "WISTABLE2", Sub + "WISFIELD2A1,WISFIELD201,WISFIELD202,WISFIELD204,WISFIELD206,WISFIELD207,WISFIELD2A2,WISFIELD2A3" },
            { "WISTABLE3", Sub + "WISFIELD301,WISFIELD302,WISFIELD304,WISFIELD305,WISFIELD3A1,WISFIELD313,WISFIELD311,WISFIELD314,WISFIELD316,WISFIELD307,WISFIELD317,WISFIELD3A2,WISFIELD3A3,CHILDGUID" },
            { "WISTABLE4", Sub + "WISFIELD401,WISFIELD402,WISFIELD404,WISFIELD407,WISFIELD408,WISFIELD4A1,WISFIELD4A2,WISFIELD4A3,WISFIELD4A4" },
            { "WISTABLE5", Sub + "WISFIELD5A1,WISFIELD501,WISFIELD504,WISFIELD507,WISFIELD511,WISFIELD513,WISFIELD5A3,WISFIELD5A8,WISFIELD5A9,WISFIELD5A0,WISFIELD5B1,WISFIELDDZQD,WISFIELD404,WISFIELD60B0,WISFIELD112,WISFIELD161" },
            { "WISTABLE55", Sub + "WISFIELD55A1,WISFIELD55A2,WISFIELD55A3,WISFIELD55A4,WISFIELD55A5" },
            { "WISTABLE58", "GUID,PERSONID,WISFIELD58A1,WISFIELD58A9,WISFIELD58B1,WISFIELD58D2,WISFIELDSTATE,WISFIELDSBDW,WISFIELDSBSJ" },
            { "WISTABLE59", "GUID,PERSONID,WISFIELD59A0,WISFIELD59A9,WISFIELD59C2,WISFIELD59C3,WISFIELD59C4,WISFIELD59C5,WISFIELD59C6,WISFIELD59C7,WISFIELDSBDW,WISFIELDSBSJ" },
            { "WISTABLE60", "GUID,PERSONID,WISFIELD60B0,WISFIELDSBDW,WISFIELDSBSJ" },
            { "WISTABLEHU", "HJDPERSONID,HUTYPE,WISFIELD101,HUNO,HUADDRESS,WISFIELD106,HUTEL,WISFIELDSBDW,WISFIELDXGDW,WISFIELDSBSJ,USERID" },
            { "WISTABLE_ATT", "GUID,PERSONID,ATTTYPE,ATTNAME,ATTDATA" },
            // FLAG G = the current place, H = an earlier one
            { "TBLMOVEHISTORY", "GUID,PERSONID,FLAG,WISFIELD104,WISFIELD106,MANAGEBEGINDATE,MANAGEENDDATE,INSERTDATE,WISFIELDSBDW,WISFIELDXGSJ" },
            { "TBLMIGRATIONHISTORY", "GUID,PERSONID,FLAG,MIGRATIONOUTADDRESSCODE,MIGRATIONINADDRESSCODE,MIGRATIONDATE,CONFIRMDATE" },
            // MESSAGETYPE 1 inflow side / 2 outflow side / 3 other unit; CONTENT the change text
            { "TBLMESSAGE", "GUID,PERSONID,INFOID,MESSAGETYPE,MESSAGECLASS,MESSAGESTATE,SENDER,RECEIVER,SENDDATE,READDATE,CONTENT,WISFIELD101,WISFIELD111,USERID" },
            { "TBLTRACE", "GUID,PERSONID,TRACETYPE,TRACEDATE,CONTENT,USERID" },
            // messages taken by the exchange stand-in
            { "TBLEXCHANGE", "GUID,BAOWEN,RECEIVEDATE" },
        };

        /// <summary>Page size of the paged queries.</summary>
        internal const int PageSize = 20;

        internal static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        internal static string Esc(string s) { return (s ?? "").Replace("'", "''"); }

        internal static string V(DataRow r, string c)
        {
            return r == null || !r.Table.Columns.Contains(c) || r[c] == DBNull.Value ? "" : r[c].ToString();
        }

        internal static string V(Dictionary<string, string> m, string k)
        {
            string v;
            return m.TryGetValue(k, out v) ? v : "";
        }

        /// <summary>A method's arguments by parameter name (upper case): null as "", bool as "1"/"0", text trimmed.</summary>
        internal static Dictionary<string, string> Args(MethodInfo mi, params object[] v)
        {
            ParameterInfo[] ps = mi.GetParameters();
            if (ps.Length != v.Length) throw new ArgumentException(mi.Name);
            Dictionary<string, string> m = new Dictionary<string, string>();
            for (int i = 0; i < ps.Length; i++)
            {
                m[ps[i].Name.ToUpper()] = v[i] is bool ? ((bool)v[i] ? "1" : "0") : (v[i] == null ? "" : v[i].ToString().Trim());
            }
            return m;
        }

        /// <summary>Sets the row's columns that the map names (other names are not columns of the table and are left out).</summary>
        internal static void Apply(DataRow r, Dictionary<string, string> m)
        {
            foreach (KeyValuePair<string, string> kv in m)
            {
                if (kv.Key != "GUID" && r.Table.Columns.Contains(kv.Key)) r[kv.Key] = kv.Value;
            }
        }

        /// <summary>Adds a row with the comma-separated columns set to the values.</summary>
        internal static DataRow Add(DataTable t, string names, params string[] v)
        {
            DataRow r = t.NewRow();
            string[] n = names.Split(',');
            for (int i = 0; i < n.Length; i++) r[n[i]] = v[i] ?? "";
            t.Rows.Add(r);
            return r;
        }

        internal static List<DataRow> Where(DataTable t, string col, string val)
        {
            return t.Rows.Cast<DataRow>().Where(r => val != "" && V(r, col) == val).ToList();
        }

        internal static DataRow Find(DataTable t, string col, string val)
        {
            return Where(t, col, val ?? "").FirstOrDefault();
        }

        /// <summary>The next number for a table whose GUID is a number.</summary>
        internal static string NextId(DataTable t)
        {
            long max = 0, x;
            foreach (DataRow r in t.Rows) if (long.TryParse(V(r, "GUID"), out x) && x > max) max = x;
            return (max + 1).ToString();
        }

        /// <summary>Rows by a WHERE fragment as the forms write it (DataTable.Select syntax; a leading "and" is dropped),
        /// in the store's row order (Mono's Select sorts them by the filtered column).</summary>
        internal static List<DataRow> Select(DataTable t, string where)
        {
            string f = (where ?? "").Trim();
            if (f.StartsWith("and ", StringComparison.OrdinalIgnoreCase)) f = f.Substring(4);
            HashSet<DataRow> hit = new HashSet<DataRow>(f == "" ? t.Select() : t.Select(f));
            return t.Rows.Cast<DataRow>().Where(hit.Contains).ToList();
        }

        /// <summary>The wire form of some rows of a table; page &gt; 0 returns that page and adds the table "Total".</summary>
        internal static byte[] Result(DataTable t, IEnumerable<DataRow> rows, int page = 0)
        {
            DataSet ds = new DataSet("NewDataSet");
            DataTable d = t.Clone();
            ds.Tables.Add(d);
            List<DataRow> all = rows.ToList();
            foreach (DataRow r in page > 0 ? all.Skip((page - 1) * PageSize).Take(PageSize) : all) d.ImportRow(r);
            if (page > 0)
            {
                DataTable total = ds.Tables.Add("Total");
                total.Columns.Add("Total", typeof(int));
                total.Rows.Add(all.Count);
            }
            return Pack(ds);
        }

        /// <summary>The rows of a table whose column holds the value.</summary>
        internal static byte[] Query(string table, string col, string val)
        {
            DataTable t = Table(Load(), table);
            return Result(t, Where(t, col, val ?? ""));
        }

        /// <summary>An ID number in its given form and converted 15 &lt;-&gt; 18 digits (upper case).</summary>
        internal static string[] IdForms(string id)
        {
            id = (id ?? "").Trim().ToUpper();
            if (id.Length == 15)
            {
                string s = id.Substring(0, 6) + "19" + id.Substring(6);
                int[] w = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                int sum = 0;
                for (int i = 0; i < 17; i++) sum += (s[i] - '0') * w[i];
                return new[] { id, s + "10X98765432"[((sum % 11) + 11) % 11] };
            }
            return id.Length == 18 ? new[] { id, id.Substring(0, 6) + id.Substring(8, 9) } : new[] { id };
        }

        /// <summary>People holding the ID number in either form.</summary>
        internal static List<DataRow> ByCert(DataTable people, string id)
        {
            string[] ids = IdForms(id);
            return people.Rows.Cast<DataRow>().Where(r => ids[0] != "" && ids.Contains(V(r, "WISFIELD111").ToUpper())).ToList();
        }

        /// <summary>A unit code without its empty lower levels (2/2/2/3/3/3 digits), e.g. 450102001001000 -> 450102001001.</summary>
        internal static string ShortBM(string code)
        {
            string c = (code ?? "").Trim();
            foreach (int n in new[] { 12, 9, 6, 4, 2 })
            {
                if (c.Length > n && c.Substring(n).Trim('0') == "") c = c.Substring(0, n);
            }
            return c;
        }

        /// <summary>A user of that unit may change records reported by its own unit or the units below it.</summary>
        internal static bool CanEdit(string addressCode, string sbdw)
        {
            return sbdw == "" || ShortBM(sbdw).StartsWith(ShortBM(addressCode));
        }

        /// <summary>Upper-case initials of a name: the GB2312 level-1 area code ranges per letter; other characters kept as they are.</summary>
        internal static string PinYin(string s)
        {
            const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            int[] start = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
            Encoding gb;
            try { gb = Encoding.GetEncoding("GB2312"); }
            catch (ArgumentException) { return (s ?? "").ToUpper(); }
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                byte[] b = gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                if (code < 0xB0A1 || code > 0xD7F9)
                {
                    sb.Append(char.ToUpper(c));
                    continue;
                }
                int i = start.Length - 1;
                while (code < start[i]) i--;
                sb.Append(letters[i]);
            }
            return sb.ToString();
        }

        /// <summary>Writes a message (change text, inquiry) about a person; returns its GUID.</summary>
        internal static string Log(DataSet ds, string personid, string type, string cls, string sender, string receiver, string content,
            string name, string id, string user, string infoid)
        {
            DataTable t = Table(ds, "TBLMESSAGE");
            return V(Add(t, "GUID,PERSONID,INFOID,MESSAGETYPE,MESSAGECLASS,MESSAGESTATE,SENDER,RECEIVER,SENDDATE,READDATE,CONTENT,WISFIELD101,WISFIELD111,USERID",
                NextId(t), personid, infoid, type, cls, "0", sender, receiver, Today, "", content, name, id, user), "GUID");
        }

        /// <summary>Ends the person's current place in the move history and starts the new one.</summary>
        static void Move(DataSet ds, DataRow p, string begin, string end)
        {
            DataTable t = Table(ds, "TBLMOVEHISTORY");
            foreach (DataRow h in Where(t, "PERSONID", V(p, "GUID")))
            {
                if (V(h, "FLAG") != "G") continue;
                h["FLAG"] = "H";
                if (V(h, "MANAGEENDDATE") == "") h["MANAGEENDDATE"] = Today;
            }
            Add(t, "GUID,PERSONID,FLAG,WISFIELD104,WISFIELD106,MANAGEBEGINDATE,MANAGEENDDATE,INSERTDATE,WISFIELDSBDW,WISFIELDXGSJ",
                NextId(t), V(p, "GUID"), "G", V(p, "WISFIELD104"), V(p, "WISFIELD106"), begin == "" ? Today : begin, end, Today, V(p, "WISFIELDSBDW"), Today);
        }

        /// <summary>The checks a person write can fail: "0" no name, "Z002" the ID number is another person's, "Z003" no such household; null when fine.</summary>
        static string Check(DataSet ds, Dictionary<string, string> m, string guid)
        {
            if (m.ContainsKey("WISFIELD101") && m["WISFIELD101"] == "") return "0";
            if (V(m, "WISFIELD1F3") != "007890" && ByCert(Table(ds, "WISTABLE1"), V(m, "WISFIELD111")).Any(r => V(r, "GUID") != guid)) return "Z002";
            if (V(m, "HJDPERSONID") != "" && Find(Table(ds, "WISTABLEHU"), "HJDPERSONID", V(m, "HJDPERSONID")) == null) return "Z003";
            return null;
        }

        /// <summary>Stores a referenced person (flow "1" inflow, "2" outflow) as not yet confirmed (010001); the new GUID or a Check code.</summary>
        internal static string AddPerson(string flow, Dictionary<string, string> m)
        {
            DataSet ds = Load();
            DataTable t = Table(ds, "WISTABLE1");
            string err = Check(ds, m, "");
            if (err != null) return err;
            DataRow r = t.NewRow();
            Apply(r, m);
            // the reporting unit is the local side: the current residence for inflow, the service unit for outflow
            string unit = V(r, flow == "1" ? "WISFIELD104" : "WISFIELD106");
            r["GUID"] = Guid.NewGuid().ToString();
            Apply(r, new Dictionary<string, string> { { "FLOWTYPE", flow }, { "MANAGERTYPE", "010001" }, { "WISFIELD101_PINYIN", PinYin(V(r, "WISFIELD101")) },
                { "WISFIELDSBDW", unit }, { "WISFIELDSBSJ", Today }, { "WISFIELDXGDW", unit }, { "WISFIELDXGSJ", Today } });
            t.Rows.Add(r);
            Move(ds, r, V(r, "BEGINTIME"), V(r, "ENDTIME"));
            Save(ds);
            return V(r, "GUID");
        }

        /// <summary>Confirms a person: writes the fields (with the management type the caller sends), a new move-history place when
        /// a unit changed, and the change text as a message to the other side. "1", "Z001" no such person, or a Check code.</summary>
        internal static string ConfirmPerson(string flow, string guid, Dictionary<string, string> m, string change)
        {
            DataSet ds = Load();
            DataRow r = Find(Table(ds, "WISTABLE1"), "GUID", guid);
            if (r == null) return "Z001";
            string err = Check(ds, m, guid);
            if (err != null) return err;
            string places = V(r, "WISFIELD104") + V(r, "WISFIELD106");
            Apply(r, m);
            Apply(r, new Dictionary<string, string> { { "FLOWTYPE", flow }, { "WISFIELD101_PINYIN", PinYin(V(r, "WISFIELD101")) }, { "WISFIELDXGSJ", Today } });
            if (places != V(r, "WISFIELD104") + V(r, "WISFIELD106")) Move(ds, r, V(r, "MANAGEBEGINTIME"), "");
            if (change != "")
            {
                Log(ds, guid, flow, "", V(r, "WISFIELDXGDW"), V(r, flow == "1" ? "WISFIELD106" : "WISFIELD104"), change, V(r, "WISFIELD101"), V(r, "WISFIELD111"), "", "");
            }
            Save(ds);
            return "1";
        }

        /// <summary>Stores a sub-record of the person PERSONID; the caller's result function sees whether the person already has an
        /// open pregnancy (no end date) and an open contraception, and gives the answer. "0" no person given, "Z001" no such person.</summary>
        internal static string AddSub(string table, string flow, Dictionary<string, string> m, Func<DataSet, DataRow, bool, bool, string> result)
        {
            DataSet ds = Load();
            string pid = V(m, "PERSONID");
            if (pid == "") return "0";
            DataRow p = Find(Table(ds, "WISTABLE1"), "GUID", pid);
            if (p == null) return "Z001";
            bool pregnant = Where(Table(ds, "WISTABLE2"), "PERSONID", pid).Any(x => V(x, "WISFIELD204") == "");
            bool contraception = Where(Table(ds, "WISTABLE4"), "PERSONID", pid).Any(x => V(x, "WISFIELD407") == "");
            DataTable t = Table(ds, table);
            DataRow r = t.NewRow();
            Apply(r, m);
            if (V(r, "WISFIELDXJDW") == "") r["WISFIELDXJDW"] = V(p, "WISFIELD104");
            if (V(r, "WISFIELDHJDW") == "") r["WISFIELDHJDW"] = V(p, "WISFIELD106");
            string unit = V(r, flow == "1" ? "WISFIELDXJDW" : "WISFIELDHJDW");
            if (unit == "") unit = V(p, "WISFIELDSBDW");
            r["GUID"] = NextId(t);
            Apply(r, new Dictionary<string, string> { { "FLAG", flow }, { "WISFIELDSBDW", unit }, { "WISFIELDSBSJ", Today }, { "WISFIELDXGDW", unit }, { "WISFIELDXGSJ", Today } });
            t.Rows.Add(r);
            string res = result(ds, r, pregnant, contraception);
            if (res != "0" && !res.StartsWith("Z")) Save(ds);
            return res;
        }

        /// <summary>Deletes a sub-record of the person: "1", "Z004" no such record of that person, "5" reported by a unit the user may not change.</summary>
        internal static string DeleteSub(string table, string infoid, string addressCode, string personid)
        {
            DataSet ds = Load();
            DataRow r = Find(Table(ds, table), "GUID", (infoid ?? "").Trim());
            if (r == null || V(r, "PERSONID") != personid) return "Z004";
            if (!CanEdit(addressCode, V(r, "WISFIELDSBDW"))) return "5";
            r.Delete();
            Save(ds);
            return "1";
        }
    }
}
