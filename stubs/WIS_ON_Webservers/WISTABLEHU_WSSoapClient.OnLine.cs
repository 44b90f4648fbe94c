// Replacement for the WISTABLEHU web service (server side of WISTABLEHU_WSSoapClient): the list of the
// unit's households that the household choice dialog (WIS_On_OtherForms.Frm_WistableHu_List) shows, over
// the local store.
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.WISTABLEHU_WS1
{
    public partial class WISTABLEHU_WSSoapClient
    {
        /// <summary>The households whose registration or reporting unit lies in the unit addressCode.</summary>
        public byte[] queryByAddress(string addressCode, string userID)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLEHU");
            string unit = Store.ShortBM(addressCode);
            return Store.Result(t, t.Rows.Cast<DataRow>().Where(r => Store.V(r, "WISFIELD106").StartsWith(unit) || Store.V(r, "WISFIELDSBDW").StartsWith(unit)));
        }
    }
}
