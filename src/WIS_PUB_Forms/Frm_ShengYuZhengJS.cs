/*
 * Lists the birth service certificates of one person from the WISTABLE58 service when the form
 * loads and lets the user pick one. Choosing sets the certificate number and closes the form. The
 * FormClosing handler turns every other close into DialogResult.No, so the caller tells a choice
 * from a cancel by the dialog result.
 */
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

        /// <summary>
        /// Set only by button3_Click, just before Close, so FormClosing leaves the result alone.
        /// </summary>
        private bool chosen;
        private DataTable dt;
        private WISTABLE58_WSSoapClient wis58 = new WISTABLE58_WSSoapClient();

        public Frm_ShengYuZhengJS()
        {
            InitializeComponent();
        }

        private void Frm_ShengYuZhengJS_Load(object sender, EventArgs e)
        {
            PickParts.SetColumns(dgtblshengyu, new int[] { 40, 120, 80, 80, 60, 200, 80 },
                new string[] { "", "证件(手册)号", "发放日期", "准生年月", "审核状态", "上报单位", "上报时间" });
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
                // After a failed load dt stays null, and PickParts.Selected then reports that
                // nothing is chosen.
                return;
            }
            PickParts.Fill(dgtblshengyu, dt, r =>
            {
                string state = Tl.fld2str(r["WISFieldState"]);
                return new string[] {
                    Tl.fld2str(r["wisfield58a1"]),
                    Tl.ld2sd(Tl.fld2str(r["WISField58A9"])),
                    Tl.fld2str(r["WISField58B1"]),
                    state == "0" ? "待办" : state == "1" ? "通过" : state == "2" ? "作废" : state == "5" ? "补录" : "历史发放",
                    SubsManager.getAddressName(Tl.fld2str(r["wisfieldsbdw"])),
                    Tl.ld2sd(Tl.fld2str(r["wisfieldsbsj"])) };
            }, "该育龄妇女没有生育服务证信息！");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DataRow r = PickParts.Selected(dgtblshengyu, dt);
            if (r == null) return;
            wis1_wisfield3a2 = Tl.fld2str(r["wisfield58a1"]);
            chosen = true;
            // Close without setting DialogResult makes ShowDialog return Cancel, which the caller
            // reads as a choice.
            Close();
        }

        private void Frm_ShengYuZhengJS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cancel button and the window's close box both end here without chosen, so
            // ShowDialog returns No.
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
            PickParts.InitGrid(this.dgtblshengyu, "dgtblshengyu", 0, new System.EventHandler(this.button3_Click));
            // 
            // panel1, button3（确定）, button2（取消）
            // 
            PickParts.InitButtons(this.panel1, this.button3, this.button2, 680, 490, new System.EventHandler(this.button3_Click));
            this.panel1.TabIndex = 1;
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
