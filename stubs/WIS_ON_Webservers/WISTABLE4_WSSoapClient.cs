using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable4_WS
{
    public partial class WISTABLE4_WSSoapClient
    {
        public WISTABLE4_WSSoapClient() { }
        public string delete(int infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID) { throw new NotImplementedException(); }
        public byte[] Getwistable5By(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
