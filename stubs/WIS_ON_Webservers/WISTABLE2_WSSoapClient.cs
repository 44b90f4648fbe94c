using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable2_WS
{
    public partial class WISTABLE2_WSSoapClient
    {
        public WISTABLE2_WSSoapClient() { }
        public string delete(string infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
