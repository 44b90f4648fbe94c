using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class ReportTitle
    {
        public ReportTitle(string text, Font font, HorizontalAlignment alignment, Color color, bool visible, int spacing) { }
        public AlignToEnum AlignTo { get; set; }
    }
}
