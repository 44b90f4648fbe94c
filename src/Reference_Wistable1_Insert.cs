/*
 * Collects one person's data and the spouse's, then registers that person as flowing in or out
 * through remote SOAP services, returning the new record id to the caller. The caller sets the
 * public fields and the mode values (type, sstye, baoWen, no_id and others) before the form loads,
 * and Load and Bind turn them into control contents. Data can also come from an existing record
 * (button2_Click) or from the police lookup (button5_Click → getinfo → gxjk), which fills controls
 * and locks some of them. On save, loadData copies the controls back into the _wisfield fields.
 * Checks, a household step for outflow and one service call chosen by type and sstye follow. A
 * result other than "0" and not starting with "Z" is kept in newGuid and re_guid, and the dialog
 * closes with OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;
using WIS_PUB_Class;
using WT_Win_Control;
using WIS_ON_Webservers;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_ON_Webservers.padisdata;
using WIS_PUB_Forms;
using WIS_PUB_Forms.Public;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;
using WIS_PUB_ConsumeClass.Query_Dynamic;


namespace WIS_ON_PadisPubForms
{
    public class Reference_Wistable1_Insert : System.Windows.Forms.Form
    {
        #region engine code
        /// <summary>
        /// Runs the designer setup first so that every control exists, then stores the
        /// reporting-unit code. Load takes its first 12 characters to show the unit's name, so the
        /// code must have at least 12 characters. An empty code is refused later, when saving.
        /// </summary>
        public Reference_Wistable1_Insert(string sAddresscode)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SBDW = sAddresscode;
        }

        /// <summary>
        /// The reporting-unit code handed to the constructor. Load and loadData copy it into
        /// _wisfieldsbdw. sAddHuInfo sends its first 12 characters, twice, when it creates a
        /// household, and the save step sends the whole value as _wisfield164 when a spouse name is
        /// filled in. button2_Click only changes the displayed unit name and leaves this value as
        /// it is.
        /// </summary>
        public string SBDW;//上报单位
        #endregion

        #region web services
        /// <summary>
        /// Chooses the save route together with type. "" sends the person directly through padis.
        /// "1" with type "1" runs the cooperation-state and duplicate checks against padisonlie.
        /// "2" with type "2", and "online" with type "1", first send baoWen and then call the
        /// matching padisonlie feedback method.
        /// </summary>
        public string sstye = "";
        /// <summary>
        /// Client used for the cooperation-state check, the duplicate lookup on the type "1"/sstye
        /// "1" route, and both feedback calls that follow a sent message.
        /// </summary>
        WIS_ON_Webservers.PadisOnline.PadisOnlinSoapClient padisonlie = new WIS_ON_Webservers.PadisOnline.PadisOnlinSoapClient();
        /// <summary>
        /// Client used to load a chosen record in button2_Click, for the duplicate lookup on every
        /// route except type "1"/sstye "1", and to find existing household heads when a person
        /// joins a household.
        /// </summary>
        WISTABLE1_WSSoapClient wis1 = new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient();
        /// <summary>
        /// Client used only by sAddHuInfo, to create a household record.
        /// </summary>
        WIS_ON_Webservers.WISTABLEHU_WS1.WISTABLEHU_WSSoapClient wishu = new WIS_ON_Webservers.WISTABLEHU_WS1.WISTABLEHU_WSSoapClient();
        /// <summary>
        /// Client for the two direct reference calls made when sstye is empty, one for outflow and
        /// one for inflow.
        /// </summary>
        WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient padis = new WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient();
        /// <summary>
        /// Client for the police lookup by ID number that gxjk makes. Each form instance creates
        /// its own clients, like the four above.
        /// </summary>
        WIS_ON_Webservers.WS_GAInfo.WS_MobileSrvSoapClient gongxin = new WIS_ON_Webservers.WS_GAInfo.WS_MobileSrvSoapClient();// 公信接口
        #endregion

        #region Const Var

        /// <summary>
        /// Record number supplied by the caller. It is sent to getCooprationState and as the first
        /// argument of both feedback calls.
        /// </summary>
        public string no_id = string.Empty;
        public string ssguid = string.Empty;
        /// <summary>
        /// Set by gxjk on the UI thread and read by button5_Click once the progress window has
        /// closed. It is true only when a police reply was found and parsed without an exception.
        /// </summary>
        private bool bGetGAInfo = false;//公信数据
        #endregion

        #region Public Var
        /// <summary>
        /// Only "1" and "2" are handled. "2" runs validateData and the household step. "1" requires
        /// a current management unit whose short code has 15 characters. SetLoad_Fore also picks
        /// the highlighted fields and read-only fields from this value.
        /// </summary>
        public string type = "";    //1:登记流入 2：登记流出
        /// <summary>
        /// Message text prepared by the caller. It is passed unchanged to
        /// LgServiceImpService.execute on the two routes that send a message before the feedback
        /// call.
        /// </summary>
        public string baoWen = "";//报文
        /// <summary>
        /// Bind copies each of these public fields into its control when it is not null. At save,
        /// loadData overwrites most of them from the controls, so a value set here only lasts if
        /// the control keeps it.
        /// </summary>
        public string _wisfield101 = string.Empty;//姓名
        /// <summary>
        /// Current detailed address. button6_Click writes the chosen unit name here, but loadData
        /// replaces it with the text of WISFIELD103 before anything is sent.
        /// </summary>
        public string _wisfield103 = string.Empty;
        /// <summary>
        /// Address code of the current management unit, set by button6_Click, button2_Click or the
        /// caller. loadData never reads it back, because WISFIELD104 shows only the name. Type "1"
        /// saves require its short code to have exactly 15 characters.
        /// </summary>
        public string _wisfield104 = string.Empty;
        /// <summary>
        /// Used only by Bind. The save path reads the certificate-type combo directly.
        /// </summary>
        public string _wisfield1f3 = string.Empty;//证件类别
        /// <summary>
        /// Used only by Bind. The save path reads the combo WISField1A6 directly.
        /// </summary>
        public string _wisfield1a6 = string.Empty;//人户属性

        //-------3月26重新添加变量
        public string re_guid = string.Empty;//
        /// <summary>
        /// Raw reply of the police lookup. An empty reply, or one that starts with "查无此人", makes
        /// button5_Click report that nobody was found. Otherwise gxjk parses it as XML.
        /// </summary>
        private string strPersonInfo = "";//公信信息
        public string guid = string.Empty;//唯一码
        /// <summary>
        /// Certificate number as sent to the duplicate lookups and to the services, trimmed by
        /// loadData.
        /// </summary>
        public string _wisfield111 = string.Empty;//证件号码

        public string _wisfield1a3 = string.Empty;//工作单位
        public string _wisfield1a0 = string.Empty;//电话
        public string _wisfield1a8 = string.Empty;//配偶工作单位
        /// <summary>
        /// Holds the address name picked by button1_Click for a while, but loadData replaces it
        /// with the text of WISFIELD105. When a spouse name is present, the save step also copies
        /// it into _wisfield163.
        /// </summary>
        public string _wisfield105 = string.Empty;//户口所在地

        /// <summary>
        /// Address code of the service management unit, set by button1_Click, button2_Click or the
        /// caller, and never read back from WISFIELD106, which shows the name. validateData needs
        /// its short code to have 15 characters. sAddHuInfo pads it in place to 15 characters.
        /// </summary>
        public string _wisfield106 = string.Empty;//服务管理单位
        /// <summary>
        /// Birth date in the entry form while it is checked. The save step converts it with
        /// Tl.ld2sd just before the service call.
        /// </summary>
        public string _wisfield112 = string.Empty;//出生日期
        public string _wisfield1a1 = string.Empty;//性别
        public string _wisfield1a2 = string.Empty;//与户主关系

        public string _wisfield1f4 = string.Empty;//配偶证件类别

        public string _wisfield113 = string.Empty;//民族
        public string _wisfield114 = string.Empty;//文化程度
        public string _wisfield115 = string.Empty;//户口性质
        public string _wisfield1a4 = string.Empty;//计划生育状况

        public string _wisfield116 = string.Empty;//婚姻状况
        public string _wisfield131 = string.Empty;//初婚日期
        public string _wisfield118 = string.Empty;//职业

        public string _wisfield161 = string.Empty;//配偶姓名
        public string _wisfield194 = string.Empty;//配偶职业
        public string _wisfield171 = string.Empty;//配偶证件号码
        public string _wisfield176 = string.Empty;//配偶婚姻状况
        /// <summary>
        /// Private copy of SBDW, refreshed in Load and loadData. sAddHuInfo needs at least 12
        /// characters in it.
        /// </summary>
        private string _wisfieldsbdw = string.Empty;//上报单位

        public string _wisfield172 = string.Empty;//配偶出生日期
        public string _wisfield173 = string.Empty;//配偶民族
        public string _wisfield174 = string.Empty;//配偶文化程度
        public string _wisfield175 = string.Empty;//配偶户口性质

        /// <summary>
        /// Spouse service unit name and code from button4_Click or the caller. loadData does not
        /// touch either, so a choice made in the dialog reaches the save call.
        /// </summary>
        public string _wisfield165 = string.Empty;//配偶服务管理单位
        public string _wisfield166 = string.Empty;//配偶服务管理单位编码

        public string _wisfield1b1 = string.Empty;//纳入农村奖扶日期
        public string _wisfield1b2 = string.Empty;//纳入计生特扶日期
        public string _wisfield181 = string.Empty;//领取独生子女证日期
        public string _wisfield1a9 = string.Empty;//退出独生子女证日期

        /// <summary>
        /// Sent only as the second argument of the inflow feedback call on the "online" route.
        /// </summary>
        public string xch = string.Empty;
        public string hjdpersonid = "";

        /// <summary>
        /// Period bounds set by the caller. They are converted with Tl.ld2sd at save and passed to
        /// every service call, but never shown in a control.
        /// </summary>
        public string _beginTime = string.Empty;
        public string _endTime = string.Empty;

        public string ssflag = string.Empty;
        /// <summary>
        /// Both are set to null when no spouse name was entered. Otherwise the first takes
        /// _wisfield105 and the second takes the reporting-unit code, just before the checks
        /// against the services.
        /// </summary>
        private string _wisfield163 = "";   //第一户籍地ID
        private string _wisfield164 = "";   //第二户籍地ID
        /// <summary>
        /// Household id sent with outflow records. The household step sets it to a new id from
        /// sAddHuInfo or to the chosen strHuid.
        /// </summary>
        private string _hjdpersonid = "";  //存放户信息（户籍地id)
        /// <summary>
        /// Reply of sAddHuInfo when a new household is created although an existing one was chosen.
        /// It is also copied into _hjdpersonid before it is checked.
        /// </summary>
        private string stringHuid = "";  //存放户信息
        public string flowType = "";  //搜索的类型 -----3月26日添加变量
        /// <summary>
        /// Both values are sent only by the two direct reference calls on the empty-sstye routes.
        /// </summary>
        public string p_wisfield111 = "";
        public string p_punm = "";
        private string _newGuid = "";

        /// <summary>
        /// 新增的户Id
        /// </summary>
        public string newGuid
        {
            get { return _newGuid; }
            set { _newGuid = value; }
        }

        /// <summary>
        /// List of combo items that initzhu appends to. Nothing in it is cleared between calls.
        /// </summary>
        private ArrayList alZhu = new ArrayList();
        /// <summary>
        /// Set through setFirstPerson. When true, a save is refused unless the relationship code is
        /// "00022", the value that also marks the person as head further down.
        /// </summary>
        private bool _bFirst = false;
        /// <summary>
        /// Record id chosen in the search dialog of button2_Click, used to load that record.
        /// </summary>
        private string oldGuid = "";
        #endregion

        /// <summary>
        /// Today's date in yyyy-MM-dd, taken when the form is created. validateData compares every
        /// date against it, so a form left open past midnight keeps the earlier day.
        /// </summary>
        private string snowdate = System.DateTime.Today.ToString("yyyy-MM-dd");
        #region Data to Insert
        /// <summary>
        /// Id of an existing household chosen by the caller. An empty value makes a type "2" save
        /// build a new household. After the household step it holds the id actually used, so the
        /// caller can read it once the dialog closes.
        /// </summary>
        private string _strHuid = "";

        public string strHuid
        {
            get { return _strHuid; }
            set { _strHuid = value; }
        }
        /// <summary>
        /// Set to true when the relationship combo holds "00022". It is cleared again by several
        /// refusals in the save path, and the caller reads it together with the head's name and
        /// unit text below.
        /// </summary>
        private bool _bIsHuZhu = false;

        public bool bIsHuZhu
        {
            get { return _bIsHuZhu; }
            set { _bIsHuZhu = value; }
        }
        /// <summary>
        /// Name of the person entered as head, taken from WISFIELD101 when the relationship code is
        /// "00022".
        /// </summary>
        private string _strHuZhuXM = "";

        public string strHuZhuXM
        {
            get { return _strHuZhuXM; }
            set { _strHuZhuXM = value; }
        }
        /// <summary>
        /// Text of WISFIELD106, the unit name, when the person is entered as head.
        /// </summary>
        private string _strHuDiZHi = "";

        public string strHuDiZHi
        {
            get { return _strHuDiZHi; }
            set { _strHuDiZHi = value; }
        }

        private string _HuLeiXing = "";
        public string HuLeiXing
        {
            get { return _HuLeiXing; }
            set { _HuLeiXing = value; }
        }
        private string _HuDiZhiBM = "";
        public string HuDiZhiBM
        {
            get { return _HuDiZhiBM; }
            set { _HuDiZhiBM = value; }
        }
        private string _LianXiDH = "";
        public string LianXiDH
        {
            get { return _LianXiDH; }
            set { _LianXiDH = value; }
        }
        #endregion

        #region  获取获得焦点的控件
        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        /// <summary>
        /// This returns the control that has or is receiving the keyboard focus, or null when no
        /// control of the form is active.
        /// </summary>
        private  Control GetFocusedControl()
        {
            // Returns the control with focus, null if not found
            // Follow the active controls down to the innermost one; a container that is only being
            // entered has none yet, and its first selectable control in tab order gets the focus.
            Control focusedControl = this.ActiveControl;
            while (focusedControl is ContainerControl)
            {
                ContainerControl box = (ContainerControl)focusedControl;
                Control next = box.ActiveControl ?? box.GetNextControl(null, true);
                while (box.ActiveControl == null && next != null && !(next.CanSelect && next.TabStop)) next = box.GetNextControl(next, true);
                // No selectable child was found, for example in a group box that holds only
                // labels, so the container itself is returned.
                if (next == null) break;
                focusedControl = next;
            }
            return focusedControl;
        }
        #endregion

        #region 外调用

        /// <summary>
        /// Shows or hides label1, the bold red label under the spouse group. The designer gives it
        /// no text.
        /// </summary>
        public void setLblVisible(bool bVisible)
        {
            label1.Visible = bVisible;
        }
        //设置首要人员
        public void setFirstPerson(bool bFirst)
        {
            // Stored for BTN_SAVE_Click, which then requires the relationship to be the head.
            _bFirst = bFirst;
        }

        /// <summary>
        /// Starts a police lookup for the entered ID number. The number must be non-empty and pass
        /// Tl.CheckIDCard before anything is sent. The lookup fills the controls itself through
        /// gxjk, so this handler only reports the outcome and runs a final parity check.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (WISFIELD111.getMyValue().Trim().Length == 0)
                {
                    MessageBox.Show("请输入公民身份号码！");
                    return;
                }

                if (!Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                {
                    MessageBox.Show("公民身份号码输入错误！请重新输入！");
                    this.WISFIELD111.Focus();
                    return;
                }

                ProgressWindow pw = new ProgressWindow();
                pw.Text = "获取信息";
                pw.label.Text = "系统正在获取公安信息，请稍候......";

                // The police lookup is queued on a pool thread, which hands it back to the UI
                // thread while the progress window is shown modally. ShowDialog blocks here until
                // getinfo calls End on the window, so strPersonInfo and bGetGAInfo are only read
                // below after the lookup has finished writing them.
                ThreadPool.QueueUserWorkItem(new WaitCallback(getinfo), pw);
                pw.cancelButton.Visible = pw.progressBar.Visible = false;
                pw.ShowDialog();
                this.Cursor = Cursors.WaitCursor;

                // The reply is checked only after the modal window closes. An empty reply covers
                // both an empty service answer and a failed call that left strPersonInfo empty.
                if (strPersonInfo.Length == 0 || strPersonInfo.StartsWith("查无此人"))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("没有查到符合条件的人员信息！");
                    return;
                }

                // Runs only when the data was not taken from the police reply and the sex combo is
                // disabled. Its sequence digits are chars 12–14 of a 15-digit number or chars
                // 14–16 of an 18-digit number. For example, "124" is even and passes, while "123"
                // is odd and shows the message.
                if (!bGetGAInfo)//本地导入数据
                {
                    if (!WISField1A1.Enabled)
                    {
                        string idNumber = WISFIELD111.getMyValue().Trim();
                        if (idNumber.Length == 15)
                        {
                            string td_string = WISFIELD111.getMyValue().Trim().Substring(12, 3);
                            if (int.Parse(td_string) % 2 != 0)
                            {
                                MessageBox.Show("请输入公民身份号码");
                                return;
                            }
                        }
                        else if (idNumber.Length == 18)
                        {
                            string tdd_string = idNumber.Substring(14, 3);
                            if (int.Parse(tdd_string) % 2 != 0)
                            {
                                MessageBox.Show("请输入公民身份号码");
                                return;
                            }
                        }
                    }
                }
            }
            catch
            { }
            // Reached after every path that does not return and after any exception, because the
            // empty catch above swallows them. One case is int.Parse failing on a sequence that
            // has a letter in it.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 获取信息
        /// <summary>
        /// Lets the user search for an existing person and copies that record into the form. The
        /// record is fetched by the chosen id, the first 9 characters of Const.AddressCode and the
        /// user id, then decompressed into a DataSet whose first row is read. An empty table or a
        /// missing column throws and ends in the catch below.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_RengYuanJS basefrm = new Frm_RengYuanJS(Frm_RengYuanJS.enumSex.all, Frm_RengYuanJS.enumDataType.wistable1);

                if (basefrm.ShowDialog() == DialogResult.OK)
                {
                    oldGuid = basefrm.sGuid;
                    // oldGuid keeps the chosen id after the dialog closes. The reply is
                    // compressed, so it goes through KCDataFormatter.Decompress before
                    // DataFormatter builds the DataSet.
                    DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(
                    oldGuid, Const.AddressCode.Substring(0,9) , Const.userID)));
                    //选择了某个人员
                    WISFIELD101.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField101"]));
                    WISFIELD112.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField112"]));
                    WISFIELD111.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField111"]));
                    WISFIELD131.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField131"]));


                    WISFIELD105.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD105"]));
                    // The unit codes are kept in private fields because the matching controls show
                    // only names. For example, WISFIELD106 and WISFIELD104 get
                    // SubsManager.getAddressName of the codes a few lines below, and saving sends
                    // the codes.
                    _wisfield104 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]);
                    _wisfield106 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]); ;
                    _wisfield1a3 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField1a3"]); ;
                    _wisfield1a8 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField1a8"]); ;

                    WISFIELD1A0.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1A0"]));
                    WISFIELD103.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField103"]));

                    WISFIELD106.setMyValue(SubsManager.getAddressName(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD106"])));
                    WISFIELD104.setMyValue(SubsManager.getAddressName(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD104"])));
                    WISFIELD113.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField113"]));
                    WISFIELD114.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField114"]));
                    WISFIELD115.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField115"]));

                    WISFIELD116.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField116"]));
                    WISFIELD118.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField118"]));
                    WISFIELD161.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField161"]));


                    WISField165.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField165"]));


                    WISField171.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField171"]));
                    WISField172.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField172"]));
                    WISField173.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField173"]));
                    WISField174.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField174"]));
                    WISField175.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField175"]));
                    WISFIELD176.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField176"]));

                    WISField181.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField181"]));
                    WISFIELD194.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField194"]));
                    WISField1A1.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1A1"]));
                    WISField1A2.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1A2"]));
                    WISField1A6.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1A6"]));

                    WISField1A9.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1A9"]));
                    WISField1B1.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1B1"]));
                    WISField1B2.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1B2"]));

                    WISField1F3.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1F3"]));
                    WISField1F4.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISField1F4"]));
                   // Only the displayed reporting-unit name follows the loaded record. SBDW and
                   // _wisfieldsbdw keep the constructor's code, so the save still reports under
                   // that unit. A stored code shorter than 12 characters throws here.
                   string sbdwCode=Tl.fld2str(ds.Tables[0].Rows[0]["WISFieldSBDW"]).Substring(0, 12);
                   string sbdwName = SubsManager.getAddressName(sbdwCode);
                   WISFIELDSBDW.setMyValue(sbdwName);
                    // A record without a certificate type gets "007810", the same default that
                    // Load sets.
                    if (WISField1F3.getMyValue().Trim() == "") WISField1F3.setMyValue("007810");
                }
            }
            catch (System.Exception ex_)
            {
                // Exception_Class.MyException turns the exception into text to show. An empty
                // result is read as a network problem and the generic remote-server message is
                // shown instead.
                string str = WIS_PUB_Class.Exception_Class.MyException(ex_);
                if (str != "")
                {
                    MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion

        #region 选择户籍所在地
        /// <summary>
        /// Opens the address picker in "hjd" mode. The chosen name is shown in WISFIELD106 and the
        /// code goes into _wisfield106, which validateData checks and sAddHuInfo sends. A cancelled
        /// dialog changes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_Address f1 = new frm_Address();
            f1.hjdtype = "hjd";
            if (f1.ShowDialog() == DialogResult.OK)
            {
                _wisfield105 = f1.addrName;
                _wisfield106 = f1.addrID;
                WISFIELD106.setMyValue(_wisfield105);
            }
        }
        #endregion

        #region 配偶选择所在服务单位
        /// <summary>
        /// Opens the address picker for the spouse's service unit. The name is shown in
        /// WISField165, and both name and code stay in private fields that loadData leaves alone,
        /// so they reach the save call.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            frm_Address f1 = new frm_Address();
            if (f1.ShowDialog() == DialogResult.OK)
            {
                _wisfield165 = f1.addrName;
                _wisfield166 = f1.addrID;
                WISField165.setMyValue(_wisfield165);
            }
        }
        #endregion

        #region 进行数据验证保存
        /// <summary>
        /// Saves the person in a fixed order. First come the local checks by type, then the spouse
        /// and head fields, then checks against the services, then the birth date against the ID
        /// number, then the household step for outflow, date conversion, one service call and the
        /// result handling. Each refusal shows a message and returns with the form still open, and
        /// only a successful result sets DialogResult to OK.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // The reporting unit is checked before loadData because loadData copies SBDW, and
            // later steps cut substrings from that copy.
            if (this.SBDW == "")
            {
                MessageBox.Show("您尚未选择管理单位！", "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return;
            }
            // Every check below reads the _wisfield values, so the control contents must be copied
            // in first. Codes that loadData does not read, such as _wisfield104 and _wisfield106,
            // keep whatever the pickers or the caller set.
            loadData();
            // Only outflow runs the full field validation. validateData returns the first failing
            // message, or "" when every check passes.
            if (type.Equals("2"))
            {
                string errormessage = this.validateData();
                if (!errormessage.Equals(""))
                {
                    MessageBox.Show(errormessage, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Inflow requires a current management unit whose short code from
            // BaseBusiness.GetShortBM has exactly 15 characters, which the message calls group
            // level. Other lengths are refused.
            if (type.Equals("1"))
            {
                if (_wisfield104.Trim() == "")
                {
                    MessageBox.Show("人员现居管理单位不能为空！请重新输入！", "校验数据的过程中发现了问题");
                    return;
                }
                else
                {
                    if (!(BaseBusiness.GetShortBM(_wisfield104.Trim()).Length == 15))
                    {
                        MessageBox.Show("现居管理单位请选择组级单位！", "校验数据的过程中发现了问题");
                        return;
                    }
                }
            }
            // Whether a spouse name was entered decides whether the two spouse registration ids
            // are sent as null or as the person's registration place and the reporting-unit code.
            if (_wisfield161 == "")
            {
                _wisfield163 = null;
                _wisfield164 = null;
            }
            else
            {
                _wisfield163 = _wisfield105;
                _wisfield164 = _wisfieldsbdw;//----11月20日添加,之前此处和_wishfield163 取值相同 
            }
            // This reads the combo directly rather than _wisfield1a2, but loadData has just copied
            // the same value, so both agree here.
            if (WISField1A2.getMyValue().Trim().Equals("00022"))
            {
                _bIsHuZhu = true;
                _strHuZhuXM = WISFIELD101.getMyValue().Trim();
                _strHuDiZHi = WISFIELD106.getMyValue().Trim();
            }
            // With _bFirst set, the first person of a household must be the head, whatever the
            // type.
            if (_bFirst && !_wisfield1a2.Equals("00022"))
            {
                MessageBox.Show("户内未发现人员信息，请先新增户主信息或选择与户主关系为户主！", "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                // On the inflow route with sstye "1", the cooperation state decides whether the
                // person may be registered. "C" and "0" are refused with different messages, and
                // any other reply goes on to the duplicate lookup.
                if (type.Equals("1") && sstye == "1")
                {
                    string ret_ss = padisonlie.getCooprationState(WISFIELD111.getMyValue(), _wisfield104, no_id);
                    if (ret_ss == "C")
                    {
                        MessageBox.Show("该对象不可以登记流入人口！", "校验数据的过程中发现了问题");
                        return;
                    }
                    else if (ret_ss == "0")
                    {
                        MessageBox.Show("登记流入人口失败！", "校验数据的过程中发现了问题");
                        return;
                    }

                    // The certificate type "007890" skips the duplicate lookup. For other types,
                    // any row found for the certificate number within the first 9 characters of
                    // Const.AddressCode blocks the save, clears the head flag and returns focus to
                    // the number.
                    if (WISField1F3.getMyValue().Trim() != "007890")
                    {
                        DataSet dsExisting = DataFormatter.RetrieveDataSet(  KCDataFormatter.Decompress( padisonlie.queryByCertID(_wisfield111, Const.AddressCode.Substring(0, 9))));
                        if (dsExisting.Tables[0].Rows.Count > 0)
                        {
                            _bIsHuZhu = false;
                            MessageBox.Show("该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！", "提示");
                            WISFIELD111.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // All other routes make the same duplicate lookup through wis1, which also
                    // passes the user id.
                    if (WISField1F3.getMyValue().Trim() != "007890")
                    {
                        DataSet dsExisting = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByCertID(_wisfield111, Const.AddressCode.Substring(0, 9) , Const.userID)));
                        if (dsExisting.Tables[0].Rows.Count > 0)
                        {
                            _bIsHuZhu = false;
                            MessageBox.Show("该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！", "提示");
                            WISFIELD111.Focus();
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex_)
            {
                // Any exception in the service checks stops the save, so nothing is sent when
                // those checks could not run.
                string str = WIS_PUB_Class.Exception_Class.MyException(ex_);
                if (str != "")
                {
                    MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // For type "007810", the birth date inside the ID number must match the entered one,
            // or the user must accept the mismatch. An 18-digit number compares chars 6–13 with
            // ld2sd of the date, for example "19900115" against "1990-01-15". A 15-digit number
            // compares chars 6–11 with "900115". Cancel returns focus to the date.
            if (WISField1F3.getMyValue().Trim() == "007810")
            {
                if (WISFIELD111.getMyValue().Trim() != "" && WISFIELD112.getMyValue().Trim() != "")
                {
                    if (WISFIELD111.getMyValue().Trim().Length == 18)
                    {
                        if (WISFIELD111.getMyValue().Trim().Substring(6, 8) != Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        {
                            if (MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                             
                            }
                            else
                            {
                                WISFIELD112.Focus();
                                return;
                            }
                        }
                    }
                    if (WISFIELD111.getMyValue().Trim().Length == 15)
                    {
                        if (WISFIELD111.getMyValue().Trim().Substring(6, 6) != Tl.ld2sd(WISFIELD112.getMyValue().Trim()).Substring(2, 6))
                        {
                            if (MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                            }
                            else
                            {
                                WISFIELD112.Focus();
                                return;
                            }
                        }
                    }
                }
            }

            // The household step runs only for outflow. It ends with _hjdpersonid holding the
            // household id that is sent and strHuid updated to match.
            if (type.Equals("2"))//流出人口时，需要判断户信息结构
            {
                // No household was chosen. A new one may be built only when the person is the
                // head, and only after the user agrees. sAddHuInfo then returns the new id or an
                // error reply.
                if (strHuid == "")
                {
                    if (_wisfield1a2 != "00022")
                    {
                        _bIsHuZhu = false;
                        MessageBox.Show("新建户信息户内第一人必须为户主！", "提示");
                        return;
                    }
                    if (MessageBox.Show("没有选择户信息，是否由系统根据人员信息自动产生户信息？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        string strHu = sAddHuInfo();
                        // sAddHuInfo replies "0" or "5", or something starting with "Z", for
                        // errors the server reports. Each gets its own message, and the "Z"
                        // message includes the code.
                        if (strHu.Trim() == "0")
                        {
                            MessageBox.Show("远程服务器在新建户中出现错误！", "新建户提示");
                            return;
                        }
                        if (strHu.Trim() == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                            return;
                        }
                        if (strHu.Trim().StartsWith("Z"))
                        {
                            MessageBox.Show("远程服务器在新建户中出现错误！(错误代码：" + strHu + ")", "新建户提示");
                            return;
                        }

                        // Any other non-empty reply is taken as the new household id. An empty
                        // reply means sAddHuInfo failed, and it has already shown its own
                        // exception message.
                        if (strHu.Length > 0)
                        {
                            _hjdpersonid = strHu;
                        }
                        else
                        {
                            _hjdpersonid = null;
                            MessageBox.Show("户信息自动生成失败，请核对录入的信息！", "新建户提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // Cancel on the auto-create question stops the save without changes.
                        return;
                    }
                }
                else
                {
                    // A household was chosen, but the user can still create a new one, with Yes,
                    // or join the chosen one, with No.
                    if (MessageBox.Show("新建户还是使用原有户信息？点击[是]新建户信息，否则使用原有户信息！", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        //新建户信息
                        stringHuid = sAddHuInfo();
                        // The reply is copied into _hjdpersonid before it is checked. On the
                        // failure returns below, that error code stays in the field, but nothing
                        // is submitted because the method returns. An empty reply means
                        // sAddHuInfo has already shown its exception.
                        _hjdpersonid = stringHuid;
                        if (stringHuid == "")
                        {
                            return;
                        }
                        if (stringHuid == "0")
                        {
                            MessageBox.Show("远程服务器在新建户中出现错误！", "新建户提示");
                            return;
                        }
                        if (stringHuid.Trim() == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                            return;
                        }
                        if (stringHuid.Trim().StartsWith("Z"))
                        {
                            MessageBox.Show("远程服务器在新建户中出现错误！(错误代码：" + stringHuid + ")", "新建户提示");
                            return;
                        }
                    }
                    else//使用老户信息
                    {
                        try
                        {
                            // Joining an existing household looks up its current heads. Any row
                            // together with relationship "00022" is refused, because the
                            // household would then have more than one head.
                            DataSet dsHU = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(  wis1.queryByHuzhu(  Const.AddressCode.Substring(0, 9), strHuid, Const.userID)));
                            if (dsHU.Tables[0].Rows.Count > 0 && _wisfield1a2 == "00022")
                            {
                                _bIsHuZhu = false;
                                MessageBox.Show("该户已存在户主，请更改与户主关系！", "提示");
                                return;
                            }
                            // Joining keeps the chosen household id as the one sent.
                            _hjdpersonid = strHuid;
                        }
                        catch (System.Exception ex_)
                        {
                            string str = WIS_PUB_Class.Exception_Class.MyException(ex_);
                            if (str != "")
                            {
                                MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return;
                        }
                    }
                }
                // strHuid now holds the id sent. If a later step fails, a second save with this
                // form goes down the branch for an existing household.
                strHuid = _hjdpersonid;
            }

            try
            {
                //人员基本信息
                // All dates are turned from the entry form into the 8-digit form before sending.
                // This happens after the checks above, which still compare the entry-form values.
                _wisfield112 = Tl.ld2sd(_wisfield112);
                _wisfield131 = Tl.ld2sd(_wisfield131);
                _wisfield172 = Tl.ld2sd(_wisfield172);
                _wisfield1b1 = Tl.ld2sd(_wisfield1b1);
                _wisfield1b2 = Tl.ld2sd(_wisfield1b2);
                _wisfield181 = Tl.ld2sd(_wisfield181);
                _wisfield1a9 = Tl.ld2sd(_wisfield1a9);
                _beginTime = Tl.ld2sd(_beginTime);
                _endTime = Tl.ld2sd(_endTime);
                // The result starts at "0", the reply treated as failure, so a route that makes no
                // call ends with the failure message.
                string result = "0"; //返回值
                // Direct outflow call. The certificate types and the household-status value are
                // read from their combos, the 38th argument is an empty string, and the household
                // id comes last.
                if (type.Equals("2") && sstye == "")
                {
                    result = padis.Reference_FolwOut_Wistable1(
                    _wisfield101
                    , _wisfield1a1
                    , _wisfield1a2
                    , _wisfield103
                    , _wisfield104
                    , _wisfield105
                    , _wisfield106
                    , _wisfield1a3
                    , WISField1F3.getMyValue().Trim()
                    , _wisfield111
                    , _wisfield112
                    , _wisfield113
                    , _wisfield114
                    , _wisfield115
                    , _wisfield116
                    , _wisfield131
                    , _wisfield118
                    , WISField1A6.getMyValue().Trim()
                    , _wisfield161
                    , _wisfield163
                    , _wisfield164
                    , _wisfield165
                    , _wisfield166
                    , WISField1F4.getMyValue().Trim()
                    , _wisfield171
                    , _wisfield172
                    , _wisfield173
                    , _wisfield174
                    , _wisfield175
                    , _wisfield194
                    , _wisfield176
                    , _wisfield1a8
                    , _wisfield181
                    , _wisfield1a9
                    , _wisfield1a0
                    , _wisfield1b1
                    , _wisfield1b2
                    , ""
                    , _beginTime
                    , _endTime
                    , p_wisfield111
                    , p_punm
                    , _hjdpersonid
                    );

                }
                else if (type.Equals("1") && sstye == "")
                {
                    // Direct inflow is refused when both the current management unit code and the
                    // service unit code start with the two characters of Const.Province_Code.
                    if (_wisfield104 != "" && _wisfield106 != "")
                    {
                        if (_wisfield104.Substring(0, 2) == Const.Province_Code && _wisfield106.Substring(0, 2) == Const.Province_Code)
                        {
                            MessageBox.Show("PADIS错误数据，不能进行确认处理！", "提示");
                            return;
                        }
                    }
                    // Direct inflow takes the same leading arguments as outflow, with no household
                    // id.
                    result = padis.Reference_FolwIn_Wistable1(
                    _wisfield101
                    , _wisfield1a1
                    , _wisfield1a2
                    , _wisfield103
                    , _wisfield104
                    , _wisfield105
                    , _wisfield106
                    , _wisfield1a3
                    , WISField1F3.getMyValue().Trim()
                    , _wisfield111
                    , _wisfield112
                    , _wisfield113
                    , _wisfield114
                    , _wisfield115
                    , _wisfield116
                    , _wisfield131
                    , _wisfield118
                    , WISField1A6.getMyValue().Trim()
                    , _wisfield161
                    , _wisfield163
                    , _wisfield164
                    , _wisfield165
                    , _wisfield166
                    , WISField1F4.getMyValue().Trim()
                    , _wisfield171
                    , _wisfield172
                    , _wisfield173
                    , _wisfield174
                    , _wisfield175
                    , _wisfield194
                    , _wisfield176
                    , _wisfield1a8
                    , _wisfield181
                    , _wisfield1a9
                    , _wisfield1a0
                    , _wisfield1b1
                    , _wisfield1b2
                    , ""
                    , _beginTime
                    , _endTime
                    , p_wisfield111
                    , p_punm
                    );

                }
                else if (type.Equals("1") && sstye == "1")
                {
                    // On the inflow route with sstye "1", only the province check runs here, and
                    // no service call is made.
                    if (_wisfield104 != "" && _wisfield106 != "")
                    {
                        if (_wisfield104.Substring(0, 2) == Const.Province_Code && _wisfield106.Substring(0, 2) == Const.Province_Code)
                        {
                            MessageBox.Show("PADIS错误数据，不能进行确认处理！", "提示");
                            return;
                        }
                    }
                }
                else
                {
                    //网上联合
                    if (type.Equals("2") && sstye == "2")
                    {
                        //发送报文
                        WIS_ON_Webservers.padis.LgServiceImpService service = new WIS_ON_Webservers.padis.LgServiceImpService();
                        // The message service address comes from SubsManager.padisConnetionStr.
                        // The XML reply is turned into a DataSet, and its "returnState" table,
                        // first row, must carry returnCode "000" or "207". Any other code shows
                        // returnMessage and stops before the feedback call.
                        service.Url = SubsManager.padisConnetionStr;
                        result = service.execute(baoWen);
                        DataSet dsx = Tl.CXmlToDataSet(result);
                        String strReturnCode = dsx.Tables["returnState"].Rows[0]["returnCode"].ToString();
                        String strErrMessage = dsx.Tables["returnState"].Rows[0]["returnMessage"].ToString();
                        if (!(strReturnCode.Equals("000") || strReturnCode.Equals("207")))//信息接收失败
                        {
                            MessageBox.Show("报文发送失败," + strErrMessage);
                            return;
                        }

                        // The feedback reply replaces the message-service reply in result, so the
                        // success check below tests the feedback call. The record number comes
                        // first and the household id last.
                        result = padisonlie.Feedback_Requset_Reference_FolwOut_Wistable1(
                        no_id
                        , _wisfield101
                        , _wisfield1a1
                        , _wisfield1a2
                        , _wisfield103
                        , _wisfield104
                        , _wisfield105
                        , _wisfield106
                        , _wisfield1a3
                        , WISField1F3.getMyValue().Trim()
                        , _wisfield111
                        , _wisfield112
                        , _wisfield113
                        , _wisfield114
                        , _wisfield115
                        , _wisfield116
                        , _wisfield131
                        , _wisfield118
                        , WISField1A6.getMyValue().Trim()

                        , _wisfield161
                        , _wisfield163
                        , _wisfield164
                        , _wisfield165
                        , _wisfield166
                        , WISField1F4.getMyValue().Trim()
                        , _wisfield171
                        , _wisfield172
                        , _wisfield173
                        , _wisfield174
                        , _wisfield175
                        , _wisfield194
                        , _wisfield176
                        , _wisfield1a8
                        , _wisfield181
                        , _wisfield1a9
                        , _wisfield1a0
                        , _wisfield1b1
                        , _wisfield1b2
                        , ""
                        , _beginTime
                        , _endTime
                        , _hjdpersonid);
                    }
                    else if (type.Equals("1") && sstye == "online")
                    {
                        //发送报文
                        WIS_ON_Webservers.padis.LgServiceImpService service = new WIS_ON_Webservers.padis.LgServiceImpService();
                        // Same message send and returnCode check as the outflow route, with a
                        // message that also asks the user to contact the administrator.
                        service.Url = SubsManager.padisConnetionStr;
                        result = service.execute(baoWen);
                        DataSet dsx = Tl.CXmlToDataSet(result);
                        string strErrMessage = dsx.Tables["returnState"].Rows[0]["returnMessage"].ToString();
                        String strReturnCode = dsx.Tables["returnState"].Rows[0]["returnCode"].ToString();
                        if (!(strReturnCode.Equals("000") || strReturnCode.Equals("207")))//信息接收失败
                        {
                            MessageBox.Show("报文发送失败:" + strErrMessage + "\n\n请联系系统管理员！");
                            return;
                        }
                        // Inflow feedback takes xch right after the record number, passes null
                        // where the other calls pass "", and has no household id.
                        result = padisonlie.Feedback_Requset_Reference_FolwIn_Wistable1(
                          no_id
                        , xch
                        , _wisfield101
                        , _wisfield1a1
                        , _wisfield1a2
                        , _wisfield103
                        , _wisfield104
                        , _wisfield105
                        , _wisfield106
                        , _wisfield1a3
                        , WISField1F3.getMyValue().Trim()
                        , _wisfield111
                        , _wisfield112
                        , _wisfield113
                        , _wisfield114
                        , _wisfield115
                        , _wisfield116
                        , _wisfield131
                        , _wisfield118
                        , WISField1A6.getMyValue().Trim()

                        , _wisfield161
                        , _wisfield163
                        , _wisfield164
                        , _wisfield165
                        , _wisfield166
                        , WISField1F4.getMyValue().Trim()
                        , _wisfield171
                        , _wisfield172
                        , _wisfield173
                        , _wisfield174
                        , _wisfield175
                        , _wisfield194
                        , _wisfield176
                        , _wisfield1a8
                        , _wisfield181
                        , _wisfield1a9
                        , _wisfield1a0
                        , _wisfield1b1
                        , _wisfield1b2
                        , null
                        , _beginTime
                        , _endTime);
                    }
                }
                // A reply other than "0" that does not start with "Z" is the new record id. It
                // goes into newGuid and re_guid, and setting DialogResult closes the modal dialog.
                // For example, "Z03" shows its code and "0" shows the generic failure, and in both
                // cases the form stays open.
                if (result != "0" && !result.StartsWith("Z"))
                {
                    _newGuid = result;
                    MessageBox.Show("信息录入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    re_guid = result;
                    DialogResult = DialogResult.OK;
                }
                else if (result.StartsWith("Z"))
                {
                    MessageBox.Show("信息录入失败！(错误代码：" + result + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("信息录入失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the send routes, the date conversion or the parsing of a reply
                // end here, and the form stays open.
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "信息录入失败", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion

        #region 取消并关闭

        /// <summary>
        /// Closes without setting DialogResult, so a modal caller gets Cancel and newGuid stays as
        /// it was.
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 获取远程信息
        /// <summary>
        /// This is queued on a thread-pool thread and hands itself over to the UI thread, because
        /// gxjk writes the form fields and may show a message. It calls End in both the failure
        /// and success paths so the modal progress window always closes and button5_Click can
        /// continue.
        /// </summary>
        private void getinfo(object status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new WaitCallback(getinfo), status);
                return;
            }
            // The ProgressWindow passed in as the work-item state is used through
            // IProgressCallback. A state that does not implement it gives null, and then nothing
            // is ended.
            IProgressCallback callback = status as IProgressCallback;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                gxjk(WISFIELD111.getMyValue().Trim());
            }
            catch
            {
                if (callback != null)
                {
                    callback.End();
                }
            }
            if (callback != null)
            {
                callback.End();
            }
            // The wait cursor set above is reset on this form once the lookup is over, whatever
            // its outcome.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This asks the police information service for one ID number and copies the fields of its
        /// XML reply into the form. bGetGAInfo is true only when a non-empty reply that does not
        /// start with "查无此人" came back and was read as police data. A service error shows a message
        /// and leaves bGetGAInfo false.
        /// </summary>
        private void gxjk(string SFZHM)
        {
            #region 取公信请求
            try
            {

                // Cleared first, so a true value left by an earlier lookup cannot make
                // button5_Click skip its own checks.
                bGetGAInfo = false;
                try
                {
                    strPersonInfo = gongxin.GetGAPersonInfoByID(SFZHM);
                }
                catch (System.Exception ex)
                {
                    string str = Exception_Class.MyException(ex);
                    if (str != "")
                    {
                        MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("操作中出现错误！请联系系统管理员！", "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;

                }
                // A reply that is empty or starts with "查无此人" returns with the flag still false,
                // and no control is changed.
                if (strPersonInfo.Length == 0 || strPersonInfo.StartsWith("查无此人")) return;

                // The flag is set before parsing. If the XML later fails to load, the outer catch
                // clears it again, so the caller runs its own checks on the number.
                bGetGAInfo = true;

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(strPersonInfo);
                // The certificate type is locked as soon as the reply loads as XML, before any
                // field is read from it.
                this.WISField1F3.Enabled = false;
                // SelectSingleNode returns null when the path is absent. The null then throws on
                // ChildNodes, and the outer catch ends parsing with whatever fields were already
                // set and bGetGAInfo false.
                XmlNode resultNode = xmldoc.SelectSingleNode("RESPONSE/RESULT");// 获得根节点
                // The reply is expected as RESPONSE/RESULT holding ROW elements, each with one
                // child per field. The rows are read in order, so a field that appears in more
                // than one row ends with the value from the last row.
                for (int j = 0; j < resultNode.ChildNodes.Count; j++)
                {
                    XmlNode rowNode = resultNode.ChildNodes[j];// ROW节点
                    for (int i = 0; i < rowNode.ChildNodes.Count; i++)
                    {
                        XmlNode node = rowNode.ChildNodes[i];
                        switch (node.Name.Trim())
                        {
                            case "GMSFHM"://国民身份号码
                                WISFIELD111.setMyValue(node.InnerText);
                                WISFIELD111.Enabled = false;
                                break;
                            // The relationship value gets the group prefix "0002" added to its
                            // mapped code. For example, "01" maps to "1" and becomes "00021".
                            case "YHZGX"://与户主关系
                                WISField1A2.setMyValue("0002" + CodeTransform("YHZGX", node.InnerText));
                                break;
                            case "XM"://姓名
                                WISFIELD101.setMyValue(node.InnerText);
                                WISFIELD101.Enabled = false;
                                break;
                            // Marital status and education are used unmapped, with only their
                            // prefixes added. For example, "10" becomes "000410".
                            case "HYZK"://婚姻状况
                                WISFIELD116.setMyValue("0004" + node.InnerText);
                                break;
                            case "WHCD"://文化  
                                WISFIELD114.setMyValue("0003" + node.InnerText);
                                break;

                            // Sex is written only while its combo is enabled, and the combo is
                            // then disabled. For example, "1" becomes "00011" and "0" becomes
                            // "000110".
                            case "XB":
                                if (WISField1A1.Enabled)
                                {
                                    WISField1A1.setMyValue("0001" + CodeTransform("XB", node.InnerText));
                                    WISField1A1.Enabled = false;
                                }
                                break;
                            // Ethnicity is mapped and then prefixed with "0009". For example, "01"
                            // maps to "1" and becomes "00091", and "57" becomes "000997".
                            case "MZ":
                                WISFIELD113.setMyValue("0009" + CodeTransform("MZ", node.InnerText));
                                WISFIELD113.Enabled = false;
                                break;
                            case "HJDZ":
                                WISFIELD105.setMyValue(node.InnerText);
                                break;
                            // The birth date arrives as yyyyMMdd and is shown as yyyy-MM-dd, for
                            // example "19900115" becomes "1990-01-15". A value that fails
                            // Tl.isdate leaves the date control unchanged and editable.
                            case "CSRQ":
                                string str = node.InnerText;
                                if (Tl.isdate(str))
                                {
                                    this.WISFIELD112.setMyValue(node.InnerText.Substring(0, 4) + "-" + node.InnerText.Substring(4, 2) + "-" + node.InnerText.Substring(6, 2));
                                    this.WISFIELD112.Enabled = false;
                                }
                                break;

                        }
                    }
                }
            }
            catch
            {
                // A parse failure or a missing node resets the flag. Controls already filled by
                // earlier cases keep their new values.
                bGetGAInfo = false;
            }
            #endregion
        }
        #endregion
        #region 代码转换
        //代码转换
        private string CodeTransform(string strname, string values)
        {
            // Maps a police-service code to the suffix appended to the local parameter prefix. An
            // unknown field name or value comes back unchanged. For "XB", "0" becomes "10" and "3"
            // becomes "09". For "YHZGX", "01"–"03" lose their leading zero and "10"–"99" stay as
            // they are. For "MZ", "00" and "01" both become "1", "02"–"09" lose the zero,
            // "10"–"56" stay, "57" becomes "97" and "58" becomes "98".
            string ret = values;
            switch (strname)
            {
                case "XB":
                    switch (values)
                    {
                        case "0"://性别 
                            ret = "10";
                            break;
                        case "1":
                            ret = "1";
                            break;
                        case "2":
                            ret = "2";
                            break;
                        case "3":
                            ret = "09";
                            break;
                    }
                    break;
                case "YHZGX":
                    switch (values)
                    {
                        case "01":
                            ret = "1";
                            break;
                        case "02":
                            ret = "2";
                            break;
                        case "03":
                            ret = "3";
                            break;
                        case "10":
                            ret = "10";
                            break;
                        case "11":
                            ret = "11";
                            break;
                        case "12":
                            ret = "12";
                            break;
                        case "20":
                            ret = "20";
                            break;
                        case "21":
                            ret = "21";
                            break;
                        case "22":
                            ret = "22";
                            break;
                        case "23":
                            ret = "23";
                            break;
                        case "24":
                            ret = "24";
                            break;
                        case "25":
                            ret = "25";
                            break;
                        case "26":
                            ret = "26";
                            break;
                        case "27":
                            ret = "27";
                            break;
                        case "28":
                            ret = "28";
                            break;
                        case "29":
                            ret = "29";
                            break;
                        case "30":
                            ret = "30";
                            break;
                        case "31":
                            ret = "31";
                            break;
                        case "32":
                            ret = "32";
                            break;
                        case "33":
                            ret = "33";
                            break;
                        case "34":
                            ret = "34";
                            break;
                        case "35":
                            ret = "35";
                            break;
                        case "36":
                            ret = "36";
                            break;
                        case "37":
                            ret = "37";
                            break;
                        case "38":
                            ret = "38";
                            break;
                        case "39":
                            ret = "39";
                            break;
                        case "40":
                            ret = "40";
                            break;
                        case "41":
                            ret = "41";
                            break;
                        case "42":
                            ret = "42";
                            break;
                        case "43":
                            ret = "43";
                            break;
                        case "44":
                            ret = "44";
                            break;
                        case "45":
                            ret = "45";
                            break;
                        case "46":
                            ret = "46";
                            break;
                        case "47":
                            ret = "47";
                            break;
                        case "48":
                            ret = "48";
                            break;
                        case "49":
                            ret = "49";
                            break;
                        case "50":
                            ret = "50";
                            break;
                        case "51":
                            ret = "51";
                            break;
                        case "52":
                            ret = "52";
                            break;
                        case "53":
                            ret = "53";
                            break;
                        case "54":
                            ret = "54";
                            break;
                        case "55":
                            ret = "55";
                            break;
                        case "56":
                            ret = "56";
                            break;
                        case "57":
                            ret = "57";
                            break;
                        case "58":
                            ret = "58";
                            break;
                        case "59":
                            ret = "59";
                            break;
                        case "60":
                            ret = "60";
                            break;
                        case "61":
                            ret = "61";
                            break;
                        case "62":
                            ret = "62";
                            break;
                        case "63":
                            ret = "63";
                            break;
                        case "64":
                            ret = "64";
                            break;
                        case "65":
                            ret = "65";
                            break;
                        case "66":
                            ret = "66";
                            break;
                        case "67":
                            ret = "67";
                            break;
                        case "68":
                            ret = "68";
                            break;
                        case "69":
                            ret = "69";
                            break;
                        case "70":
                            ret = "70";
                            break;
                        case "71":
                            ret = "71";
                            break;
                        case "72":
                            ret = "72";
                            break;
                        case "73":
                            ret = "73";
                            break;
                        case "74":
                            ret = "74";
                            break;
                        case "75":
                            ret = "75";
                            break;
                        case "76":
                            ret = "76";
                            break;
                        case "77":
                            ret = "77";
                            break;
                        case "78":
                            ret = "78";
                            break;
                        case "79":
                            ret = "79";
                            break;
                        case "80":
                            ret = "80";
                            break;
                        case "81":
                            ret = "81";
                            break;
                        case "82":
                            ret = "82";
                            break;
                        case "83":
                            ret = "83";
                            break;
                        case "84":
                            ret = "84";
                            break;
                        case "85":
                            ret = "85";
                            break;
                        case "86":
                            ret = "86";
                            break;
                        case "87":
                            ret = "87";
                            break;
                        case "88":
                            ret = "88";
                            break;
                        case "89":
                            ret = "89";
                            break;
                        case "90":
                            ret = "90";
                            break;
                        case "91":
                            ret = "91";
                            break;
                        case "92":
                            ret = "92";
                            break;
                        case "93":
                            ret = "93";
                            break;
                        case "94":
                            ret = "94";
                            break;
                        case "95":
                            ret = "95";
                            break;
                        case "96":
                            ret = "96";
                            break;
                        case "97":
                            ret = "97";
                            break;
                        case "98":
                            ret = "98";
                            break;
                        case "99":
                            ret = "99";
                            break;
                    }
                    break;
                case "MZ":
                    switch (values)
                    {
                        case "00":
                            ret = "1";
                            break;
                        case "01":
                            ret = "1";
                            break;
                        case "02":
                            ret = "2";
                            break;
                        case "03":
                            ret = "3";
                            break;
                        case "04":
                            ret = "4";
                            break;
                        case "05":
                            ret = "5";
                            break;
                        case "06":
                            ret = "6";
                            break;
                        case "07":
                            ret = "7";
                            break;
                        case "08":
                            ret = "8";
                            break;
                        case "09":
                            ret = "9";
                            break;
                        case "10":
                            ret = "10";
                            break;
                        case "11":
                            ret = "11";
                            break;
                        case "12":
                            ret = "12";
                            break;
                        case "13":
                            ret = "13";
                            break;
                        case "14":
                            ret = "14";
                            break;
                        case "15":
                            ret = "15";
                            break;
                        case "16":
                            ret = "16";
                            break;
                        case "17":
                            ret = "17";
                            break;
                        case "18":
                            ret = "18";
                            break;
                        case "19":
                            ret = "19";
                            break;
                        case "20":
                            ret = "20";
                            break;
                        case "21":
                            ret = "21";
                            break;
                        case "22":
                            ret = "22";
                            break;
                        case "23":
                            ret = "23";
                            break;
                        case "24":
                            ret = "24";
                            break;
                        case "25":
                            ret = "25";
                            break;
                        case "26":
                            ret = "26";
                            break;
                        case "27":
                            ret = "27";
                            break;
                        case "28":
                            ret = "28";
                            break;
                        case "29":
                            ret = "29";
                            break;
                        case "30":
                            ret = "30";
                            break;
                        case "31":
                            ret = "31";
                            break;
                        case "32":
                            ret = "32";
                            break;
                        case "33":
                            ret = "33";
                            break;
                        case "34":
                            ret = "34";
                            break;
                        case "35":
                            ret = "35";
                            break;
                        case "36":
                            ret = "36";
                            break;
                        case "37":
                            ret = "37";
                            break;
                        case "38":
                            ret = "38";
                            break;
                        case "39":
                            ret = "39";
                            break;
                        case "40":
                            ret = "40";
                            break;
                        case "41":
                            ret = "41";
                            break;
                        case "42":
                            ret = "42";
                            break;
                        case "43":
                            ret = "43";
                            break;
                        case "44":
                            ret = "44";
                            break;
                        case "45":
                            ret = "45";
                            break;
                        case "46":
                            ret = "46";
                            break;
                        case "47":
                            ret = "47";
                            break;
                        case "48":
                            ret = "48";
                            break;
                        case "49":
                            ret = "49";
                            break;
                        case "50":
                            ret = "50";
                            break;
                        case "51":
                            ret = "51";
                            break;
                        case "52":
                            ret = "52";
                            break;
                        case "53":
                            ret = "53";
                            break;
                        case "54":
                            ret = "54";
                            break;
                        case "55":
                            ret = "55";
                            break;
                        case "56":
                            ret = "56";
                            break;
                        case "57":
                            ret = "97";
                            break;
                        case "58":
                            ret = "98";
                            break;
                    }
                    break;
            }
            return ret;
        }
        #endregion

        #region 绑定界面

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        public void Bind()
        {
            // Copies the preset fields into the controls and skips any that are null. It runs
            // after Load's defaults, so every non-null field, the starting empty string included,
            // is written over the default. The empty catch stops at the first control that throws
            // and leaves the rest as they are.
            try
            {
                if (_wisfield1f3 != null)
                {
                    WISField1F3.setMyValue(_wisfield1f3);
                }
                if (_wisfield101 != null)
                {
                    WISFIELD101.setMyValue(_wisfield101);
                }
                if (_wisfield111 != null)
                {
                    WISFIELD111.setMyValue(_wisfield111);
                }
                if (_wisfield112 != null)
                {
                    WISFIELD112.setMyValue(_wisfield112);
                }
                if (_wisfield105 != null)
                {
                    WISFIELD105.setMyValue(_wisfield105);
                }
                if (_wisfield1a1 != null)
                {
                    WISField1A1.setMyValue(_wisfield1a1);
                }
                if (_wisfield1a2 != null)
                {
                    WISField1A2.setMyValue(_wisfield1a2);
                }
                if (_wisfield113 != null)
                {
                    WISFIELD113.setMyValue(_wisfield113);
                }
                if (_wisfield1a6 != null)
                {
                    WISField1A6.setMyValue(_wisfield1a6);
                }
                if (_wisfield114 != null)
                {
                    WISFIELD114.setMyValue(_wisfield114);
                }
                if (_wisfield115 != null)
                {
                    WISFIELD115.setMyValue(_wisfield115);
                }
                if (_wisfield116 != null)
                {
                    WISFIELD116.setMyValue(_wisfield116);
                }
                if (_wisfield118 != null)
                {
                    WISFIELD118.setMyValue(_wisfield118);
                }
                if (_wisfield131 != null)
                {
                    WISFIELD131.setMyValue(_wisfield131);
                }
                if (_wisfield1a0 != null)
                {
                    WISFIELD1A0.setMyValue(_wisfield1a0);
                }
                if (_wisfield103 != null)
                {
                    WISFIELD103.setMyValue(_wisfield103);
                }
                if (_wisfield1a3 != null)
                {
                    WISFIELD1A3.setMyValue(_wisfield1a3);
                }
                if (_wisfield1b1 != null)
                {
                    WISField1B1.setMyValue(_wisfield1b1);
                }
                if (_wisfield181 != null)
                {
                    WISField181.setMyValue(_wisfield181);
                }
                if (_wisfield1a9 != null)
                {
                    WISField1A9.setMyValue(_wisfield1a9);
                }
                if (_wisfield1b2 != null)
                {
                    WISField1B2.setMyValue(_wisfield1b2);
                }
                if (_wisfield106 != null)
                {
                    // Codes are shown as names. SubsManager.getAddressName turns a unit code into
                    // the text displayed, while the code itself stays in the field for the save.
                    WISFIELD106.setMyValue(SubsManager.getAddressName(_wisfield106));
                }
                if (_wisfield104 != null)
                {
                    WISFIELD104.setMyValue(SubsManager.getAddressName(_wisfield104));
                    // WISFIELD103 also receives the unit name of _wisfield104, which replaces the
                    // _wisfield103 text set a few lines above.
                    WISFIELD103.setMyValue(SubsManager.getAddressName(_wisfield104));
                }
                if (_wisfield161 != null)
                {
                    WISFIELD161.setMyValue(_wisfield161);
                }
                if (_wisfield165 != null)
                {
                    WISField165.setMyValue(SubsManager.getAddressName(_wisfield165));

                }
                // WISField165 is written from both spouse-unit fields, and when both are non-null
                // the name for the _wisfield166 code is what remains.
                if (_wisfield166 != null)
                {
                    WISField165.setMyValue(SubsManager.getAddressName(_wisfield166));
                }
                if (_wisfield171 != null)
                {
                    WISField171.setMyValue(_wisfield171);
                }
                if (_wisfield172 != null)
                {
                    WISField172.setMyValue(_wisfield172);
                }
                if (_wisfield173 != null)
                {
                    WISField173.setMyValue(_wisfield173);
                }
                if (_wisfield174 != null)
                {
                    WISField174.setMyValue(_wisfield174);
                }
                if (_wisfield175 != null)
                {
                    WISField175.setMyValue(_wisfield175);
                }
                if (_wisfield176 != null)
                {
                    WISFIELD176.setMyValue(_wisfield176);
                }
                if (_wisfield1f4 != null)
                {
                    WISField1F4.setMyValue(_wisfield1f4);
                }
                if (_wisfield1a8 != null)
                {
                    WISFIELD1A8.setMyValue(_wisfield1a8);
                }
                if (_wisfield194 != null)
                {
                    WISFIELD194.setMyValue(_wisfield194);
                }
            }
            catch { }
        }
        #endregion

        #region 读取界面数据
        private void loadData()
        {
            // Copies the trimmed control contents into the fields the save step sends. The unit
            // codes _wisfield104, _wisfield106, _wisfield165 and _wisfield166 are not read,
            // because their controls hold names, and the three certificate and household-status
            // combos are read directly at the call sites.
            _wisfield101 = WISFIELD101.getMyValue().Trim();
            _wisfield111 = WISFIELD111.getMyValue().Trim();
            _wisfield112 = WISFIELD112.getMyValue().Trim();
            _wisfield131 = WISFIELD131.getMyValue().Trim();
            _wisfield105 = WISFIELD105.getMyValue().Trim();
            _wisfield103 = WISFIELD103.getMyValue().Trim();
            _wisfield1a0 = WISFIELD1A0.getMyValue().Trim();
            _wisfield1a3 = WISFIELD1A3.getMyValue().Trim();
            _wisfield1a8 = WISFIELD1A8.getMyValue().Trim();
            _wisfield161 = WISFIELD161.getMyValue().Trim();
            _wisfield113 = WISFIELD113.getMyValue().Trim();
            _wisfield1a1 = WISField1A1.getMyValue().Trim();
            _wisfield114 = WISFIELD114.getMyValue().Trim();
            _wisfield115 = WISFIELD115.getMyValue().Trim();
            _wisfield116 = WISFIELD116.getMyValue().Trim();
            _wisfield118 = WISFIELD118.getMyValue().Trim();
            _wisfield194 = WISFIELD194.getMyValue().Trim();
            _wisfield176 = WISFIELD176.getMyValue().Trim();
            _wisfield171 = WISField171.getMyValue().Trim();
            _wisfieldsbdw = SBDW;
            _wisfield172 = WISField172.getMyValue().Trim();
            _wisfield173 = WISField173.getMyValue().Trim();
            _wisfield174 = WISField174.getMyValue().Trim();
            _wisfield175 = WISField175.getMyValue().Trim();
            _wisfield1b1 = WISField1B1.getMyValue().Trim();
            _wisfield1b2 = WISField1B2.getMyValue().Trim();
            _wisfield181 = WISField181.getMyValue().Trim();
            _wisfield1a9 = WISField1A9.getMyValue().Trim();
            _wisfield1a2 = WISField1A2.getMyValue().Trim();
        }
        #endregion

        private string validateData()
        {
            // Returns the first failing rule as a message, or "" when all pass, so the order of
            // the checks decides which message the user sees. Dates are compared as integers after
            // Tl.ld2sd. For example, "1990-01-15" becomes 19900115, which is below 20000101, so
            // integer order matches calendar order.
            string errorMessage = "";
            if (WISField1A2.getMyValue().Trim() == "" ||
                WISFIELD101.getMyValue().Trim() == "" ||
                WISFIELD105.getMyValue().Trim() == "" ||
                WISFIELD112.getMyValue().Trim() == "" ||
                WISField1A1.getMyValue().Trim() == "" ||
                WISFIELD114.getMyValue().Trim() == "" ||
                WISFIELD115.getMyValue().Trim() == "" ||
                WISFIELD116.getMyValue().Trim() == "" ||
                WISFIELD113.getMyValue().Trim() == "" ||
                WISFIELD118.getMyValue().Trim() == "" ||
                WISField1F3.getMyValue().Trim() == ""
            )
            {
                errorMessage = "必填项不能为空！请重新输入！";
                return errorMessage;
            }
            else if (WISFIELD111.getMyValue().Trim() == "" && WISField1F3.getMyValue().Trim() == "007810")
            {
                errorMessage = "证件号码不能为空！请重新输入！";
                return errorMessage;
            }
            else if (WISFIELD106.getMyValue().Trim() == "")
            {
                errorMessage = "人员户籍所在地不能为空！请重新输入！";
                return errorMessage;
            }
            else
            {
                //关于服务管理单位，只能是村级，服务管理单位、现居管理单位，上报单位之间的关系是什么
                if (!(BaseBusiness.GetShortBM(_wisfield106.Trim()).Length == 15))
                {
                    errorMessage = "服务管理单位请选择组级单位！！";
                    return errorMessage;
                }
            }
            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (snowdate.Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate.Trim())))
                    {
                        errorMessage = "出生日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD111.getMyValue().Trim() != "")
            {
                if (WISField1F3.getMyValue().Trim() == "007810")
                {
                    if (!Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                    {
                        errorMessage = "证件号码输入错误！请重新输入！";
                        return errorMessage;
                    }
                }
            }

            if (WISField1F3.getMyValue().Trim() == "007810")
            {
                // The sex code must agree with the parity of the sex digit, char 16 of an 18-digit
                // number or char 14 of a 15-digit one. An even digit requires "00012" and an odd
                // one requires "00011".
                if (WISFIELD111.getMyValue().Trim() != "" && WISField1A1.getMyValue().Trim() != "")
                {
                    if (WISFIELD111.getMyValue().Trim().Length == 18)
                    {
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(16, 1)) % 2 == 0 && WISField1A1.getMyValue().Trim() != "00012")
                        {
                            errorMessage = "身份证中性别和性别不匹配！";
                            return errorMessage;
                        }
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(16, 1)) % 2 == 1 && WISField1A1.getMyValue().Trim() != "00011")
                        {
                            errorMessage = "身份证中性别和性别不匹配！";
                            return errorMessage;
                        }
                    }
                    if (WISFIELD111.getMyValue().Trim().Length == 15)
                    {
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(14, 1)) % 2 == 0 && WISField1A1.getMyValue().Trim() != "00012")
                        {
                            errorMessage = "身份证中性别和性别不匹配！";
                            return errorMessage;
                        }
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(14, 1)) % 2 == 1 && WISField1A1.getMyValue().Trim() != "00011")
                        {
                            errorMessage = "身份证中性别和性别不匹配！";
                            return errorMessage;
                        }
                    }
                }
            }
            if (WISFIELD131.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "初婚日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (WISFIELD131.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim())))
                    {
                        errorMessage = "出生日期不能大于初婚日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (WISField1B1.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim())))
                    {
                        errorMessage = "出生日期不能大于纳入农村奖扶日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (WISField1B2.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim())))
                    {
                        errorMessage = "出生日期不能大于纳入计生特扶日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD116.getMyValue().Trim() != "")
            {
                // Any status that starts with "00042", such as "000420", counts as married. Such a
                // person born between 49 and 15 years before now must have a first-marriage date.
                if (WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                {
                    // 且年龄为15-49岁的：
                    DateTime dt1 = System.DateTime.Now.AddYears(-15);
                    DateTime dt2 = System.DateTime.Now.AddYears(-49);
                    if (Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) <= dt1 && Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) >= dt2 && WISFIELD131.getMyValue().Trim() == "")
                    {
                        errorMessage = "婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！";
                        return errorMessage;
                    }
                }

                // "000410" and "000490" are the two statuses that allow no spouse name and no
                // first-marriage date.
                if (WISFIELD116.getMyValue().Trim() == "000410" || WISFIELD116.getMyValue().Trim() == "000490")
                {
                    if (WISFIELD161.getMyValue().Trim() != "")
                    {
                        errorMessage = "婚姻状况为未婚或者其他不应有配偶信息，请选择婚姻状况！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD116.getMyValue().Trim() != "")
            {
                if (WISFIELD116.getMyValue().Trim() == "000410" || WISFIELD116.getMyValue().Trim() == "000490")
                {
                    if (WISFIELD131.getMyValue().Trim() != "")
                    {
                        errorMessage = "婚姻状况为未婚或者其他不应有初婚时间！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD116.getMyValue().Trim() != "")
            {
                if (WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                {
                    if (WISFIELD161.getMyValue().Trim() == "")
                    {
                        errorMessage = "婚姻状况为已婚应有配偶姓名，请输入配偶姓名！";
                        return errorMessage;
                    }
                }
                if (WISFIELD116.getMyValue().Trim() == "000410" || WISFIELD116.getMyValue().Trim() == "000490")
                {
                    if (WISFIELD161.getMyValue().Trim() != "")
                    {
                        errorMessage = "婚姻状况为未婚或者其他不应有配偶姓名，请重新选择婚姻状况！";
                        return errorMessage;
                    }
                }
            }

            // The spouse's own status may not be either of the two statuses that allow no spouse.
            if (WISFIELD176.getMyValue().Trim() != "")
            {
                if (WISFIELD176.getMyValue().Trim() == "000410" || WISFIELD176.getMyValue().Trim() == "000490")
                {
                    errorMessage = "配偶婚姻状况为未婚或者其他，请修改！";
                    return errorMessage;
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                            Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "配偶出生日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISFIELD131.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                            Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim())))
                    {
                        errorMessage = "配偶出生日期不能大于初婚日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField1B1.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                            Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim())))
                    {
                        errorMessage = "配偶出生日期不能大于纳入农村奖扶日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField1B2.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                            Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim())))
                    {
                        errorMessage = "配偶出生日期不能大于纳入计生特扶日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField1B1.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim())) >
                            Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "纳入农村奖扶日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField1B2.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "纳入计生特扶日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            // The spouse's number is checked with Tl.CheckIDCard only when the spouse certificate
            // type is "007810".
            if (WISField171.getMyValue().Trim() != "")
            {
                if (WISField1F4.getMyValue().Trim() == "007810")
                {
                    if (!Tl.CheckIDCard(WISField171.getMyValue().Trim()))
                    {
                        errorMessage = "配偶身份证输入错误！请重新输入！";
                        return errorMessage;
                    }
                }
            }

            // The spouse's birth date must match the date inside the spouse's number, with no
            // option to accept a mismatch. The positions are the same as for the person: chars
            // 6–13 for 18 digits and chars 6–11 for 15 digits.
            if (WISField1F4.getMyValue().Trim() == "007810")
            {
                if (WISField171.getMyValue().Trim() != "" && WISField172.getMyValue().Trim() != "")
                {
                    if (WISField171.getMyValue().Trim().Length == 18)
                    {
                        if (WISField171.getMyValue().Trim().Substring(6, 8) != Tl.ld2sd(WISField172.getMyValue().Trim()))
                        {
                            errorMessage = "配偶身份证中出生日期和出生日期不匹配！";
                            return errorMessage;
                        }
                    }
                    if (WISField171.getMyValue().Trim().Length == 15)
                    {
                        if (WISField171.getMyValue().Trim().Substring(6, 6) != Tl.ld2sd(WISField172.getMyValue().Trim()).Substring(2, 6))
                        {
                            errorMessage = "配偶身份证中出生日期和出生日期不匹配！";
                            return errorMessage;
                        }
                    }
                }
            }

            // The certificate dates must not lie after today, must not lie before either birth
            // date, and the issue date must not lie after the cancellation date.
            if (WISField181.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "领取独生子女证日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (WISField181.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())))
                    {
                        errorMessage = "出生日期不能大于领取独生子女证日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField181.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())))
                    {
                        errorMessage = "配偶出生日期不能大于领取独生子女证日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField1A9.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        errorMessage = "注销独生子女证日期不能大于系统日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")
            {
                if (WISField1A9.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        errorMessage = "出生日期不能大于注销独生子女证日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField1A9.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        errorMessage = "配偶出生日期不能大于注销独生子女证日期！";
                        return errorMessage;
                    }
                }
            }

            if (WISField181.getMyValue().Trim() != "")
            {
                if (WISField1A9.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())) >
                        Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        errorMessage = "领取独生子女证日期不能大于注销独生子女证日期！";
                        return errorMessage;
                    }
                }
            }

            return errorMessage;
        }

        #region 新建户

        private string sAddHuInfo()
        {
            // Pads the service unit code in place to 15 characters. For example, "123456789012"
            // becomes "123456789012000", and the padded code is also what the later person call
            // sends. A code of 15 characters or more is left as it is.
            if (_wisfield106.Length < 15)
                _wisfield106 = _wisfield106.PadRight(15, '0');
            try
            {
                // Creates the household with the person's name, the local address name and code of
                // the service unit, and the first 12 characters of the reporting unit in two
                // places. The raw reply is returned for the caller to sort out.
                return wishu.insert("00791", _wisfield101, "", SubsManager.getLocalAddressName(_wisfield106.Trim()), _wisfield106.Trim(), "", _wisfieldsbdw.Substring(0, 12), _wisfieldsbdw.Substring(0, 12), Const.userID);
            }
            catch (System.Exception ex_)
            {
                string str = WIS_PUB_Class.Exception_Class.MyException(ex_);
                if (str != "")
                {
                    MessageBox.Show(str, "示例乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // An exception is reported here and turned into "", which both household branches
                // of the save path treat as failure.
                return "";
            }
        }

        #endregion

        #region 初始化

        private void Reference_Wistable1_Insert_Load(object sender, EventArgs e)
        {
            // The order matters. The combos must be filled before defaults are set, the defaults
            // must come before Bind so that the caller's fields win, and SetLoad_Fore needs type,
            // which the caller set before showing the form.
            WISField1F3.Select();
            setbuttonEnabled(false);
            // Each combo is filled with parallel lists of names and values from one parameter
            // group. Person and spouse fields of the same kind share a group, such as "0009" for
            // both ethnicity combos.
            WISFIELD113.ini(SubsManager.getSystemParamNameList("0009"), SubsManager.getSystemParamValueList("0009"));
            WISField1A1.ini(SubsManager.getSystemParamNameList("0001"), SubsManager.getSystemParamValueList("0001"));
         
            WISFIELD114.ini(SubsManager.getSystemParamNameList("0003"), SubsManager.getSystemParamValueList("0003"));
            WISFIELD115.ini(SubsManager.getSystemParamNameList("0010"), SubsManager.getSystemParamValueList("0010"));
            WISFIELD116.ini(SubsManager.getSystemParamNameList("0004"), SubsManager.getSystemParamValueList("0004"));
            WISFIELD118.ini(SubsManager.getSystemParamNameList("0007"), SubsManager.getSystemParamValueList("0007"));
            WISFIELD194.ini(SubsManager.getSystemParamNameList("0007"), SubsManager.getSystemParamValueList("0007"));
            WISFIELD176.ini(SubsManager.getSystemParamNameList("0004"), SubsManager.getSystemParamValueList("0004"));
            WISField173.ini(SubsManager.getSystemParamNameList("0009"), SubsManager.getSystemParamValueList("0009"));
            WISField174.ini(SubsManager.getSystemParamNameList("0003"), SubsManager.getSystemParamValueList("0003"));
            WISField175.ini(SubsManager.getSystemParamNameList("0010"), SubsManager.getSystemParamValueList("0010"));
            WISField1F3.ini(SubsManager.getSystemParamNameList("0078"), SubsManager.getSystemParamValueList("0078"));
            WISField1F4.ini(SubsManager.getSystemParamNameList("0078"), SubsManager.getSystemParamValueList("0078"));
            WISField1A6.ini(SubsManager.getSystemParamNameList("0011"), SubsManager.getSystemParamValueList("0011"));
            WISField1A2.ini(SubsManager.getSystemParamNameList("0002"), SubsManager.getSystemParamValueList("0002"));
            WISField1A1.setMyValue("00012");
            WISField1F3.setMyValue("007810");
            WISField1A6.setMyValue("00114");
            WISField1A2.setMyValue("00021");
            Bind();
            _wisfieldsbdw = this.SBDW;
            // Only the first 12 characters of the reporting unit are looked up for the displayed
            // name, so SBDW needs at least that many characters.
            string sbdwCode=_wisfieldsbdw.Substring(0, 12);
            string sbdwName = SubsManager.getAddressName(sbdwCode);
            WISFIELDSBDW.setMyValue(sbdwName);
            SetLoad_Fore(type);
            WISFIELD111.Focus();
        }

        //初始化组列表
        private void initzhu(string saddress)
        {
            // Builds combo items for the groups under a unit. A 12-character short code selects
            // the LOCALADDR rows whose parentid is the code plus "000" and whose unitlevel is '6'.
            // A 15-character code selects that one row, and any other length adds nothing. Quotes
            // are doubled for the DataTable filter syntax.
            DataRow[] rows = null;
            int len = BaseBusiness.GetShortBM(saddress).Length;
            if (len == 12)
            {
                rows = SubsManager.Application_Table.Tables["LOCALADDR"].Select("parentid='" + saddress.Replace("'", "''") + "000' and unitlevel = '6'");
            }
            else if (len == 15)
            {
                rows = SubsManager.Application_Table.Tables["LOCALADDR"].Select("addresscode='" + saddress.Substring(0, 15).Replace("'", "''") + "'");
            }
            else
            {
                return;
            }
            foreach (DataRow dr in rows)
            {
                // Each item shows chars 12–14 of the address code in brackets before the unit name
                // and uses those three characters as its value. For example, "123456789012345"
                // gives "[345]" followed by the name.
                string sName = "[" + dr["addresscode"].ToString().Trim().Substring(12, 3) + "]" + dr["unitname"].ToString().Trim();
                alZhu.Add(new WIS_PUB_ConsumeClass.Query_Dynamic.ComboBoxItem(sName, dr["addresscode"].ToString().Trim().Substring(12, 3)));
            }
        }

        public void setbuttonEnabled(bool bEnabled)
        {
            // Turns on or off all five Add buttons on the tab pages together. Load turns them off.
            btnAddWistable2.Enabled = btnAddWistable3.Enabled = btnAddWistable4.Enabled = btnAddWistable5.Enabled = btnAddWistable55.Enabled = bEnabled;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A control tagged "Self-KeyPress" keeps every key for itself, because returning false
            // stops the form from treating the key as a command.
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl.Tag.ToString() == "Self-KeyPress") return false;
            if (!(this.ActiveControl is Button) && (keyData == Keys.Return))
            {
                if (keyData == Keys.Return)
                {
                    // Enter off a button moves focus as the Tab key does, to the next field in
                    // tab order, and the key is reported as handled; on a button it goes to the
                    // base handler and presses the button.
                    this.ProcessTabKey(true);
                    return true;
                }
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
            // Keys other than Enter, and Enter on a button, go through normal command-key
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 快捷键

        private void Reference_Wistable1_Insert_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The form's KeyPreview is set in the designer, so these shortcuts work whichever
            // field has the focus. PerformClick runs the same handlers as a mouse click.
            if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.S)
            {
                BTN_SAVE.PerformClick();
            }
            if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C)
            {
                BTN_CANCEL.PerformClick();
            }
            // Left and Up move back one field as Shift+Tab does; Right and Down, in the branch
            // below, move forward.
            // Inside multi-line or combo editors this overrides the arrow keys' own behaviour.
            if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Left)
            {
                this.ProcessTabKey(false);
            }
            if (e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down)
            {
                this.ProcessTabKey(true);
            }
        }
        #endregion

        private void WISFIELD111_Leave(object sender, System.EventArgs e)
        {
            // GetFocusedControl returns null when no control of the form is active; that counts
            // as any move other than to the cancel button.
            Control myControl = GetFocusedControl();
            string cname = myControl == null ? "" : myControl.Name;
            // Moving to the cancel button skips the checks, so the user can leave the form without
            // a valid number.
            if (cname != "BTN_CANCEL")
            {
                if (WISField1F3.getMyValue().Trim()== "007810")
                {
                    if (WISFIELD111.getMyValue().Trim() != "")
                    {
                        if (!Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                        {
                            MessageBox.Show("证件号码输入错误！请重新输入！", "提示");
                            // Leave comes while the focus is still moving; the box takes it back once the move is done.
                            this.BeginInvoke((MethodInvoker)delegate { this.WISFIELD111.Focus(); });
                            return;
                        }
                        string sex = "";
                        // An 18-digit number fills the birth date from chars 6–13 and the sex from
                        // chars 14–16. For example, "19900115" becomes "1990-01-15", and "123" is
                        // odd and selects "00011".
                        if (WISFIELD111.getMyValue().Trim().Length == 18)
                        {
                            WISFIELD112.setMyValue(WISFIELD111.getMyValue().Trim().Substring(6, 4) + "-" + WISFIELD111.getMyValue().Trim().Substring(10, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(12, 2));
                            sex = WISFIELD111.getMyValue().Trim().Substring(14, 3);
                         
                        }
                        // A 15-digit number fills the date from chars 6–11 with "19" in front, for
                        // example "900115" becomes "1990-01-15". The sex comes from chars 12–14,
                        // and the user is told to correct the century by hand if needed.
                        if (WISFIELD111.getMyValue().Trim().Length == 15)
                        {
                            WISFIELD112.setMyValue("19" + WISFIELD111.getMyValue().Trim().Substring(6, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(8, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(10, 2));
                            sex = WISFIELD111.getMyValue().Trim().Substring(12, 3);
                            MessageBox.Show("该身份证号码为15位，系统自动匹配的出生日期以‘19’开头,若不符合，请手动修改！", "提示");
                        }

                        if (int.Parse(sex.Trim()) % 2 == 0)
                        {
                            WISField1A1.setMyValue("00012");
                        }
                        else
                        {
                            WISField1A1.setMyValue("00011");
                        }
                    }
                }
            }
        }
        #endregion

        #region 设置值
        private void SetLoad_Fore(string type)
        {
            // Inflow highlights in green the fields that the legend in label3 marks as referenced,
            // including the spouse fields. It also blocks changing the service unit by disabling
            // its picker and making WISFIELD106 read-only.
            if (type == "1")   //登记流入
            {
                this.button1.Enabled = false;
                this.WISFIELD106.mytextreadonly = true;
                WISFIELD101.mytextbackcolor = Color.GreenYellow;
                WISFIELD111.mytextbackcolor = Color.GreenYellow;
                WISFIELD112.mytextbackcolor = Color.GreenYellow;
                WISFIELD113.mytextbackcolor = Color.GreenYellow;
                WISFIELD115.mytextbackcolor = Color.GreenYellow;
                WISFIELD116.mytextbackcolor = Color.GreenYellow;
                WISFIELD114.mytextbackcolor = Color.GreenYellow;
                WISFIELD106.mytextbackcolor = Color.GreenYellow;
                WISFIELD105.mytextbackcolor = Color.GreenYellow;
                WISFIELD104.mytextbackcolor = Color.GreenYellow;
                WISFIELD103.mytextbackcolor = Color.GreenYellow;
                WISFIELD161.mytextbackcolor = Color.GreenYellow;
                WISField1F4.mytextbackcolor = Color.GreenYellow;
                WISField171.mytextbackcolor = Color.GreenYellow;
                WISField172.mytextbackcolor = Color.GreenYellow;
                WISField173.mytextbackcolor = Color.GreenYellow;
                WISField175.mytextbackcolor = Color.GreenYellow;
                WISFIELD176.mytextbackcolor = Color.GreenYellow;
                WISField174.mytextbackcolor = Color.GreenYellow;
                WISField165.mytextbackcolor = Color.GreenYellow;
            }
            // Outflow highlights only the person's referenced fields and makes the spouse's
            // service unit read-only. Any other type leaves the layout unchanged.
            if (type == "2")   //登记流出
            {
                this.WISField165.mytextreadonly = true;
                WISFIELD101.mytextbackcolor = Color.GreenYellow;
                WISFIELD111.mytextbackcolor = Color.GreenYellow;
                WISFIELD112.mytextbackcolor = Color.GreenYellow;
                WISFIELD113.mytextbackcolor = Color.GreenYellow;
                WISFIELD115.mytextbackcolor = Color.GreenYellow;
                WISFIELD116.mytextbackcolor = Color.GreenYellow;
                WISFIELD114.mytextbackcolor = Color.GreenYellow;
                WISFIELD106.mytextbackcolor = Color.GreenYellow;
                WISFIELD105.mytextbackcolor = Color.GreenYellow;
                WISFIELD104.mytextbackcolor = Color.GreenYellow;
                WISFIELD103.mytextbackcolor = Color.GreenYellow;
            }
        }
        #endregion

        /// <summary>
        /// Picks the current management unit, in "hjd" mode only for inflow. The name is shown in
        /// WISFIELD104 and the code goes into _wisfield104, the value the inflow checks and every
        /// service call use. Exceptions are swallowed, so a failing picker leaves the fields
        /// unchanged.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                frm_Address f1 = new frm_Address();
                if (type == "1")
                {
                    f1.hjdtype = "hjd";

                }
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    _wisfield103 = f1.addrName;
                    _wisfield104 = f1.addrID;
                    WISFIELD104.setMyValue(_wisfield103);
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null in the designer code shown, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELD106;
        private WT_Win_Control.LblText WISFIELD111;
        /// <summary>
        /// Date fields use LblTextDateEx, and their getMyValue text is what Tl.ld2sd converts for
        /// the checks and the service calls.
        /// </summary>
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        private WT_Win_Control.LblComboBox WISFIELD113;
        private WT_Win_Control.LblComboBox WISFIELD114;
        private WT_Win_Control.LblComboBox WISFIELD115;
        private WT_Win_Control.LblComboBox WISFIELD116;
        private WT_Win_Control.LblTextDateEx WISFIELD131;
        private WT_Win_Control.LblComboBox WISFIELD118;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_SAVE;
        private WT_Win_Control.LblComboBox WISField1A1;
        private System.Windows.Forms.Button button1;
        private WT_Win_Control.LblTextDateEx WISField1B2;
        private WT_Win_Control.LblTextDateEx WISField1B1;
        private System.Windows.Forms.GroupBox groupBox1;
        private WT_Win_Control.LblTextDateEx WISField1A9;
        private WT_Win_Control.LblTextDateEx WISField181;
        private WT_Win_Control.LblText WISFIELDSBDW;
        private WT_Win_Control.LblComboBox WISField1A2;
        private WT_Win_Control.LblComboBox WISField1F3;
        private WT_Win_Control.LblComboBox WISField1A6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpwistable2;
        /// <summary>
        /// The FlexCell grids and the buttons on the tab pages are laid out here, and the Add
        /// buttons among them are switched off together by setbuttonEnabled.
        /// </summary>
        private FlexCell.Grid dgwistable2;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button btnAddWistable2;
        private System.Windows.Forms.Button btnEditWistable2;
        private System.Windows.Forms.Button btnDelWistable2;
        private System.Windows.Forms.TabPage tpwistable3;
        private FlexCell.Grid dgwistable4;
        private System.Windows.Forms.Button btnAddWistable4;
        private System.Windows.Forms.Button btnDelWistable4;
        private System.Windows.Forms.TabPage tpwistable4;
        private FlexCell.Grid dgwistable3;
        private System.Windows.Forms.Button btnAddWistable3;
        private System.Windows.Forms.Button btnEditWistable3;
        private System.Windows.Forms.Button btnDelWistable3;
        private System.Windows.Forms.TabPage tpwistable5;
        private FlexCell.Grid dgwistable5;
        private System.Windows.Forms.Button btnAddWistable5;
        private System.Windows.Forms.Button btnEditWistable5;
        private System.Windows.Forms.Button btnDelWistable5;
        private System.Windows.Forms.TabPage tpwistable55;
        private FlexCell.Grid dgwistable55;
        private System.Windows.Forms.Button btnAddWistable55;
        private System.Windows.Forms.Button btnEditWistable55;
        private System.Windows.Forms.Button btnDelWistable55;
        private FlexCell.Grid dgwistable10;
        private System.Windows.Forms.TabPage tblmovehistory;
        private FlexCell.Grid dgtblmovehistory;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button3;
        private WT_Win_Control.LblComboBox WISField174;
        private WT_Win_Control.LblComboBox WISFIELD194;
        private WT_Win_Control.LblComboBox WISField175;
        private System.Windows.Forms.Button button4;
        private WT_Win_Control.LblComboBox WISField173;
        private WT_Win_Control.LblText WISFIELD161;
        private WT_Win_Control.LblTextDateEx WISField172;
        private WT_Win_Control.LblComboBox WISFIELD176;
        private WT_Win_Control.LblText WISField171;
        private WT_Win_Control.LblText WISField165;
        private WT_Win_Control.LblComboBox WISField1F4;
        private WT_Win_Control.LblText WISFIELD105;
        private WT_Win_Control.LblText WISFIELD104;
        private WT_Win_Control.LblText WISFIELD103;
        private WT_Win_Control.LblText WISFIELD1A3;
        private WT_Win_Control.LblText WISFIELD1A8;
        private WT_Win_Control.LblText WISFIELD1A0;
        /// <summary>
        /// Public, so code outside the form can reach the police-lookup button. Its click runs
        /// button5_Click.
        /// </summary>
        public System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnEditWistable4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button6;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference_Wistable1_Insert));
            this.btnEditWistable4 = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.WISFIELD1A0 = new WT_Win_Control.LblText();
            this.WISFIELD1A3 = new WT_Win_Control.LblText();
            this.WISFIELD103 = new WT_Win_Control.LblText();
            this.WISFIELD104 = new WT_Win_Control.LblText();
            this.WISFIELD105 = new WT_Win_Control.LblText();
            this.WISFIELD111 = new WT_Win_Control.LblText();
            this.WISField1A2 = new WT_Win_Control.LblComboBox();
            this.WISField1A9 = new WT_Win_Control.LblTextDateEx();
            this.WISField181 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.WISFIELD106 = new WT_Win_Control.LblText();
            this.WISFIELD118 = new WT_Win_Control.LblComboBox();
            this.WISField1B2 = new WT_Win_Control.LblTextDateEx();
            this.WISField1B1 = new WT_Win_Control.LblTextDateEx();
            this.WISField1F3 = new WT_Win_Control.LblComboBox();
            this.WISField1A6 = new WT_Win_Control.LblComboBox();
            this.WISFIELD114 = new WT_Win_Control.LblComboBox();
            this.WISField1A1 = new WT_Win_Control.LblComboBox();
            this.WISFIELD131 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD116 = new WT_Win_Control.LblComboBox();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD115 = new WT_Win_Control.LblComboBox();
            this.WISFIELD113 = new WT_Win_Control.LblComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.dgwistable2 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.btnAddWistable2 = new System.Windows.Forms.Button();
            this.btnEditWistable2 = new System.Windows.Forms.Button();
            this.btnDelWistable2 = new System.Windows.Forms.Button();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
            this.dgwistable4 = new FlexCell.Grid();
            this.btnAddWistable4 = new System.Windows.Forms.Button();
            this.btnDelWistable4 = new System.Windows.Forms.Button();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.dgwistable3 = new FlexCell.Grid();
            this.btnAddWistable3 = new System.Windows.Forms.Button();
            this.btnEditWistable3 = new System.Windows.Forms.Button();
            this.btnDelWistable3 = new System.Windows.Forms.Button();
            this.tpwistable5 = new System.Windows.Forms.TabPage();
            this.dgwistable5 = new FlexCell.Grid();
            this.btnAddWistable5 = new System.Windows.Forms.Button();
            this.btnEditWistable5 = new System.Windows.Forms.Button();
            this.btnDelWistable5 = new System.Windows.Forms.Button();
            this.tpwistable55 = new System.Windows.Forms.TabPage();
            this.dgwistable55 = new FlexCell.Grid();
            this.btnAddWistable55 = new System.Windows.Forms.Button();
            this.btnEditWistable55 = new System.Windows.Forms.Button();
            this.btnDelWistable55 = new System.Windows.Forms.Button();
            this.dgwistable10 = new FlexCell.Grid();
            this.tblmovehistory = new System.Windows.Forms.TabPage();
            this.dgtblmovehistory = new FlexCell.Grid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WISFIELD1A8 = new WT_Win_Control.LblText();
            this.button3 = new System.Windows.Forms.Button();
            this.WISField174 = new WT_Win_Control.LblComboBox();
            this.WISFIELD194 = new WT_Win_Control.LblComboBox();
            this.WISField175 = new WT_Win_Control.LblComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.WISField173 = new WT_Win_Control.LblComboBox();
            this.WISFIELD161 = new WT_Win_Control.LblText();
            this.WISField172 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD176 = new WT_Win_Control.LblComboBox();
            this.WISField171 = new WT_Win_Control.LblText();
            this.WISField165 = new WT_Win_Control.LblText();
            this.WISField1F4 = new WT_Win_Control.LblComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tblmovehistory.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEditWistable4
            // 
            this.btnEditWistable4.Location = new System.Drawing.Point(540, 150);
            this.btnEditWistable4.Name = "btnEditWistable4";
            this.btnEditWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable4.TabIndex = 140;
            this.btnEditWistable4.Text = "修改";
            this.btnEditWistable4.UseVisualStyleBackColor = true;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(710, 116);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(79, 23);
            this.BTN_CANCEL.TabIndex = 41;
            this.BTN_CANCEL.Text = "退出(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(622, 116);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(79, 23);
            this.BTN_SAVE.TabIndex = 40;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(493, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.WISFIELD1A0);
            this.groupBox1.Controls.Add(this.WISFIELD1A3);
            this.groupBox1.Controls.Add(this.WISFIELD103);
            this.groupBox1.Controls.Add(this.WISFIELD104);
            this.groupBox1.Controls.Add(this.WISFIELD105);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.WISFIELD111);
            this.groupBox1.Controls.Add(this.WISField1A2);
            this.groupBox1.Controls.Add(this.WISField1A9);
            this.groupBox1.Controls.Add(this.WISField181);
            this.groupBox1.Controls.Add(this.WISFIELDSBDW);
            this.groupBox1.Controls.Add(this.WISFIELD106);
            this.groupBox1.Controls.Add(this.WISFIELD118);
            this.groupBox1.Controls.Add(this.WISField1B2);
            this.groupBox1.Controls.Add(this.WISField1B1);
            this.groupBox1.Controls.Add(this.WISField1F3);
            this.groupBox1.Controls.Add(this.WISField1A6);
            this.groupBox1.Controls.Add(this.WISFIELD114);
            this.groupBox1.Controls.Add(this.WISField1A1);
            this.groupBox1.Controls.Add(this.WISFIELD131);
            this.groupBox1.Controls.Add(this.WISFIELD101);
            this.groupBox1.Controls.Add(this.WISFIELD116);
            this.groupBox1.Controls.Add(this.WISFIELD112);
            this.groupBox1.Controls.Add(this.WISFIELD115);
            this.groupBox1.Controls.Add(this.WISFIELD113);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(803, 256);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人员信息";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(493, 154);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(41, 22);
            this.button6.TabIndex = 27;
            this.button6.Text = "选择";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(500, 21);
            this.button5.Name = "button5";
            this.button5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button5.Size = new System.Drawing.Size(37, 23);
            this.button5.TabIndex = 3;
            this.button5.Text = "公信";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // WISFIELD1A0
            // 
            this.WISFIELD1A0.Location = new System.Drawing.Point(541, 131);
            this.WISFIELD1A0.mylabelenabled = true;
            this.WISFIELD1A0.myLabelMaxLen = 20;
            this.WISFIELD1A0.myLabelText = "电话号码：";
            this.WISFIELD1A0.myLabelWidth = 120;
            this.WISFIELD1A0.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A0.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A0.mytextreadonly = false;
            this.WISFIELD1A0.Name = "WISFIELD1A0";
            this.WISFIELD1A0.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD1A0.TabIndex = 18;
            // 
            // WISFIELD1A3
            // 
            this.WISFIELD1A3.Location = new System.Drawing.Point(5, 177);
            this.WISFIELD1A3.mylabelenabled = true;
            this.WISFIELD1A3.myLabelMaxLen = 20;
            this.WISFIELD1A3.myLabelText = "工作单位：";
            this.WISFIELD1A3.myLabelWidth = 120;
            this.WISFIELD1A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A3.mytextreadonly = false;
            this.WISFIELD1A3.Name = "WISFIELD1A3";
            this.WISFIELD1A3.Size = new System.Drawing.Size(529, 21);
            this.WISFIELD1A3.TabIndex = 21;
            // 
            // WISFIELD103
            // 
            this.WISFIELD103.Location = new System.Drawing.Point(541, 154);
            this.WISFIELD103.mylabelenabled = true;
            this.WISFIELD103.myLabelMaxLen = 50;
            this.WISFIELD103.myLabelText = "现居详细地址：";
            this.WISFIELD103.myLabelWidth = 120;
            this.WISFIELD103.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD103.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD103.mytextreadonly = false;
            this.WISFIELD103.Name = "WISFIELD103";
            this.WISFIELD103.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD103.TabIndex = 20;
            // 
            // WISFIELD104
            // 
            this.WISFIELD104.Enabled = false;
            this.WISFIELD104.Location = new System.Drawing.Point(26, 153);
            this.WISFIELD104.mylabelenabled = true;
            this.WISFIELD104.myLabelMaxLen = 50;
            this.WISFIELD104.myLabelText = "现居管理单位：";
            this.WISFIELD104.myLabelWidth = 100;
            this.WISFIELD104.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD104.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD104.mytextreadonly = false;
            this.WISFIELD104.Name = "WISFIELD104";
            this.WISFIELD104.Size = new System.Drawing.Size(468, 21);
            this.WISFIELD104.TabIndex = 19;
            // 
            // WISFIELD105
            // 
            this.WISFIELD105.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD105.Location = new System.Drawing.Point(26, 44);
            this.WISFIELD105.mylabelenabled = true;
            this.WISFIELD105.myLabelMaxLen = 50;
            this.WISFIELD105.myLabelText = "*户口所在地：";
            this.WISFIELD105.myLabelWidth = 100;
            this.WISFIELD105.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD105.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD105.mytextreadonly = false;
            this.WISFIELD105.Name = "WISFIELD105";
            this.WISFIELD105.Size = new System.Drawing.Size(509, 21);
            this.WISFIELD105.TabIndex = 5;
            // 
            // WISFIELD111
            // 
            this.WISFIELD111.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD111.Location = new System.Drawing.Point(259, 22);
            this.WISFIELD111.mylabelenabled = true;
            this.WISFIELD111.myLabelMaxLen = 18;
            this.WISFIELD111.myLabelText = "*证件号码：";
            this.WISFIELD111.myLabelWidth = 120;
            this.WISFIELD111.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD111.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD111.mytextreadonly = false;
            this.WISFIELD111.Name = "WISFIELD111";
            this.WISFIELD111.Size = new System.Drawing.Size(241, 21);
            this.WISFIELD111.TabIndex = 2;
            this.WISFIELD111.Leave += new System.EventHandler(this.WISFIELD111_Leave);
            // 
            // WISField1A2
            // 
            this.WISField1A2.ForeColor = System.Drawing.Color.Red;
            this.WISField1A2.Location = new System.Drawing.Point(259, 66);
            this.WISField1A2.myLabelText = "*与户主关系：";
            this.WISField1A2.myLabelWidth = 120;
            this.WISField1A2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A2.Name = "WISField1A2";
            this.WISField1A2.Size = new System.Drawing.Size(275, 21);
            this.WISField1A2.TabIndex = 8;
            // 
            // WISField1A9
            // 
            this.WISField1A9.Enabled = false;
            this.WISField1A9.Location = new System.Drawing.Point(259, 199);
            this.WISField1A9.myLabelText = "注销独生证日期：";
            this.WISField1A9.myLabelWidth = 120;
            this.WISField1A9.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A9.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A9.Name = "WISField1A9";
            this.WISField1A9.Size = new System.Drawing.Size(275, 21);
            this.WISField1A9.TabIndex = 24;
            // 
            // WISField181
            // 
            this.WISField181.Enabled = false;
            this.WISField181.Location = new System.Drawing.Point(6, 199);
            this.WISField181.myLabelText = "领独生证日期：";
            this.WISField181.myLabelWidth = 120;
            this.WISField181.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField181.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField181.Name = "WISField181";
            this.WISField181.Size = new System.Drawing.Size(247, 21);
            this.WISField181.TabIndex = 23;
            // 
            // WISFIELDSBDW
            // 
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(6, 226);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 50;
            this.WISFIELDSBDW.myLabelText = "*上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 120;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(782, 21);
            this.WISFIELDSBDW.TabIndex = 26;
            // 
            // WISFIELD106
            // 
            this.WISFIELD106.Enabled = false;
            this.WISFIELD106.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD106.Location = new System.Drawing.Point(6, 130);
            this.WISFIELD106.mylabelenabled = true;
            this.WISFIELD106.myLabelMaxLen = 50;
            this.WISFIELD106.myLabelText = "*服务管理单位：";
            this.WISFIELD106.myLabelWidth = 120;
            this.WISFIELD106.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD106.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD106.mytextreadonly = false;
            this.WISFIELD106.Name = "WISFIELD106";
            this.WISFIELD106.Size = new System.Drawing.Size(486, 21);
            this.WISFIELD106.TabIndex = 16;
            // 
            // WISFIELD118
            // 
            this.WISFIELD118.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD118.Location = new System.Drawing.Point(6, 109);
            this.WISFIELD118.myLabelText = "*职  业：";
            this.WISFIELD118.myLabelWidth = 120;
            this.WISFIELD118.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD118.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD118.Name = "WISFIELD118";
            this.WISFIELD118.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD118.TabIndex = 13;
            // 
            // WISField1B2
            // 
            this.WISField1B2.Location = new System.Drawing.Point(541, 202);
            this.WISField1B2.myLabelText = "纳入计生特扶日期：";
            this.WISField1B2.myLabelWidth = 120;
            this.WISField1B2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1B2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1B2.Name = "WISField1B2";
            this.WISField1B2.Size = new System.Drawing.Size(247, 21);
            this.WISField1B2.TabIndex = 25;
            // 
            // WISField1B1
            // 
            this.WISField1B1.Location = new System.Drawing.Point(541, 178);
            this.WISField1B1.myLabelText = "纳入农村奖扶日期：";
            this.WISField1B1.myLabelWidth = 120;
            this.WISField1B1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1B1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1B1.Name = "WISField1B1";
            this.WISField1B1.Size = new System.Drawing.Size(247, 21);
            this.WISField1B1.TabIndex = 22;
            // 
            // WISField1F3
            // 
            this.WISField1F3.ForeColor = System.Drawing.Color.Red;
            this.WISField1F3.Location = new System.Drawing.Point(6, 22);
            this.WISField1F3.myLabelText = "*证件类别：";
            this.WISField1F3.myLabelWidth = 120;
            this.WISField1F3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1F3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1F3.Name = "WISField1F3";
            this.WISField1F3.Size = new System.Drawing.Size(247, 21);
            this.WISField1F3.TabIndex = 1;
            // 
            // WISField1A6
            // 
            this.WISField1A6.ForeColor = System.Drawing.Color.Red;
            this.WISField1A6.Location = new System.Drawing.Point(6, 87);
            this.WISField1A6.myLabelText = "*人户状况：";
            this.WISField1A6.myLabelWidth = 120;
            this.WISField1A6.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A6.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A6.Name = "WISField1A6";
            this.WISField1A6.Size = new System.Drawing.Size(247, 21);
            this.WISField1A6.TabIndex = 10;
            // 
            // WISFIELD114
            // 
            this.WISFIELD114.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD114.Location = new System.Drawing.Point(259, 87);
            this.WISFIELD114.myLabelText = "*文化程度：";
            this.WISFIELD114.myLabelWidth = 120;
            this.WISFIELD114.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD114.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD114.Name = "WISFIELD114";
            this.WISFIELD114.Size = new System.Drawing.Size(275, 21);
            this.WISFIELD114.TabIndex = 11;
            // 
            // WISField1A1
            // 
            this.WISField1A1.Enabled = false;
            this.WISField1A1.ForeColor = System.Drawing.Color.Red;
            this.WISField1A1.Location = new System.Drawing.Point(6, 66);
            this.WISField1A1.myLabelText = "*性  别：";
            this.WISField1A1.myLabelWidth = 120;
            this.WISField1A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A1.Name = "WISField1A1";
            this.WISField1A1.Size = new System.Drawing.Size(247, 21);
            this.WISField1A1.TabIndex = 7;
            // 
            // WISFIELD131
            // 
            this.WISFIELD131.Location = new System.Drawing.Point(541, 109);
            this.WISFIELD131.myLabelText = "初婚日期：";
            this.WISFIELD131.myLabelWidth = 120;
            this.WISFIELD131.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD131.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD131.Name = "WISFIELD131";
            this.WISFIELD131.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD131.TabIndex = 15;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD101.Location = new System.Drawing.Point(541, 22);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 10;
            this.WISFIELD101.myLabelText = "*姓  名：";
            this.WISFIELD101.myLabelWidth = 120;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD101.TabIndex = 4;
            // 
            // WISFIELD116
            // 
            this.WISFIELD116.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD116.Location = new System.Drawing.Point(259, 109);
            this.WISFIELD116.myLabelText = "*婚姻状况：";
            this.WISFIELD116.myLabelWidth = 120;
            this.WISFIELD116.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD116.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD116.Name = "WISFIELD116";
            this.WISFIELD116.Size = new System.Drawing.Size(275, 21);
            this.WISFIELD116.TabIndex = 14;
            // 
            // WISFIELD112
            // 
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(541, 44);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 120;
            this.WISFIELD112.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD112.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD112.Name = "WISFIELD112";
            this.WISFIELD112.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD112.TabIndex = 6;
            // 
            // WISFIELD115
            // 
            this.WISFIELD115.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD115.Location = new System.Drawing.Point(541, 87);
            this.WISFIELD115.myLabelText = "*户口性质：";
            this.WISFIELD115.myLabelWidth = 120;
            this.WISFIELD115.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD115.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD115.Name = "WISFIELD115";
            this.WISFIELD115.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD115.TabIndex = 12;
            // 
            // WISFIELD113
            // 
            this.WISFIELD113.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD113.Location = new System.Drawing.Point(541, 66);
            this.WISFIELD113.myLabelText = "*民  族：";
            this.WISFIELD113.myLabelWidth = 120;
            this.WISFIELD113.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD113.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD113.Name = "WISFIELD113";
            this.WISFIELD113.Size = new System.Drawing.Size(247, 21);
            this.WISFIELD113.TabIndex = 9;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpwistable2);
            this.tabControl1.Controls.Add(this.tpwistable3);
            this.tabControl1.Controls.Add(this.tpwistable4);
            this.tabControl1.Controls.Add(this.tpwistable5);
            this.tabControl1.Controls.Add(this.tpwistable55);
            this.tabControl1.Controls.Add(this.tblmovehistory);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 433);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(825, 205);
            this.tabControl1.TabIndex = 132;
            // 
            // tpwistable2
            // 
            this.tpwistable2.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.tpwistable2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable2.Controls.Add(this.dgwistable2);
            this.tpwistable2.Controls.Add(this.button23);
            this.tpwistable2.Controls.Add(this.btnAddWistable2);
            this.tpwistable2.Controls.Add(this.btnEditWistable2);
            this.tpwistable2.Controls.Add(this.btnDelWistable2);
            this.tpwistable2.Location = new System.Drawing.Point(4, 21);
            this.tpwistable2.Name = "tpwistable2";
            this.tpwistable2.Size = new System.Drawing.Size(817, 180);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕信息";
            this.tpwistable2.UseVisualStyleBackColor = true;
            // 
            // dgwistable2
            // 
            this.dgwistable2.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgwistable2.AllowUserSort = true;
            this.dgwistable2.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgwistable2.Size = new System.Drawing.Size(813, 144);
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
            // btnAddWistable2
            // 
            this.btnAddWistable2.Location = new System.Drawing.Point(459, 150);
            this.btnAddWistable2.Name = "btnAddWistable2";
            this.btnAddWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable2.TabIndex = 138;
            this.btnAddWistable2.Text = "新增";
            this.btnAddWistable2.UseVisualStyleBackColor = true;
            // 
            // btnEditWistable2
            // 
            this.btnEditWistable2.Location = new System.Drawing.Point(540, 150);
            this.btnEditWistable2.Name = "btnEditWistable2";
            this.btnEditWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable2.TabIndex = 137;
            this.btnEditWistable2.Text = "修改";
            this.btnEditWistable2.UseVisualStyleBackColor = true;
            // 
            // btnDelWistable2
            // 
            this.btnDelWistable2.Location = new System.Drawing.Point(623, 150);
            this.btnDelWistable2.Name = "btnDelWistable2";
            this.btnDelWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable2.TabIndex = 136;
            this.btnDelWistable2.Text = "删除";
            this.btnDelWistable2.UseVisualStyleBackColor = true;
            // 
            // tpwistable3
            // 
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.dgwistable4);
            this.tpwistable3.Controls.Add(this.btnAddWistable4);
            this.tpwistable3.Controls.Add(this.btnEditWistable4);
            this.tpwistable3.Controls.Add(this.btnDelWistable4);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(817, 180);
            this.tpwistable3.TabIndex = 1;
            this.tpwistable3.Text = "避孕信息";
            this.tpwistable3.UseVisualStyleBackColor = true;
            this.tpwistable3.Visible = false;
            // 
            // dgwistable4
            // 
            this.dgwistable4.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgwistable4.AllowUserSort = true;
            this.dgwistable4.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgwistable4.Size = new System.Drawing.Size(813, 144);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            // 
            // btnAddWistable4
            // 
            this.btnAddWistable4.Location = new System.Drawing.Point(459, 150);
            this.btnAddWistable4.Name = "btnAddWistable4";
            this.btnAddWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable4.TabIndex = 141;
            this.btnAddWistable4.Text = "新增";
            this.btnAddWistable4.UseVisualStyleBackColor = true;
            // 
            // btnDelWistable4
            // 
            this.btnDelWistable4.Location = new System.Drawing.Point(623, 150);
            this.btnDelWistable4.Name = "btnDelWistable4";
            this.btnDelWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable4.TabIndex = 139;
            this.btnDelWistable4.Text = "删除";
            this.btnDelWistable4.UseVisualStyleBackColor = true;
            // 
            // tpwistable4
            // 
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.dgwistable3);
            this.tpwistable4.Controls.Add(this.btnAddWistable3);
            this.tpwistable4.Controls.Add(this.btnEditWistable3);
            this.tpwistable4.Controls.Add(this.btnDelWistable3);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(817, 180);
            this.tpwistable4.TabIndex = 2;
            this.tpwistable4.Text = "生养信息";
            this.tpwistable4.UseVisualStyleBackColor = true;
            this.tpwistable4.Visible = false;
            // 
            // dgwistable3
            // 
            this.dgwistable3.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgwistable3.AllowUserSort = true;
            this.dgwistable3.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgwistable3.Size = new System.Drawing.Size(813, 144);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
            // 
            // btnAddWistable3
            // 
            this.btnAddWistable3.Location = new System.Drawing.Point(459, 150);
            this.btnAddWistable3.Name = "btnAddWistable3";
            this.btnAddWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable3.TabIndex = 141;
            this.btnAddWistable3.Text = "新增";
            this.btnAddWistable3.UseVisualStyleBackColor = true;
            // 
            // btnEditWistable3
            // 
            this.btnEditWistable3.Location = new System.Drawing.Point(540, 150);
            this.btnEditWistable3.Name = "btnEditWistable3";
            this.btnEditWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable3.TabIndex = 140;
            this.btnEditWistable3.Text = "修改";
            this.btnEditWistable3.UseVisualStyleBackColor = true;
            // 
            // btnDelWistable3
            // 
            this.btnDelWistable3.Location = new System.Drawing.Point(623, 150);
            this.btnDelWistable3.Name = "btnDelWistable3";
            this.btnDelWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable3.TabIndex = 139;
            this.btnDelWistable3.Text = "删除";
            this.btnDelWistable3.UseVisualStyleBackColor = true;
            // 
            // tpwistable5
            // 
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Controls.Add(this.btnAddWistable5);
            this.tpwistable5.Controls.Add(this.btnEditWistable5);
            this.tpwistable5.Controls.Add(this.btnDelWistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(817, 180);
            this.tpwistable5.TabIndex = 3;
            this.tpwistable5.Text = "生殖健康信息";
            this.tpwistable5.UseVisualStyleBackColor = true;
            this.tpwistable5.Visible = false;
            // 
            // dgwistable5
            // 
            this.dgwistable5.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgwistable5.AllowUserSort = true;
            this.dgwistable5.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgwistable5.Size = new System.Drawing.Size(813, 144);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            // 
            // btnAddWistable5
            // 
            this.btnAddWistable5.Location = new System.Drawing.Point(459, 150);
            this.btnAddWistable5.Name = "btnAddWistable5";
            this.btnAddWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable5.TabIndex = 141;
            this.btnAddWistable5.Text = "新增";
            this.btnAddWistable5.UseVisualStyleBackColor = true;
            // 
            // btnEditWistable5
            // 
            this.btnEditWistable5.Location = new System.Drawing.Point(540, 150);
            this.btnEditWistable5.Name = "btnEditWistable5";
            this.btnEditWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable5.TabIndex = 140;
            this.btnEditWistable5.Text = "修改";
            this.btnEditWistable5.UseVisualStyleBackColor = true;
            // 
            // btnDelWistable5
            // 
            this.btnDelWistable5.Location = new System.Drawing.Point(623, 150);
            this.btnDelWistable5.Name = "btnDelWistable5";
            this.btnDelWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable5.TabIndex = 139;
            this.btnDelWistable5.Text = "删除";
            this.btnDelWistable5.UseVisualStyleBackColor = true;
            // 
            // tpwistable55
            // 
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Controls.Add(this.btnAddWistable55);
            this.tpwistable55.Controls.Add(this.btnEditWistable55);
            this.tpwistable55.Controls.Add(this.btnDelWistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(817, 180);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
            // 
            // dgwistable55
            // 
            this.dgwistable55.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgwistable55.AllowUserSort = true;
            this.dgwistable55.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgwistable55.Size = new System.Drawing.Size(813, 144);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            // 
            // btnAddWistable55
            // 
            this.btnAddWistable55.Location = new System.Drawing.Point(459, 150);
            this.btnAddWistable55.Name = "btnAddWistable55";
            this.btnAddWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable55.TabIndex = 141;
            this.btnAddWistable55.Text = "新增";
            this.btnAddWistable55.UseVisualStyleBackColor = true;
            // 
            // btnEditWistable55
            // 
            this.btnEditWistable55.Location = new System.Drawing.Point(540, 150);
            this.btnEditWistable55.Name = "btnEditWistable55";
            this.btnEditWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable55.TabIndex = 140;
            this.btnEditWistable55.Text = "修改";
            this.btnEditWistable55.UseVisualStyleBackColor = true;
            // 
            // btnDelWistable55
            // 
            this.btnDelWistable55.Location = new System.Drawing.Point(623, 150);
            this.btnDelWistable55.Name = "btnDelWistable55";
            this.btnDelWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable55.TabIndex = 139;
            this.btnDelWistable55.Text = "删除";
            this.btnDelWistable55.UseVisualStyleBackColor = true;
            // 
            // dgwistable10
            // 
            this.dgwistable10.AllowUserResizing = FlexCell.ResizeEnum.None;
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
            this.dgwistable10.Size = new System.Drawing.Size(766, 144);
            this.dgwistable10.TabIndex = 146;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
            // 
            // tblmovehistory
            // 
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(817, 180);
            this.tblmovehistory.TabIndex = 6;
            this.tblmovehistory.Text = "流动历史";
            this.tblmovehistory.UseVisualStyleBackColor = true;
            // 
            // dgtblmovehistory
            // 
            this.dgtblmovehistory.AllowUserResizing = FlexCell.ResizeEnum.None;
            this.dgtblmovehistory.AllowUserSort = true;
            this.dgtblmovehistory.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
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
            this.dgtblmovehistory.Size = new System.Drawing.Size(813, 176);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.WISFIELD1A8);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.BTN_CANCEL);
            this.groupBox2.Controls.Add(this.WISField174);
            this.groupBox2.Controls.Add(this.BTN_SAVE);
            this.groupBox2.Controls.Add(this.WISFIELD194);
            this.groupBox2.Controls.Add(this.WISField175);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.WISField173);
            this.groupBox2.Controls.Add(this.WISFIELD161);
            this.groupBox2.Controls.Add(this.WISField172);
            this.groupBox2.Controls.Add(this.WISFIELD176);
            this.groupBox2.Controls.Add(this.WISField171);
            this.groupBox2.Controls.Add(this.WISField165);
            this.groupBox2.Controls.Add(this.WISField1F4);
            this.groupBox2.Location = new System.Drawing.Point(12, 267);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(802, 150);
            this.groupBox2.TabIndex = 133;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "配偶基本信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(13, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "提示：【绿色】表示PADIS引用";
            // 
            // WISFIELD1A8
            // 
            this.WISFIELD1A8.Location = new System.Drawing.Point(539, 89);
            this.WISFIELD1A8.mylabelenabled = true;
            this.WISFIELD1A8.myLabelMaxLen = 20;
            this.WISFIELD1A8.myLabelText = "配偶工作单位：";
            this.WISFIELD1A8.myLabelWidth = 120;
            this.WISFIELD1A8.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A8.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A8.mytextreadonly = false;
            this.WISFIELD1A8.Name = "WISFIELD1A8";
            this.WISFIELD1A8.Size = new System.Drawing.Size(249, 21);
            this.WISFIELD1A8.TabIndex = 39;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(208, 21);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(39, 23);
            this.button3.TabIndex = 28;
            this.button3.Text = "选择";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // WISField174
            // 
            this.WISField174.Location = new System.Drawing.Point(539, 43);
            this.WISField174.myLabelText = "配偶文化程度：";
            this.WISField174.myLabelWidth = 120;
            this.WISField174.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField174.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField174.Name = "WISField174";
            this.WISField174.Size = new System.Drawing.Size(249, 21);
            this.WISField174.TabIndex = 33;
            // 
            // WISFIELD194
            // 
            this.WISFIELD194.Location = new System.Drawing.Point(539, 66);
            this.WISFIELD194.myLabelText = "配偶职业：";
            this.WISFIELD194.myLabelWidth = 120;
            this.WISFIELD194.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD194.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD194.Name = "WISFIELD194";
            this.WISFIELD194.Size = new System.Drawing.Size(249, 21);
            this.WISFIELD194.TabIndex = 36;
            // 
            // WISField175
            // 
            this.WISField175.ForeColor = System.Drawing.Color.Black;
            this.WISField175.Location = new System.Drawing.Point(259, 43);
            this.WISField175.myLabelText = "配偶户口性质：";
            this.WISField175.myLabelWidth = 120;
            this.WISField175.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField175.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField175.Name = "WISField175";
            this.WISField175.Size = new System.Drawing.Size(274, 21);
            this.WISField175.TabIndex = 32;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(495, 89);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(39, 23);
            this.button4.TabIndex = 38;
            this.button4.Text = "选择";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // WISField173
            // 
            this.WISField173.ForeColor = System.Drawing.Color.Black;
            this.WISField173.Location = new System.Drawing.Point(6, 66);
            this.WISField173.myLabelText = "配偶民族：";
            this.WISField173.myLabelWidth = 120;
            this.WISField173.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField173.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField173.Name = "WISField173";
            this.WISField173.Size = new System.Drawing.Size(241, 21);
            this.WISField173.TabIndex = 34;
            // 
            // WISFIELD161
            // 
            this.WISFIELD161.Location = new System.Drawing.Point(6, 21);
            this.WISFIELD161.mylabelenabled = true;
            this.WISFIELD161.myLabelMaxLen = 10;
            this.WISFIELD161.myLabelText = "配偶姓名：";
            this.WISFIELD161.myLabelWidth = 120;
            this.WISFIELD161.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD161.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD161.mytextreadonly = false;
            this.WISFIELD161.Name = "WISFIELD161";
            this.WISFIELD161.Size = new System.Drawing.Size(202, 21);
            this.WISFIELD161.TabIndex = 27;
            // 
            // WISField172
            // 
            this.WISField172.Location = new System.Drawing.Point(6, 43);
            this.WISField172.myLabelText = "配偶出生日期：";
            this.WISField172.myLabelWidth = 120;
            this.WISField172.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField172.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField172.Name = "WISField172";
            this.WISField172.Size = new System.Drawing.Size(241, 21);
            this.WISField172.TabIndex = 31;
            // 
            // WISFIELD176
            // 
            this.WISFIELD176.Location = new System.Drawing.Point(259, 66);
            this.WISFIELD176.myLabelText = "配偶婚姻状况：";
            this.WISFIELD176.myLabelWidth = 120;
            this.WISFIELD176.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD176.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD176.Name = "WISFIELD176";
            this.WISFIELD176.Size = new System.Drawing.Size(274, 21);
            this.WISFIELD176.TabIndex = 35;
            // 
            // WISField171
            // 
            this.WISField171.Location = new System.Drawing.Point(539, 21);
            this.WISField171.mylabelenabled = true;
            this.WISField171.myLabelMaxLen = 18;
            this.WISField171.myLabelText = "配偶证件号码：";
            this.WISField171.myLabelWidth = 120;
            this.WISField171.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField171.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField171.mytextreadonly = false;
            this.WISField171.Name = "WISField171";
            this.WISField171.Size = new System.Drawing.Size(249, 21);
            this.WISField171.TabIndex = 30;
            // 
            // WISField165
            // 
            this.WISField165.ForeColor = System.Drawing.Color.Black;
            this.WISField165.Location = new System.Drawing.Point(6, 89);
            this.WISField165.mylabelenabled = true;
            this.WISField165.myLabelMaxLen = 50;
            this.WISField165.myLabelText = "配偶服务管理单位：";
            this.WISField165.myLabelWidth = 120;
            this.WISField165.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField165.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField165.mytextreadonly = false;
            this.WISField165.Name = "WISField165";
            this.WISField165.Size = new System.Drawing.Size(488, 21);
            this.WISField165.TabIndex = 37;
            // 
            // WISField1F4
            // 
            this.WISField1F4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISField1F4.Location = new System.Drawing.Point(259, 21);
            this.WISField1F4.myLabelText = "配偶证件类别：";
            this.WISField1F4.myLabelWidth = 120;
            this.WISField1F4.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1F4.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1F4.Name = "WISField1F4";
            this.WISField1F4.Size = new System.Drawing.Size(274, 21);
            this.WISField1F4.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 399);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 134;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(825, 429);
            this.panel1.TabIndex = 135;
            // 
            // Reference_Wistable1_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 429);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable1_Insert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增人员(在线)";
            this.Load += new System.EventHandler(this.Reference_Wistable1_Insert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reference_Wistable1_Insert_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tblmovehistory.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
