/*
 * Saves the edits on a PADIS exchange confirmation form for one person record and confirms that
 * person's inflow or outflow. The click handler calls loadData and validates by person type. It
 * then compares every _wisfield value with its _old copy to build the picchange log and the UPDATE
 * fragments, with type rules that keep or null some fields for inflows. For non-inflow types it
 * settles the household by creating one through sAddHuInfo, picking one from a list, or checking
 * householder rules on the server, and it stops when the server's certificate-number query returns
 * any row. Finally flowtype, isOnline and SSLR pick one confirmation call on _Padis or
 * PadisOnline, some online paths first sending baoWen to the PADIS web service, and the returned
 * code decides between success, which sets DialogResult to OK, and a failure message.
 */
namespace WIS_ON_PadisPubForms
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	using WIS_ON_Forms;                                               //WIS_ON_Forms 命名空间定义在 WIS_ON_Forms.dll 中
	using FlexCell;
	using WIS_PUB_Class;
	using WIS_ON_PadisPubForms;

	using WIS_On_OtherForms;
	using WIS_ON_Webservers;
	using WIS_ON_Webservers.padis;
	using System.Data.SqlClient;

	using WIS_PUB_ConsumeClass;
	using WIS_PUB_ConsumeClass.util;


	public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
	{		

		#region 按钮区 ( 保存 编辑 关闭 )

		/// <summary>
		/// 保存 - 
		/// 1.将数据基本校验（用户输入的数据非空判断、用户输入的数据格式判断、用户输入的数据是否符合指定规范）
		/// 2.确认流入或流出人员信息（本地确认或在线报文确认）
		/// </summary>
		private void BTN_SAVE_Click(object sender, System.EventArgs e)
		{
			
			// Called before anything else, so validation and every comparison below run only after
			// it has returned.
			loadData();

			// Person type "2" uses validateData1 and types "1" and "3" use validateData. For any
			// other type, such as "4", no validation runs and checkStr stays empty, so the save
			// goes on.
			string checkStr = "";
			if (_strPersonType == "2" )
			{
				checkStr = validateData1();//非成员数据验证
			}

			if (_strPersonType == "1" || _strPersonType == "3")
			{
				checkStr = validateData();//成员数据验证
			}


			// Any non-empty message from the validators stops the save here with nothing sent; an
			// empty string is the only passing result.
			if (!checkStr.Equals(""))
			{
				MessageBox.Show(checkStr, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
				return;
			}
			else
			{
				// UPDATE collects one fragment per changed field, each ending in a comma. In this
				// method its text is only tested for emptiness at the end, where it selects
				// between the two sending branches, and a household id assigned below also appends
				// to it.
				string SQL = "";
				string UPDATE = "";
				// picchange is the readable change log passed to most confirmation calls. Each
				// line has the form label(FIELD):修改前的值(old)修改后的值(new).
				string picchange = "";
				
				// The header depends on flowtype: "1" gets the inflow heading and "2" gets the
				// outflow heading. For person type "1", the outflow heading also records the
				// management type moving from 010001 to 010002, the same literal later passed to
				// the confirmation calls. Any other flowtype and person-type pair leaves the
				// header empty.
				if (flowtype == "1") 
				{
					picchange = "PADIS下发数据批量交换【外省流入到我省的流入人口】\r\n";
				}
				if (flowtype == "2" )
				{
					if (_strPersonType == "1")
					{
						picchange = "PADIS下发数据批量交换【我省流入到外省的流出人口】\r\n管理类型(MANAGERTYPE):修改前的值(010001)修改后的值(010002)\r\n";
					}
					else if (_strPersonType == "3")
					{
						picchange = "PADIS下发数据批量交换【我省流入到外省的流出人口】\r\n";
					}					
				}

				#region 判断并组合字段变更日志

				// Each block compares the current value with its _old copy using string Equals, so
				// any textual difference, including spacing or case, counts as a change. The
				// current value must not be null, or Equals throws NullReferenceException.
				// Unchanged fields add nothing to UPDATE or the log.
				if (!_wisfield1f3.Equals(_wisfield1f3_old)) 
				{
					UPDATE += " WISFIELD1f3 ='" + _wisfield1f3 + "',";
					picchange = picchange + "证件类别(WISFIELD1f3):修改前的值(" + _wisfield1f3_old + ")修改后的值(" + _wisfield1f3 + " )\r\n";
				}

				if (!_wisfield111.Equals(_wisfield111_old)) 
				{
					UPDATE += " WISFIELD111 ='" + _wisfield111 + "',";
					picchange = picchange + "身份证号码(WISFIELD111):修改前的值(" + _wisfield111_old + ")修改后的值(" + _wisfield111 + ")\r\n ";
				}

				if (!_wisfield101.Equals(_wisfield101_old)) 
				{
					UPDATE += " WISFIELD101 ='" + _wisfield101 + "',";
					picchange = picchange + "育妇姓名(WISFIELD101):修改前的值(" + _wisfield101_old + ")修改后的值(" + _wisfield101 + " )\r\n";
				}


				if (!_wisfield105.Equals(_wisfield105_old)) 
				{
					UPDATE += " WISFIELD105 ='" + _wisfield105 + "',";
					picchange = picchange + "户口所在地(WISFIELD105):修改前的值(" + _wisfield105_old + ")修改后的值(" + _wisfield105 + ")\r\n ";

					// The household-registration address goes into SQL only when type is neither
					// "流入" nor "流入(代建卡)". For those inflow types only UPDATE and the log change.
					if (type !="流入" && type !="流入(代建卡)") 
					{
						SQL = SQL + "HJDXXDZ = '" + _wisfield105 + "',";
					}
				}
					
				if (!_wisfield112.Equals(_wisfield112_old)) 
				{
					UPDATE += " WISFIELD112 ='" + _wisfield112 + "',";
					picchange = picchange + "出生日期(WISFIELD112):修改前的值(" + _wisfield112_old + ")修改后的值(" + _wisfield112 + " )\r\n";
				}


				if (!_wisfield1a1.Equals(_wisfield1a1_old)) 
				{
					UPDATE += " WISFIELD1a1 ='" + _wisfield1a1 + "',";
					picchange = picchange + "性别(WISFIELD1a1):修改前的值(" + _wisfield1a1_old + ")修改后的值(" + _wisfield1a1 + ")\r\n ";
				}

				if (!_wisfield1a2.Equals(_wisfield1a2_old)) 
				{
					UPDATE += " WISFIELD1a2 ='" + _wisfield1a2 + "',";
					picchange = picchange + "与户主关系(WISFIELD1a2):修改前的值(" + _wisfield1a2_old + ")修改后的值(" + _wisfield1a2 + " )\r\n";
				}

				if (!_wisfield113.Equals(_wisfield113_old)) 
				{
					UPDATE += " WISFIELD113 ='" + _wisfield113 + "',";
					picchange = picchange + "育妇民族(WISFIELD113):修改前的值(" + _wisfield113_old + ")修改后的值(" + _wisfield113 + ")\r\n ";
				}

				if (!_wisfield1a6.Equals(_wisfield1a6_old)) 
				{
					UPDATE += " WISFIELD1a6 ='" + _wisfield1a6 + "',";
					picchange = picchange + "人户状况(WISFIELD1a6):修改前的值(" + _wisfield1a6_old + ")修改后的值(" + _wisfield1a6 + " )\r\n";
				}

				if (!_wisfield114.Equals(_wisfield114_old)) 
				{
					UPDATE += " WISFIELD114 ='" + _wisfield114 + "',";
					picchange = picchange + "文化程度(WISFIELD114):修改前的值(" + _wisfield114_old + ")修改后的值(" + _wisfield114 + ")\r\n ";
				}

				if (!_wisfield115.Equals(_wisfield115_old)) 
				{
					UPDATE += " WISFIELD115 ='" + _wisfield115 + "',";
					picchange = picchange + "户口性质(WISFIELD115):修改前的值(" + _wisfield115_old + ")修改后的值(" + _wisfield115 + " )\r\n";
				}

				if (!_wisfield118.Equals(_wisfield118_old)) 
				{
					UPDATE += " WISFIELD118 ='" + _wisfield118 + "',";
					picchange = picchange + "育妇职业(WISFIELD118):修改前的值(" + _wisfield118_old + ")修改后的值(" + _wisfield118 + ")\r\n ";
				}

				if (!_wisfield131.Equals(_wisfield131_old)) 
				{
					// First-marriage date: an empty value becomes SQL null with no log line. For
					// type "流入" even a non-empty value is written as null and not logged; only
					// other types write the date and log it.
					if(_wisfield131 == "")
					{
						UPDATE += " WISFIELD131 =null ,";
					}
					else
					{
						if (type =="流入")
						{
							UPDATE += " WISFIELD131 =null ,";
						}
						else
						{
							UPDATE += " WISFIELD131 ='" + _wisfield131 + "',";
							picchange = picchange + "初婚日期(WISFIELD131):修改前的值(" + _wisfield131_old + ")修改后的值(" + _wisfield131 + " )\r\n";
						}
					}					
				}


				if (!_wisfield106.Equals(_wisfield106_old)) 
				{
					UPDATE += " WISFIELD106 ='" + _wisfield106 + "',";
					picchange = picchange + "服务管理单位(WISFIELD106):修改前的值(" + _wisfield106_old + ")修改后的值(" + _wisfield106 + ")\r\n ";

					// For types other than the two inflow types, the unit code is split into five
					// parts of 2, 2, 2, 3 and 3 characters. For example, 123456789012 yields 12,
					// 34, 56, 789 and 012. The value must hold at least 12 characters, or
					// Substring throws ArgumentOutOfRangeException.
					if (type !="流入" && type !="流入(代建卡)") 
					{
						//增加管理单位
						SQL = SQL + " HJDSHENGBM = '" + _wisfield106.Substring(0,2) + 
							"',HJDSHIBM='" + _wisfield106.Substring(2,2) + 
							"',HJDXIANBM='" + _wisfield106.Substring(4,2) + 
							"',HJDXIANGBM='" + _wisfield106.Substring(6,3) +
							"',HJDCHUNBM='" + _wisfield106.Substring(9,3)+ "',";
					}
				}

				if (!_wisfield104.Equals(_wisfield104_old)) 
				{
					UPDATE += " WISFIELD104 ='" + _wisfield104 + "',";
					picchange = picchange + "现居管理单位(WISFIELD104):修改前的值(" + _wisfield104_old + ")修改后的值(" + _wisfield104 + ")\r\n";

					// Current-residence unit parts use the same 2, 2, 2, 3, 3 split. They are
					// skipped only for type "流出", so both inflow types do get them.
					if (type !="流出")
					{
						//增加管理单位
						SQL = SQL + " XJDSHENGBM = '" + _wisfield104.Substring(0,2) + 
							"',XJDSHIBM='" + _wisfield104.Substring(2,2) + 
							"',XJDXIANBM='" + _wisfield104.Substring(4,2) + 
							"',XJDXIANGBM='" + _wisfield104.Substring(6,3)+ 
							"',XJDCHUNBM='" +  _wisfield104.Substring(9,3) + "',";
					}
				}

				if (!_wisfield1a0.Equals(_wisfield1a0_old)) 
				{
					UPDATE += " WISFIELD1a0 ='" + _wisfield1a0 + "',";
					picchange = picchange + "电话号码(WISFIELD1a0):修改前的值(" + _wisfield1a0_old + ")修改后的值(" + _wisfield1a0 + ")\r\n ";
				}

				if (!_wisfield103.Equals(_wisfield103_old)) 
				{
					UPDATE += " WISFIELD103 ='" + _wisfield103 + "',";
					picchange = picchange + "现居详细地址(WISFIELD103):修改前的值(" + _wisfield103_old + ")修改后的值(" + _wisfield103 + ")\r\n ";

					// As with the unit code above, the detailed current address goes into SQL for
					// every type except "流出".
					if (type !="流出") 
					{
						SQL = SQL + " XJDXXDZ = '" + _wisfield103 + "',";
					}
				}

				if (!_wisfield1a3.Equals(_wisfield1a3_old)) 
				{
					UPDATE += " WISFIELD1a3 ='" + _wisfield1a3 + "',";
					picchange = picchange + "人员工作单位(WISFIELD1a3):修改前的值(" + _wisfield1a3_old + ")修改后的值(" + _wisfield1a3 + " )\r\n";
				}

				if (!_wisfield1b1.Equals(_wisfield1b1_old)) 
				{
					// For the four date fields WISFIELD1B1, 181, 1A9 and 1B2, an empty value is
					// written as SQL null rather than an empty string. The log line is added
					// whether the date was set or cleared.
					if(_wisfield1b1 == "")
					{
						UPDATE += " WISFIELD1B1 =null ,";
					}
					else
					{
						UPDATE += " WISFIELD1B1 ='" + _wisfield1b1 + "',";
					}
					picchange = picchange + "纳入农村奖扶日期(WISFIELD1B1):修改前的值(" + _wisfield1b1_old + ")修改后的值(" + _wisfield1b1 + " )\r\n";
				}

				if (!_wisfield181.Equals(_wisfield181_old)) 
				{
					if(_wisfield181 == "")
					{
						UPDATE += " WISFIELD181 =null ,";
					}
					else
					{
						UPDATE += " WISFIELD181 ='" + _wisfield181 + "',";
					}
					picchange = picchange + "领独生子女光荣证日期(WISFIELD181):修改前的值(" + _wisfield181_old + ")修改后的值(" + _wisfield181 + " )\r\n";
				}

				if (!_wisfield1a9.Equals(_wisfield1a9_old)) 
				{
					if(_wisfield1a9 == "")
					{
						UPDATE += " WISFIELD1A9 =null ,";
					}
					else
					{
						UPDATE += " WISFIELD1A9 ='" + _wisfield1a9 + "',";
					}
					picchange = picchange + "独生子女光荣证销证日期(WISFIELD1A9):修改前的值(" + _wisfield1a9_old + ")修改后的值(" + _wisfield1a9 + ")\r\n ";
				}

				if (!_wisfield1b2.Equals(_wisfield1b2_old)) 
				{
					if(_wisfield1b2 == "")
					{
						UPDATE += " WISFIELD1B2 =null ,";
					}
					else
					{
						UPDATE += " WISFIELD1B2 ='" + _wisfield1b2 + "',";
					}
					picchange = picchange + "纳入计生特扶日期(WISFIELD1B2):修改前的值(" + _wisfield1b2_old + ")修改后的值(" + _wisfield1b2 + ")\r\n ";
				}

				// Only the first 12 characters of the change unit are compared and stored, so it
				// must hold at least 12 characters, and anything after them never counts as a
				// change. The same Substring(0,12) is passed to every confirmation call below.
				if (!_wisfieldxgdw.Substring(0,12).Equals(_wisfieldxgdw_old)) 
				{
					UPDATE += " WISFIELDXGDW ='" + _wisfieldxgdw.Substring(0,12) + "',";
					picchange = picchange + "变动单位(WISFIELDXGDW):修改前的值(" + _wisfieldxgdw_old + ")修改后的值(" + _wisfieldxgdw.Substring(0,12) + ")\r\n ";
				}

				if (!_wisfield161.Equals(_wisfield161_old)) 
				{
					// The spouse fields from here share one rule: for type "流入" the _old value is
					// written back, so the stored spouse data stays as it was and no log line is
					// added. Other types write and log the new value.
					if (type =="流入")
					{
						UPDATE += " WISFIELD161 ='"+ _wisfield161_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD161 ='"+ _wisfield161 + "',";
						picchange = picchange + "配偶姓名(WISFIELD161):修改前的值(" + _wisfield161_old + ")修改后的值(" + _wisfield161 + " )\r\n";
					}
				}

				if (!_wisfield1f4.Equals(_wisfield1f4_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD1f4 ='"+ _wisfield1f4_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD1f4 ='"+ _wisfield1f4 + "',";
						picchange = picchange + "配偶证件类别(WISFIELD1f4):修改前的值(" + _wisfield1f4_old + ")修改后的值(" + _wisfield1f4 + " )\r\n";
					}
				}

				if (!_wisfield171.Equals(_wisfield171_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD171 ='"+ _wisfield171_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD171 ='"+ _wisfield171 + "',";
						picchange = picchange + "配偶身份证(WISFIELD171):修改前的值(" + _wisfield171_old + ")修改后的值(" + _wisfield171 + " )\r\n";
					}
				}

				if (!_wisfield172.Equals(_wisfield172_old)) 
				{
					// Spouse birth date differs from the other spouse fields: empty input and type
					// "流入" both write null rather than the old value. The log line at the end of
					// the block is added in every case, even when null is written.
					if(_wisfield172 == "")
					{
						UPDATE += " WISFIELD172 =null ,";
					}
					else
					{
						if (type =="流入")
						{
							UPDATE += " WISFIELD172 =null ,";
						}
						else
						{
							UPDATE += " WISFIELD172 ='"+ _wisfield172 + "',";
						}
					}
					
					picchange = picchange + "配偶出生日期(WISFIELD172):修改前的值(" + _wisfield172_old + ")修改后的值(" + _wisfield172 + " )\r\n";
				}

				if (!_wisfield175.Equals(_wisfield175_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD175 ='"+ _wisfield175_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD175 ='"+ _wisfield175 + "',";
						picchange = picchange + "配偶户口性质(WISFIELD175):修改前的值(" + _wisfield175_old + ")修改后的值(" + _wisfield175 + ")\r\n ";
					}
				}

				if (!_wisfield173.Equals(_wisfield173_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD173 ='"+ _wisfield173_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD173 ='"+ _wisfield173 + "',";
						picchange = picchange + "配偶民族(WISFIELD173):修改前的值(" + _wisfield173_old + ")修改后的值(" + _wisfield173 + ")\r\n ";
					}
				}

				if (!_wisfield174.Equals(_wisfield174_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD174 ='"+ _wisfield174_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD174 ='"+ _wisfield174 + "',";
						picchange = picchange + "配偶文化程度(WISFIELD174):修改前的值(" + _wisfield174_old + ")修改后的值(" + _wisfield174 + ")\r\n ";
					}
				}

				if (!_wisfield176.Equals(_wisfield176_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD176 ='"+ _wisfield176_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD176 ='"+ _wisfield176 + "',";
						picchange = picchange + "配偶婚姻状况(WISFIELD176):修改前的值(" + _wisfield176_old + ")修改后的值(" + _wisfield176 + ")\r\n ";
					}
				}			

				if (!_wisfield194.Equals(_wisfield194_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD194 ='"+ _wisfield194_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD194 ='"+ _wisfield194 + "',";
						picchange = picchange + "配偶职业(WISFIELD194):修改前的值(" + _wisfield194_old + ")修改后的值(" + _wisfield194 + ")\r\n ";
					}
				}

				if (!_wisfield165.Equals(_wisfield165_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD165 ='"+ _wisfield165_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD165 ='"+ _wisfield165 + "',";
						picchange = picchange + "配偶服务管理单位(WISFIELD165):修改前的值(" + _wisfield165_old + ")修改后的值(" + _wisfield165 + " )\r\n ";
					}
				}

				if (!_wisfield1a8.Equals(_wisfield1a8_old)) 
				{
					if (type =="流入")
					{
						UPDATE += " WISFIELD1a8 ='"+ _wisfield1a8_old + "',";
					}
					else
					{
						UPDATE += " WISFIELD1a8 ='"+ _wisfield1a8 + "',";
						picchange = picchange + "配偶工作单位(WISFIELD1a8):修改前的值(" + _wisfield1a8_old + ")修改后的值(" + _wisfield1a8 + ")\r\n ";
					}
				}

				// Marital status has no type rule: any change is written and logged.
				if (!_wisfield116.Equals(_wisfield116_old)) 
				{
					UPDATE += " WISFIELD116 ='"+ _wisfield116 + "',";
					picchange = picchange + "婚姻状况(WISFIELD116):修改前的值(" + _wisfield116_old + ")修改后的值(" + _wisfield116 + ")\r\n ";
				}
				#endregion
					


				// 校验身份证号码中的出生日期与出生日期是否一致
				if (WISField1F3.getMyValue().Trim()=="007810")
				{
					// The birth-date cross-check runs only for certificate type 007810, and only
					// when both the number and birth-date controls are filled. It reads the
					// controls directly, not the _wisfield copies, and runs after the change log
					// has already been built.
					if (WISFIELD111.getMyValue().Trim()!="" && WISFIELD112.getMyValue().Trim()!="" )
					{
						// For an 18-character number, characters 6 to 13 are compared with
						// Tl.ld2sd of the entered birth date. For example, a number holding
						// 19850312 there matches a converted date of 19850312. OK continues the
						// save; Cancel focuses the birth-date field and ends it.
						if (WISFIELD111.getMyValue().Trim().Length == 18)
						{							
								if ((WISFIELD111.getMyValue().Trim()).Substring(6,8) != Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
								{
									if(MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1) == DialogResult.OK)
									{
											
									}							
									else
									{
										WISFIELD112.Focus();
										return ;
									}
								}							
						}
						// A 15-character number holds six date characters at 6 to 11, compared
						// with characters 2 to 7 of the converted birth date, so 850312 matches
						// 19850312. Numbers of any other length skip the check.
						if (WISFIELD111.getMyValue().Trim().Length == 15 )
						{
								if ((WISFIELD111.getMyValue().Trim()).Substring(6,6) != Tl.ld2sd(WISFIELD112.getMyValue().Trim()).Substring(2,6))
								{
									if(MessageBox.Show("身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1) == DialogResult.OK)
									{
										
									}
									else
									{
										WISFIELD112.Focus();
										return ;
									}
								}							
						}
					}
				}


				// 2008-4-21  判断户信息 如果不是才进行操作！
				if (type !="流入" && type !="流入(代建卡)") 
				{
					// 1. 确定是否有HUID 若没有则 发起 新建户
					if (_strHuid == "" || _strHuid == null) 
					{
						// With no household yet, Yes creates one through sAddHuInfo. An empty
						// result (the exception is already shown), "0", "5" and any "Z…" result
						// are failures and abort the save. Any other result is taken as the new
						// household id.
						if(System.Windows.Forms.MessageBox.Show("新建户还是选择户？点击[是]新建户信息，否则选择户入户！","信息提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
						{
							string strReturn = sAddHuInfo();
							if (strReturn.Trim() == "")
							{
								return;
							}
							if (strReturn.Trim() == "0") 
							{
								MessageBox.Show("远程服务器在新建户中出现错误！", "新建户提示");
								return;
							}
							else if(strReturn.Trim() == "5")
							{
								MessageBox.Show("没有权限进行该项操作！", "新建户提示");
								return;
							}
							else if (strReturn.Trim().StartsWith("Z"))
							{
								MessageBox.Show("远程服务器在新建户中出现错误！(错误代码：" + strReturn + ")", "新建户提示");
								return;
							}
							else
							{
								// The new id becomes both _strHuid and _hjdpersonid. Its fragment
								// makes UPDATE non-empty, so the save takes the change branch
								// below even if no field was edited.
								_strHuid = strReturn;
								_hjdpersonid = _strHuid;
								UPDATE = UPDATE +  " hjdpersonid ='" + _strHuid + "',";
							}

						}
						else
						{
							// Choosing No opens the household list. OK takes its hjdpersonid, with
							// the same effect on _hjdpersonid and UPDATE as creating one. Any
							// other result disposes the dialog and stops the save, because the
							// person still has no household.
							Frm_WistableHu_List frm_hulist= new Frm_WistableHu_List();
							if(frm_hulist.ShowDialog()==DialogResult.OK)
							{
								_strHuid = frm_hulist.hjdpersonid;
								frm_hulist.Dispose();
								_hjdpersonid = _strHuid;
								UPDATE = UPDATE +  " hjdpersonid ='" + _strHuid + "',";
							}
							else
							{
								frm_hulist.Dispose();
								MessageBox.Show("该人员尚未入户，请选择入户！","提示");
								return;
							}
						}
					}
					else
					{
						// With a household already set, its id is reused. The householder rules
						// below are checked on the server for every person type except "4".
						_hjdpersonid=_strHuid;
						#region 是否为户主判断

						try
						{
							if (_strPersonType != "4")
							{
								// queryByHuzhu receives the first nine characters of the user's
								// address code, the household id and the user id. The compressed
								// reply is decompressed into a DataSet whose first table the
								// messages below treat as the household's current householders.
								DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByHuzhu(WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0,9),_strHuid,WIS_PUB_ConsumeClass.Const.userID)));
								// 00022 is the relationship code this method records as
								// householder. No row while this person is not 00022 stops the
								// save. More than one row while becoming 00022 stops it. Exactly
								// one row while this person stops being 00022 stops it. Exactly
								// one row while becoming 00022 asks whether to replace. Any other
								// combination, such as no row while becoming 00022, passes on.
								if (ds.Tables[0].Rows.Count == 0 && _wisfield1a2 !="00022")
								{
									MessageBox.Show("户成员中不存在户主或已死亡，请在户成员中确定一名成员为户主或重新输入户主信息！", this.Text, 
										MessageBoxButtons.OK, MessageBoxIcon.Stop, 
										MessageBoxDefaultButton.Button1);
									return;
								}
								else if(ds.Tables[0].Rows.Count > 1 && _wisfield1a2 =="00022" && _wisfield1a2_old !="00022")
								{
									MessageBox.Show("户内已存在多个户主，请重新修改本户中户成员与户主关系！","校验数据的过程中发现了问题", 
										MessageBoxButtons.OK, MessageBoxIcon.Stop, 
										MessageBoxDefaultButton.Button1);
									return;
								}
								else if (ds.Tables[0].Rows.Count == 1 && _wisfield1a2 !="00022" && _wisfield1a2_old == "00022")
								{
									//户内只有一人，并且为户主
									MessageBox.Show("户内只有一人，并且为户主！不能修改本户中户成员与户主关系！", "校验数据的过程中发现了问题", 
										MessageBoxButtons.OK, MessageBoxIcon.Stop, 
										MessageBoxDefaultButton.Button1);
									return;
								}
								else if (ds.Tables[0].Rows.Count == 1 && _wisfield1a2 =="00022" && _wisfield1a2_old !="00022")
								{
									// On OK, updatewisfield1a2 receives the guid of the first
									// returned row, the household id, the first nine characters of
									// the change unit, and this person's name, number and unit
									// codes. Its results "0", "Z…" and "5" only show a message and
									// the save still goes on; Cancel ends it.
									if (MessageBox.Show("户内已存在一个户主，是否替换户主信息?\n【确定】则替换！【取消】则重新修改该户成员与户主关系！", "提示",
										MessageBoxButtons.OKCancel, MessageBoxIcon.Question, 
										MessageBoxDefaultButton.Button1) == DialogResult.OK)
									{
										//替换户主
										string BWBS1=wis1.updatewisfield1a2(Tl.fld2str(ds.Tables[0].Rows[0]["guid"]),
											_hjdpersonid,
											_wisfieldxgdw.Substring(0,9),
											_wisfield101,
											_wisfield111,
											_wisfield106,
											_wisfield104,
											WIS_PUB_ConsumeClass.Const.userID);

										if (BWBS1=="0")
										{
											MessageBox.Show("信息修改失败！", "替换户主提示");
										}
										else if (BWBS1.StartsWith("Z"))
										{
											MessageBox.Show("信息修改失败！(错误代码：" + BWBS1 + ")", "替换户主提示");
										}
										else if (BWBS1 == "5")
										{
											MessageBox.Show("没有权限进行该项操作！", "替换户主提示");
										}
									}
									else
									{
										return;
									}
								}
							}
						}
						catch(Exception err)     //处理异常
						{
							// MyException turns the exception into a message, and an empty message
							// falls back to a network hint. Either way the save ends, since no
							// householder decision was reached.
							string msg=WIS_PUB_Class.Exception_Class.MyException(err);        //处理数据
							if (msg!="")
							{
								MessageBox.Show(msg,"示例省乡镇客户端信息系统",MessageBoxButtons.OK,MessageBoxIcon.Stop);
							}
							else
							{
								MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！","提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							return;
						}

						#endregion
					}
				}
				else
				{
					// For the two inflow types no household is created or checked. _hjdpersonid
					// simply mirrors _strHuid, with an empty id mapped to null.
					if (_strHuid == "" || _strHuid == null) 
					{
						_hjdpersonid = null;
					}
					else
					{
						_hjdpersonid = _strHuid;
					}
				}
				// The duplicate-number check is skipped only for certificate type 007890. The
				// query gets the trimmed number, the record's own trimmed guid, the nine-character
				// address prefix and the user id.
				if (WISField1F3.getMyValue().Trim()!="007890")
				{
					DataSet ds = null;
					try
					{
						ds = WIS_PUB_Class.DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByCertID_andbyguid(_wisfield111.Trim(),_guid.Trim(),WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0,9),WIS_PUB_ConsumeClass.Const.userID)));

					}
					catch(Exception err)     //处理异常
					{
						string msg=WIS_PUB_Class.Exception_Class.MyException(err);        //处理数据
						if (msg!="")
						{
							MessageBox.Show(msg,"示例省乡镇客户端信息系统",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						}
						else
						{
							MessageBox.Show("操作中出现错误！请联系系统管理员！","示例省乡镇客户端信息系统",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						}						
						// A failed query also ends the save, so no confirmation is sent unless
						// this check has run.
						return;
					}

					// Any returned row counts as a clash, without its content being inspected.
					// Focus goes back to the number field.
					if (ds.Tables[0].Rows.Count > 0 )
					{
						MessageBox.Show("该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！","提示");
						WISFIELD111.Focus();
						return;
					}


				}
				// A non-empty UPDATE means at least one field changed or a household id was just
				// assigned. Both branches make the same calls, except that the local inflow
				// confirmations in the other branch send an empty log instead of picchange.
				if (UPDATE != "")
				{
					try
					{
						// strsavestate is set to success before any remote call, so it reads
						// success even when the confirmation later fails or throws.
						strsavestate="success";	
						// When the relationship control holds 00022, the householder flag, name,
						// service unit and SBDW are set on the form before sending.
						if (WISField1A2.getMyValue().Trim().Equals("00022"))//输入户主时记录
						{
							_bIsHuZhu=true;
							_strHuZhuXM=WISFIELD101.getMyValue().Trim();
							_strHuDiZHi=WISFIELD106.getMyValue().Trim();
							SBDW=_wisfield106;
						}
						// Dates are converted with Tl.ld2sd only now, after every comparison with
						// the _old values and after the log was built, so those steps used the
						// unconverted text. The converted forms are what the confirmation calls
						// receive.
						this._wisfield112 = Tl.ld2sd(this._wisfield112);
						this._wisfield131 = Tl.ld2sd(this._wisfield131);
						this._wisfield172 = Tl.ld2sd(this._wisfield172);
						this._wisfield1b1 = Tl.ld2sd(this._wisfield1b1);
						this._wisfield1b2 = Tl.ld2sd(this._wisfield1b2);
						this._wisfield181 = Tl.ld2sd(this._wisfield181);
						this._wisfield1a9 = Tl.ld2sd(this._wisfield1a9);
						this.wisfield136 = Tl.ld2sd(this.wisfield136);
						this._managerBeginTime = Tl.ld2sd(this._managerBeginTime);
						
						// isHuZhu is true for person types "2" and "4", whatever relationship code
						// was entered. It is passed to every call except the two online outflow
						// calls.
						bool isHuZhu = false;
						if(_strPersonType == "2" || _strPersonType == "4")
						{
							isHuZhu = true;
						}
						else
						{
							isHuZhu = false;
						}
						string BWBS = "";
						// flowtype "1" confirms an inflow and "2" an outflow. An empty isOnline
						// means local confirmation through _Padis; any other value goes through
						// PadisOnline.
						if (flowtype == "1")
						{
							if (isOnline.Equals(""))
							{
								// Both IS_MATCH branches pass the same arguments, IS_MATCH
								// included, so the flag reaches the service either way.
								if (IS_MATCH)
								{
									BWBS = _Padis.Confirm_FolwIn_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,p_punm);
								}
								else
								{
									BWBS = _Padis.Confirm_FolwIn_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,p_punm);
								}
							}
							else
							{
								// SSLR "1" confirms through Confirm_FlowIn_Sender. That call takes
								// certificate type, household status and spouse certificate type
								// straight from the controls, along with the literal "6" and the
								// first 12 characters of the address code, and it gets no change
								// log.
								if (SSLR == "1")
								{
									BWBS = PadisOnline.Confirm_FlowIn_Sender(_guid,movehis_guid,No_id,Xch,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,
										_wisfield106,_wisfield1a3,WISField1F3.getMyValue().Trim(),_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,
										_wisfield118,WISField1A6.getMyValue().Trim(),_wisfield161,"","",_wisfield165,_wisfield166,WISField1F4.getMyValue().Trim(),_wisfield171,_wisfield172,
										_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,
										_wisfield1b2,"",_managerBeginTime,null,"6",WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0,12),"","010002",wisfield136,wisfield137,
										wisfield1c2,isHuZhu);
								}
								else
								{
									// Otherwise baoWen is sent to the service at
									// SubsManager.padisConnetionStr, and the XML reply is read
									// from the first row of its returnState table. Only return
									// code 000 lets the feedback call run; any other code shows
									// returnMessage and ends the save. A reply without that table
									// or row throws, and the catch below reports it.
									LgServiceImpService padisService = new LgServiceImpService();
									padisService.Url = SubsManager.padisConnetionStr;
									string strResult = padisService.execute(baoWen);
									DataSet dsResult = Tl.CXmlToDataSet(strResult);
									string returnMessage = dsResult.Tables["returnState"].Rows[0]["returnMessage"].ToString();
									string returnCode = dsResult.Tables["returnState"].Rows[0]["returnCode"].ToString();
									if (!returnCode.Equals("000"))
									{
										MessageBox.Show("报文发送失败:" + returnMessage + "\n\n请联系系统管理员！");
										return;
									}
									// After a 000 reply, the feedback call records the
									// confirmation with No_id, p_guid, the field values and
									// picchange.
									BWBS = PadisOnline.Feedback_Requset_Confirm_FolwIn_Wistable1(No_id,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,
										_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,
										_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,
										_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"",
										"010002",wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime);
								}
							}
						}
						else if (flowtype == "2")
						{
							if (isOnline.Equals(""))
							{
								if (IS_MATCH)
								{
									// The local outflow call also passes _strPersonType, which the
									// inflow call does not.
									BWBS = _Padis.Confirm_FolwOut_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,_strPersonType,p_punm);
								}
								else
								{
									BWBS = _Padis.Confirm_FolwOut_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,_strPersonType,p_punm);
								}
							}
							else
							{
								// isOnline "2_2" uses Confirm_FlowOut_Sender with movehis_guid and
								// movehis_flag. Every other non-empty value sends baoWen first.
								if (isOnline == "2_2")
								{
									BWBS = PadisOnline.Confirm_FlowOut_Sender(No_id,Xch,movehis_guid,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,
										_wisfield106,_wisfield1a3,_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,
										_wisfield118,_wisfield1a6,_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,
										_wisfield175,_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),
										_hjdpersonid,"","010002",wisfield136,wisfield137,wisfield1c2,picchange,_managerBeginTime,_strPersonType,movehis_flag);
								}
								else
								{
									LgServiceImpService padisService = new LgServiceImpService();
									padisService.Url = SubsManager.padisConnetionStr;
									string strResult = padisService.execute(baoWen);
									DataSet dsResult = Tl.CXmlToDataSet(strResult);
									string returnCode = dsResult.Tables["returnState"].Rows[0]["returnCode"].ToString();
									string returnMessage = dsResult.Tables["returnState"].Rows[0]["returnMessage"].ToString();
									// For outflow, return code 207 is accepted alongside 000; only
									// other codes stop the save.
									if (!returnCode.Equals("000") && !returnCode.Equals("207"))
									{
										MessageBox.Show("报文发送失败," + returnMessage);
										return;
									}
									BWBS = PadisOnline.Feedback_Requset_Confirm_FolwOut_Wistable1(No_id,Xch,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,
										_wisfield1a3,_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,
										_wisfield1a6,_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,
										_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,
										"","010002",wisfield136,wisfield137,wisfield1c2,picchange,_managerBeginTime,_strPersonType);
								}
							}
						}
						// Success is any result other than "0" that does not start with "Z". That
						// includes "5" and the empty string left when flowtype is neither "1" nor
						// "2". Setting DialogResult to OK closes a form shown with ShowDialog and
						// reports the save to its caller.
						if (BWBS!="0" && !BWBS.StartsWith("Z"))//成功后的处理：
						{
							MessageBox.Show("信息修改成功！", "提示", MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
							this.DialogResult=DialogResult.OK;
						}
						else if(BWBS.StartsWith("Z"))
						{
							// A result starting with "Z" is shown as an error code, and
							// DialogResult is left unchanged.
							MessageBox.Show("信息修改失败！(错误代码：" + BWBS + ")","提示",MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
							
						}
						else
						{
							MessageBox.Show("信息修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);							
						}
					}
					catch(Exception err)     //处理异常
					{
						// Any exception from the sending steps above ends up here, and
						// DialogResult is left unchanged.
						string msg=WIS_PUB_Class.Exception_Class.MyException(err);        //处理数据
						if (msg!="")
						{
							MessageBox.Show(msg,"示例省乡镇客户端信息系统",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						}
						else
						{
							MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！","信息修改失败", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
						}
					}
				}
				else
				{					
					try
					{
						// This branch repeats the sequence above for a save where UPDATE recorded
						// nothing.
						strsavestate="success";
						if (WISField1A2.getMyValue().Trim().Equals("00022"))//输入户主时记录
						{
							_bIsHuZhu=true;
							_strHuZhuXM=WISFIELD101.getMyValue().Trim();
							_strHuDiZHi=WISFIELD106.getMyValue().Trim();
							SBDW=_wisfield106;
						}
						_wisfield112 = Tl.ld2sd(_wisfield112);
						_wisfield131 = Tl.ld2sd(_wisfield131);
						_wisfield172 = Tl.ld2sd(_wisfield172);
						_wisfield1b1 = Tl.ld2sd(_wisfield1b1);
						_wisfield1b2 = Tl.ld2sd(_wisfield1b2);
						_wisfield181 = Tl.ld2sd(_wisfield181);
						_wisfield1a9 = Tl.ld2sd(_wisfield1a9);
						this.wisfield136 = Tl.ld2sd(this.wisfield136);
						this._managerBeginTime = Tl.ld2sd(this._managerBeginTime);
						bool isHuZhu = false;
						if(_strPersonType == "2" || _strPersonType == "4")
						{
							isHuZhu = true;
						}
						else
						{
							isHuZhu = false;
						}
						string BWBS = "";
						if (flowtype == "1")
						{
							if (isOnline.Equals(""))
							{
								if (IS_MATCH)
								{
									// With no recorded change, the local inflow confirmation
									// receives an empty change log instead of picchange. The other
									// calls still pass picchange, which may hold only the header
									// line.
									BWBS = _Padis.Confirm_FolwIn_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,"",_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,p_punm);
								}
								else
								{
									BWBS = _Padis.Confirm_FolwIn_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,"",_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,p_punm);
								}
							}
							else
							{
								if (SSLR == "1")
								{
									BWBS = PadisOnline.Confirm_FlowIn_Sender(_guid,movehis_guid,No_id,Xch,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,
										_wisfield106,_wisfield1a3,WISField1F3.getMyValue().Trim(),_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,
										_wisfield118,WISField1A6.getMyValue().Trim(),_wisfield161,"","",_wisfield165,_wisfield166,WISField1F4.getMyValue().Trim(),_wisfield171,_wisfield172,
										_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,
										_wisfield1b2,"",_managerBeginTime,null,"6",WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0,12),"","010002",wisfield136,wisfield137,
										wisfield1c2,isHuZhu);
								}
								else
								{
									LgServiceImpService padisService = new LgServiceImpService();
									padisService.Url = SubsManager.padisConnetionStr;
									string strResult = padisService.execute(baoWen);
									DataSet dsResult = Tl.CXmlToDataSet(strResult);
									string returnMessage = dsResult.Tables["returnState"].Rows[0]["returnMessage"].ToString();
									string returnCode = dsResult.Tables["returnState"].Rows[0]["returnCode"].ToString();
									// Same 000-only acceptance as in the change branch.
									if (!returnCode.Equals("000"))
									{
										MessageBox.Show("报文发送失败:" + returnMessage + "\n\n请联系系统管理员！");
										return;
									}
									BWBS = PadisOnline.Feedback_Requset_Confirm_FolwIn_Wistable1(No_id,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,
										_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,
										_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,
										_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"",
										"010002",wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime);
								}
							}
						}
						else if (flowtype == "2")
						{
							if (isOnline.Equals(""))
							{
								if (IS_MATCH)
								{
									// Local outflow still passes picchange here, even with no
									// recorded change.
									BWBS = _Padis.Confirm_FolwOut_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,_strPersonType,p_punm);
								}
								else
								{
									BWBS = _Padis.Confirm_FolwOut_Wistable1(p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,_wisfield1a3,_wisfield1f3,
										_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,_wisfield1a6,_wisfield161,
										_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,_wisfield194,_wisfield176,
										_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,"","010002",
										wisfield136,wisfield137,wisfield1c2,isHuZhu,picchange,_managerBeginTime,p_guid_new,IS_MATCH,p_type,p_wisfield111,_strPersonType,p_punm);
								}
							}
							else
							{
								if (isOnline == "2_2")
								{
									BWBS = PadisOnline.Confirm_FlowOut_Sender(No_id,Xch,movehis_guid,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,
										_wisfield106,_wisfield1a3,_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,
										_wisfield118,_wisfield1a6,_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,
										_wisfield175,_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),
										_hjdpersonid,"","010002",wisfield136,wisfield137,wisfield1c2,picchange,_managerBeginTime,_strPersonType,movehis_flag);
								}
								else
								{
									LgServiceImpService padisService = new LgServiceImpService();
									padisService.Url = SubsManager.padisConnetionStr;
									string strResult = padisService.execute(baoWen);
									DataSet dsResult = Tl.CXmlToDataSet(strResult);
									string returnCode = dsResult.Tables["returnState"].Rows[0]["returnCode"].ToString();
									string returnMessage = dsResult.Tables["returnState"].Rows[0]["returnMessage"].ToString();
									// As in the change branch, 207 is accepted alongside 000 for
									// outflow.
									if (!returnCode.Equals("000") && !returnCode.Equals("207"))
									{
										MessageBox.Show("报文发送失败," + returnMessage);
										return;
									}
									BWBS = PadisOnline.Feedback_Requset_Confirm_FolwOut_Wistable1(No_id,Xch,p_guid,_wisfield101,_wisfield1a1,_wisfield1a2,_wisfield103,_wisfield104,_wisfield105,_wisfield106,
										_wisfield1a3,_wisfield1f3,_wisfield111,_wisfield112,_wisfield113,_wisfield114,_wisfield115,_wisfield116,_wisfield131,_wisfield118,
										_wisfield1a6,_wisfield161,_wisfield165,_wisfield166,_wisfield1f4,_wisfield171,_wisfield172,_wisfield173,_wisfield174,_wisfield175,
										_wisfield194,_wisfield176,_wisfield1a8,_wisfield181,_wisfield1a9,_wisfield1a0,_wisfield1b1,_wisfield1b2,_wisfieldxgdw.Substring(0,12),_hjdpersonid,
										"","010002",wisfield136,wisfield137,wisfield1c2,picchange,_managerBeginTime,_strPersonType);
								}
							}
						}

						// Same result rule: anything but "0" or a "Z…" code is treated as success.
						if (BWBS!="0" && !BWBS.StartsWith("Z"))//成功后的处理：
						{
							MessageBox.Show("信息修改成功！", "提示", MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
							this.DialogResult=DialogResult.OK;
						}
						else if(BWBS.StartsWith("Z"))
						{
							MessageBox.Show("信息修改失败！(错误代码：" + BWBS + ")","提示",MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);							
						}
						else
						{
							MessageBox.Show("信息修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);							
						}
					}
					catch(Exception err)     //处理异常
					{
						string msg=WIS_PUB_Class.Exception_Class.MyException(err);        //处理数据
						if (msg!="")
						{
							MessageBox.Show(msg,"示例省乡镇客户端信息系统",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						}
						else
						{
							MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！","信息修改失败", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
		}


			#endregion
	}
}
