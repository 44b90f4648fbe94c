using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.TblTrace_WS
{
    public partial class TBLTRACE_WSSoapClient
    {
        public TBLTRACE_WSSoapClient() { }
    }
}
