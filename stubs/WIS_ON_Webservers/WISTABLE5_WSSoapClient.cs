using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable5_WS
{
    public partial class WISTABLE5_WSSoapClient
    {
        public WISTABLE5_WSSoapClient() { }
        public string delete(int infoid, string addressCode, string guid, string wisfield101, string wisfield111, string userID) { throw new NotImplementedException(); }
        public string Is_PregnancyCheckSupervision(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
