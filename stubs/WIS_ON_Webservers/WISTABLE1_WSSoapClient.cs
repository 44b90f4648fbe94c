using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.Wistable1_WS
{
    public partial class WISTABLE1_WSSoapClient
    {
        public WISTABLE1_WSSoapClient() { }
        public byte[] queryByCertID(string wisfield111, string addressCode, string userID) { throw new NotImplementedException(); }
        public byte[] queryByCertID_andbyguid(string wisfield111, string guid, string addressCode, string userID) { throw new NotImplementedException(); }
        public byte[] queryByHuzhu(string addressCode, string strHuid, string userID) { throw new NotImplementedException(); }
        public byte[] queryByInfoID(string personid, string addressCode, string userID) { throw new NotImplementedException(); }
        public string updatePersonHjdpersonid(string guid, string hjdpersonid, string wisfieldxgdw, string wisfield101, string wisfield111, string wisfield106, string wisfield104, string userID, string p8) { throw new NotImplementedException(); }
        public string updatewisfield1a2(string guid, string hjdpersonid, string wisfieldxgdw, string wisfield101, string wisfield111, string wisfield106, string wisfield104, string userID) { throw new NotImplementedException(); }
    }
}
