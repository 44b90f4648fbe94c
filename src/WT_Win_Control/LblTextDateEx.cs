using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    public partial class LblTextDateEx : UserControl
    {
        public string myLabelText { get; set; }
        public int myLabelWidth { get; set; }
        public Color mytextbackcolor { get; set; }
        public Color mytextforecolor { get; set; }
        public string getMyValue() { throw new NotImplementedException(); }
        public void setMyValue(string value) { throw new NotImplementedException(); }
    }
}
