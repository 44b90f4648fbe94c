// Replacement for the WISTABLE1 web service (server side of WISTABLE1_WSSoapClient): the person
// search used by the shared person-search dialog (WIS_PUB_Forms.Public.Frm_RengYuanJS), over the
// local store (table WISTABLE1).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.Wistable1_WS
{
    public partial class WISTABLE1_WSSoapClient
    {
        /// <summary>
        /// People whose name contains wisfield101, with the ID number wisfield111 (15- or 18-digit
        /// form), of sex wisfield1a1 and of household hjdpersonid; an empty argument does not limit.
        /// Without a household, only people whose current, service or reporting unit code starts
        /// with addressCode.
        /// </summary>
        public byte[] queryForPick(string wisfield101, string wisfield111, string wisfield1a1, string hjdpersonid, string addressCode, string userID)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE1");
            IEnumerable<DataRow> rows = wisfield111 != "" ? Store.ByCert(t, wisfield111) : t.Rows.Cast<DataRow>();
            return Store.Result(t, rows.Where(p =>
                Store.V(p, "WISFIELD101").Contains(wisfield101)
                && (wisfield1a1 == "" || Store.V(p, "WISFIELD1A1") == wisfield1a1)
                && (hjdpersonid != "" ? Store.V(p, "HJDPERSONID") == hjdpersonid
                    : new[] { "WISFIELD104", "WISFIELD106", "WISFIELDSBDW" }.Any(c => Store.V(p, c).StartsWith(addressCode)))));
        }
    }
}
