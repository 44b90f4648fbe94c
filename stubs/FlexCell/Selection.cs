using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class Selection : Range
    {
        public int FirstRow { get; }
    }
}
