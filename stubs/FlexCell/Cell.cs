// Replaces the cell, column, range and selection objects of the commercial FlexCell.NET grid
// component (FlexCell.dll). They hold the cell contents and formats that Grid paints and exports.
using System;
using System.Drawing;

namespace FlexCell
{
    public class Cell
    {
        internal Grid g;
        internal Color fore, back, border;
        string text;
        bool bold;
        internal Cell(Grid grid) { g = grid; }

        public string Text { get { return text ?? ""; } set { text = value; Changed(); } }
        public bool FontBold { get { return bold; } set { bold = value; Changed(); } }
        internal void Changed() { if (g != null) g.Changed(false); }
    }

    public class Column
    {
        Grid g;
        int width = 70;
        bool visible = true;
        internal Column(Grid grid) { g = grid; }

        public int Width { get { return width; } set { width = value; if (g != null) g.Changed(true); } }
        public bool Visible { get { return visible; } set { visible = value; if (g != null) g.Changed(true); } }
    }

    public class Range
    {
        internal Grid g;
        int r1, c1, r2, c2;
        internal Range(Grid grid, int firstRow, int firstCol, int lastRow, int lastCol)
        {
            g = grid; r1 = firstRow; c1 = firstCol; r2 = lastRow; c2 = lastCol;
        }

        internal virtual int Row1 { get { return r1; } }
        internal virtual int Row2 { get { return r2; } }
        internal virtual int Col1 { get { return c1; } }
        internal virtual int Col2 { get { return c2; } }

        void Each(Action<Cell> a)
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++) a(g.Cell(r, c));
            g.Changed(false);
        }

        public Color ForeColor { get { return g.Cell(Row1, Col1).fore; } set { Each(x => x.fore = value); } }
        public Color BackColor { get { return g.Cell(Row1, Col1).back; } set { Each(x => x.back = value); } }

        // Borders(edge, style) = colour: the colour is an OLE colour (0x00BBGGRR); LineStyleEnum.None removes the border.
        public void set_Borders(EdgeEnum edge, LineStyleEnum lineStyle, int color)
        {
            Color b = lineStyle == LineStyleEnum.None ? Color.Empty : ColorTranslator.FromOle(color);
            Each(x => x.border = b);
        }
    }

    // The selected row (selection is always by row): columns 1 to Cols - 1 of row FirstRow.
    public class Selection : Range
    {
        internal Selection(Grid grid) : base(grid, 0, 0, 0, 0) { }

        public int FirstRow { get { return g.sel; } }
        internal override int Row1 { get { return g.sel; } }
        internal override int Row2 { get { return g.sel > 0 ? g.sel : -1; } }
        internal override int Col1 { get { return 1; } }
        internal override int Col2 { get { return g.Cols - 1; } }
    }
}
