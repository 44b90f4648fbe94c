/*
 * Contraception record form built on SubRecordForm. After the base constructor builds the header
 * and buttons, this class adds eight field controls, a 210-pixel-high client area and combo lists
 * taken from system parameters. SubRecordForm does the loading, saving and result messages through
 * the three service overrides and validateData here.
 */
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable4_WS;
using WIS_PUB_ConsumeClass;
using WT_Win_Control;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>避孕信息的新增/编辑窗体(字段与编辑窗体该子表页的列相同)。</summary>
    public class Frm_Wistable4_OnLine : WIS_ON_Forms.SubRecordForm
    {
        protected LblTextDateEx WISFIELD401;
        protected LblComboBox WISFIELD402;
        protected LblComboBox WISFIELD404;
        protected LblTextDateEx WISFIELD407;
        protected LblText WISFIELD4A2;
        protected LblComboBox WISFIELD408;
        protected LblComboBox WISFIELD4A3;
        protected LblComboBox WISFIELD4A4;
        protected WISTABLE4_WSSoapClient wis4 = new WISTABLE4_WSSoapClient();

        public Frm_Wistable4_OnLine()
        {
            InitializeComponent();
            title = "避孕信息";
            // This is set only after InitializeComponent has created the controls; the order fixes
            // the order of fields in the saved text.
            fields = new Control[] { WISFIELD401, WISFIELD402, WISFIELD404, WISFIELD407, WISFIELD4A2, WISFIELD408, WISFIELD4A3, WISFIELD4A4 };
            WISFIELD402.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
            WISFIELD404.ini(SubsManager.getSystemParamNameList("0019"), SubsManager.getSystemParamValueList("0019"));
            // WISFIELD408 uses the same parameter list as WISFIELD402.
            WISFIELD408.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
            WISFIELD4A3.ini(SubsManager.getSystemParamNameList("0022"), SubsManager.getSystemParamValueList("0022"));
            WISFIELD4A4.ini(SubsManager.getSystemParamNameList("0031"), SubsManager.getSystemParamValueList("0031"));
        }

        private void InitializeComponent()
        {
            this.WISFIELD401 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD402 = new WT_Win_Control.LblComboBox();
            this.WISFIELD404 = new WT_Win_Control.LblComboBox();
            this.WISFIELD407 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD4A2 = new WT_Win_Control.LblText();
            this.WISFIELD408 = new WT_Win_Control.LblComboBox();
            this.WISFIELD4A3 = new WT_Win_Control.LblComboBox();
            this.WISFIELD4A4 = new WT_Win_Control.LblComboBox();
            this.SuspendLayout();
            this.WISFIELD401.Location = new System.Drawing.Point(12, 45);
            this.WISFIELD401.myLabelText = "*避孕开始时间：";
            this.WISFIELD401.myLabelWidth = 130;
            this.WISFIELD401.Name = "WISFIELD401";
            this.WISFIELD401.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD401.TabIndex = 1;
            this.WISFIELD402.Location = new System.Drawing.Point(300, 45);
            this.WISFIELD402.myLabelText = "避孕实施机构：";
            this.WISFIELD402.myLabelWidth = 130;
            this.WISFIELD402.Name = "WISFIELD402";
            this.WISFIELD402.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD402.TabIndex = 2;
            this.WISFIELD404.Location = new System.Drawing.Point(12, 75);
            this.WISFIELD404.myLabelText = "*避孕状况：";
            this.WISFIELD404.myLabelWidth = 130;
            this.WISFIELD404.Name = "WISFIELD404";
            this.WISFIELD404.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD404.TabIndex = 3;
            this.WISFIELD407.Location = new System.Drawing.Point(300, 75);
            this.WISFIELD407.myLabelText = "避孕结束时间：";
            this.WISFIELD407.myLabelWidth = 130;
            this.WISFIELD407.Name = "WISFIELD407";
            this.WISFIELD407.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD407.TabIndex = 4;
            this.WISFIELD4A2.Location = new System.Drawing.Point(12, 105);
            this.WISFIELD4A2.myLabelText = "知情同意书编号：";
            this.WISFIELD4A2.myLabelWidth = 130;
            this.WISFIELD4A2.Name = "WISFIELD4A2";
            this.WISFIELD4A2.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD4A2.TabIndex = 5;
            this.WISFIELD408.Location = new System.Drawing.Point(300, 105);
            this.WISFIELD408.myLabelText = "终止避孕实施机构：";
            this.WISFIELD408.myLabelWidth = 130;
            this.WISFIELD408.Name = "WISFIELD408";
            this.WISFIELD408.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD408.TabIndex = 6;
            this.WISFIELD4A3.Location = new System.Drawing.Point(12, 135);
            this.WISFIELD4A3.myLabelText = "变化原因：";
            this.WISFIELD4A3.myLabelWidth = 130;
            this.WISFIELD4A3.Name = "WISFIELD4A3";
            this.WISFIELD4A3.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD4A3.TabIndex = 7;
            this.WISFIELD4A4.Location = new System.Drawing.Point(300, 135);
            this.WISFIELD4A4.myLabelText = "避孕效果：";
            this.WISFIELD4A4.myLabelWidth = 130;
            this.WISFIELD4A4.Name = "WISFIELD4A4";
            this.WISFIELD4A4.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD4A4.TabIndex = 8;
            this.ClientSize = new System.Drawing.Size(600, 210);
            this.Controls.Add(this.WISFIELD401);
            this.Controls.Add(this.WISFIELD402);
            this.Controls.Add(this.WISFIELD404);
            this.Controls.Add(this.WISFIELD407);
            this.Controls.Add(this.WISFIELD4A2);
            this.Controls.Add(this.WISFIELD408);
            this.Controls.Add(this.WISFIELD4A3);
            this.Controls.Add(this.WISFIELD4A4);
            this.Name = "Frm_Wistable4_OnLine";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Insert reports under sbdw when it is set, otherwise under the login unit; update and
        /// query always use the login unit.
        /// </summary>
        protected override string insertRecord(string fieldText) { return wis4.insert(person, fieldText, sbdw == "" ? Const.AddressCode : sbdw, Const.userID); }
        protected override string updateRecord(string fieldText) { return wis4.update(infoID, fieldText, Const.AddressCode, Const.userID); }
        protected override byte[] queryRecord() { return wis4.queryByInfoID(infoID, Const.AddressCode, Const.userID); }

        protected override string validateData()
        {
            // Only the two asterisked fields are required.
            if (WISFIELD401.getMyValue().Trim() == "" || WISFIELD404.getMyValue().Trim() == "")
                return "必填项不能为空！请重新输入！";
            return "";
        }
    }
}
