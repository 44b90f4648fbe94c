// Replacement for the birth-service (mobile) record web service (Wistable58_WS) over the local Store (table WISTABLE58).
namespace WIS_ON_Webservers.Wistable58_WS
{
    public partial class WISTABLE58_WSSoapClient
    {
        public WISTABLE58_WSSoapClient() { }

        /// <summary>The person's records (this service takes the area first).</summary>
        public byte[] querybypersonid(string addressCode, string personid, string userID)
        {
            return Store.Query("WISTABLE58", "PERSONID", personid);
        }
    }
}
