/*
 * A person-record edit form wires up its event handlers in this part. packetData copies backing
 * fields into the field controls and saves trimmed "_old" snapshots of the originals. The delete
 * handler for the dgwistable55 grid reads some of those snapshots. Tab changes bind each tab's
 * data lazily, and a per-tab flag stops a successful load from repeating. Key handling makes Enter
 * and the arrow keys move focus, and Alt shortcuts click the save and cancel buttons. Leaving the
 * certificate-number box validates it and fills the birth date and another code from its digits.
 */
#region Using Directives

using System;
using System.Data;
using WIS_PUB_ConsumeClass;
using System.Windows.Forms;
using WT_Win_Control;
using System.Data.SqlTypes;
using WIS_PUB_ConsumeClass.util;
#endregion

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the grid's edit dialog for the selected row. A FirstRow below 1 counts as no
        /// selection, so data rows start at 1.
        /// </summary>
        private void btnEditWistable55_Click(object sender, System.EventArgs e)
        {
            if (this.dgwistable55.Selection.FirstRow < 1)
            {
                System.Windows.Forms.MessageBox.Show("请选择一条信息进行操作！", "操作失败", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else
            {
                // The dialog runs modally, so the grid is rebound only after it closes.
                WIS_ON_Forms.DB_Opt_OnLine.Frm_Wistable55_OnLine_Edit frm = new WIS_ON_Forms.DB_Opt_OnLine.Frm_Wistable55_OnLine_Edit();
                // Column 1 of the grid holds the record's info ID, which is the key the edit
                // dialog loads by.
                frm.setInfoID(dgwistable55.Cell(dgwistable55.Selection.FirstRow, 1).Text);
                frm.ShowDialog();
                // Rebinds on every close, whether or not the dialog saved anything, so the grid
                // always shows server state.
                BindWistable55();
            }

        }

        /// <summary>
        /// Deletes the selected social-support-fee row, or sends an inconsistency request if the
        /// user lacks rights. Two paths are chosen by the permission reply from
        /// BaseBusiness.GetSbdwEdit. Without permission, the user may send the row to the related
        /// unit as an inconsistency assist request. With permission, the row is deleted through
        /// wis55.delete after a confirmation.
        /// </summary>
        private void btnDelWistable55_Click(object sender, System.EventArgs e)
        {
            if (this.dgwistable55.Selection.FirstRow < 1)
            {
                System.Windows.Forms.MessageBox.Show("请选择一条信息进行操作！", "操作失败", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Column 9 holds the reporting-unit code. It feeds the permission check and is
                // also sent as the target unit of the assist request.
                string sbdw = dgwistable55.Cell(dgwistable55.Selection.FirstRow, 9).Text;
                // Uses the _wisfield106_old and _wisfield104_old snapshots, so packetData must
                // already have run. The reply is lower-cased and trimmed, and any reply other than
                // "yes" is treated as no permission.
                if (BaseBusiness.GetSbdwEdit(sbdw, _wisfield106_old, _wisfield104_old, WIS_PUB_ConsumeClass.Const.AddressCode, false).ToLower().Trim() != "yes")
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("无权限不能删除该对象社会抚养费征收信息！\n是否向相关单位发送社会抚养费征收信息删除不一致协查？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Column 1 is the info ID, the same key the edit and delete paths use.
                        String infoID = dgwistable55.Cell(dgwistable55.Selection.FirstRow, 1).Text;
                        string res;
                        // Builds a "name§value$" list from grid columns 3 through 11, one pair per
                        // column. A row with "A" in column 3 starts the string as
                        // "WISFIELD55A1§A$".
                        string field = "WISFIELD55A1§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 3).Text + "$";
                        field += "WISFIELD55A2§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 4).Text + "$";
                        field += "WISFIELD55A3§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 5).Text + "$";
                        field += "WISFIELD55A4§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 6).Text + "$";
                        field += "WISFIELD55A5§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 7).Text + "$";
                        field += "WISFIELDSBSJ§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 8).Text + "$";
                        field += "WISFIELDSBDW§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 9).Text + "$";
                        field += "WISFIELDXGSJ§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 10).Text + "$";
                        field += "WISFIELDXGDW§" + dgwistable55.Cell(dgwistable55.Selection.FirstRow, 11).Text + "$";
                        // Passes the _wisfield101_old and _wisfield111_old snapshots from
                        // packetData, not the current control values, along with the current
                        // record's _guid.
                        res = Ms.AddBusiness_Information_Consistent(WIS_PUB_ConsumeClass.Const.AddressCode, sbdw, _guid, infoID, "3", _wisfield101_old, _wisfield111_old, field, "K", WIS_PUB_ConsumeClass.Const.userID);
                        // "0" and any reply starting with "Z" mean failure; every other reply
                        // counts as success.
                        if (res != "0" && !res.StartsWith("Z"))
                        {
                            System.Windows.Forms.MessageBox.Show("发送信息不一致协查成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Close() closes this whole edit form, not a dialog, so after a
                            // successful request the user leaves the record.
                            Close();
                        }
                        else if (res.StartsWith("Z"))
                        {
                            // Replies starting with "Z" are error codes and are shown to the user
                            // as they came back.
                            System.Windows.Forms.MessageBox.Show("发送信息不一致协查失败！(错误代码：" + res + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Only the exact reply "0" reaches this branch.
                            System.Windows.Forms.MessageBox.Show("发送信息不一致协查失败！", "提示");
                        }
                    }

                }
                else
                {
                    // Deletion goes ahead only when the user picks OK; Cancel leaves the grid
                    // untouched and skips the rebind.
                    if (System.Windows.Forms.MessageBox.Show("是否确定删除选定的数据？", "删除信息", System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                        == System.Windows.Forms.DialogResult.OK)
                    {
                        String infoID = dgwistable55.Cell(dgwistable55.Selection.FirstRow, 1).Text;
                        try
                        {
                            // The info ID text is turned into an integer by Tl.str2integer. Unlike
                            // the assist path, this call sends the current values of WISFIELD101
                            // and WISFIELD111 rather than their snapshots.
                            string res = wis55.delete(WIS_PUB_Class.Tl.str2integer(infoID), WIS_PUB_ConsumeClass.Const.AddressCode, _guid, WISFIELD101.getMyValue(), WISFIELD111.getMyValue(), WIS_PUB_ConsumeClass.Const.userID);
                            // "0", "5" and any reply starting with "Z" are failures. Each gets its
                            // own message, and anything else is success.
                            if (res != "0" && res != "5" && !res.StartsWith("Z"))
                            {
                                System.Windows.Forms.MessageBox.Show("信息删除成功！", "社抚信息删除提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                            else if (res.StartsWith("Z"))
                            {
                                System.Windows.Forms.MessageBox.Show("信息删除失败！(错误代码：" + res + ")", "社抚信息删除提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                            else if (res == "5")
                            {
                                // Reply "5" is reported as lacking permission for this operation.
                                System.Windows.Forms.MessageBox.Show("没有权限进行该项操作！", "社抚信息删除提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("信息删除失败！", "社抚信息删除提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        catch (Exception ex)
                        {
                            // MyException turns the exception into a message; an empty message
                            // falls back to a generic network-failure notice.
                            string msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                            if (msg != "")
                            {
                                System.Windows.Forms.MessageBox.Show(msg, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }

                        }
                        // The catch does not return, so the grid is rebound after success, after a
                        // failure reply and after an exception alike.
                        BindWistable55();


                    }
                }
            }
        }

        /// <summary>
        /// Loads every backing _wisfieldXXX value into its control, then records the control's
        /// trimmed value as the matching _old snapshot. When an is_wisfieldXXX flag is true, that
        /// field's snapshot is not retaken, so an earlier snapshot survives. For fields guarded by
        /// a null check, a null backing value leaves the control's current content in place. The
        /// snapshot is still read from the control.
        /// </summary>
        private void packetData()
        {

            try
            {

                // Snapshots are read back from the control after setMyValue, so they hold whatever
                // the control keeps, trimmed.
                WISFIELD101.setMyValue(_wisfield101);
                if (is_wisfield101 == false)
                {
                    _wisfield101_old = WISFIELD101.getMyValue().Trim();
                }

                WISField1A1.setMyValue(_wisfield1a1);
                _wisfield1a1_old = WISField1A1.getMyValue().Trim();

                //乡_行政区划代码
                if (is_wisfield106 == false)
                {
                    // This snapshot keeps the raw region code, not a display name, because the
                    // control below is given the looked-up address name instead.
                    _wisfield106_old = _wisfield106_old = _wisfield106;
                }

                // The control shows the name returned by SubsManager.getAddressName, while
                // _wisfield106_old keeps the code that the delete handler and _ZhuBm_old use.
                WISFIELD106.setMyValue(SubsManager.getAddressName(_wisfield106));

                //户编码
                WISFIELD105.setMyValue(_wisfield105);
                _wisfield105_old = WISFIELD105.getMyValue().Trim();

                //村（居委会）_行政区划代码
                WISFIELD104.setMyValue(SubsManager.getAddressName(_wisfield104));
                // As with 106, the control shows an address name while the snapshot keeps the raw
                // code _wisfield104.
                if (is_wisfield104 == false)
                {
                    _wisfield104_old = _wisfield104_old = _wisfield104;
                }

                //编码片
                WISFIELD103.setMyValue(_wisfield103);
                _wisfield103_old = WISFIELD103.getMyValue().Trim();

                //住址(1A3)
                WISFIELD1A3.setMyValue(_wisfield1a3);
                _wisfield1a3_old = WISFIELD1A3.getMyValue().Trim();

                //常住地址(1A8)
                WISFIELD1A8.setMyValue(_wisfield1a8);
                _wisfield1a8_old = WISFIELD1A8.getMyValue().Trim();

                //常住地行政区划代码(1A0)
                WISFIELD1A0.setMyValue(_wisfield1a0);
                _wisfield1a0_old = WISFIELD1A0.getMyValue().Trim();

                WISFIELD111.setMyValue(_wisfield111);
                if (is_wisfield111 == false)
                {
                    _wisfield111_old = WISFIELD111.getMyValue().Trim();
                }
                //出生日期
                WISFIELD112.setMyValue(_wisfield112);
                if (is_wisfield112 == false)
                {
                    _wisfield112_old = WISFIELD112.getMyValue().Trim();
                }
                //性别
                WISFIELD113.setMyValue(_wisfield113);
                if (is_wisfield113 == false)
                {
                    _wisfield113_old = WISFIELD113.getMyValue().Trim();
                }
                //民族
                WISFIELD114.setMyValue(_wisfield114);
                if (is_wisfield114 == false)
                {
                    _wisfield114_old = WISFIELD114.getMyValue().Trim();
                }
                //与户主关系
                WISFIELD115.setMyValue(_wisfield115);
                if (is_wisfield115 == false)
                {
                    _wisfield115_old = WISFIELD115.getMyValue().Trim();
                }
                //文化程度
                WISFIELD116.setMyValue(_wisfield116);
                if (is_wisfield116 == false)
                {
                    _wisfield116_old = WISFIELD116.getMyValue().Trim();
                }
                // A null _wisfield1a6 leaves the control as it was, but the snapshot below is
                // still taken from the control.
                if (_wisfield1a6 != null)
                {
                    WISField1A6.setMyValue(_wisfield1a6);
                }
                _wisfield1a6_old = WISField1A6.getMyValue().Trim();
                if (_wisfield1f3 != null)
                {
                    WISField1F3.setMyValue(_wisfield1f3);
                }
                _wisfield1f3_old = WISField1F3.getMyValue().Trim();
                if (_wisfield1f4 != null)
                {
                    WISField1F4.setMyValue(_wisfield1f4);
                }
                if (is_wisfield1f4 == false)
                {
                    _wisfield1f4_old = WISField1F4.getMyValue().Trim();
                }

                WISFIELD131.setMyValue(_wisfield131);
                _wisfield131_old = WISFIELD131.getMyValue().Trim();
                if (_wisfield118 != null)
                {
                    WISFIELD118.setMyValue(_wisfield118);
                }
                _wisfield118_old = WISFIELD118.getMyValue().Trim();
                WISFIELD161.setMyValue(_wisfield161);
                if (is_wisfield161 == false)
                {
                    _wisfield161_old = WISFIELD161.getMyValue().Trim();
                }
                WISField171.setMyValue(_wisfield171);
                if (is_wisfield171 == false)
                {
                    _wisfield171_old = WISField171.getMyValue().Trim();
                }
                if (_wisfield194 != null)
                {
                    WISFIELD194.setMyValue(_wisfield194);
                }
                _wisfield194_old = WISFIELD194.getMyValue().Trim();
                WISFIELD176.setMyValue(_wisfield176);
                if (is_wisfield176 == false)
                {
                    _wisfield176_old = WISFIELD176.getMyValue().Trim();
                }
                WISFIELDSBSJ.setMyValue(_wisfieldsbsj);
                _wisfieldsbsj_old = WISFIELDSBSJ.getMyValue().Trim();
                // The reporting unit first tries the local address name. If that yields an empty
                // control, it falls back to the general address name for the same code.
                if (_wisfieldsbdw != null)
                {
                    WISFIELDSBDW.setMyValue(SubsManager.getLocalAddressName(_wisfieldsbdw));
                }
                if (_wisfieldsbdw != null && WISFIELDSBDW.getMyValue().Trim() == "")
                {
                    WISFIELDSBDW.setMyValue(SubsManager.getAddressName(_wisfieldsbdw));
                }
                // The snapshot stores the raw unit code through Tl.fld2str, not the name shown in
                // the control.
                _wisfieldsbdw_old = WIS_PUB_Class.Tl.fld2str(_wisfieldsbdw);
                WISFIELDXGDW.setMyValue(_wisfieldxgdw);
                _wisfieldxgdw_old = WISFIELDXGDW.getMyValue().Trim();
                WISField172.setMyValue(_wisfield172);
                if (is_wisfield172 == false)
                {
                    _wisfield172_old = WISField172.getMyValue().Trim();
                }
                WISField173.setMyValue(_wisfield173);
                if (is_wisfield173 == false)
                {
                    _wisfield173_old = WISField173.getMyValue().Trim();
                }
                WISField174.setMyValue(_wisfield174);
                if (is_wisfield174 == false)
                {
                    _wisfield174_old = WISField174.getMyValue().Trim();
                }
                WISField175.setMyValue(_wisfield175);
                if (is_wisfield175 == false)
                {
                    _wisfield175_old = WISField175.getMyValue().Trim();
                }
                WISField1B1.setMyValue(_wisfield1b1);
                _wisfield1b1_old = WISField1B1.getMyValue().Trim();
                WISField1B2.setMyValue(_wisfield1b2);
                _wisfield1b2_old = WISField1B2.getMyValue().Trim();
                WISField181.setMyValue(_wisfield181);
                _wisfield181_old = WISField181.getMyValue().Trim();
                WISField1A9.setMyValue(_wisfield1a9);
                _wisfield1a9_old = WISField1A9.getMyValue().Trim();
                // An empty or null _wisfield166 shows _wisfield165 as given. Otherwise WISField165
                // shows the address name looked up for code _wisfield166.
                if (_wisfield166 == "" || _wisfield166 == null)
                {
                    WISField165.setMyValue(_wisfield165);
                }
                else
                {
                    WISField165.setMyValue(SubsManager.getAddressName(_wisfield166));
                }
                if (is_wisfield166 == false)
                {
                    _wisfield166_old = WIS_PUB_Class.Tl.fld2str(_wisfield166);
                }
                if (_wisfield1a2 != null)
                {
                    WISField1A2.setMyValue(_wisfield1a2);
                }
                _wisfield1a2_old = WISField1A2.getMyValue().Trim();
                // Pads the region code to 15 characters with '0' so Substring(12, 3) stays in
                // range. "123456789012" becomes "123456789012000", giving _ZhuBm_old "000". A null
                // snapshot throws here and lands in the catch below.
                _wisfield106_old = _wisfield106_old.PadRight(15, '0');
                _ZhuBm_old = _wisfield106_old.Substring(12, 3);

                // These defaults are applied after the snapshots were taken, so the _old values
                // keep the empty originals rather than the defaults.
                if (WISField1F3.getMyValue().Trim() == "") WISField1F3.setMyValue("007810");
                // WISField1F4 gets the default only when WISField171 has a value; otherwise it
                // stays empty.
                if (WISField1F4.getMyValue().Trim() == "" && WISField171.getMyValue().Trim() != "") WISField1F4.setMyValue("007810");
                if (WISField1A6.getMyValue().Trim() == "") WISField1A6.setMyValue("00111");
                _strHuid = _hjdpersonid;
            }
            catch (Exception ex)
            {
                string msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                if (msg != "")
                {
                    System.Windows.Forms.MessageBox.Show(msg, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("操作中出现错误！请联系系统管理员！", "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        //人口基本信息表
        private string DsWistable1(string guid)
        {
            // Queries by guid and the first 12 characters of _wisfieldxgdw, which must therefore
            // be at least 12 long or Substring throws. The reply is decompressed and parsed into a
            // DataSet.
            System.Data.DataSet ds = WIS_PUB_Class.DataFormatter.RetrieveDataSet(WIS_PUB_Class.KCDataFormatter.Decompress(wis1.queryByInfoID(guid, 
                _wisfieldxgdw.Substring(0, 12), WIS_PUB_ConsumeClass.Const.userID)));
            // Only the first row's MANAGERTYPE is returned; no rows gives an empty string.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return WIS_PUB_Class.Tl.fld2str(ds.Tables[0].Rows[0]["MANAGERTYPE"]);
            }
            else
            {
                return "";
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // All tab loading runs through setsubclass, so it is the one place that decides what
            // loads per tab.
            setsubclass();
            
        }

        /// <summary>
        /// Binds the data of the selected tab. Most tabs use a bool flag that is set true after a
        /// successful bind, so later visits skip the reload. A failed bind sets the flag false, so
        /// the next visit retries. Only one branch can match because the selected tab has a single
        /// name.
        /// </summary>
        private void setsubclass()
        {
            if (tabControl1.SelectedTab.Name.Equals("tpwistable2"))
            {
                try
                {
                    // While expecting is false, this tab rebinds on every selection, because
                    // nothing in this method sets expecting to true.
                    if (!expecting)
                    {
                        try
                        {
                            // The inner catch handles any exception from BindWistable2, so the
                            // outer catch only sees exceptions thrown while reporting it.
                            BindWistable2();
                        }
                        catch (Exception ex)
                        {
                            string msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                            if (msg != "")
                            {
                                System.Windows.Forms.MessageBox.Show(msg, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            return;
                        }
                    }
                }
                catch
                {
                    expecting = false;
                    System.Windows.Forms.MessageBox.Show("显示育龄妇女妊娠信息出现错误！");
                    return;
                }

            }

            // Tab tpwistable4 is filled by BindWistable3 and flagged by birth.
            if (tabControl1.SelectedTab.Name.Equals("tpwistable4"))
            {
                if (!birth)
                {
                    try
                    {
                        BindWistable3();
                        birth = true;

                    }
                    catch
                    {
                        birth = false;
                        System.Windows.Forms.MessageBox.Show("显示生养信息出现错误！");
                        return;
                    }
                }
            }
            // Tab tpwistable3 is filled by BindWistable4 and flagged by contraceptive.
            if (tabControl1.SelectedTab.Name.Equals("tpwistable3"))
            {
                if (!contraceptive)
                {

                    try
                    {
                        BindWistable4();
                        contraceptive = true;

                    }
                    catch
                    {
                        contraceptive = false;
                        System.Windows.Forms.MessageBox.Show("显示避孕信息出现错误！");
                        return;
                    }

                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable5"))
            {
                if (!szjk)
                {
                    try
                    {
                        BindWistable5();
                        szjk = true;

                    }
                    catch
                    {
                        szjk = false;
                        System.Windows.Forms.MessageBox.Show("显示生殖健康信息出现错误！");
                        return;
                    }

                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable55"))
            {
                if (!foster)
                {

                    try
                    {
                        BindWistable55();
                        foster = true;

                    }
                    catch
                    {
                        foster = false;
                        System.Windows.Forms.MessageBox.Show("显示社会抚养信息出现错误！");
                        return;
                    }

                }
            }
            // Unlike most tabs, this one shows the message from MyException when there is one, and
            // the fixed text only when that message is empty.
            if (tabControl1.SelectedTab.Name.Equals("tblmovehistory"))
            {
                if (!moverhistory)
                {

                    try
                    {
                        Bindmoverhistory();
                        moverhistory = true;

                    }
                    catch (Exception ex)
                    {
                        string msg = WIS_PUB_Class.Exception_Class.MyException(ex);
                        if (msg != "")
                        {
                            System.Windows.Forms.MessageBox.Show(msg, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("显示流动历史信息出现错误！");
                        }
                        moverhistory = false;
                        return;
                    }

                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblrelationship"))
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
                        System.Windows.Forms.MessageBox.Show("显示迁移史信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblmessage"))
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
                        System.Windows.Forms.MessageBox.Show("显示业务信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblShengYu"))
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
                        System.Windows.Forms.MessageBox.Show("显示生育服务手册及生育证信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblM_certificate"))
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
                        System.Windows.Forms.MessageBox.Show("显示婚育证信息出现错误！");
                        return;
                    }

                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblO_certificate"))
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
                        System.Windows.Forms.MessageBox.Show("显示独生子女证信息出现错误！");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels closing when type is non-empty and is neither of the two inflow values, while
        /// both strHuid and _hjdpersonid are null or empty. In that state the form cannot be closed
        /// until one of the two IDs is set.
        /// </summary>
        private void Frm_Wistable1_OnLine_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (type != "流入" && type != "流入(代建卡)" && type.Trim() != "")
            {
                if (strHuid == null || strHuid == "")
                {
                    if (_hjdpersonid == null || _hjdpersonid == "")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Controls tagged "Self-KeyPress" opt out. Returning false before the base call leaves
            // every key, Enter included, to the control itself.
            if (ActiveControl != null && ActiveControl.Tag != null && ActiveControl.Tag.ToString() == "Self-KeyPress")
                return false;
            // Enter is consumed and moves focus to the next control in tab order, as Tab would.
            if (keyData == Keys.Return)
            {
                this.ProcessTabKey(true);
                return true;
            }
            else
            {
                // Every other key goes through normal command-key processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void Frm_Wistable1_OnLine_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+S and Alt+C route through the buttons' own click handlers via PerformClick, so
            // save and cancel logic lives in one place.
            if (e.Alt && e.KeyCode == Keys.S)
            {
                this.BTN_SAVE.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.C)
            {
                this.BTN_CANCEL.PerformClick();
            }
            // Left and Up move focus back; Right and Down move it forward.
            if (e.KeyValue == (int)Keys.Up || e.KeyValue == (int)Keys.Left)
            {
                this.ProcessTabKey(false);
            }
            if (e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down)
            {
                this.ProcessTabKey(true);
            }
        }
        /// <summary>
        /// Depth-first search of the control tree by Name. It returns the first match in Controls
        /// order, descending into each child before moving on, and returns null when nothing
        /// matches.
        /// </summary>
        private Control findControl(Control control, string controlName)
        {
            foreach (Control con in control.Controls)
            {
                if (con.Name == controlName) return con;
                if (con.Controls.Count > 0)
                {
                    Control c = findControl(con, controlName);
                    if (c != null) return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Validates the certificate number only when focus moves to BTN_SAVE, or to a control name
        /// found under both groupBox1 and groupBox2. Leaving for any other control skips the check.
        /// </summary>
        private void WISFIELD111_Leave(object sender, EventArgs e)
        {
            Control control = GetFocusedControl();
            string controlName = control == null ? null : control.Name;
            Control ctl_group1 = findControl(this.groupBox1, controlName);
            Control ctl_group2 = findControl(this.groupBox2, controlName);
            if ((ctl_group1 != null && ctl_group2 != null) || controlName == "BTN_SAVE")
            {
                // The check runs only while WISField1F3 holds "007810", the value packetData fills
                // in when that field is empty.
                if (WISField1F3.getMyValue().Trim() == "007810")
                {
                    // An empty number is accepted without any check or derived fields.
                    if (WISFIELD111.getMyValue().Trim() != "")
                    {
                        if (!WIS_PUB_Class.Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                        {
                            MessageBox.Show("证件号码输入错误！请重新输入！", "提示");
                            // Leave comes while the focus is still moving; the box takes it back once the move is done.
                            this.BeginInvoke((MethodInvoker)delegate { WISFIELD111.Focus(); });
                            return;
                        }
                        string c = "";
                        // For 18 characters, the birth date comes from positions 6 to 13 and c
                        // from positions 14 to 16. "110105199003071234" gives "1990-03-07" and c =
                        // "123".
                        if (WISFIELD111.getMyValue().Trim().Length == 18)
                        {
                            WISFIELD112.setMyValue(WISFIELD111.getMyValue().Trim().Substring(6, 4) + "-" + WISFIELD111.getMyValue().Trim().Substring(10, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(12, 2));
                            c = WISFIELD111.getMyValue().Trim().Substring(14, 3);
                        }
                        if (WISFIELD111.getMyValue().Trim().Length == 15)
                        {
                            // For 15 characters, the two-digit year is prefixed with "19".
                            // "110105900307123" gives "1990-03-07" and c = "123", and the user is
                            // told to correct the century by hand.
                            WISFIELD112.setMyValue("19" + WISFIELD111.getMyValue().Trim().Substring(6, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(8, 2) + "-" + WISFIELD111.getMyValue().Trim().Substring(10, 2));
                            c = WISFIELD111.getMyValue().Trim().Substring(12, 3);
                            MessageBox.Show("该身份证号码为15位，系统自动匹配的出生日期以‘19’开头,若不符合，请手动修改！", "提示");
                        }
                        // The parity of c picks the code: "123" is odd and gives "00011", an even
                        // value gives "00012". c is empty only when the length is neither 15 nor
                        // 18, and int.Parse would then throw.
                        if (int.Parse(c.Trim()) % 2 == 0)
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

        /// <summary>
        /// Starts flow-out registration for this person through a choice dialog and then a person
        /// query dialog. Once a flow-out is confirmed with OK, button7 is disabled so it cannot be
        /// registered twice from this form.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            #region 编辑中带出
            // Only records whose _strPersonType is "1" may register a flow-out. A record with an
            // empty _guid skips this check.
            if (_strPersonType != "1" && _guid.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("只有常住人口才可以登记流出！", "提示");
                return;
            }

            #endregion
            else
            {
                WIS_ON_Forms.DB_Flow_OnLine.Frm_FlowOut_Choise frm = new WIS_ON_Forms.DB_Flow_OnLine.Frm_FlowOut_Choise();
                // Nothing happens unless the choice dialog returns OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Choice "1" opens the query form with Tempflag "1". It copies the form's
                    // telpnub into WISFIELD1A0 whether or not that form returned OK.
                    if (frm.result == "1")
                    {
                        WIS_ON_Forms.DB_Flow_OnLine.Frm_PersonQuery_OnLine frmflow =
                        new WIS_ON_Forms.DB_Flow_OnLine.Frm_PersonQuery_OnLine();
                        frmflow.setInfoID(_guid);
                        frmflow.Tempflag = "1";
                        frmflow.ShowDialog();
                        if (frmflow.DialogResult == DialogResult.OK)
                        {
                            WISFIELD1A0.setMyValue(frmflow.telpnub);//户口地
                            button7.Enabled = false;
                        }
                        else
                        {
                            WISFIELD1A0.setMyValue(frmflow.telpnub);//户口地
                            button7.Enabled = true;
                        }
                    }
                    else
                    {
                        // Any other choice opens the same query form without Tempflag and without
                        // writing back any field; only button7's state follows the result.
                        WIS_ON_Forms.DB_Flow_OnLine.Frm_PersonQuery_OnLine frmflow =
                        new WIS_ON_Forms.DB_Flow_OnLine.Frm_PersonQuery_OnLine();
                        frmflow.setInfoID(_guid);
                        frmflow.ShowDialog();
                        if (frmflow.DialogResult == DialogResult.OK)
                        {
                            button7.Enabled = false;
                        }
                        else
                        {
                            button7.Enabled = true;
                        }

                    }
                }
            }

        }
    }
}
