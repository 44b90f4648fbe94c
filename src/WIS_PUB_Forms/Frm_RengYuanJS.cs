using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms.Public
{
    public partial class Frm_RengYuanJS : Form
    {
        public Frm_RengYuanJS(enumSex sex, enumDataType dataType) { }
        public string color;
        public DataSet dsPerson;
        public string huid;
        public string sGuid;
        public string type;
        public string wistable3personid;
        public enum enumDataType { wistable1, 户成员表, 生殖健康检查, 育龄妇女, 配偶搜索 }
        public enum enumSex { all, 女, 男 }
    }
}
