// Replacement for the birth web service (Wistable3_WS) over the local Store (table WISTABLE3).
namespace WIS_ON_Webservers.Wistable3_WS
{
    public partial class WISTABLE3_WSSoapClient
    {
        public WISTABLE3_WSSoapClient() { }

        /// <summary>Deletes the person's record infoid: "1", "Z004" no such record, "5" no permission.</summary>
        public string delete(int infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID)
        {
            return Store.DeleteSub("WISTABLE3", infoid.ToString(), addressCode, guid);
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE3", "PERSONID", personid);
        }
    }
}
