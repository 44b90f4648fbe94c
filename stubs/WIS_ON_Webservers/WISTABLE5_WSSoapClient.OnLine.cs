// Replacement for the WISTABLE5 web service (server side of WISTABLE5_WSSoapClient): the insert, update and
// query-by-id operations of the health-check records that the OnLine insert/edit dialogs call, over the local store
// (the work is done by SubOnLine in WISTABLE2_WSSoapClient.OnLine.cs).
namespace WIS_ON_Webservers.Wistable5_WS
{
    public partial class WISTABLE5_WSSoapClient
    {
        public string insert(string personid, string fieldText, string addressCode, string userID) { return SubOnLine.Insert("WISTABLE5", personid, fieldText, addressCode, userID); }
        public string update(string infoid, string fieldText, string addressCode, string userID) { return SubOnLine.Update("WISTABLE5", infoid, fieldText, addressCode, userID); }
        public byte[] queryByInfoID(string infoid, string addressCode, string userID) { return SubOnLine.Query("WISTABLE5", infoid); }
    }
}
