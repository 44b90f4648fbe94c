// Replacement for the TBLMOVEHISTORY web service (server side of TBLMOVEHISTORY_WSSoapClient): the outflow
// registration of the dialog WIS_ON_Forms.DB_Flow_OnLine.Frm_PersonQuery_OnLine, over the local store.
using System.Data;

namespace WIS_ON_Webservers.TBLMoveHistory_WS
{
    public partial class TBLMOVEHISTORY_WSSoapClient
    {
        /// <summary>
        /// Registers the outflow of the people (GUIDs separated by ","): their current residence becomes the unit
        /// wisfield104 (address wisfield103) from manageBeginTime (yyyyMMdd), the phone wisfield1a0 when given,
        /// and the move history ends the current place and starts the new one. "1", "0" nobody given or no unit,
        /// "Z001" no such person, "5" a person the unit may not change.
        /// </summary>
        public string flowOut(string personids, string wisfield104, string wisfield103, string manageBeginTime, string wisfield1a0, string addressCode, string userID)
        {
            if ((personids ?? "").Trim() == "" || (wisfield104 ?? "").Trim() == "") return "0";
            string begin = (manageBeginTime ?? "").Trim() == "" ? Store.Today : manageBeginTime.Trim();
            DataSet ds = Store.Load();
            DataTable people = Store.Table(ds, "WISTABLE1");
            DataTable his = Store.Table(ds, "TBLMOVEHISTORY");
            foreach (string id in personids.Split(','))
            {
                DataRow p = Store.Find(people, "GUID", id.Trim());
                if (p == null) return "Z001";
                if (!Store.CanEdit(addressCode, Store.V(p, "WISFIELDSBDW")) && !Store.CanEdit(addressCode, Store.V(p, "WISFIELD106"))) return "5";
                p["WISFIELD104"] = wisfield104.Trim();
                p["WISFIELD103"] = (wisfield103 ?? "").Trim();
                if ((wisfield1a0 ?? "").Trim() != "") p["WISFIELD1A0"] = wisfield1a0.Trim();
                p["MANAGEBEGINTIME"] = begin;
                p["WISFIELDXGDW"] = addressCode ?? "";
                p["WISFIELDXGSJ"] = Store.Today;
                foreach (DataRow h in Store.Where(his, "PERSONID", id.Trim()))
                {
                    if (Store.V(h, "FLAG") != "G") continue;
                    h["FLAG"] = "H";
                    if (Store.V(h, "MANAGEENDDATE") == "") h["MANAGEENDDATE"] = begin;
                }
                Store.Add(his, "GUID,PERSONID,FLAG,WISFIELD104,WISFIELD106,MANAGEBEGINDATE,MANAGEENDDATE,INSERTDATE,WISFIELDSBDW,WISFIELDXGSJ",
                    Store.NextId(his), id.Trim(), "G", wisfield104.Trim(), Store.V(p, "WISFIELD106"), begin, "", Store.Today, addressCode ?? "", Store.Today);
            }
            Store.Save(ds);
            return "1";
        }
    }
}
