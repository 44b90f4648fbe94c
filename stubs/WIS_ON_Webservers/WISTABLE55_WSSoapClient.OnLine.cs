// Replacement for the WISTABLE55 web service (server side of WISTABLE55_WSSoapClient): the insert, update and
// query-by-id operations of the social-maintenance-fee records that the OnLine insert/edit dialogs call, over the local store
// (the work is done by SubOnLine in WISTABLE2_WSSoapClient.OnLine.cs).
namespace WIS_ON_Webservers.Wistable55_WS
{
    public partial class WISTABLE55_WSSoapClient
    {
        public string insert(string personid, string fieldText, string addressCode, string userID) { return SubOnLine.Insert("WISTABLE55", personid, fieldText, addressCode, userID); }
        public string update(string infoid, string fieldText, string addressCode, string userID) { return SubOnLine.Update("WISTABLE55", infoid, fieldText, addressCode, userID); }
        public byte[] queryByInfoID(string infoid, string addressCode, string userID) { return SubOnLine.Query("WISTABLE55", infoid); }
    }
}
