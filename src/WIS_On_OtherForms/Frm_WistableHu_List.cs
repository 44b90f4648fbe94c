using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_On_OtherForms
{
    public partial class Frm_WistableHu_List : Form
    {
        public string hjdpersonid;
    }
}
