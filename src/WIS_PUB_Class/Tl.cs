using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Class
{
    public static class Tl
    {
        public static string fld2str(object value) { throw new NotImplementedException(); }
        public static int fld2int(object value) { throw new NotImplementedException(); }
        public static string ld2sd(string longDate) { throw new NotImplementedException(); }
        public static int str2integer(string value) { throw new NotImplementedException(); }
        public static bool CheckIDCard(string idCard) { throw new NotImplementedException(); }
        public static bool IsInt(string value) { throw new NotImplementedException(); }
        public static bool isdate(string value) { throw new NotImplementedException(); }
        public static DateTime str2date(string value) { throw new NotImplementedException(); }
        public static string tranCardNo(string cardNo) { throw new NotImplementedException(); }
        public static DataSet CXmlToDataSet(string xml) { throw new NotImplementedException(); }
        public static long DateDiff(DateInterval interval, DateTime startDate, DateTime endDate) { throw new NotImplementedException(); }
        public enum DateInterval { Day }
    }
}
