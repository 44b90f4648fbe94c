using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 人员检索：按姓名或公民身份号码查找人员，按性别和数据类型限定。确定后 sGuid、dsPerson（所选人员一行）、
    /// type（流动状态）和 color 返回给调用窗体。
    /// </summary>
    public partial class Frm_RengYuanJS : Form
    {
        /// <summary>数据类型。Reference_Wistable4_Insert 传入的 (enumDataType)5 按育龄妇女查询。</summary>
        public enum enumDataType { wistable1, 户成员表, 生殖健康检查, 育龄妇女, 配偶搜索 }
        public enum enumSex { all, 女, 男 }

        public string sGuid = "";
        public DataSet dsPerson;
        public string type = "";
        public string color = "";
        /// <summary>配偶搜索：限定在该户内（为空时不限）。</summary>
        public string huid = "";
        /// <summary>户成员表：该人员所在户的成员。</summary>
        public string wistable3personid = "";

        private enumSex _sex;
        private enumDataType _dataType;
        private DataTable dt;
        private WISTABLE1_WSSoapClient wis1 = new WISTABLE1_WSSoapClient();

        public Frm_RengYuanJS(enumSex sex, enumDataType dataType)
        {
            InitializeComponent();
            _sex = sex;
            _dataType = dataType;
        }

        private void Frm_RengYuanJS_Load(object sender, EventArgs e)
        {
            Grd_DATALIST.Cols = 9;
            Grd_DATALIST.DisplayFocusRect = false;
            Grd_DATALIST.ExtendLastCol = true;
            Grd_DATALIST.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Flat;
            Grd_DATALIST.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            int[] widths = { 40, 40, 70, 40, 80, 150, 160, 160, 80 };
            string[] heads = { "", "GUID", "姓名", "性别", "出生日期", "公民身份号码", "服务管理单位", "现居管理单位", "流动状态" };
            for (int i = 0; i < widths.Length; i++)
            {
                Grd_DATALIST.Column(i).Width = widths[i];
                Grd_DATALIST.Cell(0, i).Text = heads[i];
            }
            Grd_DATALIST.Column(1).Visible = false;
            if (_dataType != enumDataType.wistable1)
            {
                this.Text = "人员检索【" + ((int)_dataType == 5 ? "育龄妇女" : _dataType.ToString()) + "】";
            }
            // 户成员表和限定户的配偶搜索打开时即列出户内人员。
            if (_dataType == enumDataType.户成员表 || (_dataType == enumDataType.配偶搜索 && !string.IsNullOrEmpty(huid)))
            {
                doQuery();
            }
        }

        private void BTN_QUERY_Click(object sender, EventArgs e)
        {
            doQuery();
        }

        private void doQuery()
        {
            string name = WISFIELD101.getMyValue().Trim();
            string id = WISFIELD111.getMyValue().Trim();
            if (id != "" && !Tl.CheckIDCard(id))
            {
                MessageBox.Show("身份证号码输入错误。");
                return;
            }
            string sex = _sex == enumSex.女 ? "00012" : _sex == enumSex.男 ? "00011" : "";
            string hu = "";
            try
            {
                if (_dataType == enumDataType.户成员表)
                {
                    sex = "";
                    DataSet m = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(wistable3personid, Const.AddressCode.Substring(0, 9), Const.userID)));
                    if (m.Tables[0].Rows.Count > 0)
                    {
                        hu = Tl.fld2str(m.Tables[0].Rows[0]["HJDPERSONID"]);
                    }
                    if (hu == "")
                    {
                        MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (_dataType == enumDataType.配偶搜索)
                {
                    hu = huid ?? "";
                }
                dt = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryForPick(name, id, sex, hu, Const.AddressCode.Substring(0, 9), Const.userID))).Tables[0];
            }
            catch (Exception ex)
            {
                string s = Exception_Class.MyException(ex);
                MessageBox.Show(s != "" ? s : "操作中出现错误！请联系系统管理员！", "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 育龄妇女（含 5）：只留 15～49 周岁。
            if (_dataType == enumDataType.育龄妇女 || (int)_dataType == 5)
            {
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    int age = Age(Tl.fld2str(dt.Rows[i]["WISFIELD112"]));
                    if (age < 15 || age > 49) dt.Rows.RemoveAt(i);
                }
            }

            Grd_DATALIST.AutoRedraw = false;
            Grd_DATALIST.Rows = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                Grd_DATALIST.Cell(i + 1, 0).Text = (i + 1).ToString();
                Grd_DATALIST.Cell(i + 1, 1).Text = Tl.fld2str(r["GUID"]);
                Grd_DATALIST.Cell(i + 1, 2).Text = Tl.fld2str(r["WISFIELD101"]);
                Grd_DATALIST.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(r["WISFIELD1A1"]));
                Grd_DATALIST.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(r["WISFIELD112"]));
                Grd_DATALIST.Cell(i + 1, 5).Text = Tl.fld2str(r["WISFIELD111"]);
                Grd_DATALIST.Cell(i + 1, 6).Text = SubsManager.getAddressName(Tl.fld2str(r["WISFIELD106"]));
                Grd_DATALIST.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(r["WISFIELD104"]));
                Grd_DATALIST.Cell(i + 1, 8).Text = FlowOf(r);
            }
            Grd_DATALIST.Locked = true;
            Grd_DATALIST.AutoRedraw = true;
            Grd_DATALIST.Refresh();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private static string FlowOf(DataRow r)
        {
            return BaseBusiness.FlowState(Tl.fld2str(r["MANAGERTYPE"]), Tl.fld2str(r["WISFIELD104"]), Tl.fld2str(r["WISFIELD106"]), Tl.fld2str(r["WISFIELDSBDW"]));
        }

        /// <summary>周岁；出生日期无效时为 -1。</summary>
        private static int Age(string birth)
        {
            DateTime b;
            if (!DateTime.TryParseExact(birth.Replace("-", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out b)) return -1;
            int age = DateTime.Today.Year - b.Year;
            return b.AddYears(age) > DateTime.Today ? age - 1 : age;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int row = Grd_DATALIST.Selection.FirstRow;
            if (dt == null || row <= 0 || row > dt.Rows.Count)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            DataRow r = dt.Rows[row - 1];
            sGuid = Tl.fld2str(r["GUID"]);
            DataTable t = dt.Clone();
            t.ImportRow(r);
            dsPerson = new DataSet();
            dsPerson.Tables.Add(t);
            type = FlowOf(r);
            color = BaseBusiness.getcolor(type, "").Name;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Panel PAL_QUERYSET;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELD111;
        private System.Windows.Forms.Button BTN_QUERY;
        private FlexCell.Grid Grd_DATALIST;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

        private void InitializeComponent()
        {
            this.PAL_QUERYSET = new System.Windows.Forms.Panel();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD111 = new WT_Win_Control.LblText();
            this.BTN_QUERY = new System.Windows.Forms.Button();
            this.Grd_DATALIST = new FlexCell.Grid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.PAL_QUERYSET.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PAL_QUERYSET
            // 
            this.PAL_QUERYSET.BackColor = System.Drawing.Color.White;
            this.PAL_QUERYSET.Controls.Add(this.WISFIELD101);
            this.PAL_QUERYSET.Controls.Add(this.WISFIELD111);
            this.PAL_QUERYSET.Controls.Add(this.BTN_QUERY);
            this.PAL_QUERYSET.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAL_QUERYSET.Name = "PAL_QUERYSET";
            this.PAL_QUERYSET.Size = new System.Drawing.Size(780, 40);
            this.PAL_QUERYSET.TabIndex = 0;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.Location = new System.Drawing.Point(6, 10);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 30;
            this.WISFIELD101.myLabelText = "姓名：";
            this.WISFIELD101.myLabelWidth = 60;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(200, 21);
            this.WISFIELD101.TabIndex = 0;
            // 
            // WISFIELD111
            // 
            this.WISFIELD111.Location = new System.Drawing.Point(220, 10);
            this.WISFIELD111.mylabelenabled = true;
            this.WISFIELD111.myLabelMaxLen = 18;
            this.WISFIELD111.myLabelText = "公民身份号码：";
            this.WISFIELD111.myLabelWidth = 100;
            this.WISFIELD111.Name = "WISFIELD111";
            this.WISFIELD111.Size = new System.Drawing.Size(270, 21);
            this.WISFIELD111.TabIndex = 1;
            // 
            // BTN_QUERY
            // 
            this.BTN_QUERY.Location = new System.Drawing.Point(505, 9);
            this.BTN_QUERY.Name = "BTN_QUERY";
            this.BTN_QUERY.Size = new System.Drawing.Size(75, 23);
            this.BTN_QUERY.TabIndex = 2;
            this.BTN_QUERY.Text = "查询";
            this.BTN_QUERY.UseVisualStyleBackColor = true;
            this.BTN_QUERY.Click += new System.EventHandler(this.BTN_QUERY_Click);
            // 
            // Grd_DATALIST
            // 
            this.Grd_DATALIST.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.Grd_DATALIST.BackColorBkg = System.Drawing.Color.White;
            this.Grd_DATALIST.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.Grd_DATALIST.DisplayRowNumber = true;
            this.Grd_DATALIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd_DATALIST.Font = new System.Drawing.Font("宋体", 9F);
            this.Grd_DATALIST.MultiSelect = false;
            this.Grd_DATALIST.Name = "Grd_DATALIST";
            this.Grd_DATALIST.Rows = 1;
            this.Grd_DATALIST.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.Grd_DATALIST.TabIndex = 1;
            this.Grd_DATALIST.DoubleClick += new System.EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 36);
            this.panel1.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(590, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "确定";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(680, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Frm_RengYuanJS
            // 
            this.AcceptButton = this.BTN_QUERY;
            this.ClientSize = new System.Drawing.Size(780, 460);
            this.Controls.Add(this.Grd_DATALIST);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PAL_QUERYSET);
            this.MinimizeBox = false;
            this.Name = "Frm_RengYuanJS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员检索";
            this.Load += new System.EventHandler(this.Frm_RengYuanJS_Load);
            this.PAL_QUERYSET.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
