using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.WISTABLEHU_WS1
{
    public partial class WISTABLEHU_WSSoapClient
    {
        public WISTABLEHU_WSSoapClient() { }
        public string insert(string p0, string wisfield101, string p2, string getLocalAddressName, string wisfield106, string p5, string wisfieldsbdw, string wisfieldsbdw2, string userID) { throw new NotImplementedException(); }
    }
}
