using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable58_WS
{
    public partial class WISTABLE58_WSSoapClient
    {
        public WISTABLE58_WSSoapClient() { }
        public byte[] querybypersonid(string addressCode, string personid, string userID) { throw new NotImplementedException(); }
    }
}
