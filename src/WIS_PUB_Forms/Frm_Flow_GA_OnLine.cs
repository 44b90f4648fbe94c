/*
 * Looks up one person by ID number through the mobile web service while the form is being
 * constructed, parses the XML reply and lists each field of its first RESPONSE/RESULT/ROW as a
 * numbered caption and value row. Flag starts at "1" and is cleared only after the grid is filled,
 * so a caller can tell a hit from a miss right after construction. The Load handler only puts the
 * ID into the title.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using WIS_ON_Webservers.WS_GAInfo;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 公安信息：构造时按公民身份号码查询公信接口。查到时 Flag 为 ""，窗口列出该人员的公安登记项目；
    /// 查无此人时提示，Flag 为 "1"。接口异常由调用窗体处理。
    /// </summary>
    public partial class Frm_Flow_GA_OnLine : Form
    {
        public string Flag = "1";
        public string SFZHM = "";
        public Button btnSave;

        public Frm_Flow_GA_OnLine(string uid)
        {
            InitializeComponent();
            SFZHM = uid;
            dgGA.Cols = 3;
            dgGA.ExtendLastCol = true;
            dgGA.DisplayFocusRect = false;
            dgGA.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Flat;
            dgGA.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            dgGA.Column(0).Width = 30;
            dgGA.Column(1).Width = 110;
            dgGA.Column(2).Width = 300;
            dgGA.Cell(0, 1).Text = "项目";
            dgGA.Cell(0, 2).Text = "内容";
            // A null or empty reply and one starting with 查无此人 are treated alike; an exception
            // from the call or from LoadXml propagates out of the constructor.
            string info = new WS_MobileSrvSoapClient().GetGAPersonInfoByID(uid);
            if (info == null || info.Length == 0 || info.StartsWith("查无此人"))
            {
                MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(info);
            XmlNode row = xmldoc.SelectSingleNode("RESPONSE/RESULT/ROW");
            if (row == null)
            {
                MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Row 0 is the header; each element then appends one row, numbered by its index.
            dgGA.Rows = 1;
            foreach (XmlNode node in row.ChildNodes)
            {
                // Text, comment and other non-element children are skipped, as is the TX element.
                if (node.NodeType != XmlNodeType.Element || node.Name == "TX") continue;
                int i = dgGA.Rows;
                dgGA.Rows = i + 1;
                dgGA.Cell(i, 0).Text = i.ToString();
                dgGA.Cell(i, 1).Text = Caption(node.Name);
                string v = node.InnerText.Trim();
                // Sex code 1 shows 男 and 2 shows 女; any other value is shown as received.
                dgGA.Cell(i, 2).Text = node.Name == "XB" ? (v == "1" ? "男" : v == "2" ? "女" : v) : v;
            }
            dgGA.Locked = true;
            Flag = "";
        }

        /// <summary>公安接口字段名的中文名称；未知字段照原名显示。</summary>
        private static string Caption(string name)
        {
            switch (name)
            {
                case "GMSFHM": return "公民身份号码";
                case "XM": return "姓名";
                case "XB": return "性别";
                case "MZ": return "民族";
                case "CSRQ": return "出生日期";
                case "YHZGX": return "与户主关系";
                case "HYZK": return "婚姻状况";
                case "WHCD": return "文化程度";
                case "HJDZ": return "户籍地址";
                default: return name;
            }
        }

        private void Frm_Flow_GA_OnLine_Load(object sender, EventArgs e)
        {
            this.Text = "公安信息【" + SFZHM + "】";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private FlexCell.Grid dgGA;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;

        private void InitializeComponent()
        {
            this.dgGA = new FlexCell.Grid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgGA
            // 
            this.dgGA.BackColorBkg = System.Drawing.Color.White;
            this.dgGA.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgGA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGA.Font = new System.Drawing.Font("宋体", 9F);
            this.dgGA.Name = "dgGA";
            this.dgGA.Rows = 1;
            this.dgGA.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgGA.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 36);
            this.panel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(280, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(370, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_Flow_GA_OnLine
            // 
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.dgGA);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Flow_GA_OnLine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "公安信息";
            this.Load += new System.EventHandler(this.Frm_Flow_GA_OnLine_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
