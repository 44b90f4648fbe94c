// Replacement for the not-yet-landed certificate log web service (Wistable60_WS) over the local Store (table WISTABLE60).
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.Wistable60_WS
{
    public partial class WISTABLE60_WSSoapClient
    {
        public WISTABLE60_WSSoapClient() { }

        /// <summary>The person's records, the latest first (the health-check form reads WISFIELD60B0 of the first).</summary>
        public byte[] queryByInfoID(string personid, string addressCode, string userID)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE60");
            return Store.Result(t, Store.Where(t, "PERSONID", personid ?? "").AsEnumerable().Reverse());
        }

        public byte[] querybypersonid_1(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE60", "PERSONID", personid);
        }
    }
}
