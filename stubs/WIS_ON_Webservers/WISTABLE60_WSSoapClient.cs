using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable60_WS
{
    public partial class WISTABLE60_WSSoapClient
    {
        public WISTABLE60_WSSoapClient() { }
        public byte[] queryByInfoID(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid_1(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
