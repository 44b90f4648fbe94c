using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class PageSetup
    {
        public bool CenterHorizontally { get; set; }
        public bool Landscape { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public bool PrintFixedRow { get; set; }
        public bool PrintGridLines { get; set; }
    }
}
