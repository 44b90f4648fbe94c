/*
 * Supports editing of a household-head record. It locks fields the caller marked as fixed, fills
 * address and spouse fields from picker dialogs, opens an online lookup by identity number, copies
 * the controls' trimmed values into backing fields and checks marital and spouse data. lockControl
 * reads the is_wisfield flags, so those flags need their values before it runs. Each picker keeps
 * a display name in the control and a code in a paired field, so an address code travels apart
 * from the visible text. validateData1 returns the message of the first rule that fails, or an
 * empty string when all rules pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_PadisPubForms
{
    /// <summary>
    /// 基础信息户主表信息添加
    /// </summary>
    public partial class Reference_Wistable1_Edit : Form
    {
        #region 画面控制事件

        //需求:对画面不需要修改的信息直接锁定。

        private void lockControl()
        {
            //姓名
            if (is_wisfield101)
            {
                // Each block acts only when its is_ flag is set. It disables the control, and for
                // fields filled from a picker it also disables that picker's button. It then
                // paints the text GreenYellow so locked fields stand out. An unset flag leaves its
                // control as it is, so this method never re-enables anything.
                WISFIELD101.Enabled = false;
                WISFIELD101.mytextbackcolor = Color.GreenYellow;
            }
            //户籍所在地
            if (is_wisfield104)
            {
                WISFIELD104.Enabled = false;
                // Disabling button6 as well stops its address picker from rewriting _wisfield103
                // and _wisfield104 behind the locked control.
                button6.Enabled = false;
                WISFIELD104.mytextbackcolor = Color.GreenYellow;
            }
            //现住地的值
            if (is_wisfield106)
            {
                WISFIELD106.Enabled = false;
                // button1 is the picker that writes _wisfield105 and _wisfield106, so it is locked
                // together with the current-residence control.
                button1.Enabled = false;
                WISFIELD106.mytextbackcolor = Color.GreenYellow;
            }
            //公民身份证号码
            if (is_wisfield111)
            {
                WISFIELD111.Enabled = false;
                WISFIELD111.mytextbackcolor = Color.GreenYellow;
            }
            //出生日期
            if (is_wisfield112)
            {
                WISFIELD112.Enabled = false;
                WISFIELD112.mytextbackcolor = Color.GreenYellow;
            }
            //民族
            if (is_wisfield113)
            {
                WISFIELD113.Enabled = false;
                WISFIELD113.mytextbackcolor = Color.GreenYellow;
            }
            //国籍
            if (is_wisfield114)
            {
                WISFIELD114.Enabled = false;
                WISFIELD114.mytextbackcolor = Color.GreenYellow;
            }
            //性别
            if (is_wisfield115)
            {
                WISFIELD115.Enabled = false;
                WISFIELD115.mytextbackcolor = Color.GreenYellow;
            }
            //婚姻状况
            if (is_wisfield116)
            {
                WISFIELD116.Enabled = false;
                WISFIELD116.mytextbackcolor = Color.GreenYellow;
            }

            //配偶姓名
            if (is_wisfield161)
            {
                WISFIELD161.Enabled = false;
                // button3 runs the spouse search, which overwrites WISFIELD161 along with the
                // other spouse controls, so it is disabled when the name is locked.
                button3.Enabled = false;
                WISFIELD161.mytextbackcolor = Color.GreenYellow;
            }

            //配偶户籍地住址值
            if (is_wisfield166)
            {
                // The flag named for the spouse address code locks the name control WISField165
                // and its picker button4, because button4 is one of the ways _wisfield166 changes.
                WISField165.Enabled = false;
                button4.Enabled = false;
                WISField165.mytextbackcolor = Color.GreenYellow;
            }

            //配偶户籍地行政区划
            if (is_wisfield171)
            {
                WISField171.Enabled = false;
                WISField171.mytextbackcolor = Color.GreenYellow;
            }
            //配偶出生日期
            if (is_wisfield172)
            {
                WISField172.Enabled = false;
                WISField172.mytextbackcolor = Color.GreenYellow;
            }
            //配偶民族
            if (is_wisfield173)
            {
                WISField173.Enabled = false;
                WISField173.mytextbackcolor = Color.GreenYellow;
            }
            //配偶国籍
            if (is_wisfield174)
            {
                WISField174.Enabled = false;
                WISField174.mytextbackcolor = Color.GreenYellow;
            }
            //配偶性别
            if (is_wisfield175)
            {
                WISField175.Enabled = false;
                WISField175.mytextbackcolor = Color.GreenYellow;
            }
            //配偶婚姻状况
            if (is_wisfield176)
            {
                WISFIELD176.Enabled = false;
                WISFIELD176.mytextbackcolor = Color.GreenYellow;
            }
            //配偶证件类型
            if (is_wisfield1f4)
            {
                WISField1F4.Enabled = false;
                WISField1F4.mytextbackcolor = Color.GreenYellow;
            }
        }

        #endregion 画面控制事件

        private void wisfield116_Validating(object sender, CancelEventArgs e)
        {
            string errorMessage = "";
            string str = this.WISFIELD116.getMyValue().Trim();
            // Valid_hyzk returns true when the value breaks its rule. Setting e.Cancel then keeps
            // focus in WISFIELD116 until an allowed value is chosen.
            if (this.Valid_hyzk(str, out errorMessage))
            {
                e.Cancel = true;
                MessageBox.Show(errorMessage, "提示");
                return;
            }
        }

        public bool Valid_hyzk(string hyzk, out string errorMessage)
        {
            // Only records whose type is 流入 are restricted; any other type, and an empty value,
            // pass with an empty message. The check reads WISFIELD116 itself, so the hyzk argument
            // does not change the outcome. Example: with type 流入, 000421 or 000410 returns false,
            // while any other non-empty code returns true with the message.
            if (this.type.Equals("流入"))
            {
                if (!(this.WISFIELD116.getMyValue().Trim().Equals("")))
                {
                    if (!(this.WISFIELD116.getMyValue().Trim().Equals("000421")) && !(this.WISFIELD116.getMyValue().Trim().Equals("000410")))
                    {
                        errorMessage = "流入地修改户籍地档卡信息中【婚姻状况】时，修改后的婚姻状况只能为【初婚】 ！";
                        return true;
                    }
                }
            }
            errorMessage = "";
            return false;
        }

        public void setInfoID(string guid)
        {
            // Stores the given id in _guid without checking it.
            _guid = guid;
        }

        #region 触发事件

        #region 点击地址费

        /// <summary>
        /// 现住地
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker runs in hjd mode. On OK its name goes to _wisfield105 and into the
                // control, and its code goes to _wisfield106. loadData only replaces _wisfield106
                // with the loaded code when _wisfield106 is empty, so a code picked here survives.
                // Cancel leaves both fields unchanged, and any exception from the dialog is
                // dropped without a message.
                WIS_PUB_Forms.Public.frm_Address f = new WIS_PUB_Forms.Public.frm_Address();
                f.hjdtype = "hjd";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _wisfield105 = f.addrName;
                    _wisfield106 = f.addrID;
                    WISFIELD106.setMyValue(_wisfield105);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 户籍所在地
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same flow as button1 for the registered residence: the name goes to
                // _wisfield103 and the code to _wisfield104. validateData1 checks that code's
                // short form for person types 2 and 4.
                WIS_PUB_Forms.Public.frm_Address f = new WIS_PUB_Forms.Public.frm_Address();
                f.hjdtype = "hjd";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _wisfield103 = f.addrName;
                    _wisfield104 = f.addrID;
                    WISFIELD104.setMyValue(_wisfield103);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 配偶搜索
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The search dialog opens with enumSex.男 and enumDataType.配偶搜索 and is scoped to the
            // household through huid.
            WIS_PUB_Forms.Public.Frm_RengYuanJS f = new WIS_PUB_Forms.Public.Frm_RengYuanJS(WIS_PUB_Forms.Public.Frm_RengYuanJS.enumSex.男, WIS_PUB_Forms.Public.Frm_RengYuanJS.enumDataType.配偶搜索);
            f.huid = _strHuid;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK, the first row of the first returned table is taken as the chosen person,
                // and each spouse control receives one column. For example, WISField112 fills
                // WISField172, which the checks below treat as the spouse birth date, and
                // WISField111 fills WISField171, which they treat as the spouse number.
                WISFIELD161.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField101"].ToString().Trim());
                WISField172.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField112"].ToString().Trim());
                WISField173.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField113"].ToString().Trim());
                WISField171.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField111"].ToString().Trim());
                WISField175.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField115"].ToString().Trim());
                WISField174.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField114"].ToString().Trim());
                // WISField116 of the found person becomes the spouse status in WISFIELD176;
                // validateData1 later refuses 000410 and 000490 there.
                WISFIELD176.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField116"].ToString().Trim());
                WISFIELD194.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField118"].ToString().Trim());
                // The spouse address name is filled, and its code goes into _wisfield166.
                WISField165.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField105"].ToString().Trim());
                _wisfield166 = f.dsPerson.Tables[0].Rows[0]["WISField106"].ToString().Trim();
                // WISField1F3 of the found person fills WISField1F4, which validateData1 compares
                // with 007810 to decide whether WISField171 is checked as an identity card.
                WISField1F4.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField1F3"].ToString().Trim());
                WISFIELD1A8.setMyValue(f.dsPerson.Tables[0].Rows[0]["WISField1A3"].ToString().Trim());
            }
        }

        /// <summary>
        /// 配偶户籍地住址
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Unlike button1 and button6, this picker sets no hjdtype and has no try block, so an
            // exception from the dialog is not caught in this handler.
            WIS_PUB_Forms.Public.frm_Address f = new WIS_PUB_Forms.Public.frm_Address();
            if (f.ShowDialog() == DialogResult.OK)
            {
                _wisfield165 = f.addrName;
                _wisfield166 = f.addrID;
                WISField165.setMyValue(_wisfield165);
            }
        }

        #endregion 点击地址费

        #region 对接公信部

        //对接户信息
        private void button5_Click(object sender, EventArgs e)
        {
            // The number must be non-empty and pass CheckIDCard before any remote lookup is tried;
            // on either failure, focus returns to WISFIELD111 so it can be corrected.
            if (WISFIELD111.getMyValue().Trim() == "")
            {
                MessageBox.Show("请输入公民身份号码！");
                WISFIELD111.Focus();
                return;
            }
            else if (!WIS_PUB_Class.Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
            {
                MessageBox.Show("身份证输入错误！请重新输入！");
                WISFIELD111.Focus();
                return;
            }
            //对接公信部，显示户信息
            try
            {
                string strUid = WISFIELD111.getMyValue().Trim();
                if (strUid.Length > 0)
                {
                    // The lookup form is built with the number and is shown only when its Flag is
                    // empty after construction. Its save button is disabled, so the form serves
                    // for viewing. Any exception from building or showing it is reported with a
                    // fixed remote-service message, and the exception's details are not shown.
                    WIS_PUB_Forms.Public.Frm_Flow_GA_OnLine frmGaOnLine = new WIS_PUB_Forms.Public.Frm_Flow_GA_OnLine(strUid);
                    if (frmGaOnLine.Flag.Equals(""))
                    {
                        frmGaOnLine.btnSave.Enabled = false;
                        frmGaOnLine.SFZHM = strUid;
                        frmGaOnLine.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("请输入公民身份号码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("远程服务器无法处理请求，未能从公信接口获取该成员的户信息。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        //对接人员信息
        private void Getgongxin(object sender, DoWorkEventArgs e)
        {
            // The lookup reads the form and opens a dialog, so a worker hands it to the UI thread.
            if (this.InvokeRequired)
            {
                // Invoke re-enters this method on the UI thread with the same arguments, and the
                // worker's call then returns. As a result, the body below runs on the UI thread.
                this.Invoke(new DoWorkEventHandler(Getgongxin), sender, e);
                return;
            }
            try
            {
                // The number is read at run time, so the lookup uses whatever is in WISFIELD111
                // when this runs. An empty value gets a prompt instead of a lookup.
                string strUid = this.WISFIELD111.getMyValue().Trim();
                if (strUid.Length > 0)
                {
                    WIS_PUB_Forms.Public.Frm_Flow_GA_OnLine frmGaOnLine = new WIS_PUB_Forms.Public.Frm_Flow_GA_OnLine(strUid);
                    // Unlike button5_Click, this sets SFZHM and disables save before Flag is
                    // tested. A non-empty Flag ends the method silently.
                    frmGaOnLine.btnSave.Enabled = false;
                    frmGaOnLine.SFZHM = strUid;
                    if (frmGaOnLine.Flag.Equals(""))
                    {
                        frmGaOnLine.ShowDialog();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请输入公民身份号码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("远程服务器无法处理请求，未能从公信接口获取该成员的户信息。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        #endregion 对接公信部

        /// <summary>
        /// 检查并加载信息
        /// </summary>
        private void loadData()
        {
            try
            {
                // Copies each control's trimmed value into its backing field. An exception is
                // swallowed by the empty catch, so fields read before the failure take new values
                // and the remaining ones keep their earlier values.
                _wisfield101 = this.WISFIELD101.getMyValue().Trim();
                _wisfield111 = this.WISFIELD111.getMyValue().Trim();
                _wisfield112 = this.WISFIELD112.getMyValue().Trim();
                _wisfield103 = this.WISFIELD103.getMyValue().Trim();
                _wisfield105 = this.WISFIELD105.getMyValue().Trim();
                // If the current-residence name is still the loaded one and no picker supplied a
                // code, the loaded code is restored. Example: with the name unchanged and
                // _wisfield106 empty, _wisfield106 becomes _wisfield106_old. After a new pick,
                // _wisfield106 is non-empty and the old code is not used.
                if (_wisfield105 == _wisfield105_old && _wisfield106 == "")
                {
                    _wisfield106 = _wisfield106_old;
                }
                _wisfield131 = this.WISFIELD131.getMyValue().Trim();
                _wisfield161 = this.WISFIELD161.getMyValue().Trim();
                _wisfield113 = this.WISFIELD113.getMyValue().Trim();
                _wisfield1a1 = this.WISField1A1.getMyValue().Trim();
                _wisfield114 = this.WISFIELD114.getMyValue().Trim();
                _wisfield115 = this.WISFIELD115.getMyValue().Trim();
                _wisfield116 = this.WISFIELD116.getMyValue().Trim();
                _wisfield118 = this.WISFIELD118.getMyValue().Trim();
                _wisfield194 = this.WISFIELD194.getMyValue().Trim();
                _wisfield1a6 = this.WISField1A6.getMyValue().Trim();
                _wisfield1f3 = this.WISField1F3.getMyValue().Trim();
                _wisfield1f4 = this.WISField1F4.getMyValue().Trim();
                _wisfield194 = this.WISFIELD194.getMyValue().Trim();
                _wisfield176 = this.WISFIELD176.getMyValue().Trim();
                _wisfield171 = this.WISField171.getMyValue().Trim();
                _wisfield1a0 = this.WISFIELD1A0.getMyValue().Trim();
                // The modifying-unit code always comes from Const.AddressCode rather than from the
                // screen. It is written back into the control so the form shows the value that
                // will be kept.
                _wisfieldxgdw = WIS_PUB_ConsumeClass.Const.AddressCode;
                this.WISFIELDXGDW.setMyValue(_wisfieldxgdw);
                _wisfield1a3 = this.WISFIELD1A3.getMyValue().Trim();
                _wisfield1a8 = this.WISFIELD1A8.getMyValue().Trim();
                _wisfield172 = this.WISField172.getMyValue().Trim();
                _wisfield173 = this.WISField173.getMyValue().Trim();
                _wisfield174 = this.WISField174.getMyValue().Trim();
                _wisfield175 = this.WISField175.getMyValue().Trim();
                _wisfield1b1 = this.WISField1B1.getMyValue().Trim();
                _wisfield1b2 = this.WISField1B2.getMyValue().Trim();
                _wisfield181 = this.WISField181.getMyValue().Trim();
                _wisfield1a9 = this.WISField1A9.getMyValue().Trim();

                _wisfield165 = this.WISField165.getMyValue().Trim();
                // Unlike the current-residence case, the spouse address code is reset to the
                // loaded one whenever the name matches the loaded name, even if a picker stored a
                // different code in _wisfield166.
                if (_wisfield165 == _wisfield165_old)
                {
                    _wisfield166 = _wisfield166_old;
                }
                _wisfield1a2 = this.WISField1A2.getMyValue().Trim();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private string validateData1()
        {
            // Checks run in a fixed order and stop at the first failure, so the order decides
            // which message is shown. The value stays empty only if every applicable rule passes.
            string result = "";

            // Person types 2 and 4 are the two inflow kinds. Their current-residence unit code must
            // shorten to exactly 15 characters, i.e. a group-level unit.
            if (_strPersonType == "2" || _strPersonType == "4")//2：户主-A，4：户主-D
            {
                // Example: if GetShortBM gives a 12-character code, this check fails with the
                // group-level message; a 15-character result passes.
                if (WIS_PUB_ConsumeClass.util.BaseBusiness.GetShortBM(_wisfield104).Length != 15)
                {
                    result = "现居管理单位请选择组级单位！！";
                    return result;
                }
            }
            //03630 独生子女需要添加验证
            if (_wisfield116_old.Equals("") || _wisfield116_old.Substring(0, 5).Equals("00041"))
            {
                // Everything below applies only when the loaded marital status was empty or began
                // with 00041. Any other loaded code skips all remaining checks and returns an
                // empty string. Within this branch, a blank current status is refused first.
                if (this.WISFIELD116.getMyValue().Trim() == "")
                {
                    result = "全员人口婚姻状况不能为空！";
                    return result;
                }

                // When the certificate type is 007810 and a spouse number is given, the number
                // must pass CheckIDCard. Other types, or a blank number, skip this check.
                if (this.WISField171.getMyValue().Trim() != "")//WISField1F4证件类别 007810身份证
                {
                    if (WISField1F4.getMyValue().Trim() == "007810")
                    {
                        if (!WIS_PUB_Class.Tl.CheckIDCard(WISField171.getMyValue().Trim()))
                        {
                            result = "配偶身份证输入错误！请重新输入！";
                            return (result);
                        }
                    }
                }

                if (WISField1F4.getMyValue().Trim() == "007810")//WISField1F4证件类别 007810身份证
                {
                    if (this.WISField171.getMyValue().Trim() != "" && this.WISField172.getMyValue().Trim() != "")
                    {
                        // For an 18-character number, the eight characters from index 6 must equal
                        // ld2sd of the spouse birth date. For 15 characters, the six characters
                        // from index 6 must equal that result starting at its third character. If
                        // ld2sd gave 19850312, an 18-character number would need 19850312 there
                        // and a 15-character one 850312. Other lengths skip the comparison.
                        if (this.WISField171.getMyValue().Trim().Length == 18)
                        {
                            if (this.WISField171.getMyValue().Trim().Substring(6, 8) != WIS_PUB_Class.Tl.ld2sd(this.WISField172.getMyValue().Trim()))
                            {
                                result = "配偶身份证中出生日期和出生日期不匹配！";
                                return result;
                            }
                        }
                        if (this.WISField171.getMyValue().Trim().Length == 15)
                        {
                            if (this.WISField171.getMyValue().Trim().Substring(6, 6) != WIS_PUB_Class.Tl.ld2sd(this.WISField172.getMyValue().Trim()).Substring(2, 6))
                            {
                                result = "配偶身份证中出生日期和出生日期不匹配！";
                                return result;
                            }
                        }
                    }
                }

                //判断初婚日期不能大于系统日期
                if (this.WISFIELD131.getMyValue().Trim() != "")
                {
                    if (snowdate != "")
                    {
                        // Both dates go through ld2sd and str2integer and are compared as
                        // integers, a later date giving the larger number; the check is skipped
                        // when snowdate is empty. The spouse-date checks below use the same
                        // pattern.
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISFIELD131.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(snowdate)))
                        {
                            result = "初婚日期不能大于系统日期！";
                            return result;
                        }
                    }
                }
                //03631,03640独生子女需要添加验证
                if (this.WISFIELD116.getMyValue().Trim() != "")
                {
                    if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                    {
                        // A first-marriage date is demanded only when the status starts with
                        // 00042, that date is empty, WISField1A1 equals 00012 and the person's
                        // birth date falls between 49 and 15 years before now, both ends
                        // inclusive. Example: someone born 30 years ago is asked for the date;
                        // someone born 10 years ago is not.
                        if (this.WISFIELD131.getMyValue().Trim() == "" && this.WISField1A1.getMyValue().Trim() == "00012")
                        {
                            DateTime time1 = DateTime.Now.AddYears(-15);
                            DateTime time2 = DateTime.Now.AddYears(-49);

                            if (Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) <= time1 && Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) >= time2)
                            {
                                result = "婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！";
                                return result;
                            }
                        }
                    }

                    if (this.WISFIELD116.getMyValue().Trim() == "000410" || this.WISFIELD116.getMyValue().Trim() == "000490")
                    {
                        // With status 000410 or 000490, no spouse data is allowed: any non-empty
                        // spouse control, including the spouse address name WISField165, fails the
                        // check.
                        if (this.WISFIELD161.getMyValue().Trim() != "" || this.WISField1F4.getMyValue().Trim() != "" || this.WISField171.getMyValue().Trim() != ""
                            || this.WISField172.getMyValue().Trim() != "" || this.WISField173.getMyValue().Trim() != "" || this.WISField174.getMyValue().Trim() != ""
                            || this.WISField175.getMyValue().Trim() != "" || this.WISFIELD176.getMyValue().Trim() != "" || this.WISFIELD194.getMyValue().Trim() != "" || this.WISField165.getMyValue().Trim() != "")
                        {
                            result = "婚姻状况为未婚或者其他不应有配偶信息，请重新选择婚姻状况或删除配偶信息！";
                            return result;
                        }
                    }
                }
                if (this.WISFIELD116.getMyValue().Trim() != "")
                {
                    if (this.WISFIELD116.getMyValue().Trim() == "000410" || this.WISFIELD116.getMyValue().Trim() == "000490")
                    {
                        // The same two status codes also refuse a first-marriage date.
                        if (this.WISFIELD131.getMyValue().Trim() != "")
                        {
                            result = "婚姻状况为未婚或者其他不应有初婚时间，是否错误！";
                            return result;
                        }
                    }
                }
                if (this.WISFIELD116.getMyValue().Trim() != "")
                {
                    // A status starting with 00042 requires a spouse name, and any status not
                    // starting with 00042 refuses every spouse field. Codes 000410 and 000490 have
                    // already been stopped by the differently worded check above.
                    if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                    {
                        if (this.WISFIELD161.getMyValue().Trim() == "")
                        {
                            result = "婚姻状况为已婚应有配偶姓名，请输入配偶姓名或修改婚姻状况！";
                            return result;
                        }
                    }
                    if (!this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                    {
                        if (this.WISFIELD161.getMyValue().Trim() != "" || this.WISField1F4.getMyValue().Trim() != "" || this.WISField171.getMyValue().Trim() != ""
                                                    || this.WISField172.getMyValue().Trim() != "" || this.WISField173.getMyValue().Trim() != "" || this.WISField174.getMyValue().Trim() != ""
                                                    || this.WISField175.getMyValue().Trim() != "" || this.WISFIELD176.getMyValue().Trim() != "" || this.WISFIELD194.getMyValue().Trim() != "" || this.WISField165.getMyValue().Trim() != "")
                        {
                            result = "婚姻状况不为已婚不应有配偶信息，请重新选择婚姻状况或删除配偶信息！";
                            return result;
                        }
                    }
                }
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (snowdate != "")
                    {
                        // The spouse birth date may not be later than snowdate; the check is
                        // skipped when either value is empty.
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(snowdate)))
                        {
                            result = "配偶出生日期不能大于系统日期！";
                            return result;
                        }
                    }
                }
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (WISFIELD131.getMyValue().Trim() != "")
                    {
                        // The spouse birth date may not be later than the first-marriage date in
                        // WISFIELD131; an empty value on either side passes.
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISFIELD131.getMyValue().Trim())))
                        {
                            result = "配偶出生日期不能大于初婚日期！";
                            return result;
                        }
                    }
                }
                //03643 独生子女需要添加验证
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (WISField1B1.getMyValue().Trim() != "")
                    {
                        // The same rule is applied against WISField1B1 here and against
                        // WISField1B2 next, each skipped when that date is empty.
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField1B1.getMyValue().Trim())))
                        {
                            result = "配偶出生日期不能大于纳入农村奖扶日期！";
                            return result;
                        }
                    }
                }
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (WISField1B2.getMyValue().Trim() != "")
                    {
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField1B2.getMyValue().Trim())))
                        {
                            result = "配偶出生日期不能大于纳入计生特扶日期！";
                            return result;
                        }
                    }
                }

                //03639
                if (this.WISFIELD176.getMyValue().Trim() != "")
                {
                    // A spouse status of 000410 or 000490 is refused whatever the person's own
                    // status is.
                    if (this.WISFIELD176.getMyValue().Trim() == "000410" || this.WISFIELD176.getMyValue().Trim() == "000490")
                    {
                        result = "配偶婚姻状况为未婚或者其他，请修改！";
                        return result;
                    }
                }
                //配偶信息为已婚必填 start--
                //配偶证件类别
                if (this.WISField1F4.getMyValue().Trim() == "")
                {
                    // When the own status starts with 00042, the spouse certificate type, birth
                    // date and marital status become required. These checks run after the format
                    // checks, so a badly formed filled value is reported before a missing one.
                    if (this.WISFIELD116.getMyValue().Trim() != "")
                    {
                        if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                        {
                            result = "配偶证件类别不能为空!";
                            return (result);
                        }
                    }
                }
                //配偶身份证号
                if (this.WISField171.getMyValue().Trim() == "")
                {
                    if (this.WISFIELD116.getMyValue().Trim() != "")
                    {
                        // The spouse number is required only with certificate type 007810; other
                        // certificate types may leave it blank.
                        if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042") && this.WISField1F4.getMyValue().Trim() == "007810")//007810 身份证
                        {
                            result = "配偶证件号码不能为空!";
                            return (result);
                        }
                    }
                }
                //配偶出生日期
                if (this.WISField172.getMyValue().Trim() == "")
                {
                    if (this.WISFIELD116.getMyValue().Trim() != "")
                    {
                        if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                        {
                            result = "配偶出生日期不能为空!";
                            return (result);
                        }
                    }
                }
                //配偶婚姻状况
                if (this.WISFIELD176.getMyValue().Trim() == "")
                {
                    if (this.WISFIELD116.getMyValue().Trim() != "")
                    {
                        if (this.WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                        {
                            result = "配偶婚姻状况不能为空!";
                            return (result);
                        }
                    }
                }
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (WISField181.getMyValue().Trim() != "")
                    {
                        // Finally, the spouse birth date is compared with WISField181 here and
                        // with WISField1A9 next. A later birth date fails, and an empty date on
                        // either side passes.
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField181.getMyValue().Trim())))
                        {
                            result = "配偶出生日期不能大于领取独生子女证日期！";
                            return result;
                        }
                    }
                }
                if (this.WISField172.getMyValue().Trim() != "")
                {
                    if (WISField1A9.getMyValue().Trim() != "")
                    {
                        if (WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField172.getMyValue().Trim())) > WIS_PUB_Class.Tl.str2integer(WIS_PUB_Class.Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                        {
                            result = "配偶出生日期不能大于注销独生子女证日期！";
                            return result;
                        }
                    }
                }
            }
            //配偶信息为已婚必填 end ---
            return result;
        }
        #endregion 触发事件
    }
}
