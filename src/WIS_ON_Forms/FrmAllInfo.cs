using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Forms
{
    public partial class FrmAllInfo : Form
    {
        public FrmAllInfo(string id) { }
    }
}
