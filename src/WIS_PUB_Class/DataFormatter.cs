using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Class
{
    public static class DataFormatter
    {
        public static DataSet RetrieveDataSet(byte[] binaryData) { throw new NotImplementedException(); }
    }
}
