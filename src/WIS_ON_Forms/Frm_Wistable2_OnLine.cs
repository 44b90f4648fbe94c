/*
 * Pregnancy-record form built on SubRecordForm: it supplies its eight field controls in fields,
 * loads each combo's names and values from a system parameter list, and routes insert, update and
 * query to the WISTABLE2 service, with validateData checking the input first.
 */
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WT_Win_Control;

namespace WIS_ON_Forms
{
    /// <summary>妊娠信息的新增/编辑窗体(字段与编辑窗体该子表页的列相同)。</summary>
    public class Frm_Wistable2_OnLine : WIS_ON_Forms.SubRecordForm
    {
        protected LblText WISFIELD2A1;
        protected LblTextDateEx WISFIELD201;
        protected LblComboBox WISFIELD202;
        protected LblTextDateEx WISFIELD204;
        protected LblComboBox WISFIELD206;
        protected LblComboBox WISFIELD207;
        protected LblComboBox WISFIELD2A2;
        protected LblComboBox WISFIELD2A3;
        protected WISTABLE2_WSSoapClient wis2 = new WISTABLE2_WSSoapClient();

        public Frm_Wistable2_OnLine()
        {
            InitializeComponent();
            title = "妊娠信息";
            fields = new Control[] { WISFIELD2A1, WISFIELD201, WISFIELD202, WISFIELD204, WISFIELD206, WISFIELD207, WISFIELD2A2, WISFIELD2A3 };
            // Names and values are read with the same parameter code so their positions pair up.
            WISFIELD202.ini(SubsManager.getSystemParamNameList("0013"), SubsManager.getSystemParamValueList("0013"));
            WISFIELD206.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
            WISFIELD207.ini(SubsManager.getSystemParamNameList("0015"), SubsManager.getSystemParamValueList("0015"));
            WISFIELD2A2.ini(SubsManager.getSystemParamNameList("0021"), SubsManager.getSystemParamValueList("0021"));
            WISFIELD2A3.ini(SubsManager.getSystemParamNameList("0027"), SubsManager.getSystemParamValueList("0027"));
        }

        private void InitializeComponent()
        {
            this.WISFIELD2A1 = new WT_Win_Control.LblText();
            this.WISFIELD201 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD202 = new WT_Win_Control.LblComboBox();
            this.WISFIELD204 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD206 = new WT_Win_Control.LblComboBox();
            this.WISFIELD207 = new WT_Win_Control.LblComboBox();
            this.WISFIELD2A2 = new WT_Win_Control.LblComboBox();
            this.WISFIELD2A3 = new WT_Win_Control.LblComboBox();
            this.SuspendLayout();
            this.WISFIELD2A1.Location = new System.Drawing.Point(12, 45);
            this.WISFIELD2A1.myLabelText = "*胎次：";
            this.WISFIELD2A1.myLabelWidth = 130;
            this.WISFIELD2A1.Name = "WISFIELD2A1";
            this.WISFIELD2A1.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD2A1.TabIndex = 1;
            this.WISFIELD201.Location = new System.Drawing.Point(300, 45);
            this.WISFIELD201.myLabelText = "*末次月经日期：";
            this.WISFIELD201.myLabelWidth = 130;
            this.WISFIELD201.Name = "WISFIELD201";
            this.WISFIELD201.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD201.TabIndex = 2;
            this.WISFIELD202.Location = new System.Drawing.Point(12, 75);
            this.WISFIELD202.myLabelText = "*怀孕政策属性：";
            this.WISFIELD202.myLabelWidth = 130;
            this.WISFIELD202.Name = "WISFIELD202";
            this.WISFIELD202.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD202.TabIndex = 3;
            this.WISFIELD204.Location = new System.Drawing.Point(300, 75);
            this.WISFIELD204.myLabelText = "妊娠终止日期：";
            this.WISFIELD204.myLabelWidth = 130;
            this.WISFIELD204.Name = "WISFIELD204";
            this.WISFIELD204.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD204.TabIndex = 4;
            this.WISFIELD206.Location = new System.Drawing.Point(12, 105);
            this.WISFIELD206.myLabelText = "妊娠终止地点：";
            this.WISFIELD206.myLabelWidth = 130;
            this.WISFIELD206.Name = "WISFIELD206";
            this.WISFIELD206.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD206.TabIndex = 5;
            this.WISFIELD207.Location = new System.Drawing.Point(300, 105);
            this.WISFIELD207.myLabelText = "妊娠结果：";
            this.WISFIELD207.myLabelWidth = 130;
            this.WISFIELD207.Name = "WISFIELD207";
            this.WISFIELD207.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD207.TabIndex = 6;
            this.WISFIELD2A2.Location = new System.Drawing.Point(12, 135);
            this.WISFIELD2A2.myLabelText = "流引原因：";
            this.WISFIELD2A2.myLabelWidth = 130;
            this.WISFIELD2A2.Name = "WISFIELD2A2";
            this.WISFIELD2A2.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD2A2.TabIndex = 7;
            this.WISFIELD2A3.Location = new System.Drawing.Point(300, 135);
            this.WISFIELD2A3.myLabelText = "手术效果：";
            this.WISFIELD2A3.myLabelWidth = 130;
            this.WISFIELD2A3.Name = "WISFIELD2A3";
            this.WISFIELD2A3.Size = new System.Drawing.Size(280, 21);
            this.WISFIELD2A3.TabIndex = 8;
            this.ClientSize = new System.Drawing.Size(600, 210);
            this.Controls.Add(this.WISFIELD2A1);
            this.Controls.Add(this.WISFIELD201);
            this.Controls.Add(this.WISFIELD202);
            this.Controls.Add(this.WISFIELD204);
            this.Controls.Add(this.WISFIELD206);
            this.Controls.Add(this.WISFIELD207);
            this.Controls.Add(this.WISFIELD2A2);
            this.Controls.Add(this.WISFIELD2A3);
            this.Name = "Frm_Wistable2_OnLine";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An empty sbdw falls back to the session AddressCode as the reporting unit; insert keys
        /// the record by person, while update and query key it by infoID.
        /// </summary>
        protected override string insertRecord(string fieldText) { return wis2.insert(person, fieldText, sbdw == "" ? Const.AddressCode : sbdw, Const.userID); }
        protected override string updateRecord(string fieldText) { return wis2.update(infoID, fieldText, Const.AddressCode, Const.userID); }
        protected override byte[] queryRecord() { return wis2.queryByInfoID(infoID, Const.AddressCode, Const.userID); }

        protected override string validateData()
        {
            // WISFIELD2A1, WISFIELD201 and WISFIELD202 are required, and WISFIELD2A1 must also
            // pass the integer check; an empty return means the data passed.
            if (WISFIELD2A1.getMyValue().Trim() == "" || WISFIELD201.getMyValue().Trim() == "" || WISFIELD202.getMyValue().Trim() == "")
                return "必填项不能为空！请重新输入！";
            if (!Tl.IsInt(WISFIELD2A1.getMyValue().Trim()))
                return "胎次应该为数字！请重新输入！";
            return "";
        }
    }
}
