using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    public partial class PageControlPanl : UserControl
    {
        public event BtPageClick btPageClick;
        public string DisplayStr { get; set; }
        public int NowPage { get; set; }
        public int PageCount { get; set; }
        public int RecCount { get; set; }
        public string RecDescript { get; set; }
        public void flashPanel() { throw new NotImplementedException(); }
        public delegate void BtPageClick(object sender, int whichButton);
    }
}
