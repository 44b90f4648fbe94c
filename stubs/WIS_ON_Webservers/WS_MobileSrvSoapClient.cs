using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.WS_GAInfo
{
    public partial class WS_MobileSrvSoapClient
    {
        public WS_MobileSrvSoapClient() { }
        public string GetGAPersonInfoByID(string sfzhm) { throw new NotImplementedException(); }
    }
}
