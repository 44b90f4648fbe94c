using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass.util
{
    public class CommonKeySettings
    {
        public static CommonKeySettings CreateCommonKeySettings() { throw new NotImplementedException(); }
        public string GetDefaultKeyByField(string fieldName) { throw new NotImplementedException(); }
    }
}
