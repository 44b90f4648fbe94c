using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass.util
{
    public class Personnel
    {
        public string GetInsertChildHc(string personid, string wisfield311, string wisfield317, string wisfield313) { throw new NotImplementedException(); }
    }
}
