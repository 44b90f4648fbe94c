/*
 * A modal WinForms dialog that records a new pregnancy entry for a woman picked through a person
 * search, and shows her other records in eleven tabbed grids filled from SOAP services. On Load it
 * fills the combo boxes and their defaults, shows any values the caller preset through packetData,
 * lays out every grid and fills the first tab. button1 looks up the chosen woman, works out her
 * residence and household units, and refreshes the first grid; the other tabs then reload when
 * they are next selected. Save copies the controls into string fields, checks them in
 * validateData, then posts them through padisdata as a flow-in or flow-out record chosen by
 * flowType. The returned code picks the message shown, and success sets DialogResult to OK. Each
 * tab has a bool flag that records whether its grid already holds the current woman's data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;
using WIS_PUB_Forms.Public;
using WIS_ON_Webservers.Wistable1_WS;


namespace WIS_ON_PadisPubForms
{
    public class Reference_Wistable2_Insert : Form
    {
        /// <summary>
        /// Every service client is created together with the form, one per service endpoint. wis1
        /// serves the person lookup in button1_Click and padisdata takes the save. The remaining
        /// clients are used by the tab loaders, each in its own bind method.
        /// </summary>
        private WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient wis1 = new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient();
        private WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient wis2 = new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient();
        private WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient wis3 = new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient();
        private WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient wis4 = new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient();
        private WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient wis5 = new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient();
        private WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient wis55 = new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient();
        private WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient movehistory = new WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient();
        private WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient tbltrace = new WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient();
        private WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient att = new WIS_ON_Webservers.wistable_att.WISTABLE_ATT_WSSoapClient();

        private WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient M_his = new WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient();//迁入迁出信息
        private WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient Ms = new WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient();//业务消息
        private WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient wis58 = new WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient();//生育证
        private WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient wis60 = new WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient();//婚育证
        private WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient wis59 = new WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient();//独生子女证
        private WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient padisdata = new WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient();



        /// <summary>
        /// Trimmed copies of the entry controls, filled by loadData at save and sent as the
        /// pregnancy record. The public ones (_wisfield201, _wisfield202, _wisfield207) can also be
        /// preset before Load, which shows them through packetData.
        /// </summary>
        string _wisfield2a1 = string.Empty;
        public string _wisfield201 = string.Empty;
        public string _wisfield202 = string.Empty;
        string _wisfield204 = string.Empty;
        string _wisfield206 = string.Empty;
        public string _wisfield207 = string.Empty;
        string _wisfield2a2 = string.Empty;
        string _wisfield2a3 = string.Empty;
        /// <summary>
        /// Reporting unit code set by the caller. Load shows its address name, and save takes its
        /// first 12 characters inside the try, so it must be at least 12 characters long or the
        /// save ends in the catch.
        /// </summary>
        public string _wisfieldsbdw = string.Empty;
        /// <summary>
        /// The reporting unit read from the chosen woman's own row. It stands in for the residence
        /// or household unit when her wisfield104 or wisfield106 is empty, and it is the last
        /// argument to FlowState.
        /// </summary>
        private string Wistable1sbdw = string.Empty;
        private string wisfield111 = string.Empty;
        /// <summary>
        /// GUID of the woman the record is for, preset by the caller or set by button1_Click from
        /// the search result. validateData treats null, empty and "0" alike as no woman, and Load
        /// uses empty to skip the first tab query.
        /// </summary>
        public string personid = string.Empty;
        /// <summary>
        /// Set from the search dialog's type and then overwritten by FlowState in button1_Click.
        /// The save handler sets it to 常住 when no wisfield104 value was read.
        /// </summary>
        public string tepy = ""; //计划生育流动
        public string color = string.Empty;
        
        
        /// <summary>
        /// Read from the woman's MANAGERTYPE column and passed as the first argument to FlowState.
        /// </summary>
        public string ManagerType = string.Empty;
        /// <summary>
        /// Current residence unit and household unit codes worked out in button1_Click. At save, an
        /// empty wisfield104 copies the household unit into the residence unit.
        /// </summary>
        public string WISFieldXJDW = string.Empty;
        public string WISFieldHJDW = string.Empty;
        /// <summary>
        /// Set to "OK" next to DialogResult on each success branch of the save, so the outcome can
        /// also be read as a string.
        /// </summary>
        public string showDate = "";
        /// <summary>
        /// Raw column values from the woman's row. 104 and 106 drive the unit derivation, and an
        /// empty 104 marks her as 常住 at save.
        /// </summary>
        private string _WISField104 = "";
        private string _WISField161 = "";
        private string _WISField171 = "";
        private string _WISField106 = "";        
        private string AddressCode = string.Empty;
       

        public string flag = "";
        /// <summary>
        /// Caller-supplied name and birth date. packetData shows them on Load when personid is
        /// preset.
        /// </summary>
        public string wisfield101 = "";
        public string wisfield112 = "";
        /// <summary>
        /// Caller-supplied values passed unchanged to the flow-in or flow-out save call, next to
        /// guid_P.
        /// </summary>
        public string wisfield111_P = "";
        public string wisfield106_p = "";
        public string wisfield104_p = "";
        //流动和异地标识
        public string flowType = "";
        /// <summary>
        /// First argument of either save call, supplied by the caller.
        /// </summary>
        public string guid_P;

        
        /// <summary>
        /// Today's date as yyyy-MM-dd, fixed when the form is constructed. validateData uses it as
        /// the upper bound for both entered dates, so it is not re-read at save time.
        /// </summary>
        string snowdate = DateTime.Today.ToString("yyyy-MM-dd");//系统当前时间
        //界面选项加载
        bool tphy = false;
        bool tpsy = false;
        bool tpby = false;
        bool tpszjk = false;
        bool tpshfy = false;
        bool tpldls = false;
        bool relationship = false;
        bool message = false;
        bool ShengYu = false;
        bool M_certification = false;
        bool O_certification = false;    
        /// <summary>
        /// The last dataset fetched for each tab's grid. It is replaced on every bind and read only
        /// while that grid is filled.
        /// </summary>
        DataSet ds2 = null;//怀孕史
        DataSet ds3 = null;//生养史
        DataSet ds4 = null;//避孕措施
        DataSet ds5 = null;//生殖健康
        DataSet ds55 = null;//社会抚养信息
        DataSet dstbl = null;//流动史
        DataSet dstblre = null;//迁移史
        DataSet dstblmessage = null;//业务消息
        DataSet dsShengYu = null;//生育证
        DataSet dsM_certification = null;//婚育证
        DataSet dsO_certification = null;//独生子女证





        #region 窗体方法

        /// <summary>
        /// Only the designer controls are built here. Data loading waits for the Load event, after
        /// the caller has had the chance to set the public fields.
        /// </summary>
        public Reference_Wistable2_Insert()
        {
            InitializeComponent();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        //设置新增按钮的可链接性
        public void setButtonEnabled(bool bEnabled)
        {
            // button1 starts disabled in the designer, so the search-and-pick step is available
            // only after a caller enables it through this method.
            button1.Enabled = bEnabled;
        }

        /// <summary>
        /// Parses an XML string into a new DataSet with ReadXml, which reads any inline schema or
        /// infers one. Text that is not well-formed XML throws an XmlException out of this method.
        /// </summary>
        private DataSet StringToDataSet(string str)
        {
            System.IO.StringReader read = new System.IO.StringReader(str);
            DataSet ds = new DataSet();
            ds.ReadXml(read);
            read.Close();
            return ds;
        }





        public void SetAddressCode(string AddressCode)
        {
            // this. is required because the parameter has the same name as the private field it
            // fills.
            this.AddressCode = AddressCode;
        }





        /// <summary>
        /// Runs the whole save. It checks that a woman is shown, copies the controls with loadData,
        /// fills the residence default and validates. It then asks for confirmation when the last
        /// period is old, calls the flow-in or flow-out service, and turns the returned code into a
        /// message.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // WISFIELD101 and WISFIELD112 are disabled in the designer and filled only by code.
            // When both are blank, nobody has been picked or preset, so nothing else runs.
            if (WISFIELD101.getMyValue().Trim() == "" && WISFIELD112.getMyValue().Trim() == "")
            {
                MessageBox.Show("无育龄妇女对象，无法进行操作！请重新提取数据！", "提示");
            }
            else
            {
                //加载数据
                loadData();
                // _WISField104 is filled only by button1_Click. When it is empty, either because
                // the woman has no residence code or because no lookup was done, the residence
                // unit falls back to the household unit and the type becomes 常住.
                if (_WISField104.Length == 0)
                {
                    WISFieldXJDW = WISFieldHJDW;
                    tepy = "常住"; //计划生育流动
                }
                //数据校验,并弹出提示消息
                string alert = validateData();

                // validateData returns the first failed check's message, or empty when all checks
                // pass. Any message stops the save before anything is sent.
                if (!alert.Equals(""))
                {
                    MessageBox.Show(alert, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Everything from here to the final message sits in one try. A short
                    // _wisfieldsbdw, an unparsable last-period date or a failed service call all
                    // end in the catch below without a success message.
                    try
                    {
                        //进行基本信息的保存
                        string sbdwSheng = _wisfieldsbdw.Substring(0, 12);
                        // The last-period date is parsed from _wisfield201 before that field is
                        // rewritten in place just below. Convert.ToDateTime uses the current
                        // culture and throws FormatException on text it cannot read.
                        string time_chuxianshengyu = Convert.ToDateTime(_wisfield201).ToString("yyyy-MM-dd HH:mm:ss");

                        // Only these two date fields are rewritten through Tl.ld2sd before
                        // sending. The other fields go out exactly as loadData trimmed them.
                        _wisfield201 = Tl.ld2sd(_wisfield201);
                        _wisfield204 = Tl.ld2sd(_wisfield204);

                        //数据逻辑性校验
                        long _xia = Tl.DateDiff(Tl.DateInterval.Day, Convert.ToDateTime(time_chuxianshengyu), DateTime.Now);

                        // _xia is Tl.DateDiff over the Day interval from the parsed date to now. A
                        // value of 301 asks for confirmation and 300 does not. OK continues the
                        // save, and Cancel returns with nothing sent and the dialog still open.
                        if (_xia > 300)//妊娠开始时间超过十个月
                        {
                            if (MessageBox.Show("注意：妊娠开始时间超过十个月，是否继续对此信息的保存！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                            }
                            else return;
                        }
                        // Stays empty unless flowType is "1" or "2", because only those two values
                        // call a service.
                        string result = "";
                        // Both branches pass the same argument list, and only the service method
                        // differs.
                        if (flowType == "1")
                        {
                            // The arguments follow the service's parameter order. After
                            // wisfield106_p come the fixed values null, "" and "", and the last
                            // argument is the name currently shown in WISFIELD101, not a stored
                            // field.
                            result =padisdata.Reference_FolwIn_Wistable2(guid_P, wisfield111_P, personid, _wisfield2a1, _wisfield201, _wisfield202, _wisfield204, _wisfield206, _wisfield207, _wisfield2a2, _wisfield2a3, wisfield104_p, wisfield106_p, null, "", "", WISFIELD101.getMyValue());
                        }
                        else if (flowType == "2")
                        {
                            result = padisdata.Reference_FolwOut_Wistable2(guid_P, wisfield111_P, personid, _wisfield2a1, _wisfield201, _wisfield202, _wisfield204, _wisfield206, _wisfield207, _wisfield2a2, _wisfield2a3, wisfield104_p, wisfield106_p, null, "", "", WISFIELD101.getMyValue());
                        }
                        // Codes are matched in this order. The first test takes any result that is
                        // none of 0, 2, 3, 4, 5 and does not start with Z, and treats it as plain
                        // success. 2, 3 and 4 are success with a warning, 5 is a refusal, and a Z
                        // prefix is a failure that shows its code (for example "Z07" shows
                        // 错误代码：Z07).
                        if (result != "0" && result != "2" && result != "3" && result != "4" && result != "5" && !result.StartsWith("Z"))
                            
                        {
                            //其他流程
                            MessageBox.Show("信息录入成功！", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            // If the form was opened with ShowDialog, setting DialogResult closes
                            // it and returns OK to the caller. showDate carries the same mark as a
                            // string.
                            DialogResult = DialogResult.OK;
                            showDate = "OK";
                        }

                        else if (result == "2")
                        {
                            // Code 2 is still a success; its text warns that the woman has an
                            // unclosed pregnancy record.
                            MessageBox.Show("信息录入成功！【注意：该对象存在未关闭的妊娠信息！】", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            DialogResult = DialogResult.OK;
                            showDate = "OK";
                        }
                        else if (result == "3")
                        {
                            // Code 3 is a success whose text warns about an unclosed contraception
                            // record.
                            MessageBox.Show("信息录入成功！【注意：该对象存在未关闭的避孕信息！】", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            DialogResult = DialogResult.OK;
                            showDate = "OK";
                        }
                        else if (result == "4")
                        {
                            // Code 4 is a success whose text warns about both unclosed records at
                            // once.
                            MessageBox.Show("信息录入成功！【注意：该对象存在未关闭的妊娠信息和避孕信息！】", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            DialogResult = DialogResult.OK;
                            showDate = "OK";
                        }
                        else if (result == "5")
                        {
                            // Code 5 reports no permission. DialogResult is left alone, so a modal
                            // dialog stays open.
                            MessageBox.Show("没有权限进行该项操作！", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else if (result.StartsWith("Z"))
                        {
                            // Any result starting with Z is a failure, and the full code is
                            // appended to the message.
                            MessageBox.Show("信息录入失败！(错误代码：" + result + ")", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // Only "0" can reach this branch, because every other value is taken
                            // by the tests above.
                            MessageBox.Show("信息录入失败！", "妊娠信息新增提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        string myex;
                        // When MyException yields an empty string, the generic remote-server and
                        // network message is shown instead of specific text.
                        myex = Exception_Class.MyException(ex);
                        if (myex != "")
                        {
                            MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "信息录入失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }

                }
            }
        }

        #endregion

        #region 窗体加载

        //窗体加载
        private void Frm_Wistable2_Insert_Load(object sender, EventArgs e)
        {
            // The empty catch below hides any failure in these setup steps. The steps after the
            // failing one are skipped silently, and the form still opens.
            try
            {
                //为comboBox赋初
                WISFIELD202.ini(SubsManager.getSystemParamNameList("0013"), SubsManager.getSystemParamValueList("0013"));
                // Each combo box gets its display names and values from one system parameter list,
                // both fetched with the same parameter code.
                WISFIELD206.ini(SubsManager.getSystemParamNameList("0052"), SubsManager.getSystemParamValueList("0052"));
                WISFIELD207.ini(SubsManager.getSystemParamNameList("0015"), SubsManager.getSystemParamValueList("0015"));
                WISFIELD2A2.ini(SubsManager.getSystemParamNameList("0021"), SubsManager.getSystemParamValueList("0021"));
                WISFIELD2A3.ini(SubsManager.getSystemParamNameList("0027"), SubsManager.getSystemParamValueList("0027"));

                //赋初值
                WISFIELD202.setMyValue(CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield202"));
                // Defaults come from CommonKeySettings looked up by a field key. Each key string
                // is passed exactly as written, including its casing.
                WISFIELD207.setMyValue(CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD207"));
                WISFIELD2A2.setMyValue(CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISFIELD2A2"));
                WISFIELD2A3.setMyValue(CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("WISField2A8"));
                // The caller's reporting unit code is shown by name. This field is disabled, so it
                // is display only.
                WISFIELDSBDW.setMyValue(SubsManager.getAddressName(_wisfieldsbdw));
                // packetData runs after the defaults, so a preset personid lets the caller's
                // _wisfield201, _wisfield202 and _wisfield207 replace them, even when a preset
                // value is empty.
                packetData();
                // Grid columns and headers must exist before any bind method writes rows, so the
                // layout step comes before the first tab load below.
                setothergrid();
                // With no subject, the first tab is marked as already loaded so that selecting it
                // does not query an empty personid. With one, the first tab is already selected,
                // so no SelectedIndexChanged comes: its pregnancy history is loaded here.
                if ((personid == null) || (personid == ""))
                {
                    tabControl1.SelectedIndex = 0;
                    tphy = true;
                }
                else tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
            }
            catch
            {

            }
        }

        //数据校验
        private string validateData()
        {
            // Checks run in a fixed order, and the first failure's message is returned. The method
            // reads the controls directly, not the fields that loadData filled.
            string alert = "";
            // A personid of "0" counts as no woman, just like null or empty.
            if (personid == "" || personid == null || personid == "0")
            {
                alert = "无育龄妇女对象，无法进行操作！请重新提取数据！";
                return alert;
            }
            //1>用户填写的数据的整体校验
            else if (WISFIELD2A1.getMyValue().Trim() == "" || WISFIELD201.getMyValue().Trim() == "" || WISFIELD202.getMyValue().Trim() == "")
            {
                // Parity, last-period date and pregnancy policy are required. The other fields are
                // optional, but the date and result checks below pair some of them.
                alert = "必填项不能为空！请重新输入！";
                return alert;
            }
            else if (WISFIELD2A1.getMyValue().Trim().Length > 1)
            {
                // Parity is limited to one character after trimming. " 3 " is accepted as "3", and
                // "10" is refused here before the numeric check.
                alert = "胎次长度超过1位！请重新输入！";
                return alert;
            }

            //2>用户填写的数据的校验
            if (WISFIELD2A1.getMyValue().Trim() != "")
            {
                // The outer non-empty test always holds here, because the required check above
                // already returned on an empty parity. A value that Tl.IsInt rejects is refused.
                if (!Tl.IsInt(WISFIELD2A1.getMyValue().Trim()))
                {
                    alert = "胎次应该为数字！请重新输入！";
                    return alert;
                }
            }
            if (WISFIELD201.getMyValue().Trim() != "")
            {
                // snowdate is assigned only when the form is constructed, so this guard always
                // passes. The bound is therefore the form's creation date, not the save date.
                if (snowdate != "")
                {
                    // Both sides go through the same Tl conversions before > is applied. A
                    // last-period date later than the form's date is refused.
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD201.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        alert = "末次月经日期不能大于系统日期！";
                        return alert;
                    }
                }
            }
            if (WISFIELD204.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    // The same upper bound applies to the termination date whenever one is
                    // entered.
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD204.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        alert = "妊娠终止日期不能大于系统日期！";
                        return alert;
                    }
                }
            }
            if (WISFIELD201.getMyValue().Trim() != "")
            {
                if (WISFIELD112.getMyValue().Trim() != "")
                {
                    // A last-period date earlier than the woman's birth date is refused. The check
                    // is skipped when no birth date is shown.
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD201.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())))
                    {
                        alert = "末次月经日期不能小于育妇出生日期！";
                        return alert;
                    }
                }
            }
            if (WISFIELD204.getMyValue().Trim() != "")
            {
                if (WISFIELD112.getMyValue().Trim() != "")
                {
                    // The termination date gets the same lower bound, the woman's birth date.
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD204.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())))
                    {
                        alert = "妊娠终止日期不能小于育妇出生日期！";
                        return alert;
                    }
                }
            }
            if (WISFIELD201.getMyValue().Trim() != "")
            {
                if (WISFIELD204.getMyValue().Trim() != "")
                {
                    // The test is a negated less-than, so the last-period date must be strictly
                    // earlier than the termination date. Equal values are refused too.
                    if (!(Tl.str2integer(Tl.ld2sd(WISFIELD201.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD204.getMyValue().Trim()))))
                    {
                        alert = "末次月经日期必须小于妊娠终止日期！";
                        return alert;
                    }
                }
            }
            if (WISFIELD207.getMyValue().Trim() != "")
            {
                // Termination date and result must come together. A result without a date fails
                // here, and the next check refuses a date without a result.
                if (WISFIELD204.getMyValue().Trim() == "")
                {
                    alert = "妊娠结果不为空，妊娠终止日期未填写！";
                    return alert;
                }
            }
            if (WISFIELD204.getMyValue().Trim() != "")
            {
                if (WISFIELD207.getMyValue().Trim() == "")
                {
                    alert = "妊娠终止日期不为空，妊娠结果未填写！";
                    return alert;
                }
            }







            // Reached only when every check passed, so the empty string tells the caller to go on.
            return alert;
        }

        private void loadData()
        {
            // Copies every entry control, trimmed, into the fields the service call sends. The
            // save handler calls this before validateData, and the two dates are rewritten again
            // after validation.
            _wisfield2a1 = WISFIELD2A1.getMyValue().Trim();
            _wisfield201 = WISFIELD201.getMyValue().Trim();
            _wisfield202 = WISFIELD202.getMyValue().Trim();
            _wisfield204 = WISFIELD204.getMyValue().Trim();
            _wisfield206 = WISFIELD206.getMyValue().Trim();
            _wisfield207 = WISFIELD207.getMyValue().Trim();
            _wisfield2a2 = WISFIELD2A2.getMyValue().Trim();
            _wisfield2a3 = WISFIELD2A3.getMyValue().Trim();
        }



        //人员检索
        private void button1_Click(object sender, EventArgs e)
        {
           
            //打开人员检索
            Frm_RengYuanJS frm = new Frm_RengYuanJS(Frm_RengYuanJS.enumSex.女, Frm_RengYuanJS.enumDataType.育龄妇女);
            // Only an OK from the search dialog goes on. Cancel leaves the current woman and the
            // grids as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // color and the dialog's type are copied first. tepy is replaced by FlowState once
                // the woman's row has been read.
                color = frm.color;
                tepy = frm.type;
                try
                {
                    // Only the first 9 characters of the logged-in address code are sent to scope
                    // the lookup. Row 0 is read without a count check, so an empty result throws
                    // into the catch below, and the woman shown before stays the one saved for.
                    DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(frm.sGuid, WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0, 9), WIS_PUB_ConsumeClass.Const.userID)));
                    // Name and birth date fill the disabled display fields that the save handler
                    // tests for presence and that validateData uses as the birth-date bound.
                    WISFIELD101.setMyValue(WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD101"]));
                    WISFIELD112.setMyValue(WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD112"]));
                    // personid switches to the chosen GUID only after the name and birth date were
                    // read from the row.
                    personid = frm.sGuid;
                    // These columns feed FlowState and the residence and household unit derivation
                    // below.
                    Wistable1sbdw = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfieldsbdw"]);
                    ManagerType = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["MANAGERTYPE"]);
                    wisfield111 = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfield111"]);
                    _WISField104 = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfield104"]);
                    _WISField106 = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfield106"]);
                    _WISField161 = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfield161"]);
                    _WISField171 = WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["wisfield171"]);
                    // FlowState gets the manager type, the raw residence and household codes and
                    // the woman's reporting unit. Its result replaces the dialog's type in tepy.
                    tepy = WIS_PUB_ConsumeClass.util.BaseBusiness.FlowState(ManagerType, _WISField104, _WISField106, Wistable1sbdw);//计划生育流动 业务逻辑层         
                    //计算出现居地
                    if (_WISField104 == "")
                    {
                        //常住人口
                        WISFieldXJDW = Wistable1sbdw;
                    }
                    else if (_WISField104.Length == 12)
                    {
                        // Residence unit rules: an empty wisfield104 uses her reporting unit, and
                        // a 12- or 15-character code is kept whole. Any other length, such as 9,
                        // leaves WISFieldXJDW at its value from an earlier lookup.
                        WISFieldXJDW = _WISField104.Trim().Substring(0, 12);
                    }
                    else if (_WISField104.Length == 15)
                    {
                        WISFieldXJDW = _WISField104.Trim().Substring(0, 15);
                    }

                    //计算户籍地
                    if (_WISField106 == "")
                    {
                        // The household unit follows the same rules as the residence unit. Here
                        // the 12- and 15-character tests use the trimmed value.
                        WISFieldHJDW = Wistable1sbdw;
                    }
                    else if (_WISField106.Trim().Length == 12)
                    {
                        WISFieldHJDW = _WISField106.Trim().Substring(0, 12);
                    }
                    else if (_WISField106.Trim().Length == 15)
                    {
                        WISFieldHJDW = _WISField106.Trim().Substring(0, 15);
                    }
                    // The pregnancy history is refreshed here. The other tabs lose their lazy-load
                    // flags, so each loads again for the chosen woman; the tab shown loads now.
                    if (personid != "")
                    {
                        //显示数据
                        Bind();
                        tpsy = tpby = tpszjk = tpshfy = tpldls = relationship = message = ShengYu = M_certification = O_certification = false;
                        // tphy stays true because Bind has just refreshed tab 0. If tab 0 is the
                        // one showing, the call below therefore does nothing.
                        tphy = true;
                        tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    string myex;
                    // Reports failures the same way as the save handler: MyException's text if
                    // there is any, otherwise a generic network message.
                    myex = Exception_Class.MyException(ex);
                    if (myex != "")
                    {
                        MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
              
                   
            }
        }
        //填充数据
        private void packetData()
        {
            // Caller-preset values are shown only when personid is preset too. Any failure from
            // setMyValue is dropped by the empty catch.
            if (personid != "" && personid != null)
            {
                try
                {
                    WISFIELD101.setMyValue(wisfield101);
                    WISFIELD112.setMyValue(wisfield112);
                    WISFIELD201.setMyValue(_wisfield201);
                    WISFIELD202.setMyValue(_wisfield202);
                    WISFIELD207.setMyValue(_wisfield207);
                }
                catch
                {

                }
                
               
            }
        }



        /// <summary>
        /// Enter moves focus to the next control, except on a button, which Enter presses. A control
        /// whose Tag is "Self-KeyPress" opts out so it can handle keys itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl.Tag.ToString() == "Self-KeyPress") return false;
            // Only Return off a button reaches the inner branch; all other keys fall through to the
            // base handler.
            if (!(this.ActiveControl is Button) && keyData == (Keys.Return))
            {
                if (keyData == (Keys.Return))
                {
                    // ProcessTabKey(true) moves focus to the next control in tab order. Returning
                    // true marks the key handled, so neither the focused control nor KeyDown sees
                    // this Return.
                    this.ProcessTabKey(true);
                    return true;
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

                    return true;

                }

            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion

        #region 生育
        //设置生育其余各表的格式
        private void setothergrid()
        {
            //怀孕史
            dgwistable2.Cols = 14;
            // Every grid uses the same layout. Column 0 is the sequence column, column 1 holds the
            // hidden GUID, and headers sit in row 0 from column 2 on, so Cols is the header count
            // plus 2. Here that is 12 headers plus 2, giving 14.
            dgwistable2.DisplayFocusRect = false;
            dgwistable2.ExtendLastCol = true;
            dgwistable2.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            // Tahoma 8 replaces the designer's DefaultFont because this method runs later, from
            // Load.
            dgwistable2.DefaultFont = new Font("Tahoma", 8);
            dgwistable2.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgwistable2.Column(0).Width = 40;//序号
            dgwistable2.Column(1).Width = 40;//GUID
            dgwistable2.Column(2).Width = 50;
            dgwistable2.Column(3).Width = 80;
            dgwistable2.Column(4).Width = 80;
            dgwistable2.Column(5).Width = 80;
            dgwistable2.Column(6).Width = 80;
            dgwistable2.Column(7).Width = 60;
            dgwistable2.Column(8).Width = 60;
            dgwistable2.Column(9).Width = 60;
            dgwistable2.Column(10).Width = 80;
            dgwistable2.Column(11).Width = 100;
            dgwistable2.Column(12).Width = 80;
            dgwistable2.Column(13).Width = 100;
            // Column 1 stays hidden; the bind method writes each row's GUID into it.
            dgwistable2.Column(1).Visible = false;

            // The header order here must match the columns that BindWistable2 writes for each
            // record, from column 2 to column 13.
            dgwistable2.Cell(0, 2).Text = "胎次";
            dgwistable2.Cell(0, 3).Text = "末次月经日期";
            dgwistable2.Cell(0, 4).Text = "怀孕政策属性";
            dgwistable2.Cell(0, 5).Text = "妊娠终止日期";
            dgwistable2.Cell(0, 6).Text = "妊娠终止地点";
            dgwistable2.Cell(0, 7).Text = "妊娠结果";
            dgwistable2.Cell(0, 8).Text = "流引原因";
            dgwistable2.Cell(0, 9).Text = "手术效果";
            dgwistable2.Cell(0, 10).Text = "上报时间";//10
            dgwistable2.Cell(0, 11).Text = "上报单位";
            dgwistable2.Cell(0, 12).Text = "修改时间";
            dgwistable2.Cell(0, 13).Text = "修改单位";//13


            //养养育史
            dgwistable3.Cols = 18;
            // 16 headers plus the two leading columns give 18. BindWistable3 fills columns 2 to
            // 17.
            dgwistable3.DisplayFocusRect = false;
            dgwistable3.ExtendLastCol = true;
            dgwistable3.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgwistable3.DefaultFont = new Font("Tahoma", 8);
            dgwistable3.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgwistable3.Column(0).Width = 40;//序号
            dgwistable3.Column(1).Width = 40;//GUID
            dgwistable3.Column(2).Width = 60;
            dgwistable3.Column(3).Width = 60;
            dgwistable3.Column(4).Width = 60;
            dgwistable3.Column(5).Width = 100;
            dgwistable3.Column(6).Width = 80;
            dgwistable3.Column(7).Width = 80;
            dgwistable3.Column(8).Width = 100;
            dgwistable3.Column(9).Width = 80;
            dgwistable3.Column(10).Width = 80;
            dgwistable3.Column(11).Width = 80;
            dgwistable3.Column(12).Width = 80;
            dgwistable3.Column(13).Width = 80;
            dgwistable3.Column(14).Width = 80;
            dgwistable3.Column(15).Width = 100;
            dgwistable3.Column(16).Width = 80;
            dgwistable3.Column(17).Width = 100;
            dgwistable3.Column(1).Visible = false;

            dgwistable3.Cell(0, 2).Text = "子女姓名";
            dgwistable3.Cell(0, 3).Text = "子女孩次";
            dgwistable3.Cell(0, 4).Text = "子女性别";//子女性别
            dgwistable3.Cell(0, 5).Text = "子女出生政策属性";
            dgwistable3.Cell(0, 6).Text = "生育证号";
            dgwistable3.Cell(0, 7).Text = "子女出生日期";
            dgwistable3.Cell(0, 8).Text = "血缘关系";
            dgwistable3.Cell(0, 9).Text = "出生健康状况";//出生健康状况
            dgwistable3.Cell(0, 10).Text = "当前健康状况";
            dgwistable3.Cell(0, 11).Text = "政策外原因";
            dgwistable3.Cell(0, 12).Text = "子女死亡日期";
            dgwistable3.Cell(0, 13).Text = "死亡原因";
            dgwistable3.Cell(0, 14).Text = "上报时间";
            dgwistable3.Cell(0, 15).Text = "上报单位";
            dgwistable3.Cell(0, 16).Text = "修改时间";
            dgwistable3.Cell(0, 17).Text = "修改单位";


            //避孕措施
            dgwistable4.Cols = 14;
            // 12 headers plus two give 14. BindWistable4 fills columns 2 to 13.
            dgwistable4.DisplayFocusRect = false;
            dgwistable4.ExtendLastCol = true;
            dgwistable4.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgwistable4.DefaultFont = new Font("Tahoma", 8);
            dgwistable4.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgwistable4.Column(0).Width = 40;//序号
            dgwistable4.Column(1).Width = 40;//GUID
            dgwistable4.Column(2).Width = 80;
            dgwistable4.Column(3).Width = 100;
            dgwistable4.Column(4).Width = 80;//避孕状况
            dgwistable4.Column(5).Width = 80;
            dgwistable4.Column(6).Width = 100;
            dgwistable4.Column(7).Width = 100;
            dgwistable4.Column(8).Width = 60;
            dgwistable4.Column(9).Width = 60;
            dgwistable4.Column(10).Width = 80;
            dgwistable4.Column(11).Width = 100;
            dgwistable4.Column(12).Width = 80;
            dgwistable4.Column(13).Width = 100;
            dgwistable4.Column(1).Visible = false;

            dgwistable4.Cell(0, 2).Text = "避孕开始时间";
            dgwistable4.Cell(0, 3).Text = "避孕实施机构";
            dgwistable4.Cell(0, 4).Text = "避孕状况";//避孕状况
            dgwistable4.Cell(0, 5).Text = "避孕结束时间";
            dgwistable4.Cell(0, 6).Text = "知情同意书编号";
            dgwistable4.Cell(0, 7).Text = "终止避孕实施机构";
            dgwistable4.Cell(0, 8).Text = "变化原因";
            dgwistable4.Cell(0, 9).Text = "避孕效果";
            dgwistable4.Cell(0, 10).Text = "上报时间";
            dgwistable4.Cell(0, 11).Text = "上报单位";
            dgwistable4.Cell(0, 12).Text = "修改时间";
            dgwistable4.Cell(0, 13).Text = "修改单位";


            //生殖健康
            dgwistable5.Cols = 13;
            // 11 headers plus two give 13. BindWistable5 fills columns 2 to 12.
            dgwistable5.DisplayFocusRect = false;
            dgwistable5.ExtendLastCol = true;
            dgwistable5.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgwistable5.DefaultFont = new Font("Tahoma", 8);
            dgwistable5.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgwistable5.Column(0).Width = 40;//序号
            dgwistable5.Column(1).Width = 40;//GUID
            dgwistable5.Column(2).Width = 80;
            dgwistable5.Column(3).Width = 110;
            dgwistable5.Column(4).Width = 110;
            dgwistable5.Column(5).Width = 70;
            dgwistable5.Column(6).Width = 80;
            dgwistable5.Column(7).Width = 100;
            dgwistable5.Column(8).Width = 100;
            dgwistable5.Column(9).Width = 80;
            dgwistable5.Column(10).Width = 100;
            dgwistable5.Column(11).Width = 80;
            dgwistable5.Column(12).Width = 100;
            dgwistable5.Column(1).Visible = false;

            dgwistable5.Cell(0, 2).Text = "孕情检查结果";
            dgwistable5.Cell(0, 3).Text = "宫内节育器检查结果";
            dgwistable5.Cell(0, 4).Text = "生殖健康检查结果";
            dgwistable5.Cell(0, 5).Text = "检查医生";
            dgwistable5.Cell(0, 6).Text = "检查日期";
            dgwistable5.Cell(0, 7).Text = "检查机构";
            dgwistable5.Cell(0, 8).Text = "检查方法";
            dgwistable5.Cell(0, 9).Text = "上报时间";
            dgwistable5.Cell(0, 10).Text = "上报单位";
            dgwistable5.Cell(0, 11).Text = "修改时间";
            dgwistable5.Cell(0, 12).Text = "修改单位";


            //社会抚养
            dgwistable55.Cols = 11;
            // 9 headers plus two give 11. BindWistable55 fills columns 2 to 10.
            dgwistable55.DisplayFocusRect = false;
            dgwistable55.ExtendLastCol = true;
            dgwistable55.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgwistable55.DefaultFont = new Font("Tahoma", 8);
            dgwistable55.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgwistable55.Column(0).Width = 40;//序号
            dgwistable55.Column(1).Width = 40;//GUID
            dgwistable55.Column(2).Width = 70;
            dgwistable55.Column(3).Width = 80;
            dgwistable55.Column(4).Width = 70;
            dgwistable55.Column(5).Width = 70;
            dgwistable55.Column(6).Width = 100;
            dgwistable55.Column(7).Width = 80;
            dgwistable55.Column(8).Width = 100;
            dgwistable55.Column(9).Width = 80;
            dgwistable55.Column(10).Width = 100;
            dgwistable55.Column(1).Visible = false;

            dgwistable55.Cell(0, 2).Text = "征收原因";
            dgwistable55.Cell(0, 3).Text = "征收时间";
            dgwistable55.Cell(0, 4).Text = "应征收金额";
            dgwistable55.Cell(0, 5).Text = "已征收金额";
            dgwistable55.Cell(0, 6).Text = "征收通知书号码";
            dgwistable55.Cell(0, 7).Text = "上报时间";
            dgwistable55.Cell(0, 8).Text = "上报单位";
            dgwistable55.Cell(0, 9).Text = "修改时间";
            dgwistable55.Cell(0, 10).Text = "修改单位";

            //流动史
            dgtblmovehistory.Cols = 8;
            // 6 headers plus two give 8. Bindmoverhistory fills columns 2 to 7 and colors none of
            // them.
            dgtblmovehistory.DisplayFocusRect = false;
            dgtblmovehistory.ExtendLastCol = true;
            dgtblmovehistory.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblmovehistory.DefaultFont = new Font("Tahoma", 8);
            dgtblmovehistory.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgtblmovehistory.Column(0).Width = 40;//序号
            dgtblmovehistory.Column(1).Width = 40;//GUID
            dgtblmovehistory.Column(2).Width = 220;
            dgtblmovehistory.Column(3).Width = 220;
            dgtblmovehistory.Column(4).Width = 80;
            dgtblmovehistory.Column(5).Width = 80;
            dgtblmovehistory.Column(1).Visible = false;

            dgtblmovehistory.Cell(0, 2).Text = "现居地详细地址";
            dgtblmovehistory.Cell(0, 3).Text = "户籍地详细地址";
            dgtblmovehistory.Cell(0, 4).Text = "管理开始时间";
            dgtblmovehistory.Cell(0, 5).Text = "管理结束时间";
            dgtblmovehistory.Cell(0, 6).Text = "上报日期";
            dgtblmovehistory.Cell(0, 7).Text = "数据变更日期";


            //迁移史 

            dgtblrelationship.Cols = 7;
            // 5 headers plus two give 7. This grid and the three that follow have no
            // DisplayRowNumber in the designer, so their bind methods write the sequence number
            // into column 0 themselves.
            dgtblrelationship.DisplayFocusRect = false;
            dgtblrelationship.ExtendLastCol = true;
            dgtblrelationship.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblrelationship.DefaultFont = new Font("Tahoma", 8);
            dgtblrelationship.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;


            dgtblrelationship.Column(0).Width = 40;//序号
            dgtblrelationship.Column(1).Width = 40;//GUID
            dgtblrelationship.Column(2).Width = 60;
            dgtblrelationship.Column(3).Width = 220;
            dgtblrelationship.Column(4).Width = 220;
            dgtblrelationship.Column(5).Width = 80;
            dgtblrelationship.Column(6).Width = 80;
            dgtblrelationship.Column(1).Visible = false;

            dgtblrelationship.Cell(0, 2).Text = "状态";
            dgtblrelationship.Cell(0, 3).Text = "移交受理地";
            dgtblrelationship.Cell(0, 4).Text = "移交申请地";
            dgtblrelationship.Cell(0, 5).Text = "移交申请时间";
            dgtblrelationship.Cell(0, 6).Text = "移交受理时间";


            //业务消息tblmessage
            dgtblmessage.Cols = 9;
            // 7 headers plus two give 9. BindMessage fills columns 0 to 8, including the sequence
            // number.
            dgtblmessage.DisplayFocusRect = false;
            dgtblmessage.ExtendLastCol = true;
            dgtblmessage.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblmessage.DefaultFont = new Font("Tahoma", 8);
            dgtblmessage.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;


            dgtblmessage.Column(0).Width = 40;//序号
            dgtblmessage.Column(1).Width = 40;//GUID
            dgtblmessage.Column(2).Width = 60;
            dgtblmessage.Column(3).Width = 60;
            dgtblmessage.Column(4).Width = 60;
            dgtblmessage.Column(5).Width = 80;
            dgtblmessage.Column(6).Width = 80;
            dgtblmessage.Column(7).Width = 220;
            dgtblmessage.Column(8).Width = 220;
            dgtblmessage.Column(1).Visible = false;

            dgtblmessage.Cell(0, 2).Text = "消息类型";
            dgtblmessage.Cell(0, 3).Text = "消息类别";
            dgtblmessage.Cell(0, 4).Text = "发送日期";
            dgtblmessage.Cell(0, 5).Text = "阅读日期";
            dgtblmessage.Cell(0, 6).Text = "消息状态";
            dgtblmessage.Cell(0, 7).Text = "发送单位";
            dgtblmessage.Cell(0, 8).Text = "接收单位";


            //tblshengyu生育证

            dgtblshengyu.Cols = 10;
            // 8 headers plus two give 10. BindShengYu fills column 2 only when the row has a
            // reporting unit.
            dgtblshengyu.DisplayFocusRect = false;
            dgtblshengyu.ExtendLastCol = true;
            dgtblshengyu.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblshengyu.DefaultFont = new Font("Tahoma", 8);
            dgtblshengyu.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgtblshengyu.Column(0).Width = 40;//序号
            dgtblshengyu.Column(1).Width = 40;//GUID
            dgtblshengyu.Column(2).Width = 60;
            dgtblshengyu.Column(3).Width = 60;
            dgtblshengyu.Column(4).Width = 60;
            dgtblshengyu.Column(5).Width = 80;
            dgtblshengyu.Column(6).Width = 60;
            dgtblshengyu.Column(7).Width = 220;
            dgtblshengyu.Column(8).Width = 220;
            dgtblshengyu.Column(9).Width = 60;
            dgtblshengyu.Column(1).Visible = false;

            dgtblshengyu.Cell(0, 2).Text = "提交类型";
            dgtblshengyu.Cell(0, 3).Text = "审核状态";
            dgtblshengyu.Cell(0, 4).Text = "发放日期";
            dgtblshengyu.Cell(0, 5).Text = "证件(手册)号";
            dgtblshengyu.Cell(0, 6).Text = "准生年月";
            dgtblshengyu.Cell(0, 7).Text = "上报单位";
            dgtblshengyu.Cell(0, 8).Text = "核准单位";
            dgtblshengyu.Cell(0, 9).Text = "上报时间";





            //tbl_M_certification婚育证
            dgtblM_certification.Cols = 6;
            // 4 headers plus two give 6, the narrowest of the grids.
            dgtblM_certification.DisplayFocusRect = false;
            dgtblM_certification.ExtendLastCol = true;
            dgtblM_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblM_certification.DefaultFont = new Font("Tahoma", 8);
            dgtblM_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            dgtblM_certification.Column(0).Width = 40;//序号
            dgtblM_certification.Column(1).Width = 40;//GUID
            dgtblM_certification.Column(2).Width = 100;
            dgtblM_certification.Column(3).Width = 140;
            dgtblM_certification.Column(4).Width = 220;
            dgtblM_certification.Column(5).Width = 60;
            dgtblM_certification.Column(1).Visible = false;


            dgtblM_certification.Cell(0, 2).Text = "提交类型";
            dgtblM_certification.Cell(0, 3).Text = "婚育证号码";
            dgtblM_certification.Cell(0, 4).Text = "上报单位";
            dgtblM_certification.Cell(0, 5).Text = "上报时间";



            //tlb_O_certification独生子女证
            dgtblO_certification.Cols = 13;
            // 11 headers plus two give 13. BindO_certification fills columns 0 to 12.
            dgtblO_certification.DisplayFocusRect = false;
            dgtblO_certification.ExtendLastCol = true; ;
            dgtblO_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Off;
            dgtblO_certification.DefaultFont = new Font("Tahoma", 8);
            dgtblO_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;


            dgtblO_certification.Column(0).Width = 40;//序号
            dgtblO_certification.Column(1).Width = 40;//GUID
            dgtblO_certification.Column(2).Width = 60;
            dgtblO_certification.Column(3).Width = 60;
            dgtblO_certification.Column(4).Width = 60;
            dgtblO_certification.Column(5).Width = 60;
            dgtblO_certification.Column(6).Width = 60;
            dgtblO_certification.Column(7).Width = 60;
            dgtblO_certification.Column(8).Width = 60;
            dgtblO_certification.Column(9).Width = 80;
            dgtblO_certification.Column(10).Width = 80;
            dgtblO_certification.Column(11).Width = 220;
            dgtblO_certification.Column(12).Width = 60;
            dgtblO_certification.Column(1).Visible = false;

            dgtblO_certification.Cell(0, 2).Text = "提交类型";
            dgtblO_certification.Cell(0, 3).Text = "子女姓名";
            dgtblO_certification.Cell(0, 4).Text = "子女出生";
            dgtblO_certification.Cell(0, 5).Text = "发证日期";
            dgtblO_certification.Cell(0, 6).Text = "证件编号";
            dgtblO_certification.Cell(0, 7).Text = "奖励类型";
            dgtblO_certification.Cell(0, 8).Text = "奖励金额";
            dgtblO_certification.Cell(0, 9).Text = "奖励开始日期";
            dgtblO_certification.Cell(0, 10).Text = "奖励结束日期";
            dgtblO_certification.Cell(0, 11).Text = "上报单位";
            dgtblO_certification.Cell(0, 12).Text = "上报时间";


        }

        //加载数据
        private void Bind()
        {
            // Refreshes only the first tab's grid, and the other tabs wait for their flags. This
            // catch sees only exceptions thrown while the grid is being filled, because
            // BindWistable2 reports its own service errors and returns.
            try
            {
                BindWistable2();
            }
            catch
            {
                MessageBox.Show("显示计划生育业务信息出现错误！");
            }
        }
        //显示怀孕史
        private void BindWistable2()
        {
            try
            {
                // Sends personid with the full logged-in address code and user ID, then
                // decompresses and parses the reply. On failure the message is shown and the grid
                // keeps its previous rows.
                ds2 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis2.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // One header row plus one row per record: three records give Rows 4, filled in rows 1
            // to 3. No records leaves only the header.
            this.dgwistable2.Rows = ds2.Tables[0].Rows.Count + 1;
            // Redraw is off while the cells are written and is switched back on with a Refresh at
            // the end, so the grid is painted once.
            dgwistable2.AutoRedraw = false;
            dgwistable2.Refresh();
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                dgwistable2.Cell(i + 1, 1).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["GUID"]);
                dgwistable2.Cell(i + 1, 2).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A1"]);
                dgwistable2.Cell(i + 1, 3).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField201"]));
                // Coded values go through SubsManager.getSystemParamValue, units through
                // getAddressName and dates through Tl.ld2sd, so the grid holds display text, not
                // raw codes.
                dgwistable2.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField202"]));
                dgwistable2.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField204"]));
                dgwistable2.Cell(i + 1, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField206"]));
                dgwistable2.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField207"]));

                dgwistable2.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A2"]));
                dgwistable2.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A3"]));
                dgwistable2.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable2.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable2.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable2.Cell(i + 1, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGDW"]));

                // The row's color comes from getcolor, given FlowState of the reporting unit and
                // the row's flag. It is applied to every visible column, 2 to 13, and matches the
                // legend in label1.
                string status = BaseBusiness.FlowState(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                for (int j = 2; j <= 13; j++)
                {
                    dgwistable2.Range(i + 1, j, i + 1, j).ForeColor = BaseBusiness.getcolor(status, Tl.fld2str(ds2.Tables[0].Rows[i]["flag"]));
                }


            }
            dgwistable2.AutoRedraw = true;
            dgwistable2.Refresh();

        }
        //显示生养史
        private void BindWistable3()
        {
            try
            {
                // Same fetch-and-fill pattern as BindWistable2, for the grid on the second tab
                // page.
                ds3 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis3.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // Rows is sized to the record count plus the header row before any cell is written.
            this.dgwistable3.Rows = ds3.Tables[0].Rows.Count + 1;
            dgwistable3.AutoRedraw = false;
            dgwistable3.Refresh();
            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {

                dgwistable3.Cell(i + 1, 1).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["GUID"]);
                dgwistable3.Cell(i + 1, 2).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField301"]);
                dgwistable3.Cell(i + 1, 3).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField302"]);
                dgwistable3.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField304"]));
                dgwistable3.Cell(i + 1, 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField305"]));
                dgwistable3.Cell(i + 1, 6).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A1"]);
                dgwistable3.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField311"]));
                dgwistable3.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField313"]));
                dgwistable3.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField314"]));
                dgwistable3.Cell(i + 1, 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField316"]));
                dgwistable3.Cell(i + 1, 11).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A2"]));
                dgwistable3.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField317"]));
                dgwistable3.Cell(i + 1, 13).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A3"]));
                dgwistable3.Cell(i + 1, 14).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable3.Cell(i + 1, 15).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable3.Cell(i + 1, 16).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable3.Cell(i + 1, 17).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGDW"]));

                // The color rule matches the pregnancy grid, spread over columns 2 to 17.
                string status = BaseBusiness.FlowState(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                for (int j = 2; j <= 17; j++)
                {
                    dgwistable3.Range(i + 1, j, i + 1, j).ForeColor = BaseBusiness.getcolor(status, Tl.fld2str(ds3.Tables[0].Rows[i]["flag"]));
                }
            }
            dgwistable3.AutoRedraw = true;
            dgwistable3.Refresh();
        }
        //显示避孕措施
        private void BindWistable4()
        {
            try
            {

                // Same pattern, for the grid on the third tab page. An exception past this fetch
                // reaches the catch in tabControl1_SelectedIndexChanged.
                ds4 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis4.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable4.Rows = ds4.Tables[0].Rows.Count + 1;
            dgwistable4.AutoRedraw = false;
            dgwistable4.Refresh();
            for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
            {

                dgwistable4.Cell(i + 1, 1).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["GUID"]);
                dgwistable4.Cell(i + 1, 2).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField401"]));
                dgwistable4.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField402"]));
                dgwistable4.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField404"]));
                dgwistable4.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField407"]));
                dgwistable4.Cell(i + 1, 6).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A2"]);
                dgwistable4.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField408"]));
                dgwistable4.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A3"]));
                dgwistable4.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A4"]));
                dgwistable4.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable4.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable4.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable4.Cell(i + 1, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGDW"]));


                // Columns 2 to 13 take the color worked out from the reporting unit and the row
                // flag.
                string status = BaseBusiness.FlowState(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                for (int j = 2; j <= 13; j++)
                {
                    dgwistable4.Range(i + 1, j, i + 1, j).ForeColor = BaseBusiness.getcolor(status, Tl.fld2str(ds4.Tables[0].Rows[i]["flag"]));
                }

            }
            dgwistable4.AutoRedraw = true;
            dgwistable4.Refresh();
        }
        //显示生殖健康
        private void BindWistable5()
        {
            try
            {
                // Same pattern, for the grid on the fourth tab page.
                ds5 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis5.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable5.Rows = ds5.Tables[0].Rows.Count + 1;
            dgwistable5.AutoRedraw = false;
            dgwistable5.Refresh();
            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
            {

                // DataRow lookup by column name falls back to a case-insensitive match. Mixed
                // spellings such as WISFIELD5a3 or a lowercase guid therefore still find their
                // columns.
                dgwistable5.Cell(i + 1, 1).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["GUID"]);
                dgwistable5.Cell(i + 1, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD501"]));
                dgwistable5.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD504"]));
                dgwistable5.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD507"]));
                dgwistable5.Cell(i + 1, 5).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5a3"]);
                dgwistable5.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD511"]));
                dgwistable5.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD513"]));
                dgwistable5.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5A9"]));
                dgwistable5.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable5.Cell(i + 1, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable5.Cell(i + 1, 11).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable5.Cell(i + 1, 12).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGDW"]));

                // The color is applied to columns 2 to 12, which is this grid's full visible
                // width.
                string status = BaseBusiness.FlowState(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                for (int j = 2; j <= 12; j++)
                {
                    dgwistable5.Range(i + 1, j, i + 1, j).ForeColor = BaseBusiness.getcolor(status, Tl.fld2str(ds5.Tables[0].Rows[i]["flag"]));
                }
            }
            dgwistable5.AutoRedraw = true;
            dgwistable5.Refresh();
        }
        //显示社会抚养信息
        private void BindWistable55()
        {
            try
            {
                // Same pattern, for the grid on the fifth tab page.
                ds55 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis55.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // Rows is again the record count plus one. The amounts in columns 4 to 6 are written
            // as the service returned them.
            this.dgwistable55.Rows = ds55.Tables[0].Rows.Count + 1;
            dgwistable55.AutoRedraw = false;
            dgwistable55.Refresh();
            for (int i = 0; i < ds55.Tables[0].Rows.Count; i++)
            {

                dgwistable55.Cell(i + 1, 1).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["GUID"]);
                dgwistable55.Cell(i + 1, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFIELD55A1"]));
                dgwistable55.Cell(i + 1, 3).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A2"]));
                dgwistable55.Cell(i + 1, 4).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A3"]);
                dgwistable55.Cell(i + 1, 5).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A4"]);
                dgwistable55.Cell(i + 1, 6).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A5"]);
                dgwistable55.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable55.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable55.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable55.Cell(i + 1, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGDW"]));

                string status = BaseBusiness.FlowState(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                for (int j = 2; j <= 10; j++)
                {
                    dgwistable55.Range(i + 1, j, i + 1, j).ForeColor = BaseBusiness.getcolor(status, Tl.fld2str(ds55.Tables[0].Rows[i]["flag"]));
                }

            }
            dgwistable55.AutoRedraw = true;
            dgwistable55.Refresh();
        }



        #region 流动和迁移显示



        private void Bindmoverhistory()
        {
            try
            {

                // Same fetch pattern for the flow history grid. Its rows get no color.
                dstbl = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(movehistory.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblmovehistory.Rows = dstbl.Tables[0].Rows.Count + 1;
            dgtblmovehistory.AutoRedraw = false;
            dgtblmovehistory.Refresh();
            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                dgtblmovehistory.Cell(i + 1, 1).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["GUID"]);
                // Column 2 is built by Get_TblMoveHis_Flag_A from the residence address name and
                // the row's flag, not from the address alone.
                dgtblmovehistory.Cell(i + 1, 2).Text = BaseBusiness.Get_TblMoveHis_Flag_A(SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield104"])), Tl.fld2str(dstbl.Tables[0].Rows[i]["flag"]));
                dgtblmovehistory.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield106"]));
                // The management begin and end dates are shown as returned, without the Tl.ld2sd
                // step the other date columns use.
                dgtblmovehistory.Cell(i + 1, 4).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEBEGINDATE"]);
                dgtblmovehistory.Cell(i + 1, 5).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEENDDATE"]);
                dgtblmovehistory.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["INSERTDATE"]));
                dgtblmovehistory.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["WISFIELDXGSJ"]));
            }
            dgtblmovehistory.AutoRedraw = true;
            dgtblmovehistory.Refresh();
        }
        //迁移史加载
        private void BindRelactionshipMove()
        {
            try
            {
                // Same fetch pattern for the migration history grid. Its rows get no color, and
                // the grid is locked once filled.
                dstblre = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(M_his.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblrelationship.Rows = dstblre.Tables[0].Rows.Count + 1;
            dgtblrelationship.AutoRedraw = false;
            dgtblrelationship.Refresh();
            for (int i = 0; i < dstblre.Tables[0].Rows.Count; i++)
            {
                // The sequence number is written into column 0 because this grid does not display
                // row numbers itself.
                dgtblrelationship.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblrelationship.Cell(i + 1, 1).Text = Tl.fld2str(dstblre.Tables[0].Rows[i]["GUID"]);
                //1受理，2不受理的判断
                string strFlag = null;
                // An empty flag shows 待受理, "1" shows 已受理 and "2" shows 不受理. Any other value leaves
                // strFlag null for the status cell.
                String strFlagValue = Tl.fld2str(dstblre.Tables[0].Rows[i]["flag"]);
                if (String.IsNullOrEmpty(strFlagValue))
                {
                    strFlag = "待受理";
                }
                else if (strFlagValue.Equals("1"))
                {
                    strFlag = "已受理";
                }
                else if (strFlagValue.Equals("2"))
                {
                    strFlag = "不受理";
                }
                dgtblrelationship.Cell(i + 1, 2).Text = strFlag;
                dgtblrelationship.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationOutAddresscode"]));
                dgtblrelationship.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationInAddresscode"]));
                dgtblrelationship.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationDate"]));
                dgtblrelationship.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["ConfirmDate"]));
            }
            dgtblrelationship.AutoRedraw = true;
            dgtblrelationship.Locked = true;
            dgtblrelationship.Refresh();
        }
        private void BindMessage()
        {
            try
            {

                // Same fetch pattern for the business-message grid, which is also locked once
                // filled.
                dstblmessage = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(Ms.querybypersonid(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblmessage.Rows = dstblmessage.Tables[0].Rows.Count + 1;
            dgtblmessage.AutoRedraw = false;
            dgtblmessage.Refresh();
            for (int i = 0; i < dstblmessage.Tables[0].Rows.Count; i++)
            {
                dgtblmessage.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblmessage.Cell(i + 1, 1).Text = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["GUID"]);
                string strFlag = "";
                // messagetype "1" shows 流入地提交, "2" shows 流出地提交 and "3" shows 异地提交. Any other value
                // leaves the cell text empty.
                string strFlagValue = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagetype"]);
                if (strFlagValue.Equals("1"))
                {
                    strFlag = "流入地提交";
                }
                else if (strFlagValue.Equals("2"))
                {
                    strFlag = "流出地提交";
                }
                else if (strFlagValue.Equals("3"))
                {
                    strFlag = "异地提交";
                }
                dgtblmessage.Cell(i + 1, 2).Text = strFlag;
                dgtblmessage.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messageclass"]));
                dgtblmessage.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDDATE"]));
                dgtblmessage.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["READDATE"]));
                dgtblmessage.Cell(i + 1, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagestate"]));
                dgtblmessage.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDER"]));
                dgtblmessage.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["RECEIVER"]));


            }
            dgtblmessage.AutoRedraw = true;
            dgtblmessage.Locked = true;
            dgtblmessage.Refresh();
        }

        #endregion


        #region 生育证

        //显示生育证
        private void BindShengYu()
        {
            try
            {
                // This service takes the address code before personid, unlike the querybypersonid
                // calls on the other tabs.
                dsShengYu = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis58.querybypersonid(WIS_PUB_ConsumeClass.Const.AddressCode, personid, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblshengyu.Rows = dsShengYu.Tables[0].Rows.Count + 1;
            dgtblshengyu.AutoRedraw = false;
            dgtblshengyu.Refresh();
            for (int i = 0; i < dsShengYu.Tables[0].Rows.Count; i++)
            {
                dgtblshengyu.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblshengyu.Cell(i + 1, 1).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["GUID"]);
                string strSbdw = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]);
                // Column 2 gets FlowState of the reporting unit only when that unit is not blank;
                // otherwise the cell is not written.
                if (strSbdw.Trim().Length != 0)
                {
                    dgtblshengyu.Cell(i + 1, 2).Text = BaseBusiness.FlowState(strSbdw);
                }

                string strFlag = "";
                // WISFieldState "0", "1", "2" and "5" each have their own label. Any other value,
                // including empty, shows 历史发放.
                if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "0")
                {
                    strFlag = "待办";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "1")
                {
                    strFlag = "通过";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "2")
                {
                    strFlag = "作废";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "5")
                {
                    strFlag = "补录";
                }
                else
                {
                    strFlag = "历史发放";
                }
                dgtblshengyu.Cell(i + 1, 3).Text = strFlag;
                dgtblshengyu.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58A9"]));
                dgtblshengyu.Cell(i + 1, 5).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58a1"]);
                dgtblshengyu.Cell(i + 1, 6).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58b1"]);
                dgtblshengyu.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblshengyu.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58d2"]));
                dgtblshengyu.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbsj"]));

            }
            dgtblshengyu.AutoRedraw = true;
            dgtblshengyu.Locked = true;
            dgtblshengyu.Refresh();
        }




        //显示婚育证
        private void BindM_certification()
        {
            try
            {
                // Fetched through querybypersonid_1 with the usual personid, address code and user
                // ID order.
                dsM_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis60.querybypersonid_1(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblM_certification.Rows = dsM_certification.Tables[0].Rows.Count + 1;
            dgtblM_certification.AutoRedraw = false;
            dgtblM_certification.Refresh();
            for (int i = 0; i < dsM_certification.Tables[0].Rows.Count; i++)
            {
                dgtblM_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblM_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["GUID"]);
                // Same rule as the birth certificate grid: the type column is filled only when a
                // reporting unit is present.
                string strSbdw = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (strSbdw.Trim().Length != 0)
                {
                    dgtblM_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(strSbdw);
                }
                dgtblM_certification.Cell(i + 1, 3).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["WISField60B0"]);
                dgtblM_certification.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblM_certification.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbsj"]));

            }
            dgtblM_certification.AutoRedraw = true;
            dgtblM_certification.Locked = true;
            dgtblM_certification.Refresh();
        }

        //显示独生子女证
        private void BindO_certification()
        {
            try
            {
                // Also uses querybypersonid_1, with personid first.
                dsO_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis59.querybypersonid_1(personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string myex;
                myex = Exception_Class.MyException(ex);
                if (myex != "")
                {
                    MessageBox.Show(myex, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }

            this.dgtblO_certification.Rows = dsO_certification.Tables[0].Rows.Count + 1;
            dgtblO_certification.AutoRedraw = false;
            dgtblO_certification.Refresh();
            for (int i = 0; i < dsO_certification.Tables[0].Rows.Count; i++)
            {
                dgtblO_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                // The GUID column is looked up as lowercase guid, and the case-insensitive lookup
                // still finds it.
                dgtblO_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["guid"]);
                string strSbdw = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (strSbdw.Trim().Length != 0)
                {
                    dgtblO_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(strSbdw);
                }


                // Columns 3 to 10 take the certificate fields in header order. Dates go through
                // Tl.ld2sd, while names, numbers and amounts are shown raw.
                dgtblO_certification.Cell(i + 1, 3).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A9"]);
                dgtblO_certification.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A0"]));
                dgtblO_certification.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C2"]));
                dgtblO_certification.Cell(i + 1, 6).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C3"]);
                dgtblO_certification.Cell(i + 1, 7).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C4"]);
                dgtblO_certification.Cell(i + 1, 8).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C5"]);
                dgtblO_certification.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C6"]));
                dgtblO_certification.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C7"]));
                dgtblO_certification.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblO_certification.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            dgtblO_certification.AutoRedraw = true;
            dgtblO_certification.Locked = true;
            dgtblO_certification.Refresh();

        }


        #endregion




        //标签页切换时触发的事件
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index loads its grid once per personid and then sets its flag. A throw resets
            // the flag and returns, so the next selection retries.
            if (tabControl1.SelectedIndex == 0)
            {
                try
                {
                    if (!tphy)
                    {
                        BindWistable2();
                        tphy = true;
                    }
                }
                catch
                {
                    // The flag is cleared so that selecting tab 0 again retries the load instead
                    // of showing stale rows.
                    tphy = false;
                    MessageBox.Show("显示育龄妇女妊娠信息出现错误！");
                    return;

                }

            }
            // Index 1 is page tpwistable4, which holds dgwistable3. Page and grid numbers differ,
            // so follow the grid, not the page name.
            if (tabControl1.SelectedIndex == 1)
            {
                if (!tpsy)
                {
                    try
                    {
                        BindWistable3();
                        tpsy = true;
                    }
                    catch
                    {
                        tpsy = false;
                        MessageBox.Show("显示生养信息出现错误！");
                        return;

                    }
                }

            }
            // Index 2 is page tpwistable3, which holds dgwistable4 and is filled by BindWistable4.
            if (tabControl1.SelectedIndex == 2)
            {
                if (!tpby)
                {
                    try
                    {
                        BindWistable4();
                        tpby = true;
                    }
                    catch
                    {
                        tpby = false;
                        MessageBox.Show("显示避孕信息出现错误！");
                        return;

                    }
                }

            }
            if (tabControl1.SelectedIndex == 3)
            {
                if (!tpszjk)
                {
                    try
                    {
                        BindWistable5();
                        tpszjk = true;
                    }
                    catch
                    {
                        tpszjk = false;
                        MessageBox.Show("显示生殖健康信息出现错误！");
                        return;

                    }
                }

            }
            if (tabControl1.SelectedIndex == 4)
            {
                if (!tpshfy)
                {
                    try
                    {
                        BindWistable55();
                        tpshfy = true;
                    }
                    catch
                    {
                        tpshfy = false;
                        MessageBox.Show("显示社会抚养信息出现错误！");
                        return;

                    }
                }

            }
            if (tabControl1.SelectedIndex == 5)
            {
                if (!tpldls)
                {
                    try
                    {
                        Bindmoverhistory();
                        tpldls = true;
                    }
                    catch
                    {
                        tpldls = false;
                        MessageBox.Show("显示流动历史信息出现错误！");
                        return;

                    }
                }

            }
            if (tabControl1.SelectedIndex == 6)
            {
                if (!relationship)
                {
                    try
                    {
                        BindRelactionshipMove();
                        relationship = true;
                    }
                    catch
                    {
                        relationship = false;
                        MessageBox.Show("显示迁移史信息出现错误！");
                        return;
                    }

                }
            }
            if (tabControl1.SelectedIndex == 7)
            {
                if (!message)
                {
                    try
                    {
                        BindMessage();
                        message = true;
                    }
                    catch
                    {
                        message = false;
                        MessageBox.Show("显示业务信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedIndex == 8)
            {
                if (!ShengYu)
                {

                    try
                    {
                        BindShengYu();
                        ShengYu = true;
                    }
                    catch
                    {
                        ShengYu = false;
                        MessageBox.Show("显示生育服务手册及生育证信息出现错误！");
                        return;
                    }

                }
            }
            if (tabControl1.SelectedIndex == 9)
            {
                if (!M_certification)
                {
                    try
                    {
                        BindM_certification();
                        M_certification = true;
                    }
                    catch
                    {
                        M_certification = false;
                        MessageBox.Show("显示婚育证信息出现错误！");
                        return;
                    }

                }
            }

            if (tabControl1.SelectedIndex == 10)
            {
                if (!O_certification)
                {
                    try
                    {
                        BindO_certification();
                        O_certification = true;
                    }
                    catch
                    {
                        O_certification = false;
                        MessageBox.Show("显示独生子女证信息出现错误！");
                        return;
                    }

                }
            }
        }



        #endregion

        #region 快捷键
        private void Reference_Wistable2_Insert_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control.
            // PerformClick runs the same handler as a mouse click.
            if (e.Alt && (e.KeyCode == Keys.S))
            {//alt+保存
                BTN_SAVE.PerformClick();
            }
            if (e.Alt && (e.KeyCode == Keys.C))
            {//alt+取消
                BTN_CANCEL.PerformClick();
            }
            // Left and Up move focus backwards (Shift+Tab);
            // Right and Down move it forwards.
            if ((e.KeyValue == (int)Keys.Up) || (e.KeyValue == (int)Keys.Left))
            {
                this.ProcessTabKey(false);
            }
            else if ((e.KeyValue == (int)Keys.Right) || (e.KeyValue == (int)Keys.Down))
            {
                this.ProcessTabKey(true);
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components that need disposal. It stays null when the designer adds none,
        /// which the null test in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and the
            // base form disposes its own controls after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click, Load, KeyDown and SelectedIndexChanged
        /// handlers. It also sets button1 and the name, birth-date and reporting-unit fields to
        /// disabled, and it fixes the tab page order that the SelectedIndex checks rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference_Wistable2_Insert));
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD2A1 = new WT_Win_Control.LblText();
            this.WISFIELD201 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD202 = new WT_Win_Control.LblComboBox();
            this.WISFIELD204 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD206 = new WT_Win_Control.LblComboBox();
            this.WISFIELD207 = new WT_Win_Control.LblComboBox();
            this.WISFIELD2A2 = new WT_Win_Control.LblComboBox();
            this.WISFIELD2A3 = new WT_Win_Control.LblComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.dgwistable2 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.dgwistable3 = new FlexCell.Grid();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
            this.dgwistable4 = new FlexCell.Grid();
            this.tpwistable5 = new System.Windows.Forms.TabPage();
            this.dgwistable5 = new FlexCell.Grid();
            this.tpwistable55 = new System.Windows.Forms.TabPage();
            this.dgwistable55 = new FlexCell.Grid();
            this.tblmovehistory = new System.Windows.Forms.TabPage();
            this.dgtblmovehistory = new FlexCell.Grid();
            this.tblrelationship = new System.Windows.Forms.TabPage();
            this.dgtblrelationship = new FlexCell.Grid();
            this.tblmessage = new System.Windows.Forms.TabPage();
            this.dgtblmessage = new FlexCell.Grid();
            this.tblShengYu = new System.Windows.Forms.TabPage();
            this.dgtblshengyu = new FlexCell.Grid();
            this.tblM_certification = new System.Windows.Forms.TabPage();
            this.dgtblM_certification = new FlexCell.Grid();
            this.tblO_certification = new System.Windows.Forms.TabPage();
            this.dgtblO_certification = new FlexCell.Grid();
            this.dgwistable10 = new FlexCell.Grid();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tblmovehistory.SuspendLayout();
            this.tblrelationship.SuspendLayout();
            this.tblmessage.SuspendLayout();
            this.tblShengYu.SuspendLayout();
            this.tblM_certification.SuspendLayout();
            this.tblO_certification.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(543, 153);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 16;
            this.BTN_CANCEL.Text = "取消(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(450, 153);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SAVE.TabIndex = 15;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(271, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "提取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WISFIELDSBDW
            // 
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(12, 125);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 32767;
            this.WISFIELDSBDW.myLabelText = "上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 100;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(606, 21);
            this.WISFIELDSBDW.TabIndex = 12;
            // 
            // WISFIELD112
            // 
            this.WISFIELD112.Enabled = false;
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(318, 11);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 100;
            this.WISFIELD112.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD112.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD112.Name = "WISFIELD112";
            this.WISFIELD112.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD112.TabIndex = 2;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.Enabled = false;
            this.WISFIELD101.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD101.Location = new System.Drawing.Point(12, 11);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 32767;
            this.WISFIELD101.myLabelText = "*育妇姓名：";
            this.WISFIELD101.myLabelWidth = 100;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(253, 21);
            this.WISFIELD101.TabIndex = 1;
            // 
            // WISFIELD2A1
            // 
            this.WISFIELD2A1.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD2A1.Location = new System.Drawing.Point(12, 34);
            this.WISFIELD2A1.mylabelenabled = true;
            this.WISFIELD2A1.myLabelMaxLen = 2;
            this.WISFIELD2A1.myLabelText = "*胎次：";
            this.WISFIELD2A1.myLabelWidth = 100;
            this.WISFIELD2A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD2A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD2A1.mytextreadonly = false;
            this.WISFIELD2A1.Name = "WISFIELD2A1";
            this.WISFIELD2A1.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD2A1.TabIndex = 3;
            // 
            // WISFIELD201
            // 
            this.WISFIELD201.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD201.Location = new System.Drawing.Point(318, 34);
            this.WISFIELD201.myLabelText = "*末次月经日期：";
            this.WISFIELD201.myLabelWidth = 100;
            this.WISFIELD201.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD201.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD201.Name = "WISFIELD201";
            this.WISFIELD201.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD201.TabIndex = 4;
            // 
            // WISFIELD202
            // 
            this.WISFIELD202.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD202.Location = new System.Drawing.Point(12, 56);
            this.WISFIELD202.myLabelText = "*怀孕政策属性：";
            this.WISFIELD202.myLabelWidth = 100;
            this.WISFIELD202.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD202.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD202.Name = "WISFIELD202";
            this.WISFIELD202.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD202.TabIndex = 5;
            // 
            // WISFIELD204
            // 
            this.WISFIELD204.Location = new System.Drawing.Point(318, 56);
            this.WISFIELD204.myLabelText = "妊娠终止日期：";
            this.WISFIELD204.myLabelWidth = 100;
            this.WISFIELD204.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD204.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD204.Name = "WISFIELD204";
            this.WISFIELD204.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD204.TabIndex = 6;
            // 
            // WISFIELD206
            // 
            this.WISFIELD206.Location = new System.Drawing.Point(12, 78);
            this.WISFIELD206.myLabelText = "妊娠终止地点：";
            this.WISFIELD206.myLabelWidth = 100;
            this.WISFIELD206.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD206.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD206.Name = "WISFIELD206";
            this.WISFIELD206.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD206.TabIndex = 7;
            // 
            // WISFIELD207
            // 
            this.WISFIELD207.Location = new System.Drawing.Point(318, 78);
            this.WISFIELD207.myLabelText = "妊娠结果：";
            this.WISFIELD207.myLabelWidth = 100;
            this.WISFIELD207.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD207.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD207.Name = "WISFIELD207";
            this.WISFIELD207.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD207.TabIndex = 8;
            // 
            // WISFIELD2A2
            // 
            this.WISFIELD2A2.Location = new System.Drawing.Point(12, 100);
            this.WISFIELD2A2.myLabelText = "流引原因：";
            this.WISFIELD2A2.myLabelWidth = 100;
            this.WISFIELD2A2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD2A2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD2A2.Name = "WISFIELD2A2";
            this.WISFIELD2A2.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD2A2.TabIndex = 9;
            // 
            // WISFIELD2A3
            // 
            this.WISFIELD2A3.Location = new System.Drawing.Point(318, 100);
            this.WISFIELD2A3.myLabelText = "手术效果：";
            this.WISFIELD2A3.myLabelWidth = 100;
            this.WISFIELD2A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD2A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD2A3.Name = "WISFIELD2A3";
            this.WISFIELD2A3.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD2A3.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpwistable2);
            this.tabControl1.Controls.Add(this.tpwistable4);
            this.tabControl1.Controls.Add(this.tpwistable3);
            this.tabControl1.Controls.Add(this.tpwistable5);
            this.tabControl1.Controls.Add(this.tpwistable55);
            this.tabControl1.Controls.Add(this.tblmovehistory);
            this.tabControl1.Controls.Add(this.tblrelationship);
            this.tabControl1.Controls.Add(this.tblmessage);
            this.tabControl1.Controls.Add(this.tblShengYu);
            this.tabControl1.Controls.Add(this.tblM_certification);
            this.tabControl1.Controls.Add(this.tblO_certification);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 187);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(625, 198);
            this.tabControl1.TabIndex = 135;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpwistable2
            // 
            this.tpwistable2.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.tpwistable2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable2.Controls.Add(this.dgwistable2);
            this.tpwistable2.Controls.Add(this.button23);
            this.tpwistable2.Location = new System.Drawing.Point(4, 21);
            this.tpwistable2.Name = "tpwistable2";
            this.tpwistable2.Size = new System.Drawing.Size(617, 173);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕史";
            this.tpwistable2.UseVisualStyleBackColor = true;
            // 
            // dgwistable2
            // 
            this.dgwistable2.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable2.AllowUserSort = true;
            this.dgwistable2.BackColorBkg = System.Drawing.Color.White;
            this.dgwistable2.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable2.CheckedImage")));
            this.dgwistable2.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable2.DisplayRowNumber = true;
            this.dgwistable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable2.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable2.Location = new System.Drawing.Point(0, 0);
            this.dgwistable2.MultiSelect = false;
            this.dgwistable2.Name = "dgwistable2";
            this.dgwistable2.Rows = 1;
            this.dgwistable2.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable2.Size = new System.Drawing.Size(613, 143);
            this.dgwistable2.TabIndex = 139;
            this.dgwistable2.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable2.UncheckedImage")));
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(308, -54);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(79, 23);
            this.button23.TabIndex = 135;
            this.button23.Text = "新增";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // tpwistable4
            // 
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.dgwistable3);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(617, 173);
            this.tpwistable4.TabIndex = 2;
            this.tpwistable4.Text = "生养史";
            this.tpwistable4.UseVisualStyleBackColor = true;
            this.tpwistable4.Visible = false;
            // 
            // dgwistable3
            // 
            this.dgwistable3.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable3.AllowUserSort = true;
            this.dgwistable3.BackColorBkg = System.Drawing.Color.White;
            this.dgwistable3.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.CheckedImage")));
            this.dgwistable3.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable3.DisplayRowNumber = true;
            this.dgwistable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable3.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable3.Location = new System.Drawing.Point(0, 0);
            this.dgwistable3.MultiSelect = false;
            this.dgwistable3.Name = "dgwistable3";
            this.dgwistable3.Rows = 1;
            this.dgwistable3.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable3.Size = new System.Drawing.Size(613, 141);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
            // 
            // tpwistable3
            // 
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.dgwistable4);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(617, 173);
            this.tpwistable3.TabIndex = 1;
            this.tpwistable3.Text = "避孕史";
            this.tpwistable3.UseVisualStyleBackColor = true;
            this.tpwistable3.Visible = false;
            // 
            // dgwistable4
            // 
            this.dgwistable4.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable4.AllowUserSort = true;
            this.dgwistable4.BackColorBkg = System.Drawing.Color.White;
            this.dgwistable4.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.CheckedImage")));
            this.dgwistable4.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable4.DisplayRowNumber = true;
            this.dgwistable4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable4.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable4.Location = new System.Drawing.Point(0, 0);
            this.dgwistable4.MultiSelect = false;
            this.dgwistable4.Name = "dgwistable4";
            this.dgwistable4.Rows = 1;
            this.dgwistable4.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable4.Size = new System.Drawing.Size(613, 143);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            // 
            // tpwistable5
            // 
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(617, 173);
            this.tpwistable5.TabIndex = 3;
            this.tpwistable5.Text = "生殖健康";
            this.tpwistable5.UseVisualStyleBackColor = true;
            this.tpwistable5.Visible = false;
            // 
            // dgwistable5
            // 
            this.dgwistable5.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable5.AllowUserSort = true;
            this.dgwistable5.BackColorBkg = System.Drawing.Color.White;
            this.dgwistable5.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.CheckedImage")));
            this.dgwistable5.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable5.DisplayRowNumber = true;
            this.dgwistable5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable5.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable5.Location = new System.Drawing.Point(0, 0);
            this.dgwistable5.MultiSelect = false;
            this.dgwistable5.Name = "dgwistable5";
            this.dgwistable5.Rows = 1;
            this.dgwistable5.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable5.Size = new System.Drawing.Size(613, 143);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            // 
            // tpwistable55
            // 
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(617, 173);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
            // 
            // dgwistable55
            // 
            this.dgwistable55.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable55.AllowUserSort = true;
            this.dgwistable55.BackColorBkg = System.Drawing.Color.White;
            this.dgwistable55.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.CheckedImage")));
            this.dgwistable55.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable55.DisplayRowNumber = true;
            this.dgwistable55.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable55.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable55.Location = new System.Drawing.Point(0, 0);
            this.dgwistable55.MultiSelect = false;
            this.dgwistable55.Name = "dgwistable55";
            this.dgwistable55.Rows = 1;
            this.dgwistable55.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable55.Size = new System.Drawing.Size(613, 141);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            // 
            // tblmovehistory
            // 
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(617, 173);
            this.tblmovehistory.TabIndex = 6;
            this.tblmovehistory.Text = "流动历史";
            this.tblmovehistory.UseVisualStyleBackColor = true;
            // 
            // dgtblmovehistory
            // 
            this.dgtblmovehistory.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgtblmovehistory.AllowUserSort = true;
            this.dgtblmovehistory.BackColorBkg = System.Drawing.Color.White;
            this.dgtblmovehistory.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.CheckedImage")));
            this.dgtblmovehistory.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblmovehistory.DisplayRowNumber = true;
            this.dgtblmovehistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblmovehistory.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblmovehistory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblmovehistory.Location = new System.Drawing.Point(0, 0);
            this.dgtblmovehistory.MultiSelect = false;
            this.dgtblmovehistory.Name = "dgtblmovehistory";
            this.dgtblmovehistory.Rows = 1;
            this.dgtblmovehistory.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgtblmovehistory.Size = new System.Drawing.Size(613, 169);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            // 
            // tblrelationship
            // 
            this.tblrelationship.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblrelationship.Controls.Add(this.dgtblrelationship);
            this.tblrelationship.Location = new System.Drawing.Point(4, 21);
            this.tblrelationship.Name = "tblrelationship";
            this.tblrelationship.Size = new System.Drawing.Size(617, 173);
            this.tblrelationship.TabIndex = 7;
            this.tblrelationship.Text = "迁移史";
            this.tblrelationship.UseVisualStyleBackColor = true;
            // 
            // dgtblrelationship
            // 
            this.dgtblrelationship.BackColorBkg = System.Drawing.Color.White;
            this.dgtblrelationship.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.CheckedImage")));
            this.dgtblrelationship.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblrelationship.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.Location = new System.Drawing.Point(0, 0);
            this.dgtblrelationship.Name = "dgtblrelationship";
            this.dgtblrelationship.Rows = 1;
            this.dgtblrelationship.Size = new System.Drawing.Size(613, 169);
            this.dgtblrelationship.TabIndex = 0;
            this.dgtblrelationship.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.UncheckedImage")));
            // 
            // tblmessage
            // 
            this.tblmessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmessage.Controls.Add(this.dgtblmessage);
            this.tblmessage.Location = new System.Drawing.Point(4, 21);
            this.tblmessage.Name = "tblmessage";
            this.tblmessage.Size = new System.Drawing.Size(617, 173);
            this.tblmessage.TabIndex = 8;
            this.tblmessage.Text = "业务消息";
            this.tblmessage.UseVisualStyleBackColor = true;
            // 
            // dgtblmessage
            // 
            this.dgtblmessage.BackColorBkg = System.Drawing.Color.White;
            this.dgtblmessage.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.CheckedImage")));
            this.dgtblmessage.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblmessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblmessage.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblmessage.Location = new System.Drawing.Point(0, 0);
            this.dgtblmessage.Name = "dgtblmessage";
            this.dgtblmessage.Rows = 1;
            this.dgtblmessage.Size = new System.Drawing.Size(613, 169);
            this.dgtblmessage.TabIndex = 0;
            this.dgtblmessage.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.UncheckedImage")));
            // 
            // tblShengYu
            // 
            this.tblShengYu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblShengYu.Controls.Add(this.dgtblshengyu);
            this.tblShengYu.Location = new System.Drawing.Point(4, 21);
            this.tblShengYu.Name = "tblShengYu";
            this.tblShengYu.Size = new System.Drawing.Size(617, 173);
            this.tblShengYu.TabIndex = 9;
            this.tblShengYu.Text = "生育证";
            this.tblShengYu.UseVisualStyleBackColor = true;
            // 
            // dgtblshengyu
            // 
            this.dgtblshengyu.BackColorBkg = System.Drawing.Color.White;
            this.dgtblshengyu.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.CheckedImage")));
            this.dgtblshengyu.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblshengyu.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.Location = new System.Drawing.Point(0, 0);
            this.dgtblshengyu.Name = "dgtblshengyu";
            this.dgtblshengyu.Rows = 1;
            this.dgtblshengyu.Size = new System.Drawing.Size(613, 169);
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.UncheckedImage")));
            // 
            // tblM_certification
            // 
            this.tblM_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblM_certification.Controls.Add(this.dgtblM_certification);
            this.tblM_certification.Location = new System.Drawing.Point(4, 21);
            this.tblM_certification.Name = "tblM_certification";
            this.tblM_certification.Size = new System.Drawing.Size(617, 173);
            this.tblM_certification.TabIndex = 10;
            this.tblM_certification.Text = "婚育证";
            this.tblM_certification.UseVisualStyleBackColor = true;
            // 
            // dgtblM_certification
            // 
            this.dgtblM_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblM_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.CheckedImage")));
            this.dgtblM_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblM_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblM_certification.Name = "dgtblM_certification";
            this.dgtblM_certification.Rows = 1;
            this.dgtblM_certification.Size = new System.Drawing.Size(613, 169);
            this.dgtblM_certification.TabIndex = 0;
            this.dgtblM_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.UncheckedImage")));
            // 
            // tblO_certification
            // 
            this.tblO_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblO_certification.Controls.Add(this.dgtblO_certification);
            this.tblO_certification.Location = new System.Drawing.Point(4, 21);
            this.tblO_certification.Name = "tblO_certification";
            this.tblO_certification.Size = new System.Drawing.Size(617, 173);
            this.tblO_certification.TabIndex = 11;
            this.tblO_certification.Text = "独生子女证";
            this.tblO_certification.UseVisualStyleBackColor = true;
            // 
            // dgtblO_certification
            // 
            this.dgtblO_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblO_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.CheckedImage")));
            this.dgtblO_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblO_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblO_certification.Name = "dgtblO_certification";
            this.dgtblO_certification.Rows = 1;
            this.dgtblO_certification.Size = new System.Drawing.Size(613, 169);
            this.dgtblO_certification.TabIndex = 0;
            this.dgtblO_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.UncheckedImage")));
            // 
            // dgwistable10
            // 
            this.dgwistable10.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable10.AllowUserSort = true;
            this.dgwistable10.AutoRedraw = false;
            this.dgwistable10.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgwistable10.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.CheckedImage")));
            this.dgwistable10.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.DisplayRowNumber = true;
            this.dgwistable10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable10.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable10.Location = new System.Drawing.Point(0, 0);
            this.dgwistable10.MultiSelect = false;
            this.dgwistable10.Name = "dgwistable10";
            this.dgwistable10.Rows = 1;
            this.dgwistable10.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable10.Size = new System.Drawing.Size(621, 141);
            this.dgwistable10.TabIndex = 146;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(5, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 136;
            this.label1.Text = "提示：【紫色】表示已确认，【蓝色】表示不确认，【黑色】表示未处理";
            // 
            // Reference_Wistable2_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 385);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.WISFIELDSBDW);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.WISFIELD112);
            this.Controls.Add(this.WISFIELD101);
            this.Controls.Add(this.WISFIELD2A1);
            this.Controls.Add(this.WISFIELD201);
            this.Controls.Add(this.WISFIELD202);
            this.Controls.Add(this.WISFIELD204);
            this.Controls.Add(this.WISFIELD206);
            this.Controls.Add(this.WISFIELD207);
            this.Controls.Add(this.WISFIELD2A2);
            this.Controls.Add(this.WISFIELD2A3);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_SAVE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable2_Insert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增_妊娠情况(在线)";
            this.Load += new System.EventHandler(this.Frm_Wistable2_Insert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reference_Wistable2_Insert_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tblmovehistory.ResumeLayout(false);
            this.tblrelationship.ResumeLayout(false);
            this.tblmessage.ResumeLayout(false);
            this.tblShengYu.ResumeLayout(false);
            this.tblM_certification.ResumeLayout(false);
            this.tblO_certification.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Entry controls for the pregnancy record. The code reads them with getMyValue and writes
        /// them with setMyValue.
        /// </summary>
        private WT_Win_Control.LblText WISFIELD2A1;
        private WT_Win_Control.LblTextDateEx WISFIELD201;
        private WT_Win_Control.LblComboBox WISFIELD202;
        private WT_Win_Control.LblTextDateEx WISFIELD204;
        private WT_Win_Control.LblComboBox WISFIELD206;
        private WT_Win_Control.LblComboBox WISFIELD207;
        private WT_Win_Control.LblComboBox WISFIELD2A2;
        private WT_Win_Control.LblComboBox WISFIELD2A3;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_SAVE;
        private System.Windows.Forms.Button button1;
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELDSBDW;
        /// <summary>
        /// Its page order decides which bind method each SelectedIndex value runs.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpwistable2;
        private FlexCell.Grid dgwistable2;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TabPage tpwistable4;
        private FlexCell.Grid dgwistable3;
        private System.Windows.Forms.TabPage tpwistable3;
        private FlexCell.Grid dgwistable4;
        private System.Windows.Forms.TabPage tpwistable5;
        private FlexCell.Grid dgwistable5;
        private System.Windows.Forms.TabPage tpwistable55;
        private FlexCell.Grid dgwistable55;
        private FlexCell.Grid dgwistable10;
        private System.Windows.Forms.TabPage tblmovehistory;
        private FlexCell.Grid dgtblmovehistory;
        private System.Windows.Forms.TabPage tblrelationship;
        private System.Windows.Forms.TabPage tblmessage;
        private System.Windows.Forms.TabPage tblShengYu;
        private System.Windows.Forms.TabPage tblM_certification;
        private FlexCell.Grid dgtblrelationship;
        private System.Windows.Forms.TabPage tblO_certification;
        private FlexCell.Grid dgtblmessage;
        private FlexCell.Grid dgtblshengyu;
        private FlexCell.Grid dgtblM_certification;
        private FlexCell.Grid dgtblO_certification;
        private System.Windows.Forms.Label label1;

        #endregion


    }
}
