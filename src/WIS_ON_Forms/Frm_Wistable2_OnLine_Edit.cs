using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms
{
    public partial class Frm_Wistable2_OnLine_Edit : Form
    {
        public void setInfoID(string infoID) { throw new NotImplementedException(); }
    }
}
