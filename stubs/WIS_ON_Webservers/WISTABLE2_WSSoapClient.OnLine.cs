// Replacement for the WISTABLE2 web service (server side of WISTABLE2_WSSoapClient): the insert, update and
// query-by-id operations of the pregnancy records that the OnLine insert/edit dialogs call, over the local
// store. SubOnLine below does that work for every sub-record table (WISTABLE2/3/4/5/55).
using System.Collections.Generic;
using System.Data;

namespace WIS_ON_Webservers
{
    /// <summary>The sub-record writes of the OnLine dialogs. fieldText is "FIELD§value$FIELD§value$...".</summary>
    internal static class SubOnLine
    {
        static Dictionary<string, string> Fields(string fieldText)
        {
            Dictionary<string, string> m = new Dictionary<string, string>();
            foreach (string pair in (fieldText ?? "").Split('$'))
            {
                int i = pair.IndexOf('§');
                if (i > 0) m[pair.Substring(0, i).Trim().ToUpper()] = pair.Substring(i + 1).Trim();
            }
            return m;
        }

        /// <summary>A new record of the person, reported by addressCode, flagged with the person's flow type: "1", "0" or "Z001" (see Store.AddSub).</summary>
        internal static string Insert(string table, string personid, string fieldText, string addressCode, string userID)
        {
            Dictionary<string, string> m = Fields(fieldText);
            m["PERSONID"] = personid ?? "";
            m["USERID"] = userID ?? "";
            return Store.AddSub(table, "", m, delegate(DataSet ds, DataRow r, bool pregnant, bool contraception)
            {
                r["FLAG"] = Store.V(Store.Find(Store.Table(ds, "WISTABLE1"), "GUID", personid), "FLOWTYPE");
                r["WISFIELDSBDW"] = r["WISFIELDXGDW"] = addressCode ?? "";
                return "1";
            });
        }

        /// <summary>Changes a record: "1", "Z004" no such record, "5" reported by a unit the user may not change.</summary>
        internal static string Update(string table, string infoid, string fieldText, string addressCode, string userID)
        {
            DataSet ds = Store.Load();
            DataRow r = Store.Find(Store.Table(ds, table), "GUID", (infoid ?? "").Trim());
            if (r == null) return "Z004";
            if (!Store.CanEdit(addressCode, Store.V(r, "WISFIELDSBDW"))) return "5";
            Dictionary<string, string> m = Fields(fieldText);
            m.Remove("PERSONID");
            m["WISFIELDXGDW"] = addressCode ?? "";
            m["WISFIELDXGSJ"] = Store.Today;
            m["USERID"] = userID ?? "";
            Store.Apply(r, m);
            Store.Save(ds);
            return "1";
        }

        internal static byte[] Query(string table, string infoid)
        {
            return Store.Query(table, "GUID", (infoid ?? "").Trim());
        }
    }
}

namespace WIS_ON_Webservers.Wistable2_WS
{
    public partial class WISTABLE2_WSSoapClient
    {
        public string insert(string personid, string fieldText, string addressCode, string userID) { return SubOnLine.Insert("WISTABLE2", personid, fieldText, addressCode, userID); }
        public string update(string infoid, string fieldText, string addressCode, string userID) { return SubOnLine.Update("WISTABLE2", infoid, fieldText, addressCode, userID); }
        public byte[] queryByInfoID(string infoid, string addressCode, string userID) { return SubOnLine.Query("WISTABLE2", infoid); }
    }
}
