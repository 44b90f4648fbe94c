/*
 * Holds the state of the Reference_Wistable1_Edit form: SOAP client proxies built when the form is
 * constructed, DataSets that start null, bool flags that start false, and many public string
 * fields that callers can read and write directly. Most of the documented string fields come in
 * pairs of a value and a matching _old copy. Plain properties over private backing fields let
 * whoever opens the form pass in household, table and person-type values. GetFocusedControl is the
 * only method with logic; it walks nested container controls to find where keyboard focus lies or
 * will land.
 */
namespace WIS_ON_PadisPubForms
{
	#region using模块

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using WIS_PUB_ConsumeClass.util;
	using WIS_PUB_Forms.util;
	using WIS_ON_Webservers.WS_GAInfo;
	#endregion
	/// <summary>
	/// Reference_Wistable1_Edit 的摘要说明。
	/// </summary>
	///
	public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
	{
		#region 定义变量

		/// <summary>
		/// Returns the control that has or is receiving the keyboard focus, or null when no control
		/// of the form is active, so callers must handle null.
		/// </summary>
		private System.Windows.Forms.Control GetFocusedControl()
		{
			// Follow the active controls down to the innermost one; a container that is only being
			// entered has none yet, and its first selectable control in tab order gets the focus.
			Control focusControl = this.ActiveControl;
			// The is test is false for null as well as for ordinary controls. A form with no
			// active control skips the loop and returns null, and a leaf such as a TextBox ends
			// the walk at once. Only ContainerControl types, such as Form or UserControl, are
			// descended; a Panel or GroupBox is not a ContainerControl, so this loop does not step
			// into one itself.
			while (focusControl is ContainerControl)
			{
				ContainerControl box = (ContainerControl)focusControl;
				// The ?? keeps a child that is already active. Only when the container has none
				// does the search start from the first control in its tab order, which
				// GetNextControl returns when passed null with forward set to true.
				Control next = box.ActiveControl ?? box.GetNextControl(null, true);
				while (box.ActiveControl == null && next != null && !(next.CanSelect && next.TabStop)) next = box.GetNextControl(next, true);
				// next is null when the container has no children or when no child is both
				// selectable and a tab stop. Breaking here returns the container itself rather
				// than null. For example, a UserControl holding only a Label, whose CanSelect is
				// false, stops the walk at the UserControl.
				if (next == null) break;
				// Stepping into next lets the loop repeat when that child is itself a
				// ContainerControl. Nested containers are therefore followed level by level until
				// a non-container, or a container with no candidate, is reached.
				focusControl = next;
			}

			// Return the control.
			return focusControl;
		}
		/// <summary>
		/// Field initializers, including every SOAP client below, run before the constructor body.
		/// Each new form instance therefore creates its own full set of clients before
		/// InitializeComponent builds the controls. If any client constructor throws, the exception
		/// surfaces from the form's constructor and no form is created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//户籍地址名字查询
		WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient wis1 = new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient wis2 = new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient wis3 = new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient wis4 = new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient wis5 = new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.WISTABLEHU_WS1.WISTABLEHU_WSSoapClient wishu = new WIS_ON_Webservers.WISTABLEHU_WS1.WISTABLEHU_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient wis55 = new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient();

		//access数据库操作

		WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient tra = new WIS_ON_Webservers.TblTrace_WS.TBLTRACE_WSSoapClient();

		//计生办访问处理接口
		WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient mht=new WIS_ON_Webservers.TBLMoveHistory_WS.TBLMOVEHISTORY_WSSoapClient();
		//计生办迁移接口
		WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient M_his = new WIS_ON_Webservers.TBLMigrationHistory_WS.TBLMIGRATIONHISTORY_WSSoapClient();

		//计生办短信接口
		WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient Ms = new WIS_ON_Webservers.TBLMessage_WS.TBLMESSAGE_WSSoapClient();
		//数据库操作
		WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient _Padis = new WIS_ON_Webservers.padisdata.PADISDATA_WSSoapClient();

		//云落地库操作
		WIS_ON_Webservers.PadisOnline.PadisOnlinSoapClient PadisOnline = new WIS_ON_Webservers.PadisOnline.PadisOnlinSoapClient();


		//手机号全查询
		WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient wis58 = new WIS_ON_Webservers.Wistable58_WS.WISTABLE58_WSSoapClient();

		//手机号更新数据操作
		WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient wis60 = new WIS_ON_Webservers.Wistable60_WS.WISTABLE60_WSSoapClient();

		//手机号插入数据操作
		WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient wis59 = new WIS_ON_Webservers.Wistable59_WS.WISTABLE59_WSSoapClient();

		//接口服务

		WIS_ON_Webservers.WS_GAInfo.WS_MobileSrvSoapClient gongxin = new WIS_ON_Webservers.WS_GAInfo.WS_MobileSrvSoapClient();

		//进度条操作处理类
		WIS_PUB_Forms.util.WISBusiness.propress pp = new WIS_PUB_Forms.util.WISBusiness.propress();

		//人员处理类
		Personnel person = new Personnel();

		/// <summary>
		/// Public string fields in this class start as empty strings rather than null, so a caller
		/// that never sets one reads back an empty value.
		/// </summary>
		public string type = "";

		/// <summary>
		/// These DataSets all start null, and no initializer allocates them, so code that reads one
		/// must fill it or check it for null first.
		/// </summary>
		DataSet ds2 = null;

		DataSet ds3 = null;

		DataSet ds4 = null;

		DataSet ds5 = null;

		DataSet ds55 = null;

		DataSet dstbl = null;

		DataSet dstblre = null;

		DataSet dstblmessage = null;

		DataSet dsShengYu = null;

		DataSet dsM_certification = null;

		DataSet dsO_certification = null;

		/// <summary>
		/// Set once the first Bind() has run; while it is true the pregnancy tab is not loaded again.
		/// </summary>
		private bool expecting = false; // flag

		public string SSLR = "";

		//流动人口实有人口
		public bool is_wisfield101 = false;

		//暂住开始时间
		public bool is_wisfield112 = false;

		//暂住结束时间
		public bool is_wisfield111 = false;

		//地点
		public bool is_wisfield113 = false;

		//用途
		public bool is_wisfield114 = false;

		//来源
		public bool is_wisfield115 = false;

		//事由
		public bool is_wisfield116 = false;

		//证照类型
		public bool is_wisfield161 = false;

		//婚姻状况
		public bool is_wisfield1f4 = false;

		//常住户口性质
		public bool is_wisfield171 = false;

		//迁入时间
		public bool is_wisfield172 = false;

		//迁入地
		public bool is_wisfield173 = false;

		//由何处迁入
		public bool is_wisfield174 = false;

		//由何处迁来日期
		public bool is_wisfield175 = false;

		//原因
		public bool is_wisfield176 = false;

		//经办人进入时间
		public bool is_manageBT = false;

		//经办人结束时间
		public bool is_manageET = false;

		/// <summary>
		/// These three public flags follow the is_wisfieldNNN pattern of the commented flags above
		/// and likewise stay false until a caller sets them.
		/// </summary>
		public bool is_wisfield106 = false;

		public bool is_wisfield104 = false;

		public bool is_wisfield166 = false;

		private bool birth = false;

		private bool contraceptive = false;

		private bool szjk = false;

		//关闭WIRTable1_Foster_Edit，WIRTable1_Contraceptive_Edit
		private bool foster = false;

		//迁移历史
		private bool moverhistory = false;

		//关系变更
		private bool relationship = false;

		//信息变更日志
		private bool message = false;

		/// <summary>
		/// ShengYu, M_certification and O_certification share their names with dsShengYu,
		/// dsM_certification and dsO_certification above. Each flag starts false and each DataSet
		/// starts null.
		/// </summary>
		private bool ShengYu = false;

		private bool M_certification = false;	//未落地证件日志

		private bool O_certification = false;	// 已落地证件日志
		
		//网上报文状态
		public string isOnline = "";

		//用来接受人口ID
		public string No_id = "";

		//是否选择Xch
		public string Xch = "";

		/// <summary>
		/// movehis_flag and movehis_guid are public and start empty, so an opener that does not set
		/// them leaves both as empty strings.
		/// </summary>
		public string movehis_flag = "";

		public string movehis_guid = "";

		//报文编号
		public string baoWen = string.Empty;

		public string p_punm = "";

		/// <summary>
		/// _guid is a private field, separate from the private guid field further down and from the
		/// constructor's guid parameter. It starts empty, while guid starts null.
		/// </summary>
		private string _guid = "";

		public string p_guid_new = "";

		public string p_guid = "";

		public string p_type = "";

		public string p_wisfield111 = "";

		#endregion

		#region 公用变量
		/// <summary>实有人口类别</summary>
		public string _wisfield101 = string.Empty;	//实有人口类别
		/// <summary>实有人口类别（旧）</summary>
		public string _wisfield101_old = string.Empty;
		/// <summary>和户籍数据匹配标记</summary>
		public bool IS_MATCH = false;
		/// <summary>人员编码</summary>
		public string _wisfield1a1 = string.Empty;
		/// <summary>人员编码（旧）</summary>
		public string _wisfield1a1_old = string.Empty;
		/// <summary>性别</summary>
		public string _wisfield103 = string.Empty;
		/// <summary>性别（旧）</summary>
		public string _wisfield103_old = string.Empty;
		/// <summary>公民身份证件号</summary>
		public string _wisfield104 = string.Empty;
		/// <summary>公民身份证件号（旧）</summary>
		public string _wisfield104_old = string.Empty;
		/// <summary>证件类型代码</summary>
		public string _wisfield1a3 = string.Empty;
		/// <summary>证件类型代码（旧）</summary>
		public string _wisfield1a3_old = string.Empty;
		/// <summary>M_Constancy 证件真实性</summary>
		public string _wisfield1a8 = string.Empty;
		/// <summary>M_Constancy 证件真实性（旧）</summary>
		public string _wisfield1a8_old = string.Empty;
		/// <summary>人员姓名</summary>
		public string _wisfield105 = string.Empty;	
		/// <summary>人员姓名（旧）</summary>
		public string _wisfield105_old = string.Empty;
		/// <summary>出生日期</summary>
		public string _wisfield106 = string.Empty;	
		/// <summary>出生日期（旧）</summary>
		public string _wisfield106_old = string.Empty;	
		/// <summary>户籍地址行政区划代码</summary>
		public string _wisfield1a0 = string.Empty;	
		/// <summary>户籍地址行政区划代码（旧）</summary>
		public string _wisfield1a0_old = string.Empty;
		/// <summary>居住子场所场所编码</summary>
		public string _wisfield1a6 = string.Empty;	
		/// <summary>居住子场所场所编码（旧）</summary>
		public string _wisfield1a6_old = string.Empty;	
		/// <summary>婚姻状况代码</summary>
		public string _wisfield1f3 = string.Empty;	
		/// <summary>婚姻状况代码（旧）</summary>
		public string _wisfield1f3_old = string.Empty;	
		/// <summary>婚姻状况日期</summary>
		public string _wisfield1f4 = string.Empty;	
		/// <summary>婚姻状况日期（旧）</summary>
		public string _wisfield1f4_old = string.Empty;	
		/// <summary>暂住开始日期</summary>
		public string _wisfield111 = string.Empty;	 
		/// <summary>暂住开始日期（旧）</summary>
		public string _wisfield111_old = string.Empty;	 
		/// <summary>暂住截止日期</summary>
		public string _wisfield112 = string.Empty;	 
		/// <summary>暂住截止日期（旧）</summary>
		public string _wisfield112_old = string.Empty;	 
		/// <summary>暂住地点</summary>
		public string _wisfield113 = string.Empty;	 
		/// <summary>暂住地点（旧）</summary>
		public string _wisfield113_old = string.Empty;	 
		/// <summary>暂住用途</summary>
		public string _wisfield114 = string.Empty;	 
		/// <summary>暂住用途（旧）</summary>
		public string _wisfield114_old = string.Empty;	 
		/// <summary>暂住来源</summary>
		public string _wisfield115 = string.Empty;	
		/// <summary>暂住来源（旧）</summary>
		public string _wisfield115_old = string.Empty;	 
		/// <summary>暂住事由</summary>
		public string _wisfield116 = string.Empty;	 
		/// <summary>暂住事由（旧）</summary>
		public string _wisfield116_old = string.Empty;	 
		/// <summary>户口状态</summary>
		public string _wisfield1a4 = string.Empty;	 
		/// <summary>户口状态（旧）</summary>
		public string _wisfield1a4_old = string.Empty;	 
		/// <summary>迁移类型</summary>
		public string _wisfield131 = string.Empty;	 
		/// <summary>迁移类型（旧）</summary>
		public string _wisfield131_old = string.Empty;	 
		/// <summary>户关系</summary>
		public string _wisfield118 = string.Empty;	 
		/// <summary>户关系（旧）</summary>
		public string _wisfield118_old = string.Empty;	 
		/// <summary>证件类型代码</summary>
		public string _wisfield161 = string.Empty;	 
		/// <summary>证件类型代码（旧）</summary>
		public string _wisfield161_old = string.Empty;	 
		/// <summary>变更前户主个人编码</summary>
		public string _wisfield171 = string.Empty;	 
		/// <summary>变更前户主个人编码（旧）</summary>
		public string _wisfield171_old = string.Empty;	 
		/// <summary>变更日期</summary>
		public string _wisfield194 = string.Empty;	 
		/// <summary>变更日期（旧）</summary>
		public string _wisfield194_old = string.Empty;	 
		/// <summary>迁入原因</summary>
		public string _wisfield176 = string.Empty;	 
		/// <summary>迁入原因（旧）</summary>
		public string _wisfield176_old = string.Empty;	 
        //上报时间
        public string _wisfieldsbsj = string.Empty;
        /// <summary>
        /// The report and modification time and unit fields repeat the value-and-_old pairing of
        /// the documented fields around them, and each starts as string.Empty.
        /// </summary>
        public string _wisfieldsbsj_old = string.Empty;	
        //上报单位
        public string _wisfieldsbdw = string.Empty;
        public string _wisfieldsbdw_old = string.Empty;	
        //修改时间
        public string _wisfieldxgsj = string.Empty;
        public string _wisfieldxgsj_old = string.Empty;	
        //修改单位
        public string _wisfieldxgdw = string.Empty;
        public string _wisfieldxgdw_old = string.Empty;	

		/// <summary>变更后户主个人编码</summary>
		public string _wisfield172 = string.Empty;	 
		/// <summary>变更后户主个人编码（旧）</summary>
		public string _wisfield172_old = string.Empty;	 
		/// <summary>迁入标记</summary>
		public string _wisfield173 = string.Empty;	 
		/// <summary>迁入标记（旧）</summary>
		public string _wisfield173_old = string.Empty;	 
		/// <summary>迁移原因</summary>
		public string _wisfield174 = string.Empty;	 
		/// <summary>迁移原因（旧）</summary>
		public string _wisfield174_old = string.Empty;	 
		/// <summary>迁出日期</summary>
		public string _wisfield175 = string.Empty;	 
		/// <summary>迁出日期（旧）</summary>
		public string _wisfield175_old = string.Empty;	 
		/// <summary>身份证上的住址</summary>
		public string _wisfield165 = string.Empty;
		/// <summary>身份证上的住址（旧）</summary>
		public string _wisfield165_old = string.Empty;
		/// <summary>原因</summary>
		public string _wisfield166 = string.Empty;
		/// <summary>原因（旧）</summary>
		public string _wisfield166_old = string.Empty;
		/// <summary>散居标志</summary>
		public string _wisfield1b1 = string.Empty;
		/// <summary>散居标志日期（旧）</summary>
		public string _wisfield1b1_old = string.Empty;
		/// <summary>居住处所再次更新日期</summary>
		public string _wisfield1b2 = string.Empty;
		/// <summary>居住处所再次更新日期（旧）</summary>
		public string _wisfield1b2_old = string.Empty;
		/// <summary>居住处所更新方式</summary>
		public string _wisfield181 = string.Empty;
		/// <summary>居住处所更新方式（旧）</summary>
		public string _wisfield181_old = string.Empty;
		/// <summary>居住子场所门（楼）牌号</summary>
		public string _wisfield1a9 = string.Empty;
		/// <summary>居住子场所门（楼）牌号（旧）</summary>
		public string _wisfield1a9_old = string.Empty;

		public string _managerBeginTime = string.Empty;

		/// <summary>
		/// wisfield136, wisfield137 and wisfield1c2 lack the leading underscore of the paired
		/// fields and have no _old copy.
		/// </summary>
		public string wisfield136 = "";

		public string wisfield137 = string.Empty;

		public string wisfield1c2 = string.Empty;

		/// <summary>
		/// Computed once as a four-digit year, two-digit month and two-digit day joined by hyphens,
		/// when the form instance is created. A form left open past midnight keeps the earlier day.
		/// </summary>
		private string snowdate = DateTime.Today.ToString("yyyy-MM-dd");

		/// <summary>
		/// This field is separate from _tableindex, which backs the public TableIndex property. The
		/// two are not linked in this code, so setting TableIndex leaves tableindex unchanged.
		/// </summary>
		private string tableindex = "";

		public string _hjdpersonid = string.Empty;

		public string _ZhuBm_old = string.Empty;

		public string _wisfield1a2 = string.Empty;

		public string _wisfield1a2_old = string.Empty;

		/// <summary>
		/// An untyped ArrayList that starts empty rather than null. Items come back as object and
		/// must be cast when read.
		/// </summary>
		private ArrayList alZhu = new ArrayList();

		/// <summary>
		/// Unlike the other string fields, this one starts null, so anything reading it must allow
		/// for null.
		/// </summary>
		private string guid = null;

		/// <summary>
		/// BTN_SAVE_Click sets it to "success"; after that BTN_CANCEL_Click skips its household check.
		/// </summary>
		private string strsavestate = "";

		public string Flag = "";

		/// <summary>
		/// This is a separate public field from _wisfield104_old; the two names differ only by the
		/// leading underscore and do not share storage.
		/// </summary>
		public string wisfield104_old = "";

		public string flowtype = "";
		#endregion

		#region 构造函数

		/// <summary>
		/// InitializeComponent runs after all field initializers, so the SOAP clients, flags and
		/// DataSet fields already hold their starting values when the designer code executes.
		/// </summary>
		public Reference_Wistable1_Edit(string guid)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion

		#region zgj
		/// <summary>
		/// Callers set it; nothing in this form reads it.
		/// </summary>
		private bool _bFlag = false;
		//用于标识：如果True则为正常添加人员，在点击确定的时候验证户主信息，如果False则为批量添加人员，不验证户主信息
		public bool  bFlag
		{
			get
			{
				return _bFlag; 
			}
			set
			{
				_bFlag = value; 
			}
		}
		//户主姓名
		private string _strHuZhuXM = "";
		/// <summary>
		/// Like every property in this region, the getter and setter pass the value straight
		/// through to the backing field with no validation. A null assigned here is returned
		/// unchanged.
		/// </summary>
		public string strHuZhuXM
		{
			get
			{
				return _strHuZhuXM;
			}
			set
			{
				_strHuZhuXM = value;
			}
		}

		//户号
		private string _strHuid="";
		public string strHuid
		{
			get
			{
				return _strHuid;

			}
			set
			{
				_strHuid = value;
			}
		}

		//表名
		private string _strTable = "WISTable1";
		/// <summary>
		/// strTable and strPersonType are the only properties here with non-empty defaults,
		/// WISTable1 and 1 respectively. Each returns its default until a caller assigns something
		/// else.
		/// </summary>
		public string strTable
		{
			get
			{
				return _strTable;

			}
			set
			{
				_strTable = value;
			}
		}

		//现居住地
		private string _strHuDiZHi="";
		public string strHuDiZHi
		{
			get
			{
				return _strHuDiZHi;

			}
			set
			{
				_strHuDiZHi = value;
			}
		}
		//户类型
		private string _HuLeiXing = "";
		public string HuLeiXing
		{
			get
			{
				return _HuLeiXing;

			}
			set
			{
				_HuLeiXing = value;
			}
		}

		//现居住地联系地址编码
		private string _HuDiZhiBM = "";
		public string HuDiZhiBM
		{
			get
			{
				return _HuDiZhiBM;

			}
			set
			{
				_HuDiZhiBM = value;
			}
		}

		//联系电话
		private string _LianXiDH = "";
		public string LianXiDH
		{
			get
			{
				return _LianXiDH;

			}
			set
			{
				_LianXiDH = value;
			}
		}

		private string _tableindex = "";
		public string TableIndex
		{
			get
			{
				return _tableindex;
			}
			set
			{
				_tableindex = value;
			}
		}

		//人员类型

		private string _strPersonType = "1";
		public string strPersonType
		{
			get
			{
				return _strPersonType;
			}
			set
			{
				_strPersonType = value;
			}
		}

		//户主标志（1--户主  2--户主，为了区分是否第户主）
		private string _strHuZhu = "";
		public string strHuZhu
		{
			get
			{
				return _strHuZhu;
			}
			set
			{
				_strHuZhu = value;
			}
		}

		//是否是户主
		private bool _bIsHuZhu = false;
		/// <summary>
		/// bIsHuZhu is a bool kept apart from the string strHuZhu above. Nothing here keeps the two
		/// consistent, so a caller that sets one must set the other itself.
		/// </summary>
		public bool bIsHuZhu
		{
			get
			{
				return _bIsHuZhu;
			}
			set
			{
				_bIsHuZhu = value;
			}
		}

		//判断是否是局级队
		private bool _JG = false;
		/// <summary>
		/// Despite its str prefix, strJGDX is a bool, backed by _JG and starting false.
		/// </summary>
		public bool strJGDX
		{
			get
			{
				return _JG;
			}
			set
			{
				_JG = value;
			}
		}
		#endregion
	}
}
