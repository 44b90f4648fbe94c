using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass
{
    public static class SubsManager
    {
        public static string padisConnetionStr;
        public static DataSet Application_Table;
        public static string getAddressName(string addressCode) { throw new NotImplementedException(); }
        public static string getLocalAddressName(string addressCode) { throw new NotImplementedException(); }
        public static string getlocaladdrUnitAddressName(string addressCode) { throw new NotImplementedException(); }
        public static string getSystemParamValue(string code) { throw new NotImplementedException(); }
        public static string[] getSystemParamNameList(string paramType) { throw new NotImplementedException(); }
        public static string[] getSystemParamValueList(string paramType) { throw new NotImplementedException(); }
        public static string GetPinYin(string text) { throw new NotImplementedException(); }
    }
}
