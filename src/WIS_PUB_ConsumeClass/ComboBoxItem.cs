using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass.Query_Dynamic
{
    public class ComboBoxItem
    {
        public ComboBoxItem(string text, string value) { }
    }
}
