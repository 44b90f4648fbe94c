using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms.Public
{
    public partial class Frm_Flow_GA_OnLine : Form
    {
        public Frm_Flow_GA_OnLine(string uid) { }
        public string Flag;
        public string SFZHM;
        public Button btnSave;
    }
}
