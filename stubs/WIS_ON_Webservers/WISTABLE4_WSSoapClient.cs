// Replacement for the contraception web service (Wistable4_WS) over the local Store (table WISTABLE4).
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.Wistable4_WS
{
    public partial class WISTABLE4_WSSoapClient
    {
        public WISTABLE4_WSSoapClient() { }

        /// <summary>Deletes the person's record infoid: "1", "Z004" no such record, "5" no permission.</summary>
        public string delete(int infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID)
        {
            return Store.DeleteSub("WISTABLE4", infoid.ToString(), addressCode, guid);
        }

        /// <summary>The person's contraception records, the latest (by start date) first; the health-check form reads its status.</summary>
        public byte[] Getwistable5By(string personid, string addressCode, string userID)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE4");
            return Store.Result(t, Store.Where(t, "PERSONID", personid ?? "").AsEnumerable().Reverse().OrderByDescending(r => Store.V(r, "WISFIELD401")));
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE4", "PERSONID", personid);
        }
    }
}
