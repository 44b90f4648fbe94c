// Replacement for the reproductive-health check web service (Wistable5_WS) over the local Store (table WISTABLE5).
using System;
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.Wistable5_WS
{
    public partial class WISTABLE5_WSSoapClient
    {
        public WISTABLE5_WSSoapClient() { }

        /// <summary>Deletes the person's record infoid: "1", "Z004" no such record, "5" no permission.</summary>
        public string delete(int infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID)
        {
            return Store.DeleteSub("WISTABLE5", infoid.ToString(), addressCode, guid);
        }

        /// <summary>How many checks of the person are already reported for the current quarter (check date WISFIELD511); "0" none.</summary>
        public string Is_PregnancyCheckSupervision(string personid, string addressCode, string userID)
        {
            DateTime now = DateTime.Now;
            string from = new DateTime(now.Year, (now.Month - 1) / 3 * 3 + 1, 1).ToString("yyyyMMdd");
            DataTable t = Store.Table(Store.Load(), "WISTABLE5");
            return Store.Where(t, "PERSONID", personid ?? "").Count(r => string.CompareOrdinal(Store.V(r, "WISFIELD511"), from) >= 0).ToString();
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE5", "PERSONID", personid);
        }
    }
}
