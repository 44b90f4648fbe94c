/*
 * Small modal choice between registering only this person's outflow or the whole household's; the
 * caller reads result after an OK close.
 */
using System;
using System.Windows.Forms;

namespace WIS_ON_Forms.DB_Flow_OnLine
{
    /// <summary>流出登记方式：result 为 "1" 本人流出，"2" 全户流出。</summary>
    public class Frm_FlowOut_Choise : Form
    {
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Stays empty on cancel, since only the OK handler assigns it.
        /// </summary>
        public string result = "";

        public Frm_FlowOut_Choise()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // radioButton1
            //
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(40, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(200, 24);
            this.radioButton1.Text = "本人流出";
            //
            // radioButton2
            //
            this.radioButton2.Location = new System.Drawing.Point(40, 50);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(200, 24);
            this.radioButton2.Text = "全户流出";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(76, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定(O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消(C)";
            //
            // Frm_FlowOut_Choise
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 130);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_FlowOut_Choise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "流出登记";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            result = radioButton1.Checked ? "1" : "2";
            DialogResult = DialogResult.OK;
        }
    }
}
