/*
 * Social-support-fee record form built on SubRecordForm. This class adds five field controls, only
 * one of which is a combo, and shrinks the client area to 180 pixels. SubRecordForm loads,
 * validates and saves through the service overrides here.
 */
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable55_WS;
using WIS_PUB_ConsumeClass;
using WT_Win_Control;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>社会抚养费信息的新增/编辑窗体(字段与编辑窗体该子表页的列相同)。</summary>
    public class Frm_Wistable55_OnLine : WIS_ON_Forms.SubRecordForm
    {
        protected LblComboBox WISFIELD55A1;
        protected LblTextDateEx WISFIELD55A2;
        protected LblText WISFIELD55A3;
        protected LblText WISFIELD55A4;
        protected LblText WISFIELD55A5;
        protected WISTABLE55_WSSoapClient wis55 = new WISTABLE55_WSSoapClient();

        public Frm_Wistable55_OnLine()
        {
            InitializeComponent();
            title = "社会抚养费信息";
            // This is assigned after InitializeComponent, because the controls do not exist before
            // it; the order gives the field order in the saved text.
            fields = new Control[] { WISFIELD55A1, WISFIELD55A2, WISFIELD55A3, WISFIELD55A4, WISFIELD55A5 };
            WISFIELD55A1.ini(SubsManager.getSystemParamNameList("0018"), SubsManager.getSystemParamValueList("0018"));
        }

        private void InitializeComponent()
        {
            this.WISFIELD55A1 = new WT_Win_Control.LblComboBox();
            this.WISFIELD55A2 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD55A3 = new WT_Win_Control.LblText();
            this.WISFIELD55A4 = new WT_Win_Control.LblText();
            this.WISFIELD55A5 = new WT_Win_Control.LblText();
            this.SuspendLayout();
            this.WISFIELD55A1.Location = new System.Drawing.Point(12, 45);
            this.WISFIELD55A1.myLabelText = "*征收原因：";
            this.WISFIELD55A1.myLabelWidth = 130;
            this.WISFIELD55A1.Name = "WISFIELD55A1";
            this.WISFIELD55A1.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD55A1.TabIndex = 1;
            this.WISFIELD55A2.Location = new System.Drawing.Point(300, 45);
            this.WISFIELD55A2.myLabelText = "*征收时间：";
            this.WISFIELD55A2.myLabelWidth = 130;
            this.WISFIELD55A2.Name = "WISFIELD55A2";
            this.WISFIELD55A2.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD55A2.TabIndex = 2;
            this.WISFIELD55A3.Location = new System.Drawing.Point(12, 75);
            this.WISFIELD55A3.myLabelText = "应征收金额：";
            this.WISFIELD55A3.myLabelWidth = 130;
            this.WISFIELD55A3.Name = "WISFIELD55A3";
            this.WISFIELD55A3.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD55A3.TabIndex = 3;
            this.WISFIELD55A4.Location = new System.Drawing.Point(300, 75);
            this.WISFIELD55A4.myLabelText = "已征收金额：";
            this.WISFIELD55A4.myLabelWidth = 130;
            this.WISFIELD55A4.Name = "WISFIELD55A4";
            this.WISFIELD55A4.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD55A4.TabIndex = 4;
            this.WISFIELD55A5.Location = new System.Drawing.Point(12, 105);
            this.WISFIELD55A5.myLabelText = "征收通知书号码：";
            this.WISFIELD55A5.myLabelWidth = 130;
            this.WISFIELD55A5.Name = "WISFIELD55A5";
            this.WISFIELD55A5.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD55A5.TabIndex = 5;
            this.ClientSize = new System.Drawing.Size(600, 180);
            this.Controls.Add(this.WISFIELD55A1);
            this.Controls.Add(this.WISFIELD55A2);
            this.Controls.Add(this.WISFIELD55A3);
            this.Controls.Add(this.WISFIELD55A4);
            this.Controls.Add(this.WISFIELD55A5);
            this.Name = "Frm_Wistable55_OnLine";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Insert uses sbdw when set, otherwise the login unit; update and query use the login
        /// unit.
        /// </summary>
        protected override string insertRecord(string fieldText) { return wis55.insert(person, fieldText, sbdw == "" ? Const.AddressCode : sbdw, Const.userID); }
        protected override string updateRecord(string fieldText) { return wis55.update(infoID, fieldText, Const.AddressCode, Const.userID); }
        protected override byte[] queryRecord() { return wis55.queryByInfoID(infoID, Const.AddressCode, Const.userID); }

        protected override string validateData()
        {
            // Only the two starred fields are checked.
            if (WISFIELD55A1.getMyValue().Trim() == "" || WISFIELD55A2.getMyValue().Trim() == "")
                return "必填项不能为空！请重新输入！";
            return "";
        }
    }
}
