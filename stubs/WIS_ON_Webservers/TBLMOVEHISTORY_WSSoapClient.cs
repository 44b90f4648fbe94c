// Replacement for the move-history web service (TBLMoveHistory_WS) over the local Store (table TBLMOVEHISTORY).
namespace WIS_ON_Webservers.TBLMoveHistory_WS
{
    public partial class TBLMOVEHISTORY_WSSoapClient
    {
        public TBLMOVEHISTORY_WSSoapClient() { }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("TBLMOVEHISTORY", "PERSONID", personid);
        }
    }
}
