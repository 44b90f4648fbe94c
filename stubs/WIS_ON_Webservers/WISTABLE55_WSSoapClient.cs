using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable55_WS
{
    public partial class WISTABLE55_WSSoapClient
    {
        public WISTABLE55_WSSoapClient() { }
        public string delete(int infoID, string addressCode, string guid, string wisfield101, string wisfield111, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
