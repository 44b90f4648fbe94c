// Replacement for the landed-certificate log web service (Wistable59_WS) over the local Store (table WISTABLE59).
namespace WIS_ON_Webservers.Wistable59_WS
{
    public partial class WISTABLE59_WSSoapClient
    {
        public WISTABLE59_WSSoapClient() { }

        public byte[] querybypersonid_1(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE59", "PERSONID", personid);
        }
    }
}
