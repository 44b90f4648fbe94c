using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    public partial class Frm_Wistable55_OnLine_Edit : Form
    {
        public void setInfoID(string infoID) { throw new NotImplementedException(); }
    }
}
