// Replacement for the PADIS data web service (PADISDATA_WS): referencing people and their
// sub-records from the exchange data, confirming them, and the manual-match lists, over the local Store.
// Parameter names are the store's column names (upper-cased by Store.Args); other names are not stored.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.padisdata
{
    public partial class PADISDATA_WSSoapClient
    {
        public PADISDATA_WSSoapClient() { }

        static Dictionary<string, string> A(string method, params object[] v)
        {
            return Store.Args(typeof(PADISDATA_WSSoapClient).GetMethod(method), v);
        }

        /// <summary>The people of the unit whose column starts with the short unit code, filtered by the form's WHERE text, newest first, one page.</summary>
        static byte[] Match(string col, int page, string shortBM, string q)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE1");
            string w = (q ?? "").Trim();
            if (w.StartsWith("and ", System.StringComparison.OrdinalIgnoreCase)) w = w.Substring(4);
            List<DataRow> rows = Store.Select(t, col + " LIKE '" + Store.Esc(shortBM) + "%'" + (w == "" ? "" : " AND (" + w + ")"));
            rows.Reverse();
            return Store.Result(t, rows, page < 1 ? 1 : page);
        }

        /// <summary>Inflow: the current-residence unit (WISFIELD104) is in the user's unit.</summary>
        public byte[] Query_By_ManualMatch_FolwIn(int newPageIndex, string getShortBM, string q)
        {
            return Match("WISFIELD104", newPageIndex, getShortBM, q);
        }

        /// <summary>Outflow: the service unit (WISFIELD106) is in the user's unit.</summary>
        public byte[] Query_By_ManualMatch_FolwOut(int newPageIndex, string getShortBM, string q)
        {
            return Match("WISFIELD106", newPageIndex, getShortBM, q);
        }

        public string Reference_FolwIn_Wistable1(string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield163, string wisfield164, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string p37, string beginTime, string endTime, string p_wisfield111, string p_punm)
        {
            return Store.AddPerson("1", A("Reference_FolwIn_Wistable1", wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield163, wisfield164, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, p37, beginTime, endTime, p_wisfield111, p_punm));
        }

        public string Reference_FolwOut_Wistable1(string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield163, string wisfield164, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string p37, string beginTime, string endTime, string p_wisfield111, string p_punm, string hjdpersonid)
        {
            return Store.AddPerson("2", A("Reference_FolwOut_Wistable1", wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield163, wisfield164, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, p37, beginTime, endTime, p_wisfield111, p_punm, hjdpersonid));
        }

        /// <summary>Confirms the person p_guid (or, when matched, p_guid_new) with the edited fields; picchange is the change text.</summary>
        public string Confirm_FolwIn_Wistable1(string p_guid, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string wisfieldxgdw, string hjdpersonid, string p38, string managertype, string wisfield136, string wisfield137, string wisfield1c2, bool isHuZhu, string picchange, string managebegintime, string p_guid_new, bool is_match, string p_type, string p_wisfield111, string p_punm)
        {
            return Store.ConfirmPerson("1", is_match && !string.IsNullOrEmpty(p_guid_new) ? p_guid_new : p_guid, A("Confirm_FolwIn_Wistable1", p_guid, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, wisfieldxgdw, hjdpersonid, p38, managertype, wisfield136, wisfield137, wisfield1c2, isHuZhu, picchange, managebegintime, p_guid_new, is_match, p_type, p_wisfield111, p_punm), picchange ?? "");
        }

        public string Confirm_FolwOut_Wistable1(string p_guid, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string wisfieldxgdw, string hjdpersonid, string p38, string managertype, string wisfield136, string wisfield137, string wisfield1c2, bool isHuZhu, string picchange, string managebegintime, string p_guid_new, bool is_match, string p_type, string p_wisfield111, string persontype, string p_punm)
        {
            return Store.ConfirmPerson("2", is_match && !string.IsNullOrEmpty(p_guid_new) ? p_guid_new : p_guid, A("Confirm_FolwOut_Wistable1", p_guid, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, wisfieldxgdw, hjdpersonid, p38, managertype, wisfield136, wisfield137, wisfield1c2, isHuZhu, picchange, managebegintime, p_guid_new, is_match, p_type, p_wisfield111, persontype, p_punm), picchange ?? "");
        }

        // ---- Sub-records: "1" (or the codes below); the record belongs to personid, p_guid is the referenced person. ----

        /// <summary>Pregnancy: "2" the person has an open pregnancy, "3" an open contraception, "4" both.</summary>
        static string Pregnancy(string flow, Dictionary<string, string> m)
        {
            return Store.AddSub("WISTABLE2", flow, m, (ds, r, pg, ct) => pg && ct ? "4" : pg ? "2" : ct ? "3" : "1");
        }

        public string Reference_FolwIn_Wistable2(string p_guid, string p_wisfield111, string personid, string wisfield2a1, string wisfield201, string wisfield202, string wisfield204, string wisfield206, string wisfield207, string wisfield2a2, string wisfield2a3, string wisfieldxjdw, string wisfieldhjdw, string p13, string p14, string p15, string wisfield101)
        {
            return Pregnancy("1", A("Reference_FolwIn_Wistable2", p_guid, p_wisfield111, personid, wisfield2a1, wisfield201, wisfield202, wisfield204, wisfield206, wisfield207, wisfield2a2, wisfield2a3, wisfieldxjdw, wisfieldhjdw, p13, p14, p15, wisfield101));
        }

        public string Reference_FolwOut_Wistable2(string p_guid, string p_wisfield111, string personid, string wisfield2a1, string wisfield201, string wisfield202, string wisfield204, string wisfield206, string wisfield207, string wisfield2a2, string wisfield2a3, string wisfieldxjdw, string wisfieldhjdw, string p13, string p14, string p15, string wisfield101)
        {
            return Pregnancy("2", A("Reference_FolwOut_Wistable2", p_guid, p_wisfield111, personid, wisfield2a1, wisfield201, wisfield202, wisfield204, wisfield206, wisfield207, wisfield2a2, wisfield2a3, wisfieldxjdw, wisfieldhjdw, p13, p14, p15, wisfield101));
        }

        /// <summary>Birth: "1", or "id|2" when the mother has an open pregnancy.</summary>
        public string Reference_FolwIn_Wistable3(string p_guid, string p_wisfield111, string personid, string wisfield301, string wisfield302, string wisfield304, string wisfield305, string wisfield3a1, string wisfield313, string wisfield311, string wisfield314, string wisfield316, string wisfield307, string wisfield317, string wisfield3a2, string wisfield3a3, string wisfieldxjdw, string wisfieldhjdw, string p18, string p19, string wisfield101)
        {
            return Store.AddSub("WISTABLE3", "1", A("Reference_FolwIn_Wistable3", p_guid, p_wisfield111, personid, wisfield301, wisfield302, wisfield304, wisfield305, wisfield3a1, wisfield313, wisfield311, wisfield314, wisfield316, wisfield307, wisfield317, wisfield3a2, wisfield3a3, wisfieldxjdw, wisfieldhjdw, p18, p19, wisfield101),
                (ds, r, pg, ct) => pg ? "1|2" : "1");
        }

        /// <summary>Birth on the outflow side; with addToHousehold the child also becomes a person of the mother's household
        /// (relation wisfield1a2) and the answer is the child's GUID ("Z002" when the child's ID number is taken).</summary>
        public string Reference_FolwOut_Wistable3(string p_guid, string p_wisfield111, string personid, string wisfield301, string wisfield302, string wisfield304, string wisfield305, string wisfield3a1, string wisfield313, string wisfield311, string wisfield314, string wisfield316, string wisfield307, string wisfield317, string wisfield3a2, string wisfield3a3, string wisfieldxjdw, string wisfieldhjdw, string p18, string p19, string wisfield1a2, string getAddressName, string getAddressName2, string hjdpersonid, string p24, string wisfield113, string wisfield1a6, string wisfield115, bool addToHousehold, string wisfield101)
        {
            return Store.AddSub("WISTABLE3", "2", A("Reference_FolwOut_Wistable3", p_guid, p_wisfield111, personid, wisfield301, wisfield302, wisfield304, wisfield305, wisfield3a1, wisfield313, wisfield311, wisfield314, wisfield316, wisfield307, wisfield317, wisfield3a2, wisfield3a3, wisfieldxjdw, wisfieldhjdw, p18, p19, wisfield1a2, getAddressName, getAddressName2, hjdpersonid, p24, wisfield113, wisfield1a6, wisfield115, addToHousehold, wisfield101),
                (ds, r, pg, ct) =>
                {
                    string id = "1";
                    if (addToHousehold)
                    {
                        DataTable people = Store.Table(ds, "WISTABLE1");
                        DataRow mother = Store.Find(people, "GUID", personid);
                        if (wisfield307 != "" && Store.ByCert(people, wisfield307).Any()) return "Z002";
                        DataRow c = people.NewRow();
                        c["GUID"] = id = System.Guid.NewGuid().ToString();
                        Store.Apply(c, new Dictionary<string, string> { { "WISFIELD101", wisfield301 }, { "WISFIELD101_PINYIN", Store.PinYin(wisfield301) },
                            { "WISFIELD1A1", wisfield304 }, { "WISFIELD1A2", wisfield1a2 }, { "WISFIELD111", wisfield307 }, { "WISFIELD112", wisfield311 },
                            { "WISFIELD1F3", wisfield307 == "" ? "" : "007810" }, { "WISFIELD104", Store.V(r, "WISFIELDXJDW") }, { "WISFIELD106", Store.V(r, "WISFIELDHJDW") },
                            { "WISFIELD103", getAddressName }, { "WISFIELD105", getAddressName2 }, { "HJDPERSONID", hjdpersonid ?? "" }, { "WISFIELD113", wisfield113 },
                            { "WISFIELD1A6", wisfield1a6 }, { "WISFIELD115", wisfield115 }, { "FLOWTYPE", "2" }, { "MANAGERTYPE", Store.V(mother, "MANAGERTYPE") },
                            { "WISFIELDSBDW", Store.V(r, "WISFIELDSBDW") }, { "WISFIELDSBSJ", Store.Today }, { "WISFIELDXGDW", Store.V(r, "WISFIELDSBDW") }, { "WISFIELDXGSJ", Store.Today } });
                        people.Rows.Add(c);
                        r["CHILDGUID"] = id;
                    }
                    return pg ? id + "|2" : id;
                });
        }

        /// <summary>Contraception: "2" when the person already has an open contraception.</summary>
        static string Contraception(string flow, Dictionary<string, string> m)
        {
            return Store.AddSub("WISTABLE4", flow, m, (ds, r, pg, ct) => ct ? "2" : "1");
        }

        public string Reference_FolwIn_Wistable4(string p_guid, string p_wisfield111, string personid, string wisfield401, string wisfield404, string wisfield407, string wisfield4a1, string wisfield402, string wisfield408, string wisfield4a3, string wisfield4a4, string wisfieldxjdw, string wisfieldhjdw, string p13, string p14, string p15, string wisfield101)
        {
            return Contraception("1", A("Reference_FolwIn_Wistable4", p_guid, p_wisfield111, personid, wisfield401, wisfield404, wisfield407, wisfield4a1, wisfield402, wisfield408, wisfield4a3, wisfield4a4, wisfieldxjdw, wisfieldhjdw, p13, p14, p15, wisfield101));
        }

        public string Reference_FolwOut_Wistable4(string p_guid, string p_wisfield111, string personid, string wisfield401, string wisfield404, string wisfield407, string wisfield4a1, string wisfield402, string wisfield408, string wisfield4a3, string wisfield4a4, string wisfieldxjdw, string wisfieldhjdw, string p13, string p14, string p15, string wisfield101)
        {
            return Contraception("2", A("Reference_FolwOut_Wistable4", p_guid, p_wisfield111, personid, wisfield401, wisfield404, wisfield407, wisfield4a1, wisfield402, wisfield408, wisfield4a3, wisfield4a4, wisfieldxjdw, wisfieldhjdw, p13, p14, p15, wisfield101));
        }

        /// <summary>Reproductive-health check: "1".</summary>
        public string Reference_FolwOut_Wistable5(string p_guid, string p_wisfield111, string personid, string wisfield5a1, string wisfield501, string wisfield504, string wisfield507, string wisfield511, string wisfield513, string wisfield5a3, string wisfield5a8, string wisfield5a9, string wisfield5a0, string wisfield5b1, string wisfieldxjdw, string wisfieldhjdw, string p16, string p17, string wisFieldDZQD, string wisfield404, string wisfield60b0, string wisfield101, string p_wisfield1042, string p_wisfield1062, string wisfield112, string wisfield161)
        {
            return Store.AddSub("WISTABLE5", "2", A("Reference_FolwOut_Wistable5", p_guid, p_wisfield111, personid, wisfield5a1, wisfield501, wisfield504, wisfield507, wisfield511, wisfield513, wisfield5a3, wisfield5a8, wisfield5a9, wisfield5a0, wisfield5b1, wisfieldxjdw, wisfieldhjdw, p16, p17, wisFieldDZQD, wisfield404, wisfield60b0, wisfield101, p_wisfield1042, p_wisfield1062, wisfield112, wisfield161),
                (ds, r, pg, ct) => "1");
        }
    }
}
