using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.TBLMigrationHistory_WS
{
    public partial class TBLMIGRATIONHISTORY_WSSoapClient
    {
        public TBLMIGRATIONHISTORY_WSSoapClient() { }
        public byte[] querybypersonid(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
    }
}
