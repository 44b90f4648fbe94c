using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable58_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 生育证检索：列出 wis_personid 的生育服务证（手册）。“确定”把所选证号放入 wis1_wisfield3a2 后关闭窗口
    /// （ShowDialog 返回 Cancel，调用窗体此时读取证号）；未选择就关闭时返回 No。
    /// </summary>
    public partial class Frm_ShengYuZhengJS : Form
    {
        public string wis_personid = "";
        public string wis1_wisfield3a2 = "";

        private bool chosen;
        private DataTable dt;
        private WISTABLE58_WSSoapClient wis58 = new WISTABLE58_WSSoapClient();

        public Frm_ShengYuZhengJS()
        {
            InitializeComponent();
        }

        private void Frm_ShengYuZhengJS_Load(object sender, EventArgs e)
        {
            dgtblshengyu.Cols = 7;
            dgtblshengyu.DisplayFocusRect = false;
            dgtblshengyu.ExtendLastCol = true;
            dgtblshengyu.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Flat;
            dgtblshengyu.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            int[] widths = { 40, 120, 80, 80, 60, 200, 80 };
            string[] heads = { "", "证件(手册)号", "发放日期", "准生年月", "审核状态", "上报单位", "上报时间" };
            for (int i = 0; i < widths.Length; i++)
            {
                dgtblshengyu.Column(i).Width = widths[i];
                dgtblshengyu.Cell(0, i).Text = heads[i];
            }
            try
            {
                dt = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis58.querybypersonid(Const.AddressCode, wis_personid, Const.userID))).Tables[0];
            }
            catch (Exception ex)
            {
                string s = Exception_Class.MyException(ex);
                if (s != "")
                {
                    MessageBox.Show(s, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            dgtblshengyu.AutoRedraw = false;
            dgtblshengyu.Rows = dt.Rows.Count + 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                string state = Tl.fld2str(r["WISFieldState"]);
                dgtblshengyu.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblshengyu.Cell(i + 1, 1).Text = Tl.fld2str(r["wisfield58a1"]);
                dgtblshengyu.Cell(i + 1, 2).Text = Tl.ld2sd(Tl.fld2str(r["WISField58A9"]));
                dgtblshengyu.Cell(i + 1, 3).Text = Tl.fld2str(r["WISField58B1"]);
                dgtblshengyu.Cell(i + 1, 4).Text = state == "0" ? "待办" : state == "1" ? "通过" : state == "2" ? "作废" : state == "5" ? "补录" : "历史发放";
                dgtblshengyu.Cell(i + 1, 5).Text = SubsManager.getAddressName(Tl.fld2str(r["wisfieldsbdw"]));
                dgtblshengyu.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(r["wisfieldsbsj"]));
            }
            dgtblshengyu.Locked = true;
            dgtblshengyu.AutoRedraw = true;
            dgtblshengyu.Refresh();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("该育龄妇女没有生育服务证信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int row = dgtblshengyu.Selection.FirstRow;
            if (dt == null || row <= 0 || row > dt.Rows.Count)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            wis1_wisfield3a2 = Tl.fld2str(dt.Rows[row - 1]["wisfield58a1"]);
            chosen = true;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_ShengYuZhengJS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!chosen && this.DialogResult != DialogResult.No) this.DialogResult = DialogResult.No;
        }

        private FlexCell.Grid dgtblshengyu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

        private void InitializeComponent()
        {
            this.dgtblshengyu = new FlexCell.Grid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgtblshengyu
            // 
            this.dgtblshengyu.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgtblshengyu.BackColorBkg = System.Drawing.Color.White;
            this.dgtblshengyu.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.DisplayRowNumber = true;
            this.dgtblshengyu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblshengyu.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.MultiSelect = false;
            this.dgtblshengyu.Name = "dgtblshengyu";
            this.dgtblshengyu.Rows = 1;
            this.dgtblshengyu.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.DoubleClick += new System.EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 36);
            this.panel1.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(490, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "确定";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(580, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Frm_ShengYuZhengJS
            // 
            this.ClientSize = new System.Drawing.Size(680, 300);
            this.Controls.Add(this.dgtblshengyu);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "Frm_ShengYuZhengJS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生育服务证检索";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ShengYuZhengJS_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ShengYuZhengJS_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
