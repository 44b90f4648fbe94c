using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Class
{
    public static class KCDataFormatter
    {
        public static byte[] Decompress(byte[] data) { throw new NotImplementedException(); }
    }
}
