using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_On_OtherForms
{
    public partial class WomanCard : Form
    {
        public WomanCard(string guid) { }
        public string Flag;
        public string strTableName;
    }
}
