using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FlexCell
{
    public class ReportTitles
    {
        public void Add(ReportTitle title) { throw new NotImplementedException(); }
        public int Count() { throw new NotImplementedException(); }
        public ReportTitle Item(int index) { throw new NotImplementedException(); }
        public void Remove(int index) { throw new NotImplementedException(); }
    }
}
