/*
 * Handles the cancel button, the card button and the filling of the Wistable2–Wistable4 sub-table
 * grids for this person edit form. Cancel first clears the edit permission flags. For record types
 * other than "流入", "流入(代建卡)" and empty, it does not close the form while the person has no
 * household id. Instead it asks the user to create a household through the household service or
 * pick one from a list dialog, then links the person to it with wis1.updatePersonHjdpersonid. Each
 * Bind method fetches a compressed data set for _guid, Const.AddressCode and Const.userID, decodes
 * it and writes its first table into a FlexCell grid from row 1 down, with redraw turned off while
 * it writes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using FlexCell;
using System.Resources;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Forms;
using WIS_PUB_Forms.Public;
using WIS_PUB_ConsumeClass.util;
using WIS_ON_Forms;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_ON_Webservers.Wistable3_WS;
using WIS_ON_Webservers.Wistable4_WS;
using WIS_ON_Webservers.WISTABLEHU_WS1;
using WIS_On_OtherForms;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates a new household for this person through the household service and returns the
        /// service's reply string. Callers treat "0" and anything starting with "Z" as a server
        /// error and "5" as no permission, and any other non-empty value as the new household id.
        /// On an exception it shows a message and returns an empty string, which stops the caller.
        /// </summary>
        private string sAddHuInfo()
        {
            // The pad is stored back into the field, so the later updatePersonHjdpersonid call
            // also gets the padded value. For example, a 10-character "1234567890" becomes
            // "123456789000000". Trim below removes only whitespace, not the added zeros.
            if (_wisfield106.Length < 15) _wisfield106 = _wisfield106.PadRight(15, '0');
            try
            {
                // Both unit arguments are the first 12 characters of _wisfieldxgdw. A shorter
                // value makes Substring throw, which the catch below turns into a message and an
                // empty return.
                return wishu.insert("00791", _wisfield101, "", SubsManager.getLocalAddressName(_wisfield106.Trim()), _wisfield106.Trim(), "",
                    _wisfieldxgdw.Substring(0, 12), _wisfieldxgdw.Substring(0, 12), Const.userID);
            }
            catch (Exception er)
            {
                // When MyException yields no text, the generic remote-server message is shown
                // instead.
                string Extxt = Exception_Class.MyException(er);
                if (Extxt != "")
                {
                    MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return "";
            }
        }
        /// <summary>
        /// 重置权限
        /// </summary>
        private void resetEnabel()
        {
            // Sets each of these twenty flags to false. The cancel handler calls this first, so
            // the flags are cleared even on the paths where cancel returns early and the form
            // stays open.
            is_wisfield101 = false;
            is_wisfield112 = false;
            is_wisfield111 = false;
            is_wisfield113 = false;
            is_wisfield114 = false;
            is_wisfield115 = false;
            is_wisfield116 = false;
            is_wisfield161 = false;
            is_wisfield1f4 = false;
            is_wisfield171 = false;
            is_wisfield172 = false;
            is_wisfield173 = false;
            is_wisfield174 = false;
            is_wisfield175 = false;
            is_wisfield176 = false;
            is_manageBT = false;
            is_manageET = false;
            is_wisfield106 = false;
            is_wisfield104 = false;
            is_wisfield166 = false;
        }


        /// <summary>
        /// 取消按扭
        /// </summary>
        private void BTN_CANCEL_Click(object sender, System.EventArgs e)
        {
            // Flags are reset before any check, so a cancel that is refused still leaves every
            // flag false.
            resetEnabel();
            // For "流入", "流入(代建卡)" or an empty type, none of the household logic runs and control
            // goes straight to the Close at the end.
            if (type != "流入" && type != "流入(代建卡)" && type != "")
            {
                // The _JG branch adds a validation gate before the household checks. The else
                // branch repeats the same household flow without that gate.
                if (_JG)
                {
                    // Cancel is blocked only when validateData returns non-empty text and
                    // strsavestate is not "success". With error text but strsavestate "success",
                    // cancel goes on.
                    string strError = validateData();
                    if (!strError.Equals("") && !strsavestate.Equals("success"))
                    {
                        MessageBox.Show("必须补齐全员基本信息中【人员基本信息】后保存才能点击【取消】按钮！", "提示！",
                                         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Null or empty both count as having no household, and the form will not close
                    // until one is linked.
                    if (_strHuid == "" || _strHuid == null)
                    {
                        loadData();//填充数据集

                        // Yes leads to creating a new household with sAddHuInfo, and No opens
                        // Frm_WistableHu_List to pick an existing one.
                        if (MessageBox.Show("该对象尚未入户！新建户还是选择户？\n点击[是]新建户信息，[否]则选择户入户！", "信息提示",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // sAddHuInfo may pad _wisfield106 to 15 characters, and the link call
                            // below then sends that padded value.
                            string newHuid = sAddHuInfo();
                            // The reply is checked in the order empty, "0", "5", then the "Z"
                            // prefix. Each of these stops the cancel and keeps the form open; an
                            // empty reply means sAddHuInfo has already shown its exception.
                            if (newHuid.Trim() == "")
                            {
                                return;
                            }
                            if (newHuid.Trim() == "0")
                            {
                                MessageBox.Show("远程服务器在新建户中出现错误！", "新建户提示");
                                return;
                            }
                            if (newHuid.Trim() == "5")
                            {
                                MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                                return;
                            }
                            if (newHuid.Trim().StartsWith("Z"))
                            {
                                MessageBox.Show("远程服务器在新建户中出现错误！(错误代码：" + newHuid + ")", "新建户提示");
                                return;
                            }
                            // Only a reply that passed all four checks becomes the household id.
                            // It is copied into _hjdpersonid, which is what the link call sends.
                            _strHuid = newHuid;
                            _hjdpersonid = _strHuid;
                            try
                            {
                                // The reply is read as "0" for failure, a "Z" prefix for failure
                                // with an error code, "5" for no permission, and anything else for
                                // success. Whatever the code, the method goes on to the final
                                // Close; only an exception keeps the form open.
                                string linkResult = wis1.updatePersonHjdpersonid(_guid, _hjdpersonid, _wisfieldxgdw.Substring(0, 12),
                                    _wisfield101, _wisfield111, _wisfield106, _wisfield104, Const.userID, "");
                                if (linkResult == "0")
                                {
                                    MessageBox.Show("入户失败！", "新建户提示");
                                }
                                else if (linkResult.StartsWith("Z"))
                                {
                                    MessageBox.Show("入户失败！(错误代码：" + linkResult + ")", "新建户提示");
                                }
                                else if (linkResult == "5")
                                {
                                    MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                                }
                                else
                                {
                                    MessageBox.Show("入户成功", "新建户提示");
                                }
                            }
                            catch (Exception er)
                            {
                                string Extxt = Exception_Class.MyException(er);
                                if (Extxt != "")
                                {
                                    MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                // Returning here after a link exception keeps the form open, with
                                // _strHuid already set to the new id.
                                return;
                            }
                        }
                        else
                        {
                            // The list dialog is modal. Its chosen id is read only when it returns
                            // OK.
                            Frm_WistableHu_List frm_hulist = new Frm_WistableHu_List();
                            if (frm_hulist.ShowDialog() == DialogResult.OK)
                            {
                                // hjdpersonid is read before Dispose, and it is used as returned,
                                // with no empty check.
                                _strHuid = frm_hulist.hjdpersonid;
                                frm_hulist.Dispose();
                                _hjdpersonid = _strHuid;
                                try
                                {
                                    string linkResult = wis1.updatePersonHjdpersonid(_guid, _hjdpersonid, _wisfieldxgdw.Substring(0, 12),
                                        _wisfield101, _wisfield111, _wisfield106, _wisfield104, Const.userID, "");
                                    if (linkResult == "0")
                                    {
                                        MessageBox.Show("入户失败！", "选择户提示");
                                    }
                                    else if (linkResult.StartsWith("Z"))
                                    {
                                        MessageBox.Show("入户失败！(错误代码：" + linkResult + ")", "选择户提示");
                                    }
                                    else if (linkResult == "5")
                                    {
                                        MessageBox.Show("没有权限进行该项操作！", "选择户提示");
                                    }
                                    else
                                    {
                                        MessageBox.Show("入户成功", "选择户提示");
                                    }
                                }
                                catch (Exception er)
                                {
                                    string Extxt = Exception_Class.MyException(er);
                                    if (Extxt != "")
                                    {
                                        MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        // In this catch the fallback text is a timeout message,
                                        // unlike the network message used by the other catch
                                        // blocks.
                                        MessageBox.Show("执行操作超时！请稍后再试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // When the dialog is not confirmed, it is disposed, the user is
                                // told the person has no household, and the form stays open.
                                frm_hulist.Dispose();
                                MessageBox.Show("该人员尚未入户，请选择入户！", "提示");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A person who already has a household closes with DialogResult.Cancel.
                        // Control then still reaches the Close at the end of the method.
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
                else
                {
                    // Same household flow as above, minus the validation gate. Here the
                    // existing-household case only sets DialogResult and relies on the final
                    // Close.
                    if (_strHuid == "" || _strHuid == null)
                    {
                        loadData();//填充数据集

                        if (MessageBox.Show("该对象尚未入户！新建户还是选择户？\n点击[是]新建户信息，[否]则选择户入户！", "信息提示",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The reply checks below run in the same order as in the _JG branch:
                            // empty, "0", "5", then the "Z" prefix.
                            string newHuid = sAddHuInfo();
                            if (newHuid.Trim() == "")
                            {
                                return;
                            }
                            if (newHuid.Trim() == "0")
                            {
                                MessageBox.Show("远程服务器在新建户中出现错误！", "新建户提示");
                                return;
                            }
                            if (newHuid.Trim() == "5")
                            {
                                MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                                return;
                            }
                            if (newHuid.Trim().StartsWith("Z"))
                            {
                                MessageBox.Show("远程服务器在新建户中出现错误！(错误代码：" + newHuid + ")", "新建户提示");
                                return;
                            }
                            // As above, the accepted reply is stored as both _strHuid and
                            // _hjdpersonid before linking.
                            _strHuid = newHuid;
                            _hjdpersonid = _strHuid;
                            try
                            {
                                // The result codes are read the same way as in the _JG branch. Any
                                // non-exception result falls through to the final Close.
                                string linkResult = wis1.updatePersonHjdpersonid(_guid, _hjdpersonid, _wisfieldxgdw.Substring(0, 12),
                                    _wisfield101, _wisfield111, _wisfield106, _wisfield104, Const.userID, "");
                                if (linkResult == "0")
                                {
                                    MessageBox.Show("入户失败！", "新建户提示");
                                }
                                else if (linkResult.StartsWith("Z"))
                                {
                                    MessageBox.Show("入户失败！(错误代码：" + linkResult + ")", "新建户提示");
                                }
                                else if (linkResult == "5")
                                {
                                    MessageBox.Show("没有权限进行该项操作！", "新建户提示");
                                }
                                else
                                {
                                    MessageBox.Show("入户成功", "新建户提示");
                                }
                            }
                            catch (Exception er)
                            {
                                string Extxt = Exception_Class.MyException(er);
                                if (Extxt != "")
                                {
                                    MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Picking an existing household works the same here, and the fallback
                            // text in its catch is the network message.
                            Frm_WistableHu_List frm_hulist = new Frm_WistableHu_List();
                            if (frm_hulist.ShowDialog() == DialogResult.OK)
                            {
                                _strHuid = frm_hulist.hjdpersonid;
                                frm_hulist.Dispose();
                                _hjdpersonid = _strHuid;
                                try
                                {
                                    string linkResult = wis1.updatePersonHjdpersonid(_guid, _hjdpersonid, _wisfieldxgdw.Substring(0, 12),
                                        _wisfield101, _wisfield111, _wisfield106, _wisfield104, Const.userID, "");
                                    if (linkResult == "0")
                                    {
                                        MessageBox.Show("入户失败！", "选择户提示");
                                    }
                                    else if (linkResult.StartsWith("Z"))
                                    {
                                        MessageBox.Show("入户失败！(错误代码：" + linkResult + ")", "选择户提示");
                                    }
                                    else if (linkResult == "5")
                                    {
                                        MessageBox.Show("没有权限进行该项操作！", "选择户提示");
                                    }
                                    else
                                    {
                                        MessageBox.Show("入户成功", "选择户提示");
                                    }
                                }
                                catch (Exception er)
                                {
                                    string Extxt = Exception_Class.MyException(er);
                                    if (Extxt != "")
                                    {
                                        MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Cancelling the list dialog keeps the form open, just as in the
                                // _JG branch.
                                frm_hulist.Dispose();
                                MessageBox.Show("该人员尚未入户，请选择入户！", "提示");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // No Close here; the Close after the outer if handles it.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            // Reached for skipped types, for a person who already has a household, and after any
            // link call that did not throw.
            Close();
        }

        /// <summary>
        /// 档卡按扭
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // With no person guid there is no card to load, so the handler stops before building
            // WomanCard.
            if (_guid.Length == 0)
            {
                MessageBox.Show("无对象不能查看档卡信息！", "提示");
                return;
            }
            // The card dialog opens only when Flag is empty after construction. Otherwise the
            // instance is just disposed below.
            WomanCard womancard = new WomanCard(_guid);
            if (womancard.Flag.Equals("")) 
            {
                string tablename="";
                // An exact "0" picks "wistable1", and any other value, including empty, picks
                // "wistable1_other". Bind instead trims tableindex before comparing.
                if (_tableindex == "0")
                {
                    tablename = "wistable1";
                }
                else
                {
                    tablename = "wistable1_other";
                }
                womancard.strTableName=  tablename;
               womancard.ShowDialog();
            }
            // Dispose runs whether or not the dialog was shown.
            womancard.Dispose();
        }
        private void Bind()
        {
            // A trimmed "0" binds the Wistable2 grid, and anything else calls Bindmoverhistory.
            // expecting is set to true on both paths.
            if (tableindex.Trim() == "0")
            {
                BindWistable2();
                expecting = true;
            }
            else
            {
                Bindmoverhistory();
                expecting = true;
            }
        }


        /// <summary>
        /// 绑定Wistable2子表
        /// </summary>
        private void BindWistable2()
        {
            // Unlike BindWistable3 and BindWistable4, this fetch has no try/catch, so a service or
            // decode exception goes to the caller. Only Tables[0] is read.
            ds2 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis2.querybypersonid(_guid,Const.AddressCode ,Const.userID)));
            // Row 0 is the header and each record i goes to grid row i + 1. For example, 3 records
            // give Rows = 4 and fill rows 1 to 3. With no records, only the header row is left.
            dgwistable2.Rows = ds2.Tables[0].Rows.Count + 1;
            // Redraw stays off while the cells are written and is turned back on with a Refresh
            // after the loop.
            this.dgwistable2.AutoRedraw = false;
            this.dgwistable2.Refresh();
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                // Column 1 holds the record GUID, and the remaining columns hold display values.
                dgwistable2.Cell((i + 1), 1).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["GUID"]);
                // Column 2 shows BaseBusiness.FlowState of WISFieldSBDW in bold. Its text is then
                // read back at the next line to pick the row colour.
                dgwistable2.Cell((i + 1), 2).Text = BaseBusiness.FlowState(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable2.Cell((i + 1), 2).FontBold = true;
                // The colour is derived from the column 2 text and the row's flag field, and it
                // covers columns 2 to 14. Column 15 keeps its default colour.
                dgwistable2.Range((i + 1), 2, (i + 1), 14).ForeColor = BaseBusiness.getcolor((dgwistable2.Cell((i + 1), 2).Text), Tl.fld2str(ds2.Tables[0].Rows[i]["flag"]));
                dgwistable2.Cell((i + 1), 3).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A1"]);
                dgwistable2.Cell((i + 1), 4).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField201"]));
                // Columns 5 and 7 to 10 show what SubsManager.getSystemParamValue returns for the
                // raw fields. Columns 12, 14 and 15 show getAddressName results, and columns 4, 11
                // and 13 pass through Tl.ld2sd.
                dgwistable2.Cell((i + 1), 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField202"]));
                dgwistable2.Cell((i + 1), 6).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["WISField204"]);
                dgwistable2.Cell((i + 1), 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField206"]));
                dgwistable2.Cell((i + 1), 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField207"]));
                dgwistable2.Cell((i + 1), 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A2"]));
                dgwistable2.Cell((i + 1), 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A3"]));
                dgwistable2.Cell((i + 1), 11).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable2.Cell((i + 1), 12).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable2.Cell((i + 1), 13).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable2.Cell((i + 1), 14).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGDW"]));
                dgwistable2.Cell((i + 1), 15).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["wisfieldhjdw"]));
            }
            this.dgwistable2.AutoRedraw = true;
            this.dgwistable2.Refresh();

        }



        /// <summary>
        /// 绑定Wistable3子表
        /// </summary>
        private void BindWistable3()
        {
            try
            {
                // If the fetch or decode throws, a message is shown and the method returns before
                // touching the grid. ds3 and dgwistable3 then keep whatever they held before.
                ds3 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis3.querybypersonid(_guid, Const.AddressCode, Const.userID)));

            }
            catch (Exception er)
            {
                string Extxt = Exception_Class.MyException(er);
                if (Extxt != "")
                {
                    MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // Same layout as Wistable2: a header at row 0, records from row 1, and GUID in column
            // 1.
            dgwistable3.Rows = ds3.Tables[0].Rows.Count + 1;
            this.dgwistable3.AutoRedraw = false;
            this.dgwistable3.Refresh();
            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {
                dgwistable3.Cell((i + 1), 1).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["GUID"]);
                dgwistable3.Cell((i + 1), 2).Text = BaseBusiness.FlowState(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable3.Cell((i + 1), 2).FontBold = true;
                // The row colour covers columns 2 to 18 of the 19 columns filled below. It is
                // derived from the FlowState text in column 2 and the row's flag.
                dgwistable3.Range((i + 1), 2, (i + 1), 18).ForeColor = BaseBusiness.getcolor((dgwistable3.Cell((i + 1), 2).Text), Tl.fld2str(ds3.Tables[0].Rows[i]["flag"]));
                dgwistable3.Cell((i + 1), 3).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField301"]);
                dgwistable3.Cell((i + 1), 4).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField302"]);
                // Columns 5, 6, 9 to 12 and 14 are getSystemParamValue results. Columns 16, 18 and
                // 19 are address names, and columns 8, 13, 15 and 17 pass through Tl.ld2sd.
                dgwistable3.Cell((i + 1), 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField304"]));
                dgwistable3.Cell((i + 1), 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField305"]));
                dgwistable3.Cell((i + 1), 7).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A1"]);
                dgwistable3.Cell((i + 1), 8).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField311"]));
                dgwistable3.Cell((i + 1), 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField313"]));
                dgwistable3.Cell((i + 1), 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField314"]));
                dgwistable3.Cell((i + 1), 11).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField316"]));
                dgwistable3.Cell((i + 1), 12).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A2"]));
                dgwistable3.Cell((i + 1), 13).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField317"]));
                dgwistable3.Cell((i + 1), 14).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A3"]));
                dgwistable3.Cell((i + 1), 15).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable3.Cell((i + 1), 16).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable3.Cell((i + 1), 17).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable3.Cell((i + 1), 18).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGDW"]));
                dgwistable3.Cell((i + 1), 19).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["wisfieldhjdw"]));

            }
            this.dgwistable3.AutoRedraw = true;
            this.dgwistable3.Refresh();
        }



        /// <summary>
        /// 绑定Wistable4子表
        /// </summary>
        private void BindWistable4()
        {
            try
            {
                // On failure a message is shown and the grid is left unchanged, as in
                // BindWistable3.
                ds4 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis4.querybypersonid(_guid, Const.AddressCode, Const.userID)));

            }
            catch (Exception er)
            {
                string Extxt = Exception_Class.MyException(er);
                if (Extxt != "")
                {
                    MessageBox.Show(Extxt, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            // One header row plus one row per record, filled from row 1.
            dgwistable4.Rows = ds4.Tables[0].Rows.Count +1;
            this.dgwistable4.AutoRedraw = false;
            this.dgwistable4.Refresh();
            for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
            {
                dgwistable4.Cell((i + 1), 1).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["GUID"]);
                dgwistable4.Cell((i + 1), 2).Text = BaseBusiness.FlowState(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable4.Cell((i + 1), 2).FontBold = true;
                // Colouring covers columns 2 to 14, leaving column 15, the wisfieldhjdw address
                // name, uncoloured.
                dgwistable4.Range((i + 1), 2, (i + 1), 14).ForeColor = BaseBusiness.getcolor((dgwistable4.Cell((i + 1), 2).Text), Tl.fld2str(ds4.Tables[0].Rows[i]["flag"]));
                // Columns 3, 6, 11 and 13 pass through Tl.ld2sd. Columns 4, 5 and 8 to 10 are
                // getSystemParamValue results, and columns 12, 14 and 15 are address names.
                dgwistable4.Cell((i + 1), 3).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField401"]));
                dgwistable4.Cell((i + 1), 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField402"]));
                dgwistable4.Cell((i + 1), 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField404"]));
                dgwistable4.Cell((i + 1), 6).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField407"]));
                dgwistable4.Cell((i + 1), 7).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A2"]);
                dgwistable4.Cell((i + 1), 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField408"]));
                dgwistable4.Cell((i + 1), 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A3"]));
                dgwistable4.Cell((i + 1), 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A4"]));
                dgwistable4.Cell((i + 1), 11).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable4.Cell((i + 1), 12).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable4.Cell((i + 1), 13).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable4.Cell((i + 1), 14).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGDW"]));
                dgwistable4.Cell((i + 1), 15).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["wisfieldhjdw"]));
            }
            // Redraw is turned back on only after every row is written, so the grid repaints once.
            dgwistable4.AutoRedraw = true;
            dgwistable4.Refresh();
        }
    }
}
