// Replacement for the message web service (TBLMessage_WS) over the local Store (table TBLMESSAGE):
// the change texts and the inquiries about records the user may not change.
using System.Data;

namespace WIS_ON_Webservers.TBLMessage_WS
{
    public partial class TBLMESSAGE_WSSoapClient
    {
        public TBLMESSAGE_WSSoapClient() { }

        /// <summary>Sends an inconsistency inquiry about the person's record infoid to the reporting unit sbdw: type messagetype,
        /// class tableflag (G pregnancy, I contraception, H birth, J check), the record's "name§value$" text. "1" or "Z001" no such person.</summary>
        public string AddBusiness_Information_Consistent(string addressCode, string sbdw, string guid, string infoid, string messagetype, string wisfield101_old, string wisfield111_old, string wisfield, string tableflag, string userID)
        {
            DataSet ds = Store.Load();
            if (Store.Find(Store.Table(ds, "WISTABLE1"), "GUID", guid ?? "") == null) return "Z001";
            Store.Log(ds, guid, messagetype, tableflag, addressCode, sbdw, wisfield, wisfield101_old, wisfield111_old, userID, infoid);
            Store.Save(ds);
            return "1";
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("TBLMESSAGE", "PERSONID", personid);
        }
    }
}
