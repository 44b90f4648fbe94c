using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class Column
    {
        public int Width { get; set; }
        public bool Visible { get; set; }
    }
}
