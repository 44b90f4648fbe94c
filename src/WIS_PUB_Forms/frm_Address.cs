using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms.Public
{
    public partial class frm_Address : Form
    {
        public string hjdtype;
        public string addrID;
        public string addrName;
    }
}
