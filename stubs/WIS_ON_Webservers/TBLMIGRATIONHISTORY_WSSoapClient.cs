// Replacement for the relation-transfer (migration) history web service (TBLMigrationHistory_WS) over the local Store (table TBLMIGRATIONHISTORY).
namespace WIS_ON_Webservers.TBLMigrationHistory_WS
{
    public partial class TBLMIGRATIONHISTORY_WSSoapClient
    {
        public TBLMIGRATIONHISTORY_WSSoapClient() { }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("TBLMIGRATIONHISTORY", "PERSONID", personid);
        }
    }
}
