using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass
{
    public static class Const
    {
        public static string AddressCode;
        public static string userID;
        public static string Province_Code;
    }
}
