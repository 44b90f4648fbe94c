using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms.util
{
    public class WISBusiness
    {
        public class propress
        {
        }
    }
}
