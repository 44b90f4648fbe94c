using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public enum AlignToEnum { Right }
}
