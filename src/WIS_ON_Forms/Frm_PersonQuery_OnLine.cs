using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms.DB_Flow_OnLine
{
    public partial class Frm_PersonQuery_OnLine : Form
    {
        public string Tempflag;
        public string telpnub;
        public void setInfoID(string infoID) { throw new NotImplementedException(); }
    }
}
