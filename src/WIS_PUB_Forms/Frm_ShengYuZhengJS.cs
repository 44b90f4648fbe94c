using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms.Public
{
    public partial class Frm_ShengYuZhengJS : Form
    {
        public string wis_personid;
        public string wis1_wisfield3a2;
    }
}
