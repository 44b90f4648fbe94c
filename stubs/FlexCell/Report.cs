// Replaces the print settings of the commercial FlexCell.NET grid component (FlexCell.dll):
// the report titles printed above the grid and the page setup used by Grid.PrintPreview.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class ReportTitle
    {
        internal string text;
        internal Font font;
        internal HorizontalAlignment align;
        internal Color color;
        internal bool visible, right;
        internal int spacing;

        public ReportTitle(string text, Font font, HorizontalAlignment alignment, Color color, bool visible, int spacing)
        {
            this.text = text; this.font = font; align = alignment; this.color = color; this.visible = visible; this.spacing = spacing;
        }

        // AlignTo.Right puts the title at the right edge of the printed grid.
        public AlignToEnum AlignTo { get { return AlignToEnum.Right; } set { right = true; } }
    }

    // Titles are numbered from 1, as Item and Remove are called.
    public class ReportTitles
    {
        internal List<ReportTitle> list = new List<ReportTitle>();

        public void Add(ReportTitle title) { list.Add(title); }
        public int Count() { return list.Count; }
        public ReportTitle Item(int index) { return list[index - 1]; }
        public void Remove(int index) { list.RemoveAt(index - 1); }
    }

    // Margins are in centimetres.
    public class PageSetup
    {
        public bool CenterHorizontally { get; set; }
        public bool Landscape { get; set; }
        public int LeftMargin { get; set; } = 2;
        public int RightMargin { get; set; } = 2;
        public bool PrintFixedRow { get; set; } = true;
        public bool PrintGridLines { get; set; } = true;
    }
}
