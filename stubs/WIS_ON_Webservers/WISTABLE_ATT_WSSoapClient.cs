using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.wistable_att
{
    public partial class WISTABLE_ATT_WSSoapClient
    {
        public WISTABLE_ATT_WSSoapClient() { }
    }
}
