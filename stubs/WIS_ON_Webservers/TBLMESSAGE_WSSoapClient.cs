using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.TBLMessage_WS
{
    public partial class TBLMESSAGE_WSSoapClient
    {
        public TBLMESSAGE_WSSoapClient() { }
        public string AddBusiness_Information_Consistent(string addressCode, string sbdw, string guid, string infoid, string p4, string wisfield101_old, string wisfield111_old, string wisfield, string p8, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
