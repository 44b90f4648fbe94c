// Replacement for the WISTABLE3 web service (server side of WISTABLE3_WSSoapClient): the insert, update and
// query-by-id operations of the births records that the OnLine insert/edit dialogs call, over the local store
// (the work is done by SubOnLine in WISTABLE2_WSSoapClient.OnLine.cs).
namespace WIS_ON_Webservers.Wistable3_WS
{
    public partial class WISTABLE3_WSSoapClient
    {
        public string insert(string personid, string fieldText, string addressCode, string userID) { return SubOnLine.Insert("WISTABLE3", personid, fieldText, addressCode, userID); }
        public string update(string infoid, string fieldText, string addressCode, string userID) { return SubOnLine.Update("WISTABLE3", infoid, fieldText, addressCode, userID); }
        public byte[] queryByInfoID(string infoid, string addressCode, string userID) { return SubOnLine.Query("WISTABLE3", infoid); }
    }
}
