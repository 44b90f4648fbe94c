using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    public partial class LblText : UserControl
    {
        public string myLabelText { get; set; }
        public int myLabelWidth { get; set; }
        public int myLabelMaxLen { get; set; }
        public bool mylabelenabled { get; set; }
        public bool mytextreadonly { get; set; }
        public Color mytextbackcolor { get; set; }
        public Color mytextforecolor { get; set; }
        public string getMyValue() { throw new NotImplementedException(); }
        public void setMyValue(string value) { throw new NotImplementedException(); }
        public void resetMyValue() { throw new NotImplementedException(); }
    }
}
