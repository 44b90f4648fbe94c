using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class Cell
    {
        public string Text { get; set; }
        public bool FontBold { get; set; }
    }
}
