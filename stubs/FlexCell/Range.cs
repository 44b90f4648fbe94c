using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class Range
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public void set_Borders(EdgeEnum edge, LineStyleEnum lineStyle, int color) { throw new NotImplementedException(); }
    }
}
