// Replacement for the foster web service (Wistable55_WS) over the local Store (table WISTABLE55).
namespace WIS_ON_Webservers.Wistable55_WS
{
    public partial class WISTABLE55_WSSoapClient
    {
        public WISTABLE55_WSSoapClient() { }

        /// <summary>Deletes the person's record infoID: "1", "Z004" no such record, "5" no permission.</summary>
        public string delete(int infoID, string addressCode, string guid, string wisfield101, string wisfield111, string userID)
        {
            return Store.DeleteSub("WISTABLE55", infoID.ToString(), addressCode, guid);
        }

        public byte[] querybypersonid(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE55", "PERSONID", personid);
        }
    }
}
