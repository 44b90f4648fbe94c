/*
 * Birth-and-child record form built on SubRecordForm. The base constructor lays out the woman
 * header and the buttons. This class then adds twelve field controls, enlarges the client area and
 * fills the combo boxes from system parameter lists. SubRecordForm drives loading and saving
 * through the three service overrides here, sharing person, infoID and sbdw with them. It runs
 * validateData before it makes any service call.
 */
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable3_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WT_Win_Control;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>生养信息的新增/编辑窗体(字段与编辑窗体该子表页的列相同)。</summary>
    public class Frm_Wistable3_OnLine : WIS_ON_Forms.SubRecordForm
    {
        protected LblText WISFIELD301;
        protected LblText WISFIELD302;
        protected LblComboBox WISFIELD304;
        protected LblComboBox WISFIELD305;
        protected LblText WISFIELD3A1;
        protected LblTextDateEx WISFIELD311;
        protected LblComboBox WISFIELD313;
        protected LblComboBox WISFIELD314;
        protected LblComboBox WISFIELD316;
        protected LblComboBox WISFIELD3A2;
        protected LblTextDateEx WISFIELD317;
        protected LblComboBox WISFIELD3A3;
        /// <summary>
        /// Service client for this table; every insert, update and lookup of a birth record goes
        /// through it.
        /// </summary>
        protected WISTABLE3_WSSoapClient wis3 = new WISTABLE3_WSSoapClient();

        public Frm_Wistable3_OnLine()
        {
            InitializeComponent();
            title = "生养信息";
            // This must follow InitializeComponent, because the controls are null before it runs;
            // the array order is also the order of fields in the saved text.
            fields = new Control[] { WISFIELD301, WISFIELD302, WISFIELD304, WISFIELD305, WISFIELD3A1, WISFIELD311, WISFIELD313, WISFIELD314, WISFIELD316, WISFIELD3A2, WISFIELD317, WISFIELD3A3 };
            // Each combo gets its display names and stored values from the same parameter list.
            WISFIELD304.ini(SubsManager.getSystemParamNameList("0001"), SubsManager.getSystemParamValueList("0001"));
            WISFIELD305.ini(SubsManager.getSystemParamNameList("0013"), SubsManager.getSystemParamValueList("0013"));
            WISFIELD313.ini(SubsManager.getSystemParamNameList("0014"), SubsManager.getSystemParamValueList("0014"));
            WISFIELD314.ini(SubsManager.getSystemParamNameList("0023"), SubsManager.getSystemParamValueList("0023"));
            WISFIELD316.ini(SubsManager.getSystemParamNameList("0005"), SubsManager.getSystemParamValueList("0005"));
            WISFIELD3A2.ini(SubsManager.getSystemParamNameList("0018"), SubsManager.getSystemParamValueList("0018"));
            WISFIELD3A3.ini(SubsManager.getSystemParamNameList("0017"), SubsManager.getSystemParamValueList("0017"));
        }

        private void InitializeComponent()
        {
            this.WISFIELD301 = new WT_Win_Control.LblText();
            this.WISFIELD302 = new WT_Win_Control.LblText();
            this.WISFIELD304 = new WT_Win_Control.LblComboBox();
            this.WISFIELD305 = new WT_Win_Control.LblComboBox();
            this.WISFIELD3A1 = new WT_Win_Control.LblText();
            this.WISFIELD311 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD313 = new WT_Win_Control.LblComboBox();
            this.WISFIELD314 = new WT_Win_Control.LblComboBox();
            this.WISFIELD316 = new WT_Win_Control.LblComboBox();
            this.WISFIELD3A2 = new WT_Win_Control.LblComboBox();
            this.WISFIELD317 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD3A3 = new WT_Win_Control.LblComboBox();
            this.SuspendLayout();
            this.WISFIELD301.Location = new System.Drawing.Point(12, 45);
            this.WISFIELD301.myLabelText = "子女姓名：";
            this.WISFIELD301.myLabelWidth = 130;
            this.WISFIELD301.Name = "WISFIELD301";
            this.WISFIELD301.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD301.TabIndex = 1;
            this.WISFIELD302.Location = new System.Drawing.Point(300, 45);
            this.WISFIELD302.myLabelText = "*子女孩次：";
            this.WISFIELD302.myLabelWidth = 130;
            this.WISFIELD302.Name = "WISFIELD302";
            this.WISFIELD302.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD302.TabIndex = 2;
            this.WISFIELD304.Location = new System.Drawing.Point(12, 75);
            this.WISFIELD304.myLabelText = "*子女性别：";
            this.WISFIELD304.myLabelWidth = 130;
            this.WISFIELD304.Name = "WISFIELD304";
            this.WISFIELD304.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD304.TabIndex = 3;
            this.WISFIELD305.Location = new System.Drawing.Point(300, 75);
            this.WISFIELD305.myLabelText = "*出生政策属性：";
            this.WISFIELD305.myLabelWidth = 130;
            this.WISFIELD305.Name = "WISFIELD305";
            this.WISFIELD305.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD305.TabIndex = 4;
            this.WISFIELD3A1.Location = new System.Drawing.Point(12, 105);
            this.WISFIELD3A1.myLabelText = "生育证号：";
            this.WISFIELD3A1.myLabelWidth = 130;
            this.WISFIELD3A1.Name = "WISFIELD3A1";
            this.WISFIELD3A1.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD3A1.TabIndex = 5;
            this.WISFIELD311.Location = new System.Drawing.Point(300, 105);
            this.WISFIELD311.myLabelText = "*子女出生日期：";
            this.WISFIELD311.myLabelWidth = 130;
            this.WISFIELD311.Name = "WISFIELD311";
            this.WISFIELD311.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD311.TabIndex = 6;
            this.WISFIELD313.Location = new System.Drawing.Point(12, 135);
            this.WISFIELD313.myLabelText = "*血缘关系：";
            this.WISFIELD313.myLabelWidth = 130;
            this.WISFIELD313.Name = "WISFIELD313";
            this.WISFIELD313.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD313.TabIndex = 7;
            this.WISFIELD314.Location = new System.Drawing.Point(300, 135);
            this.WISFIELD314.myLabelText = "*出生健康状况：";
            this.WISFIELD314.myLabelWidth = 130;
            this.WISFIELD314.Name = "WISFIELD314";
            this.WISFIELD314.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD314.TabIndex = 8;
            this.WISFIELD316.Location = new System.Drawing.Point(12, 165);
            this.WISFIELD316.myLabelText = "当前健康状况：";
            this.WISFIELD316.myLabelWidth = 130;
            this.WISFIELD316.Name = "WISFIELD316";
            this.WISFIELD316.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD316.TabIndex = 9;
            this.WISFIELD3A2.Location = new System.Drawing.Point(300, 165);
            this.WISFIELD3A2.myLabelText = "政策外原因：";
            this.WISFIELD3A2.myLabelWidth = 130;
            this.WISFIELD3A2.Name = "WISFIELD3A2";
            this.WISFIELD3A2.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD3A2.TabIndex = 10;
            this.WISFIELD317.Location = new System.Drawing.Point(12, 195);
            this.WISFIELD317.myLabelText = "子女死亡日期：";
            this.WISFIELD317.myLabelWidth = 130;
            this.WISFIELD317.Name = "WISFIELD317";
            this.WISFIELD317.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD317.TabIndex = 11;
            this.WISFIELD3A3.Location = new System.Drawing.Point(300, 195);
            this.WISFIELD3A3.myLabelText = "死亡原因：";
            this.WISFIELD3A3.myLabelWidth = 130;
            this.WISFIELD3A3.Name = "WISFIELD3A3";
            this.WISFIELD3A3.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD3A3.TabIndex = 12;
            this.ClientSize = new System.Drawing.Size(600, 270);
            this.Controls.Add(this.WISFIELD301);
            this.Controls.Add(this.WISFIELD302);
            this.Controls.Add(this.WISFIELD304);
            this.Controls.Add(this.WISFIELD305);
            this.Controls.Add(this.WISFIELD3A1);
            this.Controls.Add(this.WISFIELD311);
            this.Controls.Add(this.WISFIELD313);
            this.Controls.Add(this.WISFIELD314);
            this.Controls.Add(this.WISFIELD316);
            this.Controls.Add(this.WISFIELD3A2);
            this.Controls.Add(this.WISFIELD317);
            this.Controls.Add(this.WISFIELD3A3);
            this.Name = "Frm_Wistable3_OnLine";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A new record is reported under sbdw when a caller has set it, otherwise under the login
        /// unit; update and query always use the login unit.
        /// </summary>
        protected override string insertRecord(string fieldText) { return wis3.insert(person, fieldText, sbdw == "" ? Const.AddressCode : sbdw, Const.userID); }
        protected override string updateRecord(string fieldText) { return wis3.update(infoID, fieldText, Const.AddressCode, Const.userID); }
        protected override byte[] queryRecord() { return wis3.queryByInfoID(infoID, Const.AddressCode, Const.userID); }

        protected override string validateData()
        {
            // The six fields checked here are exactly the ones whose labels carry an asterisk.
            if (WISFIELD302.getMyValue().Trim() == "" || WISFIELD304.getMyValue().Trim() == "" || WISFIELD305.getMyValue().Trim() == ""
                || WISFIELD313.getMyValue().Trim() == "" || WISFIELD311.getMyValue().Trim() == "" || WISFIELD314.getMyValue().Trim() == "")
                return "必填项不能为空！请重新输入！";
            // Birth order must also pass Tl.IsInt after trimming.
            if (!Tl.IsInt(WISFIELD302.getMyValue().Trim()))
                return "孩次应该为数字！请重新输入！";
            return "";
        }
    }
}
