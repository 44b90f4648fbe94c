// Replaces the printing and export functions of the commercial FlexCell.NET grid control
// (FlexCell.dll): print preview (System.Drawing.Printing), .xls (through NPOI's HSSF writer),
// HTML and PDF files of the visible columns with the header row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;

namespace FlexCell
{
    abstract class Painter
    {
        public abstract void Box(float x, float y, float w, float h, Color fill, Color line);
        // align: 0 left, 1 centre, 2 right
        public abstract void Text(string s, Font f, Color c, float x, float y, float w, float h, int align);
    }

    class GPainter : Painter
    {
        Graphics g;
        public GPainter(Graphics graphics) { g = graphics; }

        public override void Box(float x, float y, float w, float h, Color fill, Color line)
        {
            using (var b = new SolidBrush(fill)) g.FillRectangle(b, x, y, w, h);
            if (!line.IsEmpty) using (var p = new Pen(line)) g.DrawRectangle(p, x, y, w, h);
        }

        public override void Text(string s, Font f, Color c, float x, float y, float w, float h, int align)
        {
            using (var b = new SolidBrush(c))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.Alignment = (StringAlignment)align;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(s, f, b, new RectangleF(x, y, w, h), sf);
            }
        }
    }

    // Writes PDF page content in points from the top left; text in the standard Chinese font
    // STSong-Light (encoding UniGB-UCS2-H), which PDF readers supply without embedding.
    class PdfPainter : Painter
    {
        public StringBuilder sb = new StringBuilder();
        float ph;
        public PdfPainter(float pageHeight) { ph = pageHeight; }

        static string N(float v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }
        static string C(Color c) { return N(c.R / 255f) + " " + N(c.G / 255f) + " " + N(c.B / 255f); }

        public override void Box(float x, float y, float w, float h, Color fill, Color line)
        {
            string r = N(x) + " " + N(ph - y - h) + " " + N(w) + " " + N(h) + " re ";
            sb.Append(C(fill) + " rg " + r + "f\n");
            if (!line.IsEmpty) sb.Append("0.5 w " + C(line) + " RG " + r + "S\n");
        }

        public override void Text(string s, Font f, Color c, float x, float y, float w, float h, int align)
        {
            if (s.Length == 0) return;
            float z = f.SizeInPoints, tw = 0;
            var hex = new StringBuilder();
            foreach (char ch in s) { tw += ch < 0x80 ? z / 2 : z; hex.Append(((int)ch).ToString("X4")); }
            float tx = align == 0 ? x : align == 1 ? x + (w - tw) / 2 : x + w - tw;
            sb.Append("q " + N(x) + " " + N(ph - y - h) + " " + N(w) + " " + N(h) + " re W n BT /F1 " + N(z) + " Tf "
                + (f.Bold ? N(z / 60) + " w 2 Tr " : "") + C(c) + " rg " + C(c) + " RG " + N(tx) + " "
                + N(ph - y - h / 2 - z * 0.35f) + " Td <" + hex + "> Tj ET Q\n");
        }
    }

    public partial class Grid
    {
        // Lays out one printed page in area a (u painter units per point) from data row 'row' on:
        // titles on the first page, the header row on each page when PrintFixedRow. Returns the next row.
        int Page(Painter p, RectangleF a, int row, float u)
        {
            var cs = VisCols();
            float tw = Width0() * .75f * u, k = Math.Min(1, a.Width / tw), y = a.Top;
            float x0 = PageSetup.CenterHorizontally ? a.Left + (a.Width - tw * k) / 2 : a.Left;
            if (row == 1)
                foreach (var t in ReportTitles.list)
                {
                    if (!t.visible) continue;
                    float h = t.font.SizeInPoints * 1.8f * u;
                    int al = t.right || t.align == HorizontalAlignment.Right ? 2 : t.align == HorizontalAlignment.Center ? 1 : 0;
                    p.Text(t.text, t.font, t.color, x0, y, tw * k, h, al);
                    y += h + t.spacing * u;
                }
            var fn = new Font(DefaultFont.FontFamily, Math.Max(4, DefaultFont.SizeInPoints * k));
            var fb = new Font(fn, FontStyle.Bold);
            float rh = fn.SizeInPoints * 2 * u;
            bool lines = PageSetup.PrintGridLines;
            if (PageSetup.PrintFixedRow && Rows > 0) { DrawRow(p, 0, cs, x0, y, .75f * u * k, 0, rh, fn, fb, lines, false); y += rh; }
            for (int n = 0; row < Rows && (n == 0 || y + rh <= a.Bottom); n++, row++, y += rh)
                DrawRow(p, row, cs, x0, y, .75f * u * k, 0, rh, fn, fb, lines, false);
            return row;
        }

        RectangleF Area(float w, float h, float cm)
        {
            return new RectangleF(PageSetup.LeftMargin * cm, 1.5f * cm, w - (PageSetup.LeftMargin + PageSetup.RightMargin) * cm, h - 3 * cm);
        }

        // Shows the pages in a PrintPreviewDialog (units: 1/100 inch). Mono's PrintDocument cannot
        // print, not even to the preview, without an installed printer: then the pages are drawn
        // here into images of A4 pages and handed to Mono's preview control.
        public void PrintPreview()
        {
            if (InvokeRequired) { Invoke(new MethodInvoker(PrintPreview)); return; }
            var doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = PageSetup.Landscape;
            int next = 1;
            doc.BeginPrint += (s, e) => next = 1;
            doc.PrintPage += (s, e) =>
            {
                float w = e.PageBounds.Width, h = e.PageBounds.Height;
                if (PageSetup.Landscape != w > h) { w = h; h = e.PageBounds.Width; }
                next = Page(new GPainter(e.Graphics), Area(w, h, 100 / 2.54f), next, 100 / 72f);
                e.HasMorePages = next < Rows;
            };
            using (var dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.Bounds = Screen.PrimaryScreen.WorkingArea;
                dlg.WindowState = FormWindowState.Maximized;
                var f = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null && !doc.PrinterSettings.IsValid)
                {
                    var pages = new List<PreviewPageInfo>();
                    int w = PageSetup.Landscape ? 1169 : 827, h = PageSetup.Landscape ? 827 : 1169;
                    do
                    {
                        var bmp = new Bitmap(w, h);
                        bmp.SetResolution(100, 100);
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            next = Page(new GPainter(g), Area(w, h, 100 / 2.54f), next, 100 / 72f);
                        }
                        pages.Add(new PreviewPageInfo(bmp, new Size(w, h)));
                    } while (next < Rows);
                    f.SetValue(dlg.PrintPreviewControl, pages.ToArray());
                }
                dlg.ShowDialog();
            }
        }

        // exportFixedRow: write the header row; exportFixedCol: write the row-number column.
        public void ExportToExcel(string fileName, bool exportFixedRow, bool exportFixedCol)
        {
            var wb = new HSSFWorkbook();
            var sh = wb.CreateSheet("Sheet1");
            var st = wb.CreateCellStyle();
            var bf = wb.CreateFont();
            bf.Boldweight = (short)700;
            st.SetFont(bf);
            var cs = VisCols();
            if (!exportFixedCol) cs.Remove(0);
            int n = 0;
            for (int r = exportFixedRow ? 0 : 1; r < Rows; r++)
            {
                var row = sh.CreateRow(n++);
                for (int i = 0; i < cs.Count; i++)
                {
                    var x = row.CreateCell(i);
                    x.SetCellValue(Txt(r, cs[i]));
                    if (r == 0 || (data[r][cs[i]] != null && data[r][cs[i]].FontBold)) x.CellStyle = st;
                }
            }
            for (int i = 0; i < cs.Count; i++) sh.SetColumnWidth(i, Math.Min(255, cols[cs[i]].Width / 7 + 1) * 256);
            using (var fs = File.Create(fileName)) wb.Write(fs);
        }

        static string Html(string s) { return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"); }

        // The file is written in the named encoding (e.g. "unicode": UTF-16 with byte order mark).
        public void ExportToHTML(string fileName, string charset)
        {
            var cs = VisCols();
            var sb = new StringBuilder("<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + charset + "\">\r\n</head>\r\n<body>\r\n");
            foreach (var t in ReportTitles.list)
                if (t.visible)
                    sb.Append("<p align=\"" + (t.right ? "right" : t.align.ToString().ToLower()) + "\" style=\"font-size:" + t.font.SizeInPoints
                        + "pt" + (t.font.Bold ? ";font-weight:bold" : "") + "\">" + Html(t.text) + "</p>\r\n");
            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\" style=\"border-collapse:collapse;font-size:9pt\">\r\n");
            for (int r = 0; r < Rows; r++)
            {
                sb.Append("<tr>");
                foreach (int c in cs)
                {
                    var ce = data[r][c];
                    string tag = r == 0 ? "th" : "td", s = Html(Txt(r, c));
                    if (ce != null && ce.FontBold) s = "<b>" + s + "</b>";
                    sb.Append("<" + tag + (r == 0 ? " width=\"" + cols[c].Width + "\"" : "")
                        + (ce != null && ce.fore.A > 0 ? " style=\"color:" + ColorTranslator.ToHtml(ce.fore) + "\"" : "")
                        + ">" + (s.Length == 0 ? "&nbsp;" : s) + "</" + tag + ">");
                }
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table>\r\n</body>\r\n</html>\r\n");
            using (var w = new StreamWriter(fileName, false, Encoding.GetEncoding(charset))) w.Write(sb.ToString());
        }

        // A4 pages (landscape when PageSetup.Landscape or when the grid is wider than a portrait page).
        public void ExportToPDF(string fileName)
        {
            float cm = 72 / 2.54f, lm = PageSetup.LeftMargin * cm, rm = PageSetup.RightMargin * cm;
            bool land = PageSetup.Landscape || Width0() * .75f > 595 - lm - rm;
            float w = land ? 842 : 595, h = land ? 595 : 842;
            var objs = new List<string> { "<</Type/Catalog/Pages 2 0 R>>", "",
                "<</Type/Font/Subtype/Type0/BaseFont/STSong-Light/Encoding/UniGB-UCS2-H/DescendantFonts[4 0 R]>>",
                "<</Type/Font/Subtype/CIDFontType0/BaseFont/STSong-Light/CIDSystemInfo<</Registry(Adobe)/Ordering(GB1)/Supplement 2>>"
                    + "/FontDescriptor 5 0 R/DW 1000/W[1 95 500]>>",
                "<</Type/FontDescriptor/FontName/STSong-Light/Flags 6/FontBBox[-25 -254 1000 880]/ItalicAngle 0/Ascent 880"
                    + "/Descent -120/CapHeight 880/StemV 93>>" };
            var kids = new StringBuilder();
            int row = 1;
            do
            {
                var p = new PdfPainter(h);
                row = Page(p, new RectangleF(lm, 1.5f * cm, w - lm - rm, h - 3 * cm), row, 1);
                objs.Add("<</Length " + p.sb.Length + ">>stream\n" + p.sb + "endstream");
                objs.Add("<</Type/Page/Parent 2 0 R/MediaBox[0 0 " + w + " " + h + "]/Resources<</Font<</F1 3 0 R>>>>/Contents "
                    + (objs.Count) + " 0 R>>");
                kids.Append(objs.Count + " 0 R ");
            } while (row < Rows);
            objs[1] = "<</Type/Pages/Kids[" + kids + "]/Count " + (objs.Count - 5) / 2 + ">>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var xref = new StringBuilder("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < objs.Count; i++)
            {
                xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n");
            }
            pdf.Append(xref + "trailer\n<</Size " + (objs.Count + 1) + "/Root 1 0 R>>\nstartxref\n" + pdf.Length + "\n%%EOF\n");
            File.WriteAllBytes(fileName, Encoding.ASCII.GetBytes(pdf.ToString()));
        }
    }
}
