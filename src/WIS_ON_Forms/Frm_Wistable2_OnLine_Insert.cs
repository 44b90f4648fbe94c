using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms
{
    public partial class Frm_Wistable2_OnLine_Insert : Form
    {
        public string guid;
        public string showDate;
        public void setButtonEnabled(bool enabled) { throw new NotImplementedException(); }
    }
}
