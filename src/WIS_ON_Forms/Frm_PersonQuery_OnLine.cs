/*
 * Registers an outflow for one person or her household. The caller sets Tempflag and calls
 * setInfoID before showing the form, because OnLoad reads both: it fills the grid with the person
 * alone or with the household found through queryForPick, and records each listed GUID in persons.
 * button1 picks the destination unit into addrID. btnOK checks the required inputs and sends every
 * listed GUID in one flowOut call, closing with OK only when the service reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.TBLMoveHistory_WS;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Forms.Public;
using WT_Win_Control;

namespace WIS_ON_Forms.DB_Flow_OnLine
{
    /// <summary>
    /// 流出登记：setInfoID 给出人员；Tempflag 为 "1" 时只登记本人(可填联系电话，telpnub 为登记后的电话)，
    /// 否则登记她所在户的全部成员。确定后写入流动历史，人员的现居管理单位改为流入地。
    /// </summary>
    public class Frm_PersonQuery_OnLine : Form
    {
        private FlexCell.Grid grid1;
        private LblText WISFIELD104;
        private Button button1;
        private LblText WISFIELD103;
        private LblTextDateEx MANAGEBEGINTIME;
        private LblText WISFIELD1A0;
        private Button btnOK;
        private Button btnCancel;

        public string Tempflag = "";
        /// <summary>人员的联系电话(登记时填写的，或原有的)。</summary>
        public string telpnub = "";

        private string guid = "";
        private string addrID = "";
        /// <summary>
        /// Null when the lookup found nothing or failed; OnLoad then leaves the grid with its
        /// header only.
        /// </summary>
        private DataRow person;
        /// <summary>
        /// GUIDs in the same order as the grid rows; this is exactly the set sent to flowOut.
        /// </summary>
        private List<string> persons = new List<string>();
        private WISTABLE1_WSSoapClient wis1 = new WISTABLE1_WSSoapClient();
        private TBLMOVEHISTORY_WSSoapClient mht = new TBLMOVEHISTORY_WSSoapClient();

        public Frm_PersonQuery_OnLine()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new FlexCell.Grid();
            this.WISFIELD104 = new WT_Win_Control.LblText();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELD103 = new WT_Win_Control.LblText();
            this.MANAGEBEGINTIME = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD1A0 = new WT_Win_Control.LblText();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(560, 150);
            //
            // WISFIELD104
            //
            this.WISFIELD104.Location = new System.Drawing.Point(12, 172);
            this.WISFIELD104.myLabelText = "*流入地单位：";
            this.WISFIELD104.myLabelWidth = 110;
            this.WISFIELD104.mytextreadonly = true;
            this.WISFIELD104.Name = "WISFIELD104";
            this.WISFIELD104.Size = new System.Drawing.Size(470, 21);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(497, 171);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "选择";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // WISFIELD103
            //
            this.WISFIELD103.Location = new System.Drawing.Point(12, 202);
            this.WISFIELD103.myLabelText = "流入地详细地址：";
            this.WISFIELD103.myLabelWidth = 110;
            this.WISFIELD103.Name = "WISFIELD103";
            this.WISFIELD103.Size = new System.Drawing.Size(560, 21);
            //
            // MANAGEBEGINTIME
            //
            this.MANAGEBEGINTIME.Location = new System.Drawing.Point(12, 232);
            this.MANAGEBEGINTIME.myLabelText = "*流出日期：";
            this.MANAGEBEGINTIME.myLabelWidth = 110;
            this.MANAGEBEGINTIME.Name = "MANAGEBEGINTIME";
            this.MANAGEBEGINTIME.Size = new System.Drawing.Size(270, 21);
            //
            // WISFIELD1A0
            //
            this.WISFIELD1A0.Location = new System.Drawing.Point(302, 232);
            this.WISFIELD1A0.myLabelText = "联系电话：";
            this.WISFIELD1A0.myLabelWidth = 90;
            this.WISFIELD1A0.Name = "WISFIELD1A0";
            this.WISFIELD1A0.Size = new System.Drawing.Size(270, 21);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(416, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定(O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(497, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消(C)";
            //
            // Frm_PersonQuery_OnLine
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(584, 303);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.WISFIELD104);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.WISFIELD103);
            this.Controls.Add(this.MANAGEBEGINTIME);
            this.Controls.Add(this.WISFIELD1A0);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PersonQuery_OnLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "流出登记";
            this.ResumeLayout(false);
        }

        /// <summary>要登记流出的人员 GUID。</summary>
        public void setInfoID(string infoID)
        {
            guid = infoID ?? "";
            try
            {
                person = FrmAllInfo.GetPerson(guid);
            }
            catch (Exception ex)
            {
                SubRecordForm.showError(ex);
            }
            // Pre-fills the phone from the stored row so the self-mode field shows the current
            // number.
            telpnub = person == null ? "" : Tl.fld2str(person["WISFIELD1A0"]);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Any Tempflag other than "1", including the default empty string, means the whole
            // household.
            bool self = Tempflag == "1";
            this.Text = self ? "流出登记(本人)" : "流出登记(全户)";
            WISFIELD1A0.Visible = self;
            WISFIELD1A0.setMyValue(telpnub);
            MANAGEBEGINTIME.setMyValue(DateTime.Now.ToString("yyyy-MM-dd"));
            string[] head = { "姓名", "证件号码", "与户主关系", "现居管理单位" };
            grid1.Cols = head.Length + 1;
            grid1.Rows = 1;
            grid1.Column(0).Visible = false;
            for (int c = 0; c < head.Length; c++)
            {
                grid1.Cell(0, c + 1).Text = head[c];
                grid1.Column(c + 1).Width = c == 3 ? 200 : 110;
            }
            if (person == null) return;
            List<DataRow> rows = new List<DataRow>();
            string hu = Tl.fld2str(person["HJDPERSONID"]);
            try
            {
                // The person's HJDPERSONID value is the fourth filter of queryForPick; the
                // compressed reply is unpacked and its first table's rows are listed.
                if (!self && hu != "")
                    foreach (DataRow r in DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryForPick("", "", "", hu, Const.AddressCode, Const.userID))).Tables[0].Rows)
                        rows.Add(r);
            }
            catch (Exception ex)
            {
                SubRecordForm.showError(ex);
            }
            // Self mode, an empty HJDPERSONID, a failed query or an empty reply all fall back to
            // listing just this person.
            if (rows.Count == 0) rows.Add(person);
            grid1.Rows = rows.Count + 1;
            for (int i = 0; i < rows.Count; i++)
            {
                persons.Add(Tl.fld2str(rows[i]["GUID"]));
                grid1.Cell(i + 1, 1).Text = FrmAllInfo.Show(rows[i], "WISFIELD101", "t");
                grid1.Cell(i + 1, 2).Text = FrmAllInfo.Show(rows[i], "WISFIELD111", "t");
                grid1.Cell(i + 1, 3).Text = FrmAllInfo.Show(rows[i], "WISFIELD1A2", "c");
                grid1.Cell(i + 1, 4).Text = FrmAllInfo.Show(rows[i], "WISFIELD104", "a");
            }
            grid1.Locked = true;
        }

        //选择流入地单位
        private void button1_Click(object sender, EventArgs e)
        {
            frm_Address f1 = new frm_Address();
            if (f1.ShowDialog() == DialogResult.OK)
            {
                addrID = f1.addrID;
                WISFIELD104.setMyValue(f1.addrName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (persons.Count == 0)
            {
                MessageBox.Show("无对象不能登记流出！", "提示");
                return;
            }
            // The destination unit and the outflow date are required; the address and phone are
            // optional.
            if (addrID == "" || MANAGEBEGINTIME.getMyValue().Trim() == "")
            {
                MessageBox.Show("必填项不能为空！请重新输入！", "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The phone is only sent in self mode, where its field is visible.
            string tel = Tempflag == "1" ? WISFIELD1A0.getMyValue().Trim() : "";
            try
            {
                // Dates lose their dashes (yyyy-MM-dd becomes yyyyMMdd), and the GUIDs are
                // comma-joined, so two members give "guidA,guidB".
                string result = mht.flowOut(string.Join(",", persons.ToArray()), addrID, WISFIELD103.getMyValue().Trim(),
                    MANAGEBEGINTIME.getMyValue().Trim().Replace("-", ""), tel, Const.AddressCode, Const.userID);
                // Reply codes: "5" means no permission, a leading "Z" is an error code shown to
                // the user, and "0" or empty is a plain failure; any other reply counts as
                // success.
                if (result == "5")
                    MessageBox.Show("没有权限进行该项操作！", "流出登记提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else if (result.StartsWith("Z"))
                    MessageBox.Show("流出登记失败！(错误代码：" + result + ")", "流出登记提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else if (result == "0" || result == "")
                    MessageBox.Show("流出登记失败！", "流出登记提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    MessageBox.Show("流出登记成功！", "流出登记提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // telpnub only takes a non-empty new phone, so after OK the caller sees either
                    // the entered number or the stored one.
                    if (tel != "") telpnub = tel;
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                SubRecordForm.showError(ex);
            }
        }
    }
}
