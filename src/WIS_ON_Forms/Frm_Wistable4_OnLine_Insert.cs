using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    public partial class Frm_Wistable4_OnLine_Insert : Form
    {
        public string guid;
        public string showDate;
        public void setButtonEnabled(bool enabled) { throw new NotImplementedException(); }
    }
}
