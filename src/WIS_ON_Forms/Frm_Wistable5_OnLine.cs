/*
 * Reproductive-health check form built on SubRecordForm. This class adds seven field controls,
 * five of which are combos filled from system parameter lists. SubRecordForm handles loading, the
 * woman header, saving and the result messages through the service overrides and validateData
 * here.
 */
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable5_WS;
using WIS_PUB_ConsumeClass;
using WT_Win_Control;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>生殖健康信息的新增/编辑窗体(字段与编辑窗体该子表页的列相同)。</summary>
    public class Frm_Wistable5_OnLine : WIS_ON_Forms.SubRecordForm
    {
        protected LblComboBox WISFIELD501;
        protected LblComboBox WISFIELD504;
        protected LblComboBox WISFIELD507;
        protected LblText WISFIELD5A3;
        protected LblTextDateEx WISFIELD511;
        protected LblComboBox WISFIELD513;
        protected LblComboBox WISFIELD5A9;
        protected WISTABLE5_WSSoapClient wis5 = new WISTABLE5_WSSoapClient();

        public Frm_Wistable5_OnLine()
        {
            InitializeComponent();
            title = "生殖健康信息";
            // This must come after InitializeComponent has created the controls; the array order
            // is the field order in the saved text.
            fields = new Control[] { WISFIELD501, WISFIELD504, WISFIELD507, WISFIELD5A3, WISFIELD511, WISFIELD513, WISFIELD5A9 };
            WISFIELD501.ini(SubsManager.getSystemParamNameList("0024"), SubsManager.getSystemParamValueList("0024"));
            WISFIELD504.ini(SubsManager.getSystemParamNameList("0025"), SubsManager.getSystemParamValueList("0025"));
            WISFIELD507.ini(SubsManager.getSystemParamNameList("0026"), SubsManager.getSystemParamValueList("0026"));
            // This list is the same one the contraception form uses for its institution combos.
            WISFIELD513.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
            WISFIELD5A9.ini(SubsManager.getSystemParamNameList("0075"), SubsManager.getSystemParamValueList("0075"));
        }

        private void InitializeComponent()
        {
            this.WISFIELD501 = new WT_Win_Control.LblComboBox();
            this.WISFIELD504 = new WT_Win_Control.LblComboBox();
            this.WISFIELD507 = new WT_Win_Control.LblComboBox();
            this.WISFIELD5A3 = new WT_Win_Control.LblText();
            this.WISFIELD511 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD513 = new WT_Win_Control.LblComboBox();
            this.WISFIELD5A9 = new WT_Win_Control.LblComboBox();
            this.SuspendLayout();
            this.WISFIELD501.Location = new System.Drawing.Point(12, 45);
            this.WISFIELD501.myLabelText = "孕情检查结果：";
            this.WISFIELD501.myLabelWidth = 130;
            this.WISFIELD501.Name = "WISFIELD501";
            this.WISFIELD501.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD501.TabIndex = 1;
            this.WISFIELD504.Location = new System.Drawing.Point(300, 45);
            this.WISFIELD504.myLabelText = "环情检查结果：";
            this.WISFIELD504.myLabelWidth = 130;
            this.WISFIELD504.Name = "WISFIELD504";
            this.WISFIELD504.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD504.TabIndex = 2;
            this.WISFIELD507.Location = new System.Drawing.Point(12, 75);
            this.WISFIELD507.myLabelText = "生殖健康检查结果：";
            this.WISFIELD507.myLabelWidth = 130;
            this.WISFIELD507.Name = "WISFIELD507";
            this.WISFIELD507.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD507.TabIndex = 3;
            this.WISFIELD5A3.Location = new System.Drawing.Point(300, 75);
            this.WISFIELD5A3.myLabelText = "检查医生：";
            this.WISFIELD5A3.myLabelWidth = 130;
            this.WISFIELD5A3.Name = "WISFIELD5A3";
            this.WISFIELD5A3.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD5A3.TabIndex = 4;
            this.WISFIELD511.Location = new System.Drawing.Point(12, 105);
            this.WISFIELD511.myLabelText = "*检查日期：";
            this.WISFIELD511.myLabelWidth = 130;
            this.WISFIELD511.Name = "WISFIELD511";
            this.WISFIELD511.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD511.TabIndex = 5;
            this.WISFIELD513.Location = new System.Drawing.Point(300, 105);
            this.WISFIELD513.myLabelText = "检查机构：";
            this.WISFIELD513.myLabelWidth = 130;
            this.WISFIELD513.Name = "WISFIELD513";
            this.WISFIELD513.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD513.TabIndex = 6;
            this.WISFIELD5A9.Location = new System.Drawing.Point(12, 135);
            this.WISFIELD5A9.myLabelText = "检查方法：";
            this.WISFIELD5A9.myLabelWidth = 130;
            this.WISFIELD5A9.Name = "WISFIELD5A9";
            this.WISFIELD5A9.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD5A9.TabIndex = 7;
            this.ClientSize = new System.Drawing.Size(600, 210);
            this.Controls.Add(this.WISFIELD501);
            this.Controls.Add(this.WISFIELD504);
            this.Controls.Add(this.WISFIELD507);
            this.Controls.Add(this.WISFIELD5A3);
            this.Controls.Add(this.WISFIELD511);
            this.Controls.Add(this.WISFIELD513);
            this.Controls.Add(this.WISFIELD5A9);
            this.Name = "Frm_Wistable5_OnLine";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Insert reports under sbdw when set, otherwise the login unit; update and query always
        /// use the login unit.
        /// </summary>
        protected override string insertRecord(string fieldText) { return wis5.insert(person, fieldText, sbdw == "" ? Const.AddressCode : sbdw, Const.userID); }
        protected override string updateRecord(string fieldText) { return wis5.update(infoID, fieldText, Const.AddressCode, Const.userID); }
        protected override byte[] queryRecord() { return wis5.queryByInfoID(infoID, Const.AddressCode, Const.userID); }

        protected override string validateData()
        {
            // The check date is the only required field, and it has its own message rather than
            // the generic one.
            if (WISFIELD511.getMyValue().Trim() == "")
                return "检查日期不能为空！";
            return "";
        }
    }
}
