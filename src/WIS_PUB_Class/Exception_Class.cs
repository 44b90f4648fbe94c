using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Class
{
    public static class Exception_Class
    {
        public static string MyException(Exception ex) { throw new NotImplementedException(); }
    }
}
