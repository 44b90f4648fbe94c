using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable59_WS
{
    public partial class WISTABLE59_WSSoapClient
    {
        public WISTABLE59_WSSoapClient() { }
        public byte[] querybypersonid_1(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
