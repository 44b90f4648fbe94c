// Replacement for the pregnancy-record web service (Wistable2_WS) over the local Store (table WISTABLE2).
namespace WIS_ON_Webservers.Wistable2_WS
{
    public partial class WISTABLE2_WSSoapClient
    {
        public WISTABLE2_WSSoapClient() { }

        /// <summary>Deletes the person's record infoid: "1", "Z004" no such record, "5" no permission.</summary>
        public string delete(string infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID)
        {
            return Store.DeleteSub("WISTABLE2", infoid, addressCode, guid);
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE2", "PERSONID", personid);
        }
    }
}
