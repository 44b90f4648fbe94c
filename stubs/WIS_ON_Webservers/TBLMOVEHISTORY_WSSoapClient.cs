using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.TBLMoveHistory_WS
{
    public partial class TBLMOVEHISTORY_WSSoapClient
    {
        public TBLMOVEHISTORY_WSSoapClient() { }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
