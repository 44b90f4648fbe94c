using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms.DB_Flow_OnLine
{
    public partial class Frm_FlowOut_Choise : Form
    {
        public string result;
    }
}
