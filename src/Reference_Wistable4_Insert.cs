/*
 * Runs a dialog that adds one contraception record for a woman and shows her other records in
 * tabbed grids. The woman is either handed in by the caller through public fields or picked with
 * the 提取 button. Loading fills the combo lists and the grid headers. Picking a person reads her
 * base record, clears the per-tab loaded flags, and fetches the selected tab plus the
 * contraception grid. Each tab's grid is fetched from its own web service at most once per person,
 * guarded by a bool flag that setsubclass checks on every tab change. Saving copies the controls
 * into string fields, validates them, and sends one flow-in or flow-out call chosen by p_type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WIS_PUB_Forms.Public;
using WIS_PUB_Class;
using FlexCell;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using WT_Win_Control;
using WIS_ON_Webservers;
using WIS_ON_Forms;
using WIS_PUB_ConsumeClass;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable4_Insert : Form
    {
        #region 定义属性及全局变量
        /// <summary>
        /// One SOAP client per record service, created with the form by these field initializers.
        /// Each Bind method uses the client for its tab, wis1 serves the person lookup in
        /// button1_Click, and padisdata receives the save.
        /// </summary>
        private WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient wis1 = new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient();
        private WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient wis2 = new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient();
        private WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient wis3 = new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient();
        private WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient wis4 = new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient();
        private WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient wis5 = new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient();
        private WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient wis55 = new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient();
        private WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient M_his = new WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient();
        private WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient Ms = new WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient();
        private WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient wis58 = new WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient();
        private WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient wis60 = new WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient();
        private WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient wis59 = new WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient();
        private WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient tbltrace = new WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient();
        private WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient movehistory_ws = new WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient();
        private WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient att = new WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient();
        private WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient padisdata = new WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient();

        /// <summary>
        /// Flow-state text. It is first copied from the picker, then replaced by
        /// BaseBusiness.FlowState once the base record is read. The save forces it to 常住 when no
        /// WISField104 value was read.
        /// </summary>
        public string type = string.Empty;
        public string AddressCode = string.Empty;
        /// <summary>
        /// Public so the caller can preset the start date and the status before showing the form;
        /// packetData shows them when personid is given. loadData overwrites all eight _wisfield
        /// values from the controls at the start of every save.
        /// </summary>
        public string _wisfield401 = string.Empty;
        public string _wisfield404 = string.Empty;
        private string _wisfield407 = string.Empty;
        private string _wisfield4a1 = string.Empty;
        private string _wisfield402 = string.Empty;
        private string _wisfield408 = string.Empty;
        private string _wisfield4a3 = string.Empty;
        private string _wisfield4a4 = string.Empty;
        /// <summary>
        /// At load it holds the caller's reporting-unit code, whose address name fills
        /// WISFIELDSBDW. loadData later replaces it with Const.AddressCode, so the stored code need
        /// not match the text shown.
        /// </summary>
        public string _wisfieldsbdw = string.Empty;
        /// <summary>
        /// Reporting unit read from the picked base record. It is passed to FlowState and is the
        /// fallback for both unit codes when WISField104 or WISField106 is empty.
        /// </summary>
        private string Wistable1sbdw = string.Empty;
        /// <summary>
        /// Copied from the picker's result after it closes with OK.
        /// </summary>
        public string color = string.Empty;
        /// <summary>
        /// Id of the woman the dialog works on; empty or null means none. validateData also rejects
        /// "0". Every Bind method queries with it, and a non-empty value at load makes the form
        /// switch to the contraception tab.
        /// </summary>
        public string personid = string.Empty;
        /// <summary>
        /// MANAGERTYPE from the base record; here it only feeds the four-argument FlowState call
        /// that sets type.
        /// </summary>
        public string ManagerType = string.Empty;
        /// <summary>
        /// Unit codes derived in button1_Click from WISField104 and WISField106. The save copies
        /// the HJDW value into XJDW when no WISField104 value was read.
        /// </summary>
        public string WISFieldXJDW = string.Empty;
        public string WISFieldHJDW = string.Empty;
        /// <summary>
        /// Set to "OK" only after a save that the code treats as successful, so the caller can tell
        /// a saved dialog from a cancelled one.
        /// </summary>
        public string showDate = "";
        /// <summary>
        /// WISField111 of the picked person's base record, kept apart from the caller's
        /// p_wisfield111 that the save sends.
        /// </summary>
        private string wisfield111 = string.Empty;

        //tab控件参数
        private bool expecting = false;
        /// <summary>
        /// Each of these flags, together with expecting above, marks one tab whose grid is already
        /// loaded for the current person. setsubclass sets a flag after binding and resets it to
        /// false when binding throws. button1_Click clears all eleven when a new person is picked.
        /// </summary>
        private bool birth = false;
        private bool contraceptive = false;
        private bool szjk = false;
        private bool foster = false;
        private bool moverhistory = false;//流动历史
        private bool relationship = false;//转移关系
        private bool message = false;//消息信息
        private bool ShengYu = false;//生育信息
        private bool M_certification = false;//婚育证
        private bool O_certification = false;//独生子女证

        /// <summary>
        /// Caller-set values. p_wisfield111, p_wisfield104, p_wisfield106 and p_guid go unchanged
        /// into the save call, while P_wisfield101 and P_wisfield112 only prefill the name and
        /// birth date in packetData. button1_Click changes none of them.
        /// </summary>
        public string p_wisfield106;
        public string p_wisfield104;
        public string P_wisfield101;
        public string P_wisfield112;
        public string p_wisfield111;
        /// <summary>
        /// "4_1" selects Reference_FolwIn_Wistable4 in BTN_SAVE_Click; any other value, the empty
        /// default included, selects Reference_FolwOut_Wistable4.
        /// </summary>
        public string p_type = "";
        public string p_guid = "";

        //tab数据集
        DataSet ds2 = null;
        /// <summary>
        /// These DataSets, with ds2 above, hold the last result of their Bind methods, and only
        /// table 0 is read. A failed fetch returns before assigning, so the previous DataSet stays
        /// in place.
        /// </summary>
        DataSet ds3 = null;
        DataSet ds4 = null;
        DataSet ds5 = null;
        DataSet ds55 = null;
        DataSet dstbl = null;
        
        DataSet dstblre = null;//迁移史
        DataSet dstblmessage = null;//业务消息
        DataSet dsShengYu = null;//生育证
        DataSet dsM_certification = null;//婚育证
        DataSet dsO_certification = null;//独生子女证

        /// <summary>
        /// Current and registered residence codes from the picked base record. They stay empty when
        /// the person came from the caller, and an empty _WISField104 makes the save take the 常住
        /// branch.
        /// </summary>
        private string _WISField104 = "";
        private string _WISField106 = "";
        /// <summary>
        /// Today's date as text, fixed when the form is created; validateData checks both entered
        /// dates against it.
        /// </summary>
        private string snowdate = DateTime.Today.ToString("yyyy-MM-dd");
        #endregion

        /// <summary>
        /// Only builds the controls. The caller sets personid, _wisfieldsbdw, P_wisfield101 and the
        /// other public fields between construction and showing, because Load reads them.
        /// </summary>
        public Reference_Wistable4_Insert()
        {
            InitializeComponent();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // Leaves showDate as it was, so a caller checking for "OK" sees no save.
            this.Close();
        }

        /// <summary>
        /// Lets the caller turn the 提取 picker button on or off.
        /// </summary>
        public void setButtonEnabled(bool bEnabled)
        {
            this.button1.Enabled = bEnabled;
        }
        
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // The save is refused here only when both the name and the birth date are blank; the
            // person id itself is checked later in validateData.
            if (this.WISFIELD101.getMyValue().Trim() == "" && this.WISFIELD112.getMyValue().Trim() == "")
            {
                MessageBox.Show("无育龄妇女对象，无法进行操作！请重新提取数据！", "提示");
                return;
            }
            // loadData has to run first because the service call sends the _wisfield copies, while
            // validateData reads the controls directly.
            loadData();

            // An empty _WISField104, either because no pick was made or because the base record
            // had none, sets the current unit to the registered one and the state to 常住 before
            // validating.
            if (_WISField104.Length == 0)
            {
                WISFieldXJDW = WISFieldHJDW;
                type = "常住";
            }
            // validateData returns "" when every check passes, otherwise the message to show; a
            // non-empty message stops the save with nothing sent.
            string msg = validateData();
            if (!msg.Equals(""))
            {
                MessageBox.Show(msg, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                // Dates are validated in their entered form and only converted by Tl.ld2sd for
                // sending. _wisfield401 and _wisfield407 keep the converted form after this point.
                _wisfield401 = Tl.ld2sd(_wisfield401);
                _wisfield407 = Tl.ld2sd(_wisfield407);
                string rets = "";
                
                if (p_type == "4_1")
                {
                    // Arguments, in order: the caller's p_guid and p_wisfield111, the person id,
                    // the eight form values, the caller's p_wisfield104 and p_wisfield106, a null
                    // and two empty strings, and the name currently shown.
                    rets = padisdata.Reference_FolwIn_Wistable4(p_guid, p_wisfield111, personid, _wisfield401, _wisfield404, _wisfield407, _wisfield4a1, _wisfield402, _wisfield408, _wisfield4a3, _wisfield4a4, p_wisfield104, p_wisfield106, null, "", "",WISFIELD101.getMyValue());
                }
                else
                {
                    // The flow-out call takes exactly the same arguments as the flow-in call; only
                    // the method differs.
                    rets = padisdata.Reference_FolwOut_Wistable4(p_guid, p_wisfield111, personid, _wisfield401, _wisfield404, _wisfield407, _wisfield4a1, _wisfield402, _wisfield408, _wisfield4a3, _wisfield4a4, p_wisfield104, p_wisfield106, null, "", "",WISFIELD101.getMyValue());
                }
                
             
                // The returned string is a status code. "0", "2", "5" and any code starting with
                // "Z" are handled below, and every other value counts as success. For example, "1"
                // shows the success message, sets DialogResult to OK, which closes a dialog opened
                // with ShowDialog, and sets showDate to "OK".
                if (rets != "0" && rets != "2" && !rets.StartsWith("Z") && rets != "5")
                {
                    MessageBox.Show("信息录入成功！", "避孕信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.DialogResult = DialogResult.OK;
                    showDate = "OK";
                }
                else
                {
                    // "2" is also a success, shown with the warning that the person still has an
                    // open contraception record.
                    if (rets == "2")
                    {
                        MessageBox.Show("信息录入成功！【注意：该对象存在未关闭的避孕信息！】", "避孕信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.DialogResult = DialogResult.OK;
                        showDate = "OK";
                    }
                    else if (rets.StartsWith("Z"))
                    {
                        // A code starting with "Z" is shown verbatim as the error code.
                        // DialogResult is not set, so the dialog stays open for corrections.
                        MessageBox.Show("信息录入失败！(错误代码：" + rets + ")", "避孕信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (rets == "5")
                    {
                        // "5" means the user lacks permission for this operation; the form stays
                        // open.
                        MessageBox.Show("没有权限进行该项操作！", "避孕信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Only "0" reaches this branch, because "2", "5" and the "Z" codes are
                        // taken above and every other value counted as success.
                        MessageBox.Show("信息录入失败，请核对录入的信息！", "避孕信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception_Class.MyException turns the exception into display text. An empty
                // result is treated as a network failure, and the generic remote-server message is
                // shown instead; in both cases the dialog stays open.
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "信息录入失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
        }

        private void Frm_Wistable4_Insert_Load(object sender, EventArgs e)
        {
            // Any exception in these steps is swallowed by the empty catch, and the steps after
            // the failing one are skipped. For example, a failed combo fill leaves the grids
            // without headers and the contraception tab unselected.
            try
            {
                // Each combo gets a name list and a value list for one system parameter code.
                // WISFIELD402 and WISFIELD408 use the same code, so both offer the same choices.
                this.WISFIELD404.ini(SubsManager.getSystemParamNameList("0019"), SubsManager.getSystemParamValueList("0019"));
                this.WISFIELD402.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
                this.WISFIELD408.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
                this.WISFIELD4A3.ini(SubsManager.getSystemParamNameList("0022"), SubsManager.getSystemParamValueList("0022"));
                this.WISFIELD4A4.ini(SubsManager.getSystemParamNameList("0031"), SubsManager.getSystemParamValueList("0031"));
                // Defaults for status and effect come from CommonKeySettings by field name and are
                // set after ini has filled the combo lists.
                this.WISFIELD404.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield404"));
                this.WISFIELD4A4.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield4a4"));
                // Shows the address name for the unit code the caller put in _wisfieldsbdw before
                // Load.
                this.WISFIELDSBDW.setMyValue(SubsManager.getAddressName(_wisfieldsbdw));    //自动填入上报单位

                // When personid is given, packetData overwrites WISFIELD404 with the caller's
                // _wisfield404, replacing the default set just above.
                packetData();
                // Runs before any Bind method, because the fill loops write into the columns that
                // setothergrid creates.
                setothergrid();

                if (personid != "" && personid != null)
                {
                    // Index 2 is the third page added in the designer, tpwistable3 (避孕史). Changing
                    // the index raises SelectedIndexChanged, which runs setsubclass.
                    tabControl1.SelectedIndex = 2;
                    // The change of tab has just loaded the contraception history; the flag keeps
                    // later tab switches from fetching it again.
                    contraceptive = true;
                }
                // Focus starts on the 提取 button, where Enter presses the button instead of moving
                // on.
                button1.Select();
            }
            catch { }
        }
        #region 业务校验数据
        /// <summary>
        /// Checks run in a fixed order, and each date check returns at the first failure. The
        /// required-field message is not returned at once: checking goes on, a later failing date
        /// check replaces it, and otherwise it is returned at the end. Date checks skip any blank
        /// date field.
        /// </summary>
        private string validateData()
        {
            string val = "";

            // "0" is treated the same as no id, and this message is returned before any field is
            // looked at.
            if (personid == "" || personid == null || personid == "0")
            {
                val = "无育龄妇女对象，无法进行操作！请重新提取数据！";
                return val;
            }
            // Start date and status are the only required fields, matching the red labels marked
            // with * in the designer.
            if (WISFIELD401.getMyValue().Trim() == "" || WISFIELD404.getMyValue().Trim() == "")
            {
                val = "必填项不能为空！请重新输入！";
            }
            // Each date comparison runs both sides through Tl.ld2sd and then Tl.str2integer, and
            // compares the resulting integers.
            if (WISFIELD401.getMyValue().Trim() != "")
            {
                // snowdate is only assigned in its initializer from DateTime.Today, so this guard
                // always passes.
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD401.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        val = "避孕开始时间不能大于系统时间！";
                        return val;
                    }
                }
            }
            // Same ceiling for the end date: it may not be later than today.
            if (WISFIELD407.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD407.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        val = "避孕结束时间不能大于系统时间！";
                        return val;
                    }
                }
            }
            // Start and end dates may not come before the birth date in WISFIELD112; with no birth
            // date shown, these two checks are skipped.
            if (WISFIELD401.getMyValue().Trim() != "")
            {
                if (WISFIELD112.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD401.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())))
                    {
                        val = "避孕开始时间不能小于育妇出生日期！";
                        return val;
                    }
                }
            }
            if (WISFIELD407.getMyValue().Trim() != "")
            {
                if (WISFIELD112.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD407.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())))
                    {
                        val = "避孕结束时间不能小于育妇出生日期！";
                        return val;
                    }
                }
            }
            // Last check: the start may not be after the end, and equal dates pass.
            if (WISFIELD401.getMyValue().Trim() != "")
            {
                if (WISFIELD407.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD401.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(WISFIELD407.getMyValue().Trim())))
                    {
                        val = "避孕开始时间不能大于避孕结束时间！";
                        return val;
                    }
                }
            }
            
            // Reaching here returns either "" or the required-field message set earlier.
            return val;
        }
        #endregion

        /// <summary>
        /// Copies the trimmed control values into the fields that the save sends; it is called once
        /// at the start of each save.
        /// </summary>
        private void loadData()
        {
            _wisfield401 = this.WISFIELD401.getMyValue().Trim();
            _wisfield404 = this.WISFIELD404.getMyValue().Trim();
            _wisfield407 = this.WISFIELD407.getMyValue().Trim();
            _wisfield4a1 = this.WISFIELD4A1.getMyValue().Trim();
            _wisfield402 = this.WISFIELD402.getMyValue().Trim();
            _wisfield408 = this.WISFIELD408.getMyValue().Trim();
            _wisfield4a3 = this.WISFIELD4A3.getMyValue().Trim();
            _wisfield4a4 = this.WISFIELD4A4.getMyValue().Trim();
            // On each save the reporting unit is reset to the logged-in unit's code, whatever
            // WISFIELDSBDW shows.
            _wisfieldsbdw = Const.AddressCode;//上报单位为填表人所在单位
        }

        /// <summary>
        /// Opens the person picker for women (data type 5) and then loads the chosen
        /// person's base record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Frm_RengYuanJS p_reg = new Frm_RengYuanJS(Frm_RengYuanJS.enumSex.女, (Frm_RengYuanJS.enumDataType)5);
            // Cancelling the picker leaves every field, flag and grid as it was.
            if (p_reg.ShowDialog() == DialogResult.OK)
            {
                // color and type are taken from the picker first; type is replaced below once the
                // base record is read.
                color = p_reg.color;
                type = p_reg.type;

                try
                {
                    // The lookup passes the first four characters of Const.AddressCode. A code
                    // shorter than four characters makes Substring throw, which the catch below
                    // reports. The response is decompressed and then turned into a DataSet.
                    DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(p_reg.sGuid, Const.AddressCode.Substring(0,4), Const.userID)));
                    // When no row is found, the form keeps the person shown before, with her id.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // personid changes only when the lookup returns a row, which is why the
                        // non-empty check further down can go on with a previous person.
                        this.personid = p_reg.sGuid;
                        this.WISFIELD101.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD101"]));
                        this.WISFIELD112.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD112"]));
                        // The reporting unit is read before the unit codes because it serves as
                        // their fallback below.
                        this.Wistable1sbdw = Tl.fld2str(ds.Tables[0].Rows[0]["wisfieldsbdw"]);
                        this._WISField104 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]);
                        this._WISField106 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]);
                        this.ManagerType = Tl.fld2str(ds.Tables[0].Rows[0]["MANAGERTYPE"]);
                        this.wisfield111 = Tl.fld2str(ds.Tables[0].Rows[0]["wisfield111"]);
                        // The flow state is derived from the manager type, both residence codes
                        // and the record's reporting unit.
                        this.type = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(ManagerType, _WISField104, _WISField106, Wistable1sbdw);

                        // WISFieldXJDW takes the whole code when it is 12 or 15 characters long,
                        // and the reporting unit when it is empty. Any other length, for example 9
                        // characters, leaves the previous value in place.
                        if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]) == "") { WISFieldXJDW = Wistable1sbdw; }
                        else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Length == 12) { WISFieldXJDW = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Trim().Substring(0, 12); }
                        else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Length == 15) { WISFieldXJDW = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Trim().Substring(0, 15); }
                        // Same rule for WISFieldHJDW from WISField106, but the length is taken
                        // after Trim, so a 12-character code with trailing spaces still counts as
                        // 12.
                        if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]) == "") { WISFieldHJDW = Wistable1sbdw; }
                        else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Length == 12) { WISFieldHJDW = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Substring(0, 12); }
                        else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Length == 15) { WISFieldHJDW = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Substring(0, 15); }
                }

                // Every tab loads again for the person: the tab shown and the contraception
                // history right away, the others when they are next selected.
                if (personid != "")
                {
                    expecting = birth = contraceptive = szjk = foster = moverhistory = relationship = message = ShengYu = M_certification = O_certification = false;
                    setsubclass();
                    // Bind leaves contraceptive false. So when a tab other than 避孕史 is selected,
                    // the contraception grid is fetched here and fetched again on that tab's first
                    // selection.
                    Bind();//查询完唯一标识码后绑定数据 查询部分业务信息链接
                }
                }
                catch (Exception ex)
                {
                    // Same reporting as in the save: non-empty text from MyException, otherwise
                    // the remote-server message, shown here as information.
                    string strEx = Exception_Class.MyException(ex);
                    if (strEx != "")
                    {
                        MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Prefills name, birth date, start date and status from the caller's fields, but only when
        /// personid was set before Load; the other fields keep their defaults.
        /// </summary>
        private void packetData()
        {
            if (personid != "" && personid != null)
            {
                WISFIELD101.setMyValue(P_wisfield101);
                WISFIELD112.setMyValue(P_wisfield112);
                WISFIELD401.setMyValue(_wisfield401);
                WISFIELD404.setMyValue(_wisfield404);
            }
            

        }

        #region 回车键响应为TAB
        /// <summary>
        /// Makes Enter act like Tab, except on a button. Controls whose Tag is "Self-KeyPress" get
        /// Enter themselves and are not touched.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ActiveControl != null && ActiveControl.Tag != null && ActiveControl.Tag.ToString() == "Self-KeyPress")
                return (false);

            // Only Enter on a control other than a button enters this block, so the else branch
            // never runs; on a button Enter goes to the base handler and presses it.
            if (!(ActiveControl is Button) && keyData == Keys.Return)
            {
                // 如果按下的是Enter键,产生与Tab键相同的动作
                if (keyData == Keys.Return)
                {
                    // ProcessTabKey(true) moves focus to the next control in tab order, and
                    // returning true keeps Enter from reaching the control.
                    this.ProcessTabKey(true);
                    return (true);
                }
                else
                {
                    if (keyData == Keys.Down)
                    {
                        this.ProcessTabKey(true);
                    }
                    else
                    {
                        this.ProcessTabKey(true);
                    }
                    return (true);
                }
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        #endregion



        #region tab业务菜单
        /// <summary>
        /// Sets column counts, widths and header captions for all eleven grids. In every grid
        /// column 0 is the row-number column and column 1 holds the record GUID, hidden. Columns
        /// from 2 on carry the captions set in row 0, and the Bind methods write data to the same
        /// column numbers.
        /// </summary>
        private void setothergrid()
        {
            // 14 columns: row number, hidden GUID, and the twelve captioned ones (2 to 13) that
            // BindWistable2 fills.
            dgwistable2.Cols = 14;
            this.dgwistable2.DisplayFocusRect = false;
            this.dgwistable2.ExtendLastCol = true;
            this.dgwistable2.FixedRowColStyle = FixedRowColStyleEnum.None;
            // Replaces the DefaultFont that the designer gave this grid.
            this.dgwistable2.DefaultFont = new Font("Tahoma", 8);
            this.dgwistable2.BorderStyle = BorderStyleEnum.Single;

            // Row-number and GUID columns are 40 wide in every grid; the data columns vary by
            // content.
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

            // Hiding column 1 keeps the GUID in each row but out of sight.
            this.dgwistable2.Column(1).Visible = false;

            // Row 0 is the header row; captions start at column 2 because columns 0 and 1 are the
            // row number and the GUID.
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

            // dgwistable3 sits on the 生养史 page and has 18 columns, 2 to 17 captioned, matching
            // what BindWistable3 writes.
            this.dgwistable3.Cols = 18;
            this.dgwistable3.DisplayFocusRect = false;
            this.dgwistable3.ExtendLastCol = true;
            this.dgwistable3.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgwistable3.DefaultFont = new Font("Tahoma", 8);
            this.dgwistable3.BorderStyle = BorderStyleEnum.Single;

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


            // dgwistable4 sits on the 避孕史 page. Its captions follow the fields this form edits,
            // plus the consent-form number in column 6 that the form does not edit.
            this.dgwistable4.Cols = 14;
            this.dgwistable4.DisplayFocusRect = false;
            this.dgwistable4.ExtendLastCol = true;
            this.dgwistable4.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgwistable4.DefaultFont = new Font("Tahoma", 8);
            this.dgwistable4.BorderStyle = BorderStyleEnum.Single;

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

            // 13 columns, captions in 2 to 12, as written by BindWistable5.
            this.dgwistable5.Cols = 13;
            this.dgwistable5.DisplayFocusRect = false;
            this.dgwistable5.ExtendLastCol = true;
            this.dgwistable5.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgwistable5.DefaultFont = new Font("Tahoma", 8);
            this.dgwistable5.BorderStyle = BorderStyleEnum.Single;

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



            // 11 columns, captions in 2 to 10, as written by BindWistable55.
            this.dgwistable55.Cols = 11;
            this.dgwistable55.DisplayFocusRect = false;
            this.dgwistable55.ExtendLastCol = true;
            this.dgwistable55.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgwistable55.DefaultFont = new Font("Tahoma", 8);
            this.dgwistable55.BorderStyle = BorderStyleEnum.Single;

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
                     
            // 8 columns, but widths are set only up to column 5. Columns 6 and 7 keep the grid's
            // default width, and ExtendLastCol stretches column 7.
            this.dgtblmovehistory.Cols = 8;
            this.dgtblmovehistory.DisplayFocusRect = false;
            this.dgtblmovehistory.ExtendLastCol = true;
            this.dgtblmovehistory.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblmovehistory.DefaultFont = new Font("Tahoma", 8);
            this.dgtblmovehistory.BorderStyle = BorderStyleEnum.Single;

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

            //移交关系
            this.dgtblrelationship.Cols = 7;
            // These last five grids have no DisplayRowNumber in the designer; their Bind methods
            // write the row number into column 0 themselves.
            this.dgtblrelationship.DisplayFocusRect = false;
            this.dgtblrelationship.ExtendLastCol = true;
            this.dgtblrelationship.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblrelationship.DefaultFont = new Font("Tahoma", 8);
            this.dgtblrelationship.BorderStyle = BorderStyleEnum.Single;

            this.dgtblrelationship.Column(0).Width = 40;
            this.dgtblrelationship.Column(1).Width = 40;
            this.dgtblrelationship.Column(2).Width = 60;
            this.dgtblrelationship.Column(3).Width = 220;
            this.dgtblrelationship.Column(4).Width = 220;
            this.dgtblrelationship.Column(5).Width = 80;
            this.dgtblrelationship.Column(6).Width = 80;

            this.dgtblrelationship.Column(1).Visible = false;

            // Column 2 shows the acceptance text that BindRelactionshipMove builds from each
            // record's flag.
            this.dgtblrelationship.Cell(0, 2).Text = "状态";
            this.dgtblrelationship.Cell(0, 3).Text = "移交受理地";
            this.dgtblrelationship.Cell(0, 4).Text = "移交申请地";
            this.dgtblrelationship.Cell(0, 5).Text = "移交申请时间";
            this.dgtblrelationship.Cell(0, 6).Text = "移交受理时间";

            //业务消息
            this.dgtblmessage.Cols = 9;
            // 9 columns; the two unit columns 7 and 8 get the widest settings.
            this.dgtblmessage.DisplayFocusRect = false;
            this.dgtblmessage.ExtendLastCol = true;
            this.dgtblmessage.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblmessage.DefaultFont = new Font("Tahoma", 8);
            this.dgtblmessage.BorderStyle = BorderStyleEnum.Single;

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

            // Column 2 holds the submission text mapped from messagetype; columns 3 and 6 show
            // system parameter values.
            this.dgtblmessage.Cell(0, 2).Text = "消息类型";
            this.dgtblmessage.Cell(0, 3).Text = "消息类别";
            this.dgtblmessage.Cell(0, 4).Text = "发送日期";
            this.dgtblmessage.Cell(0, 5).Text = "阅读日期";
            this.dgtblmessage.Cell(0, 6).Text = "消息状态";
            this.dgtblmessage.Cell(0, 7).Text = "发送单位";
            this.dgtblmessage.Cell(0, 8).Text = "接收单位";

            //生育证
            this.dgtblshengyu.Cols = 10;
            // 10 columns. Column 2 gets a flow-state text and column 3 the review-state text
            // mapped in BindShengYu.
            this.dgtblshengyu.DisplayFocusRect = false;
            this.dgtblshengyu.ExtendLastCol = true;
            this.dgtblshengyu.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblshengyu.DefaultFont = new Font("Tahoma", 8);
            this.dgtblshengyu.BorderStyle = BorderStyleEnum.Single;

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

            // 提交类型 here and in the two certificate grids is filled from the single-argument
            // FlowState of the reporting unit.
            this.dgtblshengyu.Cell(0, 2).Text = "提交类型";
            this.dgtblshengyu.Cell(0, 3).Text = "审核状态";
            this.dgtblshengyu.Cell(0, 4).Text = "发放日期";
            this.dgtblshengyu.Cell(0, 5).Text = "证件(手册)号";
            this.dgtblshengyu.Cell(0, 6).Text = "准生年月";
            this.dgtblshengyu.Cell(0, 7).Text = "上报单位";
            this.dgtblshengyu.Cell(0, 8).Text = "核准单位";
            this.dgtblshengyu.Cell(0, 9).Text = "上报时间";

            //婚育证
            this.dgtblM_certification.Cols = 6;
            // 6 columns, the smallest of the grids: type, number, reporting unit and report time.
            this.dgtblM_certification.DisplayFocusRect = false;
            this.dgtblM_certification.ExtendLastCol = true;
            this.dgtblM_certification.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblM_certification.DefaultFont = new Font("Tahoma", 8);
            this.dgtblM_certification.BorderStyle = BorderStyleEnum.Single;

            this.dgtblM_certification.Column(0).Width = 40;
            this.dgtblM_certification.Column(1).Width = 40;
            this.dgtblM_certification.Column(2).Width = 100;
            this.dgtblM_certification.Column(3).Width = 140;
            this.dgtblM_certification.Column(4).Width = 220;
            this.dgtblM_certification.Column(5).Width = 60;

            this.dgtblM_certification.Column(1).Visible = false;

            // Column 3 shows WISField60B0 as stored.
            this.dgtblM_certification.Cell(0, 2).Text = "提交类型";
            this.dgtblM_certification.Cell(0, 3).Text = "婚育证号码";
            this.dgtblM_certification.Cell(0, 4).Text = "上报单位";
            this.dgtblM_certification.Cell(0, 5).Text = "上报时间";

            //独生子女证
            this.dgtblO_certification.Cols = 13;
            // 13 columns; reward fields take columns 7 to 10.
            this.dgtblO_certification.DisplayFocusRect = false;
            this.dgtblO_certification.ExtendLastCol = true;
            this.dgtblO_certification.FixedRowColStyle = FixedRowColStyleEnum.None;
            this.dgtblO_certification.DefaultFont = new Font("Tahoma", 8);
            this.dgtblO_certification.BorderStyle = BorderStyleEnum.Single;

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

            // Captions for columns 2 to 12 match the fields written by BindO_certification.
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
        /// <summary>
        /// Fetches only the contraception grid, and only while its flag is false. On success the
        /// flag is left unchanged; when BindWistable4 throws, the flag is set to false and a
        /// message is shown.
        /// </summary>
        private void Bind()
        {
            try
            {
                if (!contraceptive) { BindWistable4(); }
            }
            catch 
            { contraceptive = false; MessageBox.Show("显示计划生育业务信息出现错误！"); }

        }

        /// <summary>
        /// Pattern shared by the Bind methods: fetch by personid, decompress, build a DataSet, size
        /// the grid, then fill it with redraw off. A fetch failure is reported here and the method
        /// returns normally, so setsubclass still marks the tab as loaded. Only exceptions thrown
        /// while filling reach setsubclass's catch.
        /// </summary>
        private void BindWistable2()
        {

            try
            {
                // Every service in these methods takes the person id, the logged-in unit's address
                // code and the user id.
                ds2 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis2.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // One grid row per record plus header row 0. For example, 3 records give Rows = 4 with
            // data in rows 1 to 3, and no records leave only the header.
            this.dgwistable2.Rows = ds2.Tables[0].Rows.Count + 1;

            // Redraw stays off while the cells are written, then is switched back on with a
            // Refresh after the loop.
            dgwistable2.AutoRedraw = false;
            dgwistable2.Refresh();

            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                // Each loop writes the GUID first, into the hidden column, then the visible fields
                // in caption order.
                this.dgwistable2.Cell(1 + i, 1).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["GUID"]);
                this.dgwistable2.Cell(1 + i, 2).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A1"]);
                this.dgwistable2.Cell(1 + i, 3).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField201"]));
                // Coded fields are shown through SubsManager.getSystemParamValue, dates through
                // Tl.ld2sd, and unit codes through getAddressName.
                this.dgwistable2.Cell(1 + i, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField202"]));
                this.dgwistable2.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField204"]));
                this.dgwistable2.Cell(1 + i, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField206"]));
                this.dgwistable2.Cell(1 + i, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField207"]));
                this.dgwistable2.Cell(1 + i, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A2"]));
                this.dgwistable2.Cell(1 + i, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A3"]));
                this.dgwistable2.Cell(1 + i, 10).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable2.Cell(1 + i, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable2.Cell(1 + i, 12).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable2.Cell(1 + i, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGDW"]));

                // Row colour: getcolor combines the FlowState of the record's reporting unit with
                // its flag, and the colour covers columns 2 to 13. label1 in the designer explains
                // the colours shown.
                string flowstate = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable2.Range(1 + i, 2, 1 + i, 13).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flowstate, Tl.fld2str(ds2.Tables[0].Rows[i]["flag"]));

            }

            // Redraw comes back on only after the last row is written, so the user never sees a
            // half-filled grid.
            dgwistable2.AutoRedraw = true;
            dgwistable2.Refresh();
        }
       
        #region 业务数据处理
        
        /// <summary>
        /// Fills the 生养史 grid dgwistable3 the same way, with 16 data columns.
        /// </summary>
        private void BindWistable3()
        {
            try
            {
                ds3 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis3.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // For example, 2 children's records give Rows = 3.
            this.dgwistable3.Rows = ds3.Tables[0].Rows.Count + 1;

            dgwistable3.AutoRedraw = false;
            dgwistable3.Refresh();

            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {
                this.dgwistable3.Cell(1 + i, 1).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["GUID"]);
                this.dgwistable3.Cell(1 + i, 2).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField301"]);
                this.dgwistable3.Cell(1 + i, 3).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField302"]);
                this.dgwistable3.Cell(1 + i, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField304"]));
                this.dgwistable3.Cell(1 + i, 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField305"]));
                this.dgwistable3.Cell(1 + i, 6).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A1"].ToString());
                this.dgwistable3.Cell(1 + i, 7).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField311"]));
                this.dgwistable3.Cell(1 + i, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField313"]));
                this.dgwistable3.Cell(1 + i, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField314"]));
                this.dgwistable3.Cell(1 + i, 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField316"]));
                this.dgwistable3.Cell(1 + i, 11).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A2"]));
                this.dgwistable3.Cell(1 + i, 12).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField317"]);
                this.dgwistable3.Cell(1 + i, 13).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A3"]));
                this.dgwistable3.Cell(1 + i, 14).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable3.Cell(1 + i, 15).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable3.Cell(1 + i, 16).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable3.Cell(1 + i, 17).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGDW"]));

                string flowstate = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                // The colour covers columns 2 to 17, every data column of this grid.
                this.dgwistable3.Range(1 + i, 2, 1 + i, 17).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flowstate, Tl.fld2str(ds3.Tables[0].Rows[i]["flag"]));
            }
            dgwistable3.AutoRedraw = true;
            dgwistable3.Refresh();
        }

        /// <summary>
        /// Fills the contraception grid (dgwistable4) for the current person.
        /// </summary>
        private void BindWistable4()
        {
            try
            {
                // The only Bind method also reached through Bind() right after a person is picked.
                ds4 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis4.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Rows are sized before redraw is switched off, same as in the other Bind methods.
            this.dgwistable4.Rows = ds4.Tables[0].Rows.Count + 1;

            dgwistable4.AutoRedraw = false;
            dgwistable4.Refresh();

            for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
            {
                this.dgwistable4.Cell(1 + i, 1).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["GUID"]);
                // Start and end dates pass through Tl.ld2sd, while the consent number in column 6
                // is written as stored.
                this.dgwistable4.Cell(1 + i, 2).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField401"]));
                this.dgwistable4.Cell(1 + i, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField402"]));
                this.dgwistable4.Cell(1 + i, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField404"]));
                this.dgwistable4.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField407"]));
                // WISField4A2 has a column here but no input field on the form.
                this.dgwistable4.Cell(1 + i, 6).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A2"]);
                this.dgwistable4.Cell(1 + i, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField408"]));
                this.dgwistable4.Cell(1 + i, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A3"]));
                this.dgwistable4.Cell(1 + i, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A4"]));
                this.dgwistable4.Cell(1 + i, 10).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable4.Cell(1 + i, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable4.Cell(1 + i, 12).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable4.Cell(1 + i, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGDW"]));

                string flowstate = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                // Colouring covers columns 2 to 13, the same span as the 怀孕史 grid.
                this.dgwistable4.Range(1 + i, 2, 1 + i, 13).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flowstate, Tl.fld2str(ds4.Tables[0].Rows[i]["flag"]));
            }

            dgwistable4.AutoRedraw = true;
            dgwistable4.Refresh();
        }

        /// <summary>
        /// Fills the 生殖健康 grid by the same pattern; columns 2 to 12 are coloured.
        /// </summary>
        private void BindWistable5()
        {
            try
            {
                ds5 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis5.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // For example, 5 check records give Rows = 6.
            this.dgwistable5.Rows = ds5.Tables[0].Rows.Count + 1;

            dgwistable5.AutoRedraw = false;
            dgwistable5.Refresh();

            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
            {
                this.dgwistable5.Cell(1 + i, 1).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["GUID"]);
                this.dgwistable5.Cell(1 + i, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD501"]));
                this.dgwistable5.Cell(1 + i, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD504"]));
                this.dgwistable5.Cell(1 + i, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD507"]));
                // The doctor's name in column 5 is written as stored; the other coded results go
                // through getSystemParamValue.
                this.dgwistable5.Cell(1 + i, 5).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5a3"]);
                this.dgwistable5.Cell(1 + i, 6).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD511"]));
                this.dgwistable5.Cell(1 + i, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD513"]));
                this.dgwistable5.Cell(1 + i, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5A9"]));
                this.dgwistable5.Cell(1 + i, 9).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable5.Cell(1 + i, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable5.Cell(1 + i, 11).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable5.Cell(1 + i, 12).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGDW"]));

                string flowstate = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable5.Range(1 + i, 2, 1 + i, 12).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flowstate, Tl.fld2str(ds5.Tables[0].Rows[i]["flag"]));
            }
            dgwistable5.AutoRedraw = true;
            dgwistable5.Refresh();
        }

        /// <summary>
        /// Fills the 社会抚养费 grid; the coloured span is columns 2 to 10.
        /// </summary>
        private void BindWistable55()
        {
            try
            {
                ds55 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis55.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // No records leave Rows = 1, the header alone.
            this.dgwistable55.Rows = ds55.Tables[0].Rows.Count + 1;

            dgwistable55.AutoRedraw = false;
            dgwistable55.Refresh();

            for (int i = 0; i < ds55.Tables[0].Rows.Count; i++)
            {
                this.dgwistable55.Cell(1 + i, 1).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["GUID"]);
                this.dgwistable55.Cell(1 + i, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFIELD55A1"]));
                this.dgwistable55.Cell(1 + i, 3).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A2"]));
                // The due and paid amounts and the notice number, columns 4 to 6, are shown as
                // stored, without conversion.
                this.dgwistable55.Cell(1 + i, 4).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A3"]);
                this.dgwistable55.Cell(1 + i, 5).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A4"]);
                this.dgwistable55.Cell(1 + i, 6).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A5"]);
                this.dgwistable55.Cell(1 + i, 7).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable55.Cell(1 + i, 8).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable55.Cell(1 + i, 9).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable55.Cell(1 + i, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGDW"]));

                string flowstate = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable55.Range(1 + i, 2, 1 + i, 10).ForeColor = WIS_PUB_ConsumeClass.util.BaseBusiness.getcolor(flowstate, Tl.fld2str(ds55.Tables[0].Rows[i]["flag"]));
            }

            dgwistable55.AutoRedraw = true;
            dgwistable55.Refresh();
        }

        /// <summary>
        /// Fills the 流动历史 grid. Its rows are not coloured; instead the record's flag goes into the
        /// address text of column 2.
        /// </summary>
        private void Bindmoverhistory()
        {
            try
            {
                dstbl = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(movehistory_ws.querybypersonid(personid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Rows is set from the record count before redraw is switched off, same as the other
            // Bind methods.
            this.dgtblmovehistory.Rows = dstbl.Tables[0].Rows.Count + 1;

            dgtblmovehistory.AutoRedraw = false;
            dgtblmovehistory.Refresh();

            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                this.dgtblmovehistory.Cell(1 + i, 1).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["GUID"]);
                // Get_TblMoveHis_Flag_A combines the current address name with the record's flag
                // into one text.
                this.dgtblmovehistory.Cell(1 + i, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.Get_TblMoveHis_Flag_A(SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield104"])), Tl.fld2str(dstbl.Tables[0].Rows[i]["flag"]));
                this.dgtblmovehistory.Cell(1 + i, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield106"]));
                // Management start and end dates are shown as stored, unlike the report and change
                // dates, which pass through Tl.ld2sd.
                this.dgtblmovehistory.Cell(1 + i, 4).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEBEGINDATE"]);
                this.dgtblmovehistory.Cell(1 + i, 5).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEENDDATE"]);
                this.dgtblmovehistory.Cell(1 + i, 6).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["INSERTDATE"]));
                this.dgtblmovehistory.Cell(1 + i, 7).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["WISFIELDXGSJ"]));
            }

            dgtblmovehistory.AutoRedraw = true;
            dgtblmovehistory.Refresh();
        }

        /// <summary>
        /// Fills the 迁移史 grid from the M_his service.
        /// </summary>
        private void BindRelactionshipMove()
        {
            try
            {
                dstblre = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(M_his.querybypersonid(personid, Const.AddressCode, Const.userID)));
             }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            this.dgtblrelationship.Rows = dstblre.Tables[0].Rows.Count + 1;

            dgtblrelationship.AutoRedraw = false;
            dgtblrelationship.Refresh();

            for (int i = 0; i < dstblre.Tables[0].Rows.Count; i++)
            {
                // With no DisplayRowNumber on this grid, the loop numbers the rows itself,
                // starting at 1.
                this.dgtblrelationship.Cell(1 + i, 0).Text = (i + 1).ToString();
                this.dgtblrelationship.Cell(1 + i, 1).Text = Tl.fld2str(dstblre.Tables[0].Rows[i]["GUID"]);

                string flagDesc = null;
                string flag = Tl.fld2str(dstblre.Tables[0].Rows[i]["flag"]);
                // Flag mapping: empty gives 待受理, "1" gives 已受理, "2" gives 不受理. Any other value,
                // for example "3", leaves flagDesc null, and that null is written to the cell.
                if (string.IsNullOrEmpty(flag))
                {
                    flagDesc = "待受理";
                }
                else if (flag.Equals("1"))
                {
                    flagDesc = "已受理";
                }
                else if (flag.Equals("2"))
                {
                    flagDesc = "不受理";
                }
                this.dgtblrelationship.Cell(1 + i, 2).Text = flagDesc;

                // Column 3 (移交受理地) shows the out-migration code and column 4 (移交申请地) the
                // in-migration code, each as an address name.
                this.dgtblrelationship.Cell(1 + i, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationOutAddresscode"]));
                this.dgtblrelationship.Cell(1 + i, 4).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationInAddresscode"]));
                this.dgtblrelationship.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationDate"]));
                this.dgtblrelationship.Cell(1 + i, 6).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["ConfirmDate"]));
            }
            dgtblrelationship.AutoRedraw = true;
            // Locked is set on the last five grids after filling, not on the first six.
            this.dgtblrelationship.Locked = true;
            dgtblrelationship.Refresh();
        }
        //业务信息
        private void BindMessage()
        {
            try
            {
                // Fills the 业务消息 grid from the Ms service.
                dstblmessage = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(Ms.querybypersonid(personid, Const.AddressCode, Const.userID)));
             }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // For example, 4 messages give Rows = 5, numbered 1 to 4 in column 0 by the loop.
            this.dgtblmessage.Rows = dstblmessage.Tables[0].Rows.Count + 1;

            dgtblmessage.AutoRedraw = false;
            dgtblmessage.Refresh();

            for (int i = 0; i < dstblmessage.Tables[0].Rows.Count; i++)
            {
                this.dgtblmessage.Cell(1 + i, 0).Text = (i + 1).ToString();
                this.dgtblmessage.Cell(1 + i, 1).Text = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["GUID"]);

                string messageType = "";
                string str_messageType = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagetype"]);
                // messagetype "1", "2" and "3" map to the three submission texts; any other value,
                // empty included, leaves column 2 blank.
                if (str_messageType.Equals("1"))
                {
                    messageType = "流入地提交";
                }
                else if (str_messageType.Equals("2"))
                {
                    messageType = "流出地提交";
                }
                else if (str_messageType.Equals("3"))
                {
                    messageType = "异地提交";
                }

                this.dgtblmessage.Cell(1 + i, 2).Text = messageType;
                // Message class and state are codes shown as system parameter values.
                this.dgtblmessage.Cell(1 + i, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messageclass"]));
                this.dgtblmessage.Cell(1 + i, 4).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDDATE"]));
                this.dgtblmessage.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["READDATE"]));
                this.dgtblmessage.Cell(1 + i, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagestate"]));
                this.dgtblmessage.Cell(1 + i, 7).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDER"]));
                this.dgtblmessage.Cell(1 + i, 8).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["RECEIVER"]));
            }
            dgtblmessage.AutoRedraw = true;
            // Redraw is restored before Locked is set, the same order as in the other four locked
            // grids.
            this.dgtblmessage.Locked = true;
            dgtblmessage.Refresh();
        }
        //生育证check
        private void BindShengYu()
        {
            try
            {
                // wis58 takes the address code before the person id, unlike the other services in
                // this class.
                dsShengYu = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis58.querybypersonid(Const.AddressCode, personid, Const.userID)));
            }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // For example, 2 certificates give Rows = 3.
            this.dgtblshengyu.Rows = dsShengYu.Tables[0].Rows.Count + 1;

            dgtblshengyu.AutoRedraw = false;
            dgtblshengyu.Refresh();

            for (int i = 0; i < dsShengYu.Tables[0].Rows.Count; i++)
            {
                this.dgtblshengyu.Cell(1 + i, 0).Text = (i + 1).ToString();
                this.dgtblshengyu.Cell(1 + i, 1).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["GUID"]);

                // Column 2 gets a flow-state text only when the reporting unit is non-blank;
                // otherwise the cell stays empty.
                string wisfieldsbdw = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblshengyu.Cell(1 + i, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(wisfieldsbdw);
                }
                string shenheu = "";
                // WISFieldState "0" is 待办, "1" is 通过, "2" is 作废 and "5" is 补录; anything else, for
                // example "3" or empty, shows 历史发放.
                if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "0") 
                {
                    shenheu = "待办";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "1")
                {
                    shenheu = "通过";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "2")
                {
                    shenheu = "作废";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "5")
                {
                    shenheu = "补录";
                }
                else 
                {
                    shenheu = "历史发放";
                }
                this.dgtblshengyu.Cell(1 + i, 3).Text = shenheu;
                // Issue date and report time pass through Tl.ld2sd; the certificate number and
                // approved month are shown as stored.
                this.dgtblshengyu.Cell(1 + i, 4).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58A9"]));
                this.dgtblshengyu.Cell(1 + i, 5).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58a1"]);
                this.dgtblshengyu.Cell(1 + i, 6).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58b1"]);
                this.dgtblshengyu.Cell(1 + i, 7).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblshengyu.Cell(1 + i, 8).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58d2"]));
                this.dgtblshengyu.Cell(1 + i, 9).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            dgtblshengyu.AutoRedraw = true;
            this.dgtblshengyu.Locked = true;
            dgtblshengyu.Refresh();
        }
        //婚育证 check
        private void BindM_certification()
        {
            try
            {
                // The marriage certificate service is queried through querybypersonid_1, with the
                // usual argument order.
                dsM_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis60.querybypersonid_1(personid, Const.AddressCode, Const.userID)));
             }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // No certificates leave the header row alone.
            this.dgtblM_certification.Rows = dsM_certification.Tables[0].Rows.Count + 1;

            dgtblM_certification.AutoRedraw = false;
            dgtblM_certification.Refresh();

            for (int i = 0; i < dsM_certification.Tables[0].Rows.Count; i++)
            {
                // Row numbers are written by the loop, as in the other locked grids.
                this.dgtblM_certification.Cell(1 + i, 0).Text = (i + 1).ToString();
                this.dgtblM_certification.Cell(1 + i, 1).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["GUID"]);

                string wisfieldsbdw = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblM_certification.Cell(1 + i, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(wisfieldsbdw);
                }
                // The certificate number is written as stored; the reporting unit appears twice,
                // as flow state in column 2 and as an address name in column 4.
                this.dgtblM_certification.Cell(1 + i, 3).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["WISField60B0"]);
                this.dgtblM_certification.Cell(1 + i, 4).Text = SubsManager.getAddressName(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblM_certification.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            dgtblM_certification.AutoRedraw = true;
            this.dgtblM_certification.Locked = true;
            dgtblM_certification.Refresh();
        }

        //独生子女证check
        private void BindO_certification()
        {
            try
            {
                // The one-child certificate service is also queried through querybypersonid_1.
                dsO_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis59.querybypersonid_1(personid, Const.AddressCode, Const.userID)));
             }
            catch (Exception ex)
            {
                string strEx = Exception_Class.MyException(ex);
                if (strEx != "")
                {
                    MessageBox.Show(strEx, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // For example, 1 certificate gives Rows = 2.
            this.dgtblO_certification.Rows = dsO_certification.Tables[0].Rows.Count + 1;

            dgtblO_certification.AutoRedraw = false;
            dgtblO_certification.Refresh();

            for (int i = 0; i < dsO_certification.Tables[0].Rows.Count; i++)
            {
                this.dgtblO_certification.Cell(1 + i, 0).Text = (i + 1).ToString();
                // The GUID column is read under the lowercase name "guid" here.
                this.dgtblO_certification.Cell(1 + i, 1).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["guid"]);

                string wisfieldsbdw = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblO_certification.Cell(1 + i, 2).Text = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(wisfieldsbdw);
                }
                this.dgtblO_certification.Cell(1 + i, 3).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A9"]);
                this.dgtblO_certification.Cell(1 + i, 4).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A0"]));
                this.dgtblO_certification.Cell(1 + i, 5).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C2"]));
                this.dgtblO_certification.Cell(1 + i, 6).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C3"]);
                // Reward type and amount are shown as stored, while the reward start and end dates
                // pass through Tl.ld2sd.
                this.dgtblO_certification.Cell(1 + i, 7).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C4"]);
                this.dgtblO_certification.Cell(1 + i, 8).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C5"]);
                this.dgtblO_certification.Cell(1 + i, 9).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C6"]));
                this.dgtblO_certification.Cell(1 + i, 10).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C7"]));
                this.dgtblO_certification.Cell(1 + i, 11).Text = SubsManager.getAddressName(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblO_certification.Cell(1 + i, 12).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            dgtblO_certification.AutoRedraw = true;
            this.dgtblO_certification.Locked = true;
            dgtblO_certification.Refresh();
        }


        #endregion

        #region 更新与新增关联菜单
        /// <summary>
        /// Every tab change goes through setsubclass, which binds the newly selected tab when its
        /// flag is false.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setsubclass();
        }

        /// <summary>
        /// Binds only the tab whose Name matches the selected page. Page and grid names do not line
        /// up: tpwistable4 holds dgwistable3 (生养史) and tpwistable3 holds dgwistable4 (避孕史). When
        /// binding throws, the flag stays false and a message is shown, so the next selection of
        /// that tab tries again.
        /// </summary>
        private void setsubclass()
        {
            // expecting guards the 怀孕史 page and its grid dgwistable2.
            if (tabControl1.SelectedTab.Name.Equals("tpwistable2"))
            {
                try
                {
                    if (!expecting) { BindWistable2(); expecting = true; }  
                }
                catch 
                {
                    expecting = false;
                    MessageBox.Show("显示育龄妇女妊娠信息出现错误！"); return;
                }

            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable4"))
            {
                // tpwistable4 is the 生养史 page, guarded by birth and filled by BindWistable3.
                if (!birth) { try { BindWistable3(); birth = true; }
                catch {birth = false; MessageBox.Show("显示生养信息出现错误！"); return; }
                }
            }
            // The page tpwistable3 (避孕史) holds dgwistable4, which BindWistable4 fills.
            if (tabControl1.SelectedTab.Name.Equals("tpwistable3"))
            {
                // Also reached right after Load sets SelectedIndex to 2, and after a pick when
                // this page is the one selected.
                if (!contraceptive) { 
                    try 
                    { 
                        BindWistable4(); 
                        contraceptive = true; 
                    }
                    catch { contraceptive = false; MessageBox.Show("显示避孕信息出现错误！"); return; }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable5"))
            {
                if (!szjk) { try { BindWistable5(); szjk = true; }
                catch { szjk = false; MessageBox.Show("显示生殖健康信息出现错误！"); return; }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable55"))
            {
                if (!foster) { try { BindWistable55(); foster = true; }
                catch { foster = false; MessageBox.Show("显示社会抚养信息出现错误！"); return; }
                }
            }
            // The last six tabs follow the same pattern, each with its own flag and error message.
            if (tabControl1.SelectedTab.Name.Equals("tblmovehistory"))//流动历史
            {
                if (!moverhistory)
                {
                    try
                    {
                        Bindmoverhistory();
                        moverhistory = true;
                    }
                    catch { moverhistory = false; MessageBox.Show("显示流动历史信息出现错误！"); return; }
                }
            }
            // The 迁移史 page is named tblrelationship and its flag is relationship.
            if (tabControl1.SelectedTab.Name.Equals("tblrelationship"))//移交关系
            {
                if (!relationship)
                {
                    try
                    {
                        BindRelactionshipMove();
                        relationship = true;
                    }
                    catch { relationship = false; MessageBox.Show("显示迁移史信息出现错误！"); return; }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblmessage"))//业务消息
            {
                if (!message)
                {
                    try
                    {
                        BindMessage();
                        message = true;
                    }
                    catch { message = false; MessageBox.Show("显示业务信息出现错误！"); return; }
                }
            }

            if (tabControl1.SelectedTab.Name.Equals("tblshengyu"))//生育证(手册)
            {
                if (!ShengYu)
                {
                    try
                    {
                        BindShengYu();
                        ShengYu = true;
                    }
                    catch { ShengYu = false; MessageBox.Show("显示生育服务手册及生育证信息出现错误！"); return; }
                }
            }

            if (tabControl1.SelectedTab.Name.Equals("tblM_certification"))//婚育证
            {
                if (!M_certification)
                {
                    try
                    {
                        BindM_certification();
                        M_certification = true;
                    }
                    catch { M_certification = false; MessageBox.Show("显示婚育证信息出现错误！"); return; }
                }
            }

            if (tabControl1.SelectedTab.Name.Equals("tblO_certification"))//独生子女证
            {
                if (!O_certification)
                {
                    try
                    {
                        BindO_certification();
                        O_certification = true;
                    }
                    catch { O_certification = false; MessageBox.Show("显示独生子女证信息出现错误！"); return; }
                }
            }

        }
        #endregion
        #endregion

        #region 键盘按键控制
        /// <summary>
        /// KeyPreview is on in the designer, so the form receives these keys before the focused
        /// control.
        /// </summary>
        private void Reference_Wistable4_Insert_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+S and Alt+C press the buttons whose captions show (S) and (C); PerformClick runs
            // the same handlers as a mouse click.
            if (e.Alt && e.KeyCode == Keys.S)
            {
                this.BTN_SAVE.PerformClick();
            }

            if (e.Alt && e.KeyCode == Keys.C)
            {
                this.BTN_CANCEL.PerformClick();
            }
            // Left and Up move focus back as Shift+Tab does; Right and Down move forward.
            if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Left)
            {
                // ProcessTabKey(false) moves focus to the previous control in tab order.
                this.ProcessTabKey(false);
            }
            if (e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down)
            {
                // ProcessTabKey(true) moves focus to the next control, the same as Enter on a
                // non-button control in ProcessCmdKey.
                this.ProcessTabKey(true);
            }
        }
        #endregion
    }
}
