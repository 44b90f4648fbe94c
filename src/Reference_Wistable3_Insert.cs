/*
 * Collects one new child record for a mother identified by personid, and shows her other histories
 * in read-only tabs filled from web services. The caller sets personid, p_type and the public p_
 * fields before showing the form; the Load handler fills the combo lists and defaults, copies the
 * p_ values into the controls, lays out the grid columns, then loads the starting tab. setsubclass
 * fetches a tab's data the first time that tab is shown, through the matching Bind method. Saving
 * recomputes the child's order from the server, copies the controls into the private _wisfield
 * fields, validates them and sends them through one of two _Padis calls chosen by p_type.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FlexCell;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable3_Insert : System.Windows.Forms.Form
    {
        #region WebService
        /// <summary>
        /// One SOAP client per history table, each created with the form. The Bind methods call
        /// querybypersonid or querybypersonid_1 on them with personid, the global address code and
        /// the user id. The reply is decompressed by KCDataFormatter and parsed into a DataSet by
        /// DataFormatter. wis1 is used only by the save handler, to read the mother's own record
        /// before a flow-out save.
        /// </summary>
        WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient wis1 = new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient();
        WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient wis2 = new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient();
        WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient wis3 = new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient();
        WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient wis4 = new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient();
        WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient wis5 = new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient();
        WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient wis55 = new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient();
        WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient M_his = new WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient();
        WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient Ms = new WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient();
        WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient wis58 = new WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient();
        WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient wis60 = new WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient();
        WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient wis59 = new WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient();
        WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient tbltrace = new WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient();
        WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient movehistory_ws = new WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient();
        WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient att = new WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient();
        #endregion

        #region PadisWebServer
        /// <summary>
        /// Client for the two save calls, Reference_FolwOut_Wistable3 and
        /// Reference_FolwIn_Wistable3. Its string reply decides which message the save handler
        /// shows, whether DialogResult becomes OK, and whether the household-member dialog opens
        /// afterwards.
        /// </summary>
        WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient _Padis = new WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient();
        #endregion

        /// <summary>
        /// Written by the save handler, together with WISFieldXJDW, when _WISField104 is empty; the
        /// handler itself does not read it again.
        /// </summary>
        public string type = string.Empty;

        #region 新增全局变量
        /// <summary>
        /// Trimmed copies of the child controls, filled by loadData just before validation. The
        /// save calls send these fields, not the controls, so loadData must run after WISFIELD302
        /// has been recomputed, or the old child order would be sent.
        /// </summary>
        private string _wisfield301 = string.Empty;
        private string _wisfield302 = string.Empty;
        private string _wisfield304 = string.Empty;
        private string _wisfield305 = string.Empty;
        private string _wisfield3a1 = string.Empty;
        private string _wisfield313 = string.Empty;
        private string _wisfield311 = string.Empty;
        private string _wisfield314 = string.Empty;
        private string _wisfield316 = string.Empty;
        private string _wisfield307 = string.Empty;
        private string _wisfield317 = string.Empty;
        private string _wisfield3a2 = string.Empty;
        /// <summary>
        /// Inputs read in the Load handler and by the save handler, so they must be set before the
        /// form is shown. packetData copies the mother's name and birth date and the child fields
        /// into the controls. p_guid, p_wisfield111, p_wisfield104 and p_wisfield106 go straight
        /// into the save calls, and p_type picks which save call runs.
        /// </summary>
        public string p_guid = string.Empty;
        public string p_wisfield101 = string.Empty;
        public string p_wisfield112 = string.Empty;
        public string p_wisfield111 = string.Empty;
        public string p_wisfield104 = string.Empty;
        public string p_wisfield106 = string.Empty;
        public string p_wisfield301 = string.Empty;
        public string p_wisfield302 = string.Empty;
        public string p_wisfield304 = string.Empty;
        public string p_wisfield305 = string.Empty;
        public string p_wisfield311 = string.Empty;
        public string p_wisfield313 = string.Empty;
        public string p_wisfield316 = string.Empty;
        public string p_wisfieldsbdw = string.Empty;
        public string p_flag = string.Empty;
        public string p_type = string.Empty;
        /// <summary>
        /// Death cause and reporting unit copies; loadData overwrites _wisfieldsbdw with the global
        /// address code on every save.
        /// </summary>
        private string _wisfield3a3 = string.Empty;
        private string _wisfieldsbdw = string.Empty;
        /// <summary>
        /// Identifier of the mother. Every history query and both save calls use it. When it is
        /// empty the Load handler opens the birth-history tab, both pick buttons refuse to open,
        /// and validateData rejects the save; validateData also rejects the value 0.
        /// </summary>
        public string personid = string.Empty;
        public string color = string.Empty;
        public string ManagerType = string.Empty;
        public string WISFieldXJDW = string.Empty;
        public string WISFieldHJDW = string.Empty;
        public string _wisfield104 = string.Empty;
        /// <summary>
        /// Set to OK whenever a save reply counts as success, next to DialogResult.OK; cancelling
        /// leaves it empty.
        /// </summary>
        public string showDate = "";
        #endregion
        #region 属性
        private string sAddress = "";
        /// <summary>
        /// Per-tab loaded flags used by setsubclass: expecting is tab 0, birth 1, contraceptive 2,
        /// szjk 3, foster 4, moverhistory 5, relationship 6, message 7, ShengYu 8, M_certification
        /// 9 and O_certification 10. Each starts false, so every tab is fetched on its first visit.
        /// </summary>
        bool expecting = false;
        bool birth = false;
        bool contraceptive = false;
        bool szjk = false;
        bool foster = false;
        bool moverhistory = false;
        bool relationship = false;
        bool message = false;
        bool ShengYu = false;
        bool M_certification = false;
        bool O_certification = false;
        /// <summary>
        /// Household relation code sent with the save. It is set from the child's sex code only
        /// when the user agrees to add the child to the household; on the other paths it keeps its
        /// earlier value, empty at first.
        /// </summary>
        private string _wisfield1a2 = "";
        /// <summary>
        /// Copied from the mother's hjdpersonid column when the child is added to the household;
        /// set to null when that column is blank, so the call receives null rather than an empty
        /// string.
        /// </summary>
        private string _hjdpersonid = string.Empty;
        /// <summary>
        /// Read by the save handler: when it is empty, WISFieldXJDW takes the value of WISFieldHJDW
        /// and type is set before validation.
        /// </summary>
        private string _WISField104 = "";
        #endregion
        /// <summary>
        /// Last DataSet fetched for each tab. Each stays null until its first fetch succeeds,
        /// because a failed fetch returns before assignment; setsubclass tests these for null to
        /// decide whether the tab counts as loaded.
        /// </summary>
        private System.Data.DataSet ds2 = null;
        private System.Data.DataSet ds3 = null;
        private System.Data.DataSet ds4 = null;
        private System.Data.DataSet ds5 = null;
        private System.Data.DataSet ds55 = null;
        private System.Data.DataSet dstbl = null;
        private System.Data.DataSet dstblre = null;
        private System.Data.DataSet dstblmessage = null;
        private System.Data.DataSet dsShengYu = null;
        private System.Data.DataSet dsM_certification = null;
        private System.Data.DataSet dsO_certification = null;
        /// <summary>
        /// Today's date in yyyy-MM-dd form, taken once when the form is built. validateData checks
        /// the child's birth and death dates against it, so a form left open past midnight still
        /// compares against the earlier day.
        /// </summary>
        string snowdate = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Builds the controls only; no data is read here. Fields such as personid and the p_
        /// inputs are first used in the Load handler, which runs when the form is shown, so setting
        /// them after construction is enough.
        /// </summary>
        public Reference_Wistable3_Insert()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Load order matters: the combo lists come first, then their default keys, then packetData
        /// so the caller's p_ values replace those defaults, then setothergrid so every grid has
        /// its columns and headers before a Bind method writes rows into it.
        /// </summary>
        private void Frm_Wistable3_OnLine_Insert_Load(object sender, EventArgs e)
        {
            // 初始化控件值
            this.WISFIELD304.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0001"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0001"));
            // Each combo box gets its display names and its values from the same system parameter
            // code, through getSystemParamNameList and getSystemParamValueList; changing one code
            // without the other would mismatch names and values.
            this.WISFIELD305.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0013"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0013"));
            this.WISFIELD313.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0014"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0014"));
            this.WISFIELD316.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0005"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0005"));
            this.WISFIELD314.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0023"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0023"));
            this.WISFIELD3A2.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0018"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0018"));
            this.WISFIELD3A3.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0017"), WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0017"));
            // Default keys come from CommonKeySettings by field name. WISFIELD3A2 and WISFIELD3A3
            // get no default here, so they start with whatever ini leaves selected.
            this.WISFIELD304.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD304"));
            this.WISFIELD305.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield305"));
            this.WISFIELD313.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD313"));
            this.WISFIELD314.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD314"));
            this.WISFIELD316.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD316"));

            // The reporting unit is the current global address code; the read-only text box shows
            // its name from getAddressName, while the code itself stays in _wisfieldsbdw.
            this._wisfieldsbdw = WIS_PUB_ConsumeClass.Const.AddressCode;
            this.WISFIELDSBDW.setMyValue(WIS_PUB_ConsumeClass.SubsManager.getAddressName(this._wisfieldsbdw));

            // Caller values override the defaults just set, field by field, for the fields
            // packetData covers.
            this.packetData();
            // Grid layout must exist before setsubclass (below or through the tab change event)
            // fills any rows.
            this.setothergrid();
            // With no mother id, the birth-history tab is shown; its change event loads it and
            // marks it loaded only when the data came back. With one, the first tab stays selected
            // without a change event, so its pregnancy history is loaded here.
            if (personid == null || personid == "")
            {
                tabControl1.SelectedIndex = 1;
            }
            else setsubclass();
            // Asks for initial focus on button1, which the designer leaves disabled until
            // setButtonEnabled(true) is called.
            button1.Select();
        }

        /// <summary>
        /// Fired by every tab change, including the programmatic change made in the Load handler;
        /// tabs already loaded return without a new request.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setsubclass();
        }

        /// <summary>
        /// Enables or disables the 提取 button, the only control this method touches; the designer
        /// starts it disabled.
        /// </summary>
        public void setButtonEnabled(bool bEnabled)
        {
            this.button1.Enabled = bEnabled;
        }

        #region 操作
        /// <summary>
        /// Save runs in a fixed order: mother present, child order recomputed, controls copied,
        /// data validated, ID against birth date confirmed, then the service call and its reply
        /// handled. Each early step shows a message and returns, leaving the form open so the user
        /// can correct the input.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // Blocks the save only when both the mother's name and her birth date are blank;
            // either one filled is enough to go on, and the personid check in validateData comes
            // later.
            if (WISFIELD101.getMyValue().Trim() == "" && WISFIELD112.getMyValue().Trim() == "")
            {
                MessageBox.Show("无育龄妇女对象，无法进行操作！请重新提取数据！", "提示");
                return;
            }
            try
            {
                // The child order is always recomputed from the server here, replacing any value
                // that came from p_wisfield302. With a blank birth date setwisfile302 returns an
                // empty string, WISFIELD302 becomes empty, and validateData then reports the
                // required-field message.
                this.WISFIELD302.setMyValue(setwisfile302());
            }
            catch
            {
                // Any exception from the order lookup ends the save before loadData, so no field
                // copies change.
                MessageBox.Show("新增子女孩次出错！", "提示");
                return;
            }

            // Must follow the order update so that _wisfield302 carries the recomputed order.
            loadData();

            // When _WISField104 is empty the residence unit takes the registration unit's value
            // and type becomes 常住; both are set before validation, which does not read them.
            if (this._WISField104.Length == 0)
            {
                this.WISFieldXJDW = this.WISFieldHJDW;
                this.type = "常住";
            }

            // validateData returns an empty string when every check passes, otherwise the first
            // failing message, shown in an error box that keeps the form open.
            string validationError = validateData();

            if (!validationError.Equals(""))
            {
                MessageBox.Show(validationError, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

           
            // The ID against birth date comparison only warns: OK continues the save, Cancel
            // focuses the ID field and returns. It runs only when both the ID and the birth date
            // are filled, after CheckIDCard in validateData has already accepted the ID.
            if(WISFIELD307.getMyValue().Trim()!="" && WISFIELD311.getMyValue().Trim()!="")
            {
                // For an 18-character number, the eight characters starting at index 6 are
                // compared with the ld2sd form of the birth date as a whole.
                if (WISFIELD307.getMyValue().Trim().Length == 18)
                {
                    if (WISFIELD307.getMyValue().Trim().Substring(6, 8) != WIS_PUB_Class.Tl.ld2sd(WISFIELD311.getMyValue().Trim()))
                    {
                        if (MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期", "提示",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)
                           == DialogResult.OK)
                        {
                        }
                        else
                        {
                            WISFIELD307.Focus();
                            return;
                        }
                    }
                }
                // For a 15-character number, the six characters starting at index 6 are compared
                // with characters 2 to 7 of the ld2sd form, which is Substring(2, 6), dropping its
                // first two characters. IDs of any other length skip both comparisons.
                if (WISFIELD307.getMyValue().Trim().Length == 15)
                {
                    if (WISFIELD307.getMyValue().Trim().Substring(6, 6) != WIS_PUB_Class.Tl.ld2sd(WISFIELD311.getMyValue().Trim()).Substring(2,6))
                    {
                        if (MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期", "提示",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)
                           == DialogResult.OK)
                        {
                        }
                        else
                        {
                            WISFIELD307.Focus();
                            return;
                        }
                    }
                }
            }
            try
            {
                
                // Dates are converted to the ld2sd form only here, after validation, because
                // validateData reads the controls rather than these fields; a blank death date is
                // converted too.
                _wisfield311 = WIS_PUB_Class.Tl.ld2sd(_wisfield311);
                _wisfield317 = WIS_PUB_Class.Tl.ld2sd(_wisfield317);

               
                // True only when the user accepts the household prompt; it later decides whether
                // the household-member dialog opens after a successful reply.
                bool addToHousehold = false;
                string reply = "";
                // p_type 2 selects the flow-out call and its household prompt; any other value,
                // including empty, selects the flow-in call, which has no prompt.
                if (p_type == "2")
                {
                    string alert_2 = "是否把该子女添加到户成员信息？";
                    // Fetches the mother's own record using the first nine characters of the
                    // address code. Its first row supplies hjdpersonid and the wisfield113,
                    // wisfield1a6 and wisfield115 values sent with both flow-out calls; an empty
                    // result makes Rows[0] throw, which is handled by the catch at the end of this
                    // method.
                    DataSet dsper = WIS_PUB_Class.DataFormatter.RetrieveDataSet(WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.wis1.queryByInfoID(personid, WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0, 9), WIS_PUB_ConsumeClass.Const.userID)));
                    // A blank hjdpersonid means the mother has no household record, so the prompt
                    // warns that the child would also be added without one.
                    if (dsper.Tables[0].Rows[0]["hjdpersonid"].ToString().Trim().Length == 0)
                    {
                        alert_2 = "该育妇未入户，是否将该子女添加到户成员？\n如添加则该户成员信息也将是未入户信息！建议先对育妇入户后再新增其生养信息！";
                    }
                    // OK adds the child to the household: the call then gets the relation code,
                    // padded unit codes with their names, the household id and true as the add
                    // flag. Cancel sends the same child fields with empty names, a null household
                    // id and false.
                    if (MessageBox.Show(alert_2, "信息提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)
                    == DialogResult.OK)
                    {
                        addToHousehold = true;
                        // The relation code follows the child's sex code: 00011 gives 000220, and
                        // any other value gives 000230.
                        if (this._wisfield304.Equals("00011"))
                        {
                            _wisfield1a2 = "000220";
                        }
                        else
                        {
                            _wisfield1a2 = "000230";
                        }
                        if (dsper.Tables[0].Rows[0]["hjdpersonid"].ToString().Trim().Length == 0)
                        {
                            _hjdpersonid = null;

                        }
                        else
                        {
                            _hjdpersonid = dsper.Tables[0].Rows[0]["hjdpersonid"].ToString().Trim();
                        }
                        // Codes shorter than 15 are right-padded with '0' so the Substring(0, 12)
                        // below cannot run past the end; a four-character code, for example,
                        // becomes that code plus eleven zeros, and its first twelve characters are
                        // looked up. Longer codes stay as they are, and the padded values are also
                        // what the call sends.
                        if (p_wisfield104.Length < 15) p_wisfield104 = p_wisfield104.PadRight(15, '0');
                        if (p_wisfield106.Length < 15) p_wisfield106 = p_wisfield106.PadRight(15, '0');
                        // Argument order is fixed: p_guid, p_wisfield111, personid, then the child
                        // fields 301, 302, 304, 305, 3A1, 313, 311, 314, 316, 307, 317, 3A2, 3A3,
                        // then the two unit codes. The final argument is the mother's name as
                        // shown in WISFIELD101.
                        reply = _Padis.Reference_FolwOut_Wistable3(
                                                                 p_guid,
                                                                 p_wisfield111,
                                                                 personid,
                                                                 _wisfield301,
                                                                 _wisfield302,
                                                                 _wisfield304,
                                                                 _wisfield305,
                                                                 _wisfield3a1,
                                                                 _wisfield313,
                                                                 _wisfield311,
                                                                 _wisfield314,
                                                                 _wisfield316,
                                                                 _wisfield307,
                                                                 _wisfield317,
                                                                 _wisfield3a2,
                                                                 _wisfield3a3,
                                                                 p_wisfield104, p_wisfield106, null, "", _wisfield1a2,
                                                                 WIS_PUB_ConsumeClass.SubsManager.getAddressName(p_wisfield104.Substring(0, 12))
                                                                 , WIS_PUB_ConsumeClass.SubsManager.getAddressName(p_wisfield106.Substring(0, 12)), _hjdpersonid, "",
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield113"]),
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield1a6"]),
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield115"]), true, WISFIELD101.getMyValue()
                                                              );
                    }
                    else
                    {
                        // The declined branch sends p_wisfield104 and p_wisfield106 without
                        // padding, blank address names, a null household id and false, but still
                        // passes the mother's columns from dsper.
                        reply = _Padis.Reference_FolwOut_Wistable3(
                                                                p_guid,
                                                                p_wisfield111,
                                                                personid,
                                                                _wisfield301,
                                                                _wisfield302,
                                                                _wisfield304,
                                                                _wisfield305,
                                                                _wisfield3a1,
                                                                _wisfield313,
                                                                _wisfield311,
                                                                _wisfield314,
                                                                _wisfield316,
                                                                _wisfield307,
                                                                _wisfield317,
                                                                _wisfield3a2,
                                                                _wisfield3a3,
                                                                p_wisfield104, p_wisfield106, null, "", _wisfield1a2,
                                                                "",
                                                                "", null, "",
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield113"]),
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield1a6"]),
                                                                 WIS_PUB_Class.Tl.fld2str(dsper.Tables[0].Rows[0]["wisfield115"]), false, WISFIELD101.getMyValue()
                                                              );
                    }
                }
                else
                {
                   // The flow-in call carries no household fields, so addToHousehold stays false and no
                   // member dialog follows.
                   reply = _Padis.Reference_FolwIn_Wistable3(
                                                              p_guid,
                                                              p_wisfield111,
                                                              personid,
                                                              _wisfield301,
                                                              _wisfield302,
                                                              _wisfield304,
                                                              _wisfield305,
                                                              _wisfield3a1,
                                                              _wisfield313,
                                                              _wisfield311,
                                                              _wisfield314,
                                                              _wisfield316,
                                                              _wisfield307,
                                                              _wisfield317,
                                                              _wisfield3a2,
                                                              _wisfield3a3,
                                                              p_wisfield104, p_wisfield106, null, "", WISFIELD101.getMyValue()
                                                            );
                }
                // A reply containing '|' is treated as code 2, success with an open pregnancy
                // record, while its first part is kept in Reqs[0]. For example a reply of a|b
                // gives Reqs of length 2, so reply becomes 2 and Reqs[0] is a.
                string[] Reqs = reply.Split('|');
                if (Reqs.Length > 1) reply = "2";

                // Any reply other than 0, 2, 5 or one starting with Z counts as success, an empty
                // reply included. Setting DialogResult to OK ends ShowDialog when the form was
                // opened that way, after this handler returns.
                if (reply != "0" && reply != "2" && !reply.StartsWith("Z") && reply != "5")
                {
                    MessageBox.Show("信息录入成功！", "生养信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    this.showDate = "OK";
                }
                else if (reply == "2")
                {
                    // Code 2, or any multi-part reply, is still a success; the message only adds
                    // the warning about the open pregnancy record.
                    MessageBox.Show("信息录入成功！【注意：该对象存在未关闭的妊娠信息！】","生养信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    this.showDate = "OK";
                }
                else if (reply.StartsWith("Z"))
                {
                    // Replies starting with Z are failures whose whole text is shown as the error
                    // code; the form stays open.
                    MessageBox.Show("信息录入失败！(错误代码：" + reply + ")", "生养信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (reply == "5")
                {
                    // Code 5 is a refusal for lack of permission; the form stays open and no
                    // household dialog follows.
                    MessageBox.Show("没有权限进行该项操作！", "生养信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else  if (reply == "0")
                {
                    // Code 0 is a plain failure; DialogResult is not set, so the user can correct
                    // data and save again.
                    MessageBox.Show("信息录入失败！", "生养信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The household-member dialog opens only when the user agreed to add the child to
                // the household (addToHousehold) and the reply was not a failure or a permission
                // refusal. It is keyed by the first '|' part of the reply.
                if (addToHousehold && (!reply.Equals("0")) && !reply.Equals("5") && !reply.StartsWith("Z") && reply != "" && reply != null)
                {
                    // The dialog gets Reqs[0] rather than reply, so for a multi-part reply it
                    // receives the first part instead of the replaced 2; for a single-part reply
                    // Reqs[0] equals the reply.
                    WIS_ON_Forms.FrmAllInfo allInfo = new WIS_ON_Forms.FrmAllInfo(Reqs[0]);
                    allInfo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // MyException turns the exception into a message; when it returns an empty string
                // the generic network message is shown instead. Both leave DialogResult unset.
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "信息录入失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

        }
        #endregion

        #region 方法
        /// <summary>
        /// Copies the caller's inputs into the controls: the mother's name and birth date, and the
        /// child's name, order, sex, policy attribute, birth date, relation and current health. The
        /// certificate number, ID, birth health, death fields and out-of-policy reason keep their
        /// defaults.
        /// </summary>
        private void packetData()
        {
            WISFIELD101.setMyValue(p_wisfield101);
            WISFIELD112.setMyValue(p_wisfield112);
            WISFIELD301.setMyValue(p_wisfield301);
            WISFIELD302.setMyValue(p_wisfield302);
            WISFIELD304.setMyValue(p_wisfield304);
            WISFIELD305.setMyValue(p_wisfield305);
            WISFIELD311.setMyValue(p_wisfield311);
            WISFIELD313.setMyValue(p_wisfield313);
            WISFIELD316.setMyValue(p_wisfield316);   
        }

        /// <summary>
        /// Lays out every history grid the same way: column 0 holds row numbers at width 40, column
        /// 1 holds the record GUID and is hidden, and row 0 carries headers from column 2 on. Each
        /// Cols value is the highest column its Bind method writes plus one; dgwistable2 has 14
        /// columns and BindWistable2 writes up to column 13.
        /// </summary>
        private void setothergrid()
        {
            this.dgwistable2.Cols = 14;
            this.dgwistable2.DisplayFocusRect = false;
            this.dgwistable2.ExtendLastCol = true;
            this.dgwistable2.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            // Replaces the designer's DefaultFont for the grid cells; the same font is set on
            // every grid here.
            this.dgwistable2.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgwistable2.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgwistable2.Column(0).Width = 40;
            this.dgwistable2.Column(1).Width = 40;
            this.dgwistable2.Column(2).Width = 50;
            this.dgwistable2.Column(3).Width = 80;
            this.dgwistable2.Column(4).Width = 80;
            this.dgwistable2.Column(5).Width = 80;
            this.dgwistable2.Column(6).Width = 80;
            this.dgwistable2.Column(7).Width = 60;
            this.dgwistable2.Column(8).Width = 60;
            this.dgwistable2.Column(9).Width = 60;
            this.dgwistable2.Column(10).Width = 80;
            this.dgwistable2.Column(11).Width = 100;
            this.dgwistable2.Column(12).Width = 80;
            this.dgwistable2.Column(13).Width = 100;
            this.dgwistable2.Column(1).Visible = false;
            this.dgwistable2.Cell(0, 2).Text = "胎次";
            this.dgwistable2.Cell(0, 3).Text = "末次月经日期";
            this.dgwistable2.Cell(0, 4).Text = "怀孕政策属性";
            this.dgwistable2.Cell(0, 5).Text = "妊娠终止日期";
            this.dgwistable2.Cell(0, 6).Text = "妊娠终止地点";
            this.dgwistable2.Cell(0, 7).Text = "妊娠结果";
            this.dgwistable2.Cell(0, 8).Text = "流引原因";
            this.dgwistable2.Cell(0, 9).Text = "手术效果";
            this.dgwistable2.Cell(0, 10).Text = "上报时间";
            this.dgwistable2.Cell(0, 11).Text = "上报单位";
            this.dgwistable2.Cell(0, 12).Text = "修改时间";
            this.dgwistable2.Cell(0, 13).Text = "修改单位";

            // 18 columns for the child grid: columns 2 to 17 follow the same field order
            // BindWistable3 writes, from the child's name to the changing unit.
            this.dgwistable3.Cols = 18;
            this.dgwistable3.DisplayFocusRect = false;
            this.dgwistable3.ExtendLastCol = true;
            this.dgwistable3.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgwistable3.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgwistable3.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgwistable3.Column(0).Width = 40;
            this.dgwistable3.Column(1).Width = 40;
            this.dgwistable3.Column(2).Width = 60;
            this.dgwistable3.Column(3).Width = 60;
            this.dgwistable3.Column(4).Width = 60;
            this.dgwistable3.Column(5).Width = 100;
            this.dgwistable3.Column(6).Width = 80;
            this.dgwistable3.Column(7).Width = 80;
            this.dgwistable3.Column(8).Width = 100;
            this.dgwistable3.Column(9).Width = 80;
            this.dgwistable3.Column(10).Width = 80;
            this.dgwistable3.Column(11).Width = 80;
            this.dgwistable3.Column(12).Width = 80;
            this.dgwistable3.Column(13).Width = 80;
            this.dgwistable3.Column(14).Width = 80;
            this.dgwistable3.Column(15).Width = 100;
            this.dgwistable3.Column(16).Width = 80;
            this.dgwistable3.Column(17).Width = 100;
            this.dgwistable3.Column(1).Visible = false;
            this.dgwistable3.Cell(0, 2).Text = "子女姓名";
            this.dgwistable3.Cell(0, 3).Text = "子女孩次";
            this.dgwistable3.Cell(0, 4).Text = "子女性别";
            this.dgwistable3.Cell(0, 5).Text = "子女出生政策属性";
            this.dgwistable3.Cell(0, 6).Text = "生育证号";
            this.dgwistable3.Cell(0, 7).Text = "子女出生日期";
            this.dgwistable3.Cell(0, 8).Text = "血缘关系";
            this.dgwistable3.Cell(0, 9).Text = "出生健康状况";
            this.dgwistable3.Cell(0, 10).Text = "当前健康状况";
            this.dgwistable3.Cell(0, 11).Text = "政策外原因";
            this.dgwistable3.Cell(0, 12).Text = "子女死亡日期";
            this.dgwistable3.Cell(0, 13).Text = "死亡原因";
            this.dgwistable3.Cell(0, 14).Text = "上报时间";
            this.dgwistable3.Cell(0, 15).Text = "上报单位";
            this.dgwistable3.Cell(0, 16).Text = "修改时间";
            this.dgwistable3.Cell(0, 17).Text = "修改单位";
            
            // 14 columns; BindWistable4 writes columns 1 to 13 into this grid, which sits on the
            // page named tpwistable3.
            this.dgwistable4.Cols = 14;
            this.dgwistable4.DisplayFocusRect = false;
            this.dgwistable4.ExtendLastCol = true;
            this.dgwistable4.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgwistable4.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgwistable4.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgwistable4.Column(0).Width = 40;
            this.dgwistable4.Column(1).Width = 40;
            this.dgwistable4.Column(2).Width = 80;
            this.dgwistable4.Column(3).Width = 100;
            this.dgwistable4.Column(4).Width = 80;
            this.dgwistable4.Column(5).Width = 80;
            this.dgwistable4.Column(6).Width = 100;
            this.dgwistable4.Column(7).Width = 100;
            this.dgwistable4.Column(8).Width = 60;
            this.dgwistable4.Column(9).Width = 60;
            this.dgwistable4.Column(10).Width = 80;
            this.dgwistable4.Column(11).Width = 100;
            this.dgwistable4.Column(12).Width = 80;
            this.dgwistable4.Column(13).Width = 100;
            this.dgwistable4.Column(1).Visible = false;
            this.dgwistable4.Cell(0, 2).Text = "避孕开始时间";
            this.dgwistable4.Cell(0, 3).Text = "避孕实施机构";
            this.dgwistable4.Cell(0, 4).Text = "避孕状况";
            this.dgwistable4.Cell(0, 5).Text = "避孕结束时间";
            this.dgwistable4.Cell(0, 6).Text = "知情同意书编号";
            this.dgwistable4.Cell(0, 7).Text = "终止避孕实施机构";
            this.dgwistable4.Cell(0, 8).Text = "变化原因";
            this.dgwistable4.Cell(0, 9).Text = "避孕效果";
            this.dgwistable4.Cell(0, 10).Text = "上报时间";
            this.dgwistable4.Cell(0, 11).Text = "上报单位";
            this.dgwistable4.Cell(0, 12).Text = "修改时间";
            this.dgwistable4.Cell(0, 13).Text = "修改单位";

            // 13 columns; BindWistable5 writes columns 1 to 12.
            this.dgwistable5.Cols = 13;
            this.dgwistable5.DisplayFocusRect = false;
            this.dgwistable5.ExtendLastCol = true;
            this.dgwistable5.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgwistable5.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgwistable5.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgwistable5.Column(0).Width = 40;
            this.dgwistable5.Column(1).Width = 40;
            this.dgwistable5.Column(2).Width = 80;
            this.dgwistable5.Column(3).Width = 110;
            this.dgwistable5.Column(4).Width = 110;
            this.dgwistable5.Column(5).Width = 70;
            this.dgwistable5.Column(6).Width = 80;
            this.dgwistable5.Column(7).Width = 100;
            this.dgwistable5.Column(8).Width = 100;
            this.dgwistable5.Column(9).Width = 80;
            this.dgwistable5.Column(10).Width = 100;
            this.dgwistable5.Column(11).Width = 80;
            this.dgwistable5.Column(12).Width = 100;
            this.dgwistable5.Column(1).Visible = false;
            this.dgwistable5.Cell(0, 2).Text = "孕情检查结果";
            this.dgwistable5.Cell(0, 3).Text = "宫内节育器检查结果";
            this.dgwistable5.Cell(0, 4).Text = "生殖健康检查结果";
            this.dgwistable5.Cell(0, 5).Text = "检查医生";
            this.dgwistable5.Cell(0, 6).Text = "检查日期";
            this.dgwistable5.Cell(0, 7).Text = "检查机构";
            this.dgwistable5.Cell(0, 8).Text = "检查方法";
            this.dgwistable5.Cell(0, 9).Text = "上报时间";
            this.dgwistable5.Cell(0, 10).Text = "上报单位";
            this.dgwistable5.Cell(0, 11).Text = "修改时间";
            this.dgwistable5.Cell(0, 12).Text = "修改单位";

            // 11 columns; BindWistable55 writes columns 1 to 10.
            this.dgwistable55.Cols = 11;
            this.dgwistable55.DisplayFocusRect = false;
            this.dgwistable55.ExtendLastCol = true;
            this.dgwistable55.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgwistable55.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgwistable55.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgwistable55.Column(0).Width = 40;
            this.dgwistable55.Column(1).Width = 40;
            this.dgwistable55.Column(2).Width = 70;
            this.dgwistable55.Column(3).Width = 80;
            this.dgwistable55.Column(4).Width = 70;
            this.dgwistable55.Column(5).Width = 70;
            this.dgwistable55.Column(6).Width = 100;
            this.dgwistable55.Column(7).Width = 80;
            this.dgwistable55.Column(8).Width = 100;
            this.dgwistable55.Column(9).Width = 80;
            this.dgwistable55.Column(10).Width = 100;
            this.dgwistable55.Column(1).Visible = false;
            this.dgwistable55.Cell(0, 2).Text = "征收原因";
            this.dgwistable55.Cell(0, 3).Text = "征收时间";
            this.dgwistable55.Cell(0, 4).Text = "应征收金额";
            this.dgwistable55.Cell(0, 5).Text = "已征收金额";
            this.dgwistable55.Cell(0, 6).Text = "征收通知书号码";
            this.dgwistable55.Cell(0, 7).Text = "上报时间";
            this.dgwistable55.Cell(0, 8).Text = "上报单位";
            this.dgwistable55.Cell(0, 9).Text = "修改时间";
            this.dgwistable55.Cell(0, 10).Text = "修改单位";
            // 8 columns; columns 6 and 7 get headers but no width here, so they keep the grid's
            // default width apart from ExtendLastCol stretching the last one.
            this.dgtblmovehistory.Cols = 8;
            this.dgtblmovehistory.DisplayFocusRect = false;
            this.dgtblmovehistory.ExtendLastCol = true;
            this.dgtblmovehistory.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblmovehistory.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblmovehistory.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblmovehistory.Column(0).Width = 40;
            this.dgtblmovehistory.Column(1).Width = 40;
            this.dgtblmovehistory.Column(2).Width = 220;
            this.dgtblmovehistory.Column(3).Width = 220;
            this.dgtblmovehistory.Column(4).Width = 80;
            this.dgtblmovehistory.Column(5).Width = 80;
            this.dgtblmovehistory.Column(1).Visible = false;
            this.dgtblmovehistory.Cell(0, 2).Text = "现居地详细地址";
            this.dgtblmovehistory.Cell(0, 3).Text = "户籍地详细地址";
            this.dgtblmovehistory.Cell(0, 4).Text = "管理开始时间";
            this.dgtblmovehistory.Cell(0, 5).Text = "管理结束时间";
            this.dgtblmovehistory.Cell(0, 6).Text = "上报日期";
            this.dgtblmovehistory.Cell(0, 7).Text = "数据变更日期";

            // 7 columns; BindRelactionshipMove also writes its own numbers into column 0.
            this.dgtblrelationship.Cols = 7;
            this.dgtblrelationship.DisplayFocusRect = false;
            this.dgtblrelationship.ExtendLastCol = true;
            this.dgtblrelationship.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblrelationship.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblrelationship.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblrelationship.Column(0).Width = 40;
            this.dgtblrelationship.Column(1).Width = 40;
            this.dgtblrelationship.Column(2).Width = 60;
            this.dgtblrelationship.Column(3).Width = 220;
            this.dgtblrelationship.Column(4).Width = 220;
            this.dgtblrelationship.Column(5).Width = 80;
            this.dgtblrelationship.Column(6).Width = 80;
            this.dgtblrelationship.Column(1).Visible = false;
            this.dgtblrelationship.Cell(0, 2).Text = "状态";
            this.dgtblrelationship.Cell(0, 3).Text = "移交受理地";
            this.dgtblrelationship.Cell(0, 4).Text = "移交申请地";
            this.dgtblrelationship.Cell(0, 5).Text = "移交申请时间";
            this.dgtblrelationship.Cell(0, 6).Text = "移交受理时间";

            // 9 columns; BindMessage writes columns 0 to 8.
            this.dgtblmessage.Cols = 9;
            this.dgtblmessage.DisplayFocusRect = false;
            this.dgtblmessage.ExtendLastCol = true;
            this.dgtblmessage.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblmessage.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblmessage.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblmessage.Column(0).Width = 40;
            this.dgtblmessage.Column(1).Width = 40;
            this.dgtblmessage.Column(2).Width = 60;
            this.dgtblmessage.Column(3).Width = 60;
            this.dgtblmessage.Column(4).Width = 60;
            this.dgtblmessage.Column(5).Width = 80;
            this.dgtblmessage.Column(6).Width = 80;
            this.dgtblmessage.Column(7).Width = 220;
            this.dgtblmessage.Column(8).Width = 220;
            this.dgtblmessage.Column(1).Visible = false;
            this.dgtblmessage.Cell(0, 2).Text = "消息类型";
            this.dgtblmessage.Cell(0, 3).Text = "消息类别";
            this.dgtblmessage.Cell(0, 4).Text = "发送日期";
            this.dgtblmessage.Cell(0, 5).Text = "阅读日期";
            this.dgtblmessage.Cell(0, 6).Text = "消息状态";
            this.dgtblmessage.Cell(0, 7).Text = "发送单位";
            this.dgtblmessage.Cell(0, 8).Text = "接收单位"; // wisfieldhjdw

            // 10 columns; BindShengYu writes columns 0 to 9.
            this.dgtblshengyu.Cols = 10;
            this.dgtblshengyu.DisplayFocusRect = false;
            this.dgtblshengyu.ExtendLastCol = true;
            this.dgtblshengyu.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblshengyu.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblshengyu.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblshengyu.Column(0).Width = 40;
            this.dgtblshengyu.Column(1).Width = 40;
            this.dgtblshengyu.Column(2).Width = 60;
            this.dgtblshengyu.Column(3).Width = 60;
            this.dgtblshengyu.Column(4).Width = 60;
            this.dgtblshengyu.Column(5).Width = 80;
            this.dgtblshengyu.Column(6).Width = 60;
            this.dgtblshengyu.Column(7).Width = 220;
            this.dgtblshengyu.Column(8).Width = 220;
            this.dgtblshengyu.Column(9).Width = 60;
            this.dgtblshengyu.Column(1).Visible = false;
            this.dgtblshengyu.Cell(0, 2).Text = "提交类型";
            this.dgtblshengyu.Cell(0, 3).Text = "审核状态";
            this.dgtblshengyu.Cell(0, 4).Text = "发放日期";
            this.dgtblshengyu.Cell(0, 5).Text = "证件(手册)号";
            this.dgtblshengyu.Cell(0, 6).Text = "准生年月";
            this.dgtblshengyu.Cell(0, 7).Text = "上报单位";
            this.dgtblshengyu.Cell(0, 8).Text = "核准单位";
            this.dgtblshengyu.Cell(0, 9).Text = "上报时间";

            // 6 columns; BindM_certification writes columns 0 to 5.
            this.dgtblM_certification.Cols = 6;
            this.dgtblM_certification.DisplayFocusRect = false;
            this.dgtblM_certification.ExtendLastCol = true;
            this.dgtblM_certification.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblM_certification.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblM_certification.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblM_certification.Column(0).Width = 40;
            this.dgtblM_certification.Column(1).Width = 40;
            this.dgtblM_certification.Column(2).Width = 100;
            this.dgtblM_certification.Column(3).Width = 140;
            this.dgtblM_certification.Column(4).Width = 220;
            this.dgtblM_certification.Column(5).Width = 60;
            this.dgtblM_certification.Column(1).Visible = false;
            this.dgtblM_certification.Cell(0, 2).Text = "提交类型";
            this.dgtblM_certification.Cell(0, 3).Text = "婚育证号码";
            this.dgtblM_certification.Cell(0, 4).Text = "上报单位";
            this.dgtblM_certification.Cell(0, 5).Text = "上报时间";

            // 13 columns; BindO_certification writes columns 0 to 12.
            this.dgtblO_certification.Cols = 13;
            this.dgtblO_certification.DisplayFocusRect = false;
            this.dgtblO_certification.ExtendLastCol = true;
            this.dgtblO_certification.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            this.dgtblO_certification.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            this.dgtblO_certification.BorderStyle = BorderStyleEnum.FixedSingle;
            this.dgtblO_certification.Column(0).Width = 40;
            this.dgtblO_certification.Column(1).Width = 40;
            this.dgtblO_certification.Column(2).Width = 60;
            this.dgtblO_certification.Column(3).Width = 60;
            this.dgtblO_certification.Column(4).Width = 60;
            this.dgtblO_certification.Column(5).Width = 60;
            this.dgtblO_certification.Column(6).Width = 60;
            this.dgtblO_certification.Column(7).Width = 60;
            this.dgtblO_certification.Column(8).Width = 60;
            this.dgtblO_certification.Column(9).Width = 80;
            this.dgtblO_certification.Column(10).Width = 80;
            this.dgtblO_certification.Column(11).Width = 220;
            this.dgtblO_certification.Column(12).Width = 60;
            this.dgtblO_certification.Column(1).Visible = false;
            this.dgtblO_certification.Cell(0, 2).Text = "提交类型";
            this.dgtblO_certification.Cell(0, 3).Text = "子女姓名";
            this.dgtblO_certification.Cell(0, 4).Text = "子女出生";
            this.dgtblO_certification.Cell(0, 5).Text = "发证日期";
            this.dgtblO_certification.Cell(0, 6).Text = "证件编号";
            this.dgtblO_certification.Cell(0, 7).Text = "奖励类型";
            this.dgtblO_certification.Cell(0, 8).Text = "奖励金额";
            this.dgtblO_certification.Cell(0, 9).Text = "奖励开始日期";
            this.dgtblO_certification.Cell(0, 10).Text = "奖励结束日期";
            this.dgtblO_certification.Cell(0, 11).Text = "上报单位";
            this.dgtblO_certification.Cell(0, 12).Text = "上报时间";
        }


        private void Bind()
        {
            try
            {
                if (!expecting)
                {

                    BindWistable3();
                    expecting = true;
                }
            }
            catch
            {
                expecting = false;
                MessageBox.Show("显示计划生育业务信息出现错误！");
            }
        }
        #region 绑定业务信息
        /// <summary>
        /// Pattern shared by every Bind method: fetch, decompress and parse into the tab's DataSet;
        /// on failure show a message and return with the grid untouched; otherwise size the grid to
        /// the data rows plus the header row, fill it with redraw off, then redraw once.
        /// </summary>
        private void BindWistable2()
        {
            try
            {
                this.ds2 = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                        WIS_PUB_Class.KCDataFormatter.Decompress(this.wis2.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            
            // Row 0 stays the header, so data row i goes to grid row i + 1; an empty result leaves
            // only the header row.
            dgwistable2.Rows = ds2.Tables[0].Rows.Count + 1;
            // Redraw is switched off while the cells are written and back on at the end so the
            // grid paints once rather than for every cell.
            dgwistable2.AutoRedraw = false;
            dgwistable2.Refresh();
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                // The record GUID goes into hidden column 1 on each row.
                dgwistable2.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["GUID"]);
                dgwistable2.Cell(i + 1, 2).Text = WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A1"]);
                // Date columns pass through fld2str then ld2sd; coded columns are turned into
                // display text by getSystemParamValue, and unit codes into names by
                // getAddressName.
                dgwistable2.Cell(i + 1, 3).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField201"]));
                dgwistable2.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField202"]));
                dgwistable2.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField204"]));
                dgwistable2.Cell(i + 1, 6).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField206"]));
                dgwistable2.Cell(i + 1, 7).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField207"]));
                dgwistable2.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A2"]));
                dgwistable2.Cell(i + 1, 9).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A3"]));
                dgwistable2.Cell(i + 1, 10).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable2.Cell(i + 1, 11).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable2.Cell(i + 1, 12).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable2.Cell(i + 1, 13).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGDW"]));
                // 在此处设置流动人口信息的颜色
                string flag = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                // The row's text color comes from getcolor, given FlowState of the reporting unit
                // and the row's own flag column; label1's legend names the colors. Only columns 2
                // to 13 are colored, leaving the row number and hidden GUID alone.
                this.dgwistable2.Range(i + 1, 2, i + 1, 13).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flag, WIS_PUB_Class.Tl.fld2str(ds2.Tables[0].Rows[i]["flag"]));
                }
            dgwistable2.AutoRedraw = true;
            dgwistable2.Refresh();
        }

        private void BindWistable3()
        {
            try
            {
                // Same query pattern as BindWistable2, on the child table for this mother.
                this.ds3 = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                        WIS_PUB_Class.KCDataFormatter.Decompress(this.wis3.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            
            // Header row plus one grid row per child record; the grid lives on the page named
            // tpwistable4.
            dgwistable3.Rows = ds3.Tables[0].Rows.Count + 1;
            dgwistable3.AutoRedraw = false;
            dgwistable3.Refresh();
            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {
                dgwistable3.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["GUID"]);
                dgwistable3.Cell(i + 1, 2).Text = WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField301"]);
                // The child order is shown as stored, without a lookup; the sex, policy, relation,
                // health and reason columns go through getSystemParamValue.
                dgwistable3.Cell(i + 1, 3).Text = WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField302"]);
                dgwistable3.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField304"]));
                dgwistable3.Cell(i + 1, 5).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField305"]));
                dgwistable3.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A1"].ToString());
                dgwistable3.Cell(i + 1, 7).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField311"]));
                dgwistable3.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField313"]));
                dgwistable3.Cell(i + 1, 9).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField314"]));
                dgwistable3.Cell(i + 1, 10).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField316"]));
                dgwistable3.Cell(i + 1, 11).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A2"]));
                dgwistable3.Cell(i + 1, 12).Text = WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField317"]);
                dgwistable3.Cell(i + 1, 13).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A3"]));
                dgwistable3.Cell(i + 1, 14).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable3.Cell(i + 1, 15).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable3.Cell(i + 1, 16).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable3.Cell(i + 1, 17).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGDW"]));
                // 在此处设置流动人口信息的颜色
                string flag = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                // Colors columns 2 to 17, every data column of this grid.
                this.dgwistable3.Range(i + 1, 2, i + 1, 17).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flag, WIS_PUB_Class.Tl.fld2str(ds3.Tables[0].Rows[i]["flag"]));

            }
            dgwistable3.AutoRedraw = true;
            dgwistable3.Refresh();
        }

        private void BindWistable4()
        {
            try
            {
                // Contraception records for the same mother, fetched through wis4.
                this.ds4 = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                        WIS_PUB_Class.KCDataFormatter.Decompress(this.wis4.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            
            // The grid sized here is dgwistable4, shown on the page named tpwistable3; page and
            // grid numbers differ.
            dgwistable4.Rows = ds4.Tables[0].Rows.Count + 1;
            dgwistable4.AutoRedraw = false;
            dgwistable4.Refresh();
            for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
            {
                dgwistable4.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["GUID"]);
                dgwistable4.Cell(i + 1, 2).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField401"]));
                dgwistable4.Cell(i + 1, 3).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField402"]));
                dgwistable4.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField404"]));
                dgwistable4.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField407"]));
                // The consent form number is shown as stored; the neighbouring coded columns are
                // looked up.
                dgwistable4.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A2"]);
                dgwistable4.Cell(i + 1, 7).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField408"]));
                dgwistable4.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A3"]));
                dgwistable4.Cell(i + 1, 9).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A4"]));
                dgwistable4.Cell(i + 1, 10).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable4.Cell(i + 1, 11).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable4.Cell(i + 1, 12).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable4.Cell(i + 1, 13).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGDW"]));
                // 在此处设置流动人口信息的颜色
                string flag = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                // Colors columns 2 to 13 with the same FlowState and flag rule.
                this.dgwistable4.Range(i + 1, 2, i + 1, 13).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flag, WIS_PUB_Class.Tl.fld2str(ds4.Tables[0].Rows[i]["flag"]));
            }
            dgwistable4.AutoRedraw = true;
            dgwistable4.Refresh();
        }

        private void BindWistable5()
        {
            try
            {
                // Reproductive health check records, fetched through wis5.
                this.ds5 = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                        WIS_PUB_Class.KCDataFormatter.Decompress(this.wis5.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            
            dgwistable5.Rows = ds5.Tables[0].Rows.Count + 1;
            dgwistable5.AutoRedraw = false;
            dgwistable5.Refresh();
            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
            {
                dgwistable5.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["GUID"]);
                dgwistable5.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD501"]));
                dgwistable5.Cell(i + 1, 3).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD504"]));
                dgwistable5.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD507"]));
                // The examining doctor is shown as stored text, while results, institution and
                // method are looked up as system parameter values.
                dgwistable5.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5a3"]);
                dgwistable5.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD511"]));
                dgwistable5.Cell(i + 1, 7).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD513"]));
                dgwistable5.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5A9"]));
                dgwistable5.Cell(i + 1, 9).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable5.Cell(i + 1, 10).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable5.Cell(i + 1, 11).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable5.Cell(i + 1, 12).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGDW"]));
                // 在此处设置流动人口信息的颜色
                string flag = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                // Colors columns 2 to 12.
                this.dgwistable5.Range(i + 1, 2, i + 1, 12).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flag, WIS_PUB_Class.Tl.fld2str(ds5.Tables[0].Rows[i]["flag"]));
            }
            dgwistable5.AutoRedraw = true;
            dgwistable5.Refresh();
        }

        private void BindWistable55()
        {
            try
            {
                // Social fee records, fetched through wis55.
                this.ds55 = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                        WIS_PUB_Class.KCDataFormatter.Decompress(this.wis55.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                String Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }

            dgwistable55.Rows = ds55.Tables[0].Rows.Count + 1;
            dgwistable55.AutoRedraw = false;
            dgwistable55.Refresh();
            for (int i = 0; i < ds55.Tables[0].Rows.Count; i++)
            {
                dgwistable55.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["GUID"]);
                dgwistable55.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFIELD55A1"]));
                dgwistable55.Cell(i + 1, 3).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A2"]));
                // Due amount, paid amount and notice number are shown as stored, without
                // formatting.
                dgwistable55.Cell(i + 1, 4).Text = WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A3"]);
                dgwistable55.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A4"]);
                dgwistable55.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A5"]);
                dgwistable55.Cell(i + 1, 7).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable55.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable55.Cell(i + 1, 9).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable55.Cell(i + 1, 10).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGDW"]));

                // 在此处设置流动人口信息的颜色
                string flag = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                // Colors columns 2 to 10.
                this.dgwistable55.Range(i + 1, 2, i + 1, 10).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flag, WIS_PUB_Class.Tl.fld2str(ds55.Tables[0].Rows[i]["flag"]));
            }
            dgwistable55.AutoRedraw = true;
            dgwistable55.Refresh();
        }
        private void Bindmoverhistory()
        {
            try
            {
                // Move history is fetched through movehistory_ws with the same personid, address
                // code and user id arguments.
                this.dstbl = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                    WIS_PUB_Class.KCDataFormatter.Decompress(
                    this.movehistory_ws.querybypersonid(this.personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblmovehistory.Rows = dstbl.Tables[0].Rows.Count + 1;
            this.dgtblmovehistory.AutoRedraw = false;
            this.dgtblmovehistory.Refresh();
            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                dgtblmovehistory.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["GUID"]);
                // Column 2 combines the residence address name with the row's flag through
                // Get_TblMoveHis_Flag_A; column 3 is the plain registration address name.
                dgtblmovehistory.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.Get_TblMoveHis_Flag_A(WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield104"])), WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["flag"]));
                dgtblmovehistory.Cell(i + 1, 3).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield106"]));
                // Management start and end dates are shown as stored, while the insert and change
                // dates go through ld2sd.
                dgtblmovehistory.Cell(i + 1, 4).Text = WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEBEGINDATE"]);
                dgtblmovehistory.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEENDDATE"]);
                dgtblmovehistory.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["INSERTDATE"]));
                dgtblmovehistory.Cell(i + 1, 7).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstbl.Tables[0].Rows[i]["WISFIELDXGSJ"]));
            }

            // No row coloring or locking for this grid, unlike the later ones.
            this.dgtblmovehistory.AutoRedraw = true;
            this.dgtblmovehistory.Refresh();
        }
        
        //绑定迁移史
        private void BindRelactionshipMove()
        {
            try
            {
                // Migration records are fetched through M_his.
                this.dstblre = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                              WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.M_his.querybypersonid(this.personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)
                        )
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblrelationship.Rows = dstblre.Tables[0].Rows.Count + 1;
            this.dgtblrelationship.AutoRedraw = false;
            this.dgtblrelationship.Refresh();
            for (int i = 0; i < dstblre.Tables[0].Rows.Count; i++)
            {
                // Row numbers are written into column 0 by hand; the designer does not set
                // DisplayRowNumber for this grid.
                dgtblrelationship.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblrelationship.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["GUID"]);
                string flagDesc = null;
                string flag = WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["flag"]);
                // A blank flag reads 待受理, 1 reads 已受理 and 2 reads 不受理; any other value leaves
                // flagDesc null, so the cell gets null text.
                if (string.IsNullOrEmpty(flag)) { flagDesc = "待受理"; }
                else if (flag.Equals("1")) { flagDesc = "已受理"; }
                else if (flag.Equals("2")) { flagDesc = "不受理"; }
                dgtblrelationship.Cell(i + 1, 2).Text = flagDesc;
                // Column 3 takes the out address and column 4 the in address, matching the 移交受理地
                // and 移交申请地 headers in that order.
                dgtblrelationship.Cell(i + 1, 3).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationOutAddresscode"]));
                dgtblrelationship.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationInAddresscode"]));
                dgtblrelationship.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationDate"]));
                dgtblrelationship.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstblre.Tables[0].Rows[i]["ConfirmDate"]));
            }
            this.dgtblrelationship.AutoRedraw = true;
            // Locked is set after filling, for this grid and the three that follow it.
            this.dgtblrelationship.Locked = true;
            this.dgtblrelationship.Refresh();
        }
        //绑定业务消息
        private void BindMessage()
        {
            try
            {
                // Business messages for this mother are fetched through Ms.
                this.dstblmessage = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                              WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.Ms.querybypersonid(this.personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)
                        )
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblmessage.Rows = dstblmessage.Tables[0].Rows.Count + 1;
            this.dgtblmessage.AutoRedraw = false;
            this.dgtblmessage.Refresh();
            for (int i = 0; i < dstblmessage.Tables[0].Rows.Count; i++)
            {
                dgtblmessage.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblmessage.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["GUID"]);
                string messagetype = "";
                string messageTypeCode = WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagetype"]);
                // Message type 1, 2 and 3 map to fixed texts; any other code leaves the cell
                // empty.
                if (messageTypeCode.Equals("1")) { messagetype = "流入地提交"; }
                else if (messageTypeCode.Equals("2")) { messagetype = "流出地提交"; }
                else if (messageTypeCode.Equals("3")) { messagetype = "异地提交"; }
                dgtblmessage.Cell(i + 1, 2).Text = messagetype;
                // Message class and message state are looked up as system parameter values.
                dgtblmessage.Cell(i + 1, 3).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messageclass"]));
                dgtblmessage.Cell(i + 1, 4).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDDATE"]));
                dgtblmessage.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["READDATE"]));
                dgtblmessage.Cell(i + 1, 6).Text = WIS_PUB_ConsumeClass.SubsManager.getSystemParamValue(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagestate"]));
                dgtblmessage.Cell(i + 1, 7).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDER"]));
                dgtblmessage.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dstblmessage.Tables[0].Rows[i]["RECEIVER"]));
            }
            this.dgtblmessage.AutoRedraw = true;
            this.dgtblmessage.Locked = true;
            this.dgtblmessage.Refresh();
        }
      
        //绑定生育服务手册及生育服务证
        private void BindShengYu()
        {
            try
            {
                // Unlike the other queries, wis58.querybypersonid takes the address code before
                // personid; swapping them would query the wrong values.
                this.dsShengYu = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                              WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.wis58.querybypersonid(WIS_PUB_ConsumeClass.Const.AddressCode, this.personid,
                        WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblshengyu.Rows = dsShengYu.Tables[0].Rows.Count + 1;
            this.dgtblshengyu.AutoRedraw = false;
            this.dgtblshengyu.Refresh();
            for (int i = 0; i < dsShengYu.Tables[0].Rows.Count; i++)
            {
                dgtblshengyu.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblshengyu.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["GUID"]);
                string flow = WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]);
                // The submission-type column is filled only when the reporting unit is non-blank;
                // a blank unit leaves the cell empty rather than calling FlowState with it.
                if (flow.Trim().Length != 0)
                {
                    dgtblshengyu.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(flow);
                }
                string sTypeName = "";
                // State 0 reads 待办, 1 通过, 2 作废 and 5 补录; any other state, blank included, reads
                // 历史发放.
                if (WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "0")
                {
                    sTypeName = "待办";
                }
                else if (WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "1")
                {
                    sTypeName = "通过";
                }
                else if (WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "2")
                {
                    sTypeName = "作废";
                }
                else if (WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "5")
                {
                    sTypeName = "补录";
                }
                else
                {
                    sTypeName = "历史发放";
                }
                dgtblshengyu.Cell(i + 1, 3).Text = sTypeName;
                dgtblshengyu.Cell(i + 1, 4).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58A9"]));
                dgtblshengyu.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58a1"]);
                dgtblshengyu.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58b1"]);
                dgtblshengyu.Cell(i + 1, 7).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblshengyu.Cell(i + 1, 8).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58d2"]));
                dgtblshengyu.Cell(i + 1, 9).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            this.dgtblshengyu.AutoRedraw = true;
            this.dgtblshengyu.Locked = true;
            this.dgtblshengyu.Refresh();
        }
        //绑定婚育证
        private void BindM_certification()
        {
            try
            {
                // Marriage certificate records come from wis60 through querybypersonid_1, in
                // personid-first argument order.
                this.dsM_certification = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                              WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.wis60.querybypersonid_1(this.personid, WIS_PUB_ConsumeClass.Const.AddressCode,
                        WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblM_certification.Rows = dsM_certification.Tables[0].Rows.Count + 1;
            this.dgtblM_certification.AutoRedraw = false;
            this.dgtblM_certification.Refresh();
            for (int i = 0; i < dsM_certification.Tables[0].Rows.Count; i++)
            {
                dgtblM_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblM_certification.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dsM_certification.Tables[0].Rows[i]["GUID"]);
                string flow = WIS_PUB_Class.Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                // The same non-blank reporting-unit rule fills column 2 as in BindShengYu.
                if (flow.Trim().Length != 0)
                {
                    dgtblM_certification.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(flow);
                }
                
                dgtblM_certification.Cell(i + 1, 3).Text = WIS_PUB_Class.Tl.fld2str(dsM_certification.Tables[0].Rows[i]["WISField60B0"]);
                dgtblM_certification.Cell(i + 1, 4).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblM_certification.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            this.dgtblM_certification.AutoRedraw = true;
            this.dgtblM_certification.Locked = true;
            this.dgtblM_certification.Refresh();
        }
        //绑定独生子女证
        private void BindO_certification()
        {
            try
            {
                // Only-child certificate records come from wis59 through querybypersonid_1.
                this.dsO_certification = WIS_PUB_Class.DataFormatter.RetrieveDataSet(
                              WIS_PUB_Class.KCDataFormatter.Decompress(
                        this.wis59.querybypersonid_1(this.personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID))
                        );
            }
            catch (Exception ex)
            {
                #region 异常处理
                string Msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
                #endregion
            }
            this.dgtblO_certification.Rows = dsO_certification.Tables[0].Rows.Count + 1;
            this.dgtblO_certification.AutoRedraw = false;
            this.dgtblO_certification.Refresh();
            for (int i = 0; i < dsO_certification.Tables[0].Rows.Count; i++)
            {
                dgtblO_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                // The GUID column is read by the name guid here.
                dgtblO_certification.Cell(i + 1, 1).Text = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["guid"]);
                string flow = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (flow.Trim().Length != 0)
                {
                    dgtblO_certification.Cell(i + 1, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(flow);
                }
               // Child name, certificate number, reward type and amount are shown as stored; the
               // birth, issue and reward dates go through ld2sd.
               dgtblO_certification.Cell(i + 1, 3).Text = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A9"]);
                dgtblO_certification.Cell(i + 1, 4).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A0"]));
                dgtblO_certification.Cell(i + 1, 5).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C2"]));
                dgtblO_certification.Cell(i + 1, 6).Text = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C3"]);
                dgtblO_certification.Cell(i + 1, 7).Text = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C4"]);
                dgtblO_certification.Cell(i + 1, 8).Text = WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C5"]);
                dgtblO_certification.Cell(i + 1, 9).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C6"]));
                dgtblO_certification.Cell(i + 1, 10).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C7"]));
                dgtblO_certification.Cell(i + 1, 11).Text = WIS_PUB_ConsumeClass.SubsManager.getAddressName(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblO_certification.Cell(i + 1, 12).Text = WIS_PUB_Class.Tl.ld2sd(WIS_PUB_Class.Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            this.dgtblO_certification.AutoRedraw = true;
            this.dgtblO_certification.Locked = true;
            this.dgtblO_certification.Refresh();
        }
        #endregion
        /// <summary>
        /// Closes the form without setting showDate; a caller using ShowDialog gets
        /// DialogResult.Cancel.
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置子女孩次
        /// </summary>
        /// <returns></returns>
        private string setwisfile302()
        {
            // Asks Personnel.GetInsertChildHc for the order the new child would take, from
            // personid, the birth date, the death date and the relation code. With a blank birth
            // date no call is made and an empty string comes back.
            string returnString = "";
           
            WIS_PUB_ConsumeClass.util.Personnel p = new WIS_PUB_ConsumeClass.util.Personnel();
            if (WISFIELD311.getMyValue().Trim() != "")
            {
                returnString = p.GetInsertChildHc(this.personid, this.WISFIELD311.getMyValue().Trim(), this.WISFIELD317.getMyValue().Trim(), this.WISFIELD313.getMyValue().Trim());

            }

            return returnString;
        }

        /// <summary>
        /// 加载LabelText中的数据
        /// </summary>
        private void loadData()
        {
            // Trimmed copies taken once per save; validateData still reads the controls
            // themselves, so both see the same trimmed text.
            this._wisfield301 = this.WISFIELD301.getMyValue().Trim();
            this._wisfield302 = this.WISFIELD302.getMyValue().Trim();
            this._wisfield304 = this.WISFIELD304.getMyValue().Trim();
            this._wisfield305 = this.WISFIELD305.getMyValue().Trim();
            this._wisfield3a1 = this.WISFIELD3A1.getMyValue().Trim();
            this._wisfield313 = this.WISFIELD313.getMyValue().Trim();
            this._wisfield311 = this.WISFIELD311.getMyValue().Trim();
            this._wisfield314 = this.WISFIELD314.getMyValue().Trim();
            this._wisfield316 = this.WISFIELD316.getMyValue().Trim();
            this._wisfield307 = this.WISFIELD307.getMyValue().Trim();
            this._wisfield317 = this.WISFIELD317.getMyValue().Trim();
            this._wisfield3a2 = this.WISFIELD3A2.getMyValue().Trim();
            this._wisfield3a3 = this.WISFIELD3A3.getMyValue().Trim();
            // Resets the reporting unit to the global address code, replacing any value given
            // earlier through setAddress.
            this._wisfieldsbdw = WIS_PUB_ConsumeClass.Const.AddressCode;
        }

        /// <summary>
        /// 验证子女相关信息提交的合法性
        /// </summary>
        /// <returns></returns>
        private string validateData()
        {
            // Checks run in a fixed order and the first failing one returns its message; an empty
            // string means the data may be sent.
            string returnString = "";
            // An empty, null or 0 personid sets the message without returning, so any later
            // failing check replaces it; when none fails, this message is returned and still stops
            // the save.
            if (personid == "" || personid == null || personid == "0")
            {
                returnString = "无育龄妇女对象，无法进行操作！请重新提取数据！";

            }
            // Required fields are the child order, sex, policy attribute, relation, birth date and
            // birth health; any one blank fails with the same message.
            if (this.WISFIELD302.getMyValue().Trim() == "" || this.WISFIELD304.getMyValue().Trim() == "" || this.WISFIELD305.getMyValue().Trim() == ""
               || this.WISFIELD313.getMyValue().Trim() == "" || this.WISFIELD311.getMyValue().Trim() == "" || this.WISFIELD314.getMyValue().Trim() == ""
                )
            {
                returnString = "必填项不能为空！请重新输入！";
                return returnString;
            }
            if (this.WISFIELD302.getMyValue().Trim() != "")
            {
                // The order must parse as an integer; IsInt decides what counts.
                if (!WIS_PUB_Class.Tl.IsInt(this.WISFIELD302.getMyValue().Trim()))
                {
                    returnString = "孩次应该为数字！请重新输入！";
                    return returnString;
                }
            }


            if (this.WISFIELD307.getMyValue().Trim() != "")
            {
                // A filled ID must pass CheckIDCard before the sex check below reads digits from
                // it.
                if (!WIS_PUB_Class.Tl.CheckIDCard(this.WISFIELD307.getMyValue().Trim()))
                {
                    returnString = "子女身份证输入错误！请重新输入！";
                    return returnString;
                }

            }
            if (this.WISFIELD311.getMyValue().Trim() != "")
            {
                if (this.snowdate != "")
                {
                    // Both dates go through ld2sd and str2integer and are compared as integers,
                    // which orders them correctly only when the ld2sd form is a fixed-width digit
                    // string with the year first.
                    if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.WISFIELD311.getMyValue().Trim()))
                        > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.snowdate)))
                    {
                        returnString = "子女出生日期不能大于系统日期！";

                        return returnString;
                    }
                }
            }
            if (this.WISFIELD317.getMyValue().Trim() != "")
            {
                if (this.snowdate != "")
                {
                    // The same integer comparison keeps the death date from being later than
                    // today.
                    if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.WISFIELD317.getMyValue().Trim()))
                        > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.snowdate)))
                    {
                        returnString = "子女死亡日期不能大于系统日期！";

                        return returnString;
                    }
                }
            }
            if (this.WISFIELD311.getMyValue().Trim() != "")
            {
                if (this.WISFIELD317.getMyValue().Trim() != "")
                {
                    // A death date earlier than the birth date fails; equal dates pass.
                    if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.WISFIELD311.getMyValue().Trim()))
                        > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(this.WISFIELD317.getMyValue().Trim())))
                    {
                        returnString = "子女出生日期不能大于子女死亡日期！";

                        return returnString;
                    }
                }
            }
            // Death date and death cause must be given together: a date without a cause fails
            // here, and a cause without a date fails in the next check.
            if (this.WISFIELD317.getMyValue().Trim() != "")
            {
                if (this.WISFIELD3A3.getMyValue().Trim() == "")
                {
                    returnString = "子女已死亡，子女死亡原因未填写！";
                    return returnString;
                }
            }
            if (this.WISFIELD3A3.getMyValue().Trim() != "")
            {
                if (this.WISFIELD317.getMyValue().Trim() == "")
                {
                    returnString = "子女已死亡，子女死亡日期未填写！";
                    return returnString;
                }
            }
            // Policy attribute 00132 requires an out-of-policy reason, and the next check allows a
            // reason only with 00132, so the two fields are kept in step.
            if (this.WISFIELD305.getMyValue().Trim() == "00132")
            {
                if (this.WISFIELD3A2.getMyValue().Trim() == "")
                {
                    returnString = "子女出生政策属性为政策外，政策外原因不能为空！";
                    return returnString;
                }
            }
            if (this.WISFIELD3A2.getMyValue().Trim() != "")
            {
                if (this.WISFIELD305.getMyValue().Trim() != "00132")
                {
                    returnString = "子女出生政策属性和政策外原因有逻辑错误！";
                    return returnString;
                }
            }
            // Runs only when both ID and sex are filled. For 18 characters the digit at index 16
            // decides, for 15 the last digit at index 14: odd requires sex code 00011 and even
            // requires 00012. A digit 3 with 00012 selected fails the second test.
            if (this.WISFIELD307.getMyValue().Trim() != "" && this.WISFIELD304.getMyValue().Trim() != "")
            {
                if (this.WISFIELD307.getMyValue().Trim().Length == 18)
                {
                    if (Convert.ToInt32(this.WISFIELD307.getMyValue().Trim().Substring(16, 1)) % 2 == 0
                       && this.WISFIELD304.getMyValue().Trim() != "00012"
                        )
                    {
                        returnString = "身份证中性别和性别不匹配！";

                        return returnString;
                    }
                    if (Convert.ToInt32(this.WISFIELD307.getMyValue().Trim().Substring(16, 1)) % 2 == 1
                        && this.WISFIELD304.getMyValue().Trim() != "00011"
                        )
                    {
                        returnString = "身份证中性别和性别不匹配！";

                        return returnString;
                    }
                }
                if (this.WISFIELD307.getMyValue().Trim().Length == 15)
                {
                    if (Convert.ToInt32(this.WISFIELD307.getMyValue().Trim().Substring(14, 1)) % 2 == 0
                        && this.WISFIELD304.getMyValue().Trim() != "00012"
                        )
                    {
                        returnString = "身份证中性别和性别不匹配！";

                        return returnString;
                    }
                    if (Convert.ToInt32(this.WISFIELD307.getMyValue().Trim().Substring(14, 1)) % 2 == 1
                        && this.WISFIELD304.getMyValue().Trim() != "00011"
                        )
                    {
                        returnString = "身份证中性别和性别不匹配！";

                        return returnString;
                    }
                }
            }

            // Empty unless the personid check set its message and nothing later failed.
            return returnString;
        }

        #endregion
        #region 快捷键
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A focused control whose Tag is Self-KeyPress handles every command key itself;
            // returning false skips the form's handling, including Enter-as-Tab.
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl.Tag.ToString() == "Self-KeyPress") return false;
            // Enter on anything but a button moves focus forward as Tab would.
            if (!(this.ActiveControl is Button) && keyData == Keys.Enter)
            {
                // Enter off a button moves focus to the next field as Tab would; on a button it
                // goes to the base handler and presses the button.
                if (keyData == Keys.Enter) { this.ProcessTabKey(true); return true; }
                else
                {
                    if (keyData == Keys.Down) { this.ProcessTabKey(true); }
                    else { this.ProcessTabKey(true); }
                    return true;
                }
            }
            else
            {
                // Every other key, and Enter on a button, goes to the base handler unchanged.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion
        /// <summary>
        /// Sets both the stored address and the reporting-unit code; loadData replaces the latter
        /// with the global address code on every save, so the call does not carry this value.
        /// </summary>
        public void setAddress(string sAddr)
        {
            this._wisfieldsbdw = this.sAddress = sAddr;
        }


        /// <summary>
        /// Each tab's history is fetched once, on first view, and its flag records that its data
        /// came back. A failure, whether shown by the Bind method or thrown here, leaves the flag
        /// clear so the next visit tries again. Tab indexes follow the order the pages were added
        /// in the designer.
        /// </summary>
        private void setsubclass()
        {
            // The index checks are not chained with else, but SelectedIndex matches only one of
            // them, so at most one Bind method runs per call. Index 0 is the pregnancy page.
            if (tabControl1.SelectedIndex == 0)//绑定怀孕史
            {
                try
                {
                    if (!expecting)
                    {

                        BindWistable2();
                        expecting = ds2 != null;
                    }
                }
                catch
                {
                    expecting = false;
                    MessageBox.Show("显示育龄妇女妊娠信息出现错误！");
                    return;
                }
            }
            // Index 1 is the page named tpwistable4, which holds dgwistable3, the child grid.
            if (tabControl1.SelectedIndex == 1)
            {
                if (!birth)//绑定生养史
                {
                    try
                    {
                        BindWistable3();
                        birth = ds3 != null;
                    }
                    catch
                    {
                        birth = false;
                        MessageBox.Show("显示生养信息出现错误！");
                        return;
                    }
                }
            }

            // Index 2 is the page named tpwistable3, which holds dgwistable4.
            if (tabControl1.SelectedIndex == 2)
            {
                if (!contraceptive)//绑定避孕史
                {
                    try
                    {
                        BindWistable4();
                        contraceptive = ds4 != null;

                    }
                    catch
                    {
                        contraceptive = false;
                        MessageBox.Show("显示避孕信息出现错误！");
                        return;
                    }
                }
            }
            // Index 3 is the reproductive health page.
            if (tabControl1.SelectedIndex == 3)
            {
                if (!szjk)//绑定生殖健康
                {
                    try
                    {
                        BindWistable5();
                        szjk = ds5 != null;

                    }
                    catch
                    {
                        szjk = false;
                        MessageBox.Show("显示生殖健康信息出现错误！");
                        return;
                    }
                }
            }
            // Index 4 is the social fee page.
            if (tabControl1.SelectedIndex == 4)
            {
                if (!foster)//绑定社会抚养
                {
                    try
                    {
                        BindWistable55();
                        foster = ds55 != null;

                    }
                    catch
                    {
                        foster = false;
                        MessageBox.Show("显示社会抚养信息出现错误！");
                        return;
                    }
                }
            }
            // Index 5 is the move history page; moving a page in the designer would shift this and
            // every later index.
            if (tabControl1.SelectedIndex == 5)
            {
                if (!this.moverhistory)
                {
                    try
                    {
                        Bindmoverhistory();
                        this.moverhistory = dstbl != null;

                    }
                    catch
                    {
                        this.moverhistory = false;
                        MessageBox.Show("显示流动历史信息出现错误！");
                        return;
                    }
                }
            }
            // Index 6 is the migration page.
            if (tabControl1.SelectedIndex == 6)
            {
                if (!this.relationship)
                {
                    // 绑定移交信息
                    try
                    {
                        BindRelactionshipMove();
                        this.relationship = dstblre != null;

                    }
                    catch
                    {
                        this.relationship = false;
                        MessageBox.Show("显示迁移史信息出现错误！");
                        return;
                    }
                }
            }
            // Index 7 is the business message page.
            if (tabControl1.SelectedIndex == 7)
            {
                if (!this.message)
                {
                    // 绑定业务信息
                    try
                    {
                        BindMessage();
                        this.message = dstblmessage != null;

                    }
                    catch
                    {
                        this.message = false;
                        MessageBox.Show("显示业务信息出现错误！");
                        return;
                    }
                }
            }
            // Index 8 is the birth permit page.
            if (tabControl1.SelectedIndex == 8)
            {
                if (!this.ShengYu)
                {
                    try
                    {
                        BindShengYu();
                        this.ShengYu = dsShengYu != null;
                    }
                    catch
                    {
                        this.ShengYu = false;
                        MessageBox.Show("显示生育服务手册及生育证信息出现错误！");
                        return;
                    }
                }
            }
            // Index 9 is the marriage certificate page.
            if (tabControl1.SelectedIndex == 9)
            {
                if (!this.M_certification)
                {
                    try
                    {
                        BindM_certification();
                        this.M_certification = dsM_certification != null;
                    }
                    catch
                    {
                        this.M_certification = false;
                        MessageBox.Show("显示婚育证信息出现错误！");
                        return;
                    }
                }
            }
            // Index 10 is the only-child certificate page, the last one added in the designer.
            if (tabControl1.SelectedIndex == 10)
            {
                if (!this.O_certification)
                {
                    try
                    {
                        BindO_certification();
                        this.O_certification = dsO_certification != null;
                    }
                    catch
                    {
                        this.O_certification = false;
                        MessageBox.Show("显示独生子女证信息出现错误！");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Alt+S and Alt+C
        /// press the save and cancel buttons through PerformClick, running their full handlers.
        /// </summary>
        private void Reference_Wistable3_Insert_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.Alt && e.KeyCode == Keys.S)
            {
                BTN_SAVE.PerformClick();
            }

            if (e.Alt && e.KeyCode == Keys.C)
            {
                BTN_CANCEL.PerformClick();
            }
            // Up and Left move focus backward and Right and Down forward, each returning at once.
            if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Left)
            {
                this.ProcessTabKey(false); return;
            }
            if (e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down)
            {
                this.ProcessTabKey(true); return;
            }
        }

        /// <summary>
        /// Opens the person picker, created with enumSex.女 and enumDataType.户成员表, and scoped to
        /// personid, to fill the child's fields from an existing household member; with no personid
        /// it only shows a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if(personid!="" && personid!=null)
            {
                WIS_PUB_Forms.Public.Frm_RengYuanJS frm_renyunjs = new WIS_PUB_Forms.Public.Frm_RengYuanJS(WIS_PUB_Forms.Public.Frm_RengYuanJS.enumSex.女,
                                                                                                    WIS_PUB_Forms.Public.Frm_RengYuanJS.enumDataType.户成员表);
                frm_renyunjs.wistable3personid = personid;
                if (frm_renyunjs.ShowDialog() == DialogResult.OK)
                {
                    // Picking the mother herself is refused by comparing the picked row's GUID
                    // with personid; the fields then stay as they were.
                    if (WIS_PUB_Class.Tl.fld2str(frm_renyunjs.dsPerson.Tables[0].Rows[0]["GUID"])==personid)
                    {
                        MessageBox.Show("选择的户成员信息有误，请重新选择！\n【提示：不能选择育龄妇女对象本人】", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Name, sex, birth date and ID come from the picked row's WISField101,
                        // WISField1A1, WISField112 and WISField111 columns; the order is
                        // recomputed from the new birth date when saving.
                        this.WISFIELD301.setMyValue(frm_renyunjs.dsPerson.Tables[0].Rows[0]["WISField101"].ToString().Trim());
                        this.WISFIELD304.setMyValue(frm_renyunjs.dsPerson.Tables[0].Rows[0]["WISField1A1"].ToString().Trim());
                        this.WISFIELD311.setMyValue(frm_renyunjs.dsPerson.Tables[0].Rows[0]["WISField112"].ToString().Trim());
                        this.WISFIELD307.setMyValue(frm_renyunjs.dsPerson.Tables[0].Rows[0]["WISField111"].ToString().Trim());
                    }
                }
            }
            else
            {
                 MessageBox.Show("请先选择育龄妇女！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            
        }

        /// <summary>
        /// Opens the certificate picker for personid and copies its result into WISFIELD3A1; with
        /// no personid it only shows a message.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if(personid!="" && personid!=null)
            {
                WIS_PUB_Forms.Public.Frm_ShengYuZhengJS frm_js = new WIS_PUB_Forms.Public.Frm_ShengYuZhengJS();
                frm_js.wis_personid = personid;
                // The value is taken when the picker closes with Cancel; it is read from the
                // picker's wis1_wisfield3a2 field.
                if (frm_js.ShowDialog() == DialogResult.Cancel)
                {
                    WISFIELD3A1.setMyValue(frm_js.wis1_wisfield3a2);
                }

            }
            else
            {
                MessageBox.Show("请先选择育龄妇女！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }
    }
}
