using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_ConsumeClass.util
{
    public static class BaseBusiness
    {
        public static string FlowState(string sbdw) { throw new NotImplementedException(); }
        public static string FlowState(string flags, string wisfield104, string wisfield106, string sbdw) { throw new NotImplementedException(); }
        public static Color getcolor(string flowState, string flag) { throw new NotImplementedException(); }
        public static string GetShortBM(string addressCode) { throw new NotImplementedException(); }
        public static string Get_TblMoveHis_Flag_A(string addressName, string flag) { throw new NotImplementedException(); }
        public static DataSet GetDataSet(DataSet ds, string filterText) { throw new NotImplementedException(); }
        public static string GetSbdwEdit(string sbdw, string wisfield106, string wisfield104, string addressCode, bool flag) { throw new NotImplementedException(); }
    }
}
