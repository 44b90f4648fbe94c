/*
 * Handles the add, edit and delete buttons for the child-record grids of one person's edit form:
 * pregnancy (dgwistable2), childbirth (dgwistable3), contraception (dgwistable4) and reproductive
 * health checks (dgwistable5), plus an add button for the wistable55 records. The add handlers
 * open an insert dialog for the person in _guid and reload the grid only when that dialog reports
 * "OK". The edit handlers pass the selected row's ID from column 1 to an edit dialog and always
 * reload. The delete handlers first ask BaseBusiness.GetSbdwEdit whether the row's reporting unit
 * may be edited. With permission they call the matching web-service delete and turn its result
 * string into a message. Without it they can send a mismatch inquiry through
 * Ms.AddBusiness_Information_Consistent carrying the row's fields, and close the form if that
 * succeeds.
 */
using System;
using System.Windows.Forms;
using WT_Win_Control;
using FlexCell;


using WIS_ON_Forms;
using WIS_ON_Forms.DB_Opt_OnLine;

using WIS_ON_Webservers.Wistable1_WS;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_ON_Webservers.Wistable3_WS;
using WIS_ON_Webservers.Wistable4_WS;
using WIS_ON_Webservers.Wistable5_WS;

using WIS_PUB_Forms;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass.util;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : Form
    {
        /// <summary>
        /// 功能:删除妊娠记录
        /// 编写日期:2007-9-10
        /// </summary>
        private void btnDelWistable2_Click(object sender, EventArgs e)
        {
            // A FirstRow of zero or less is treated as no selected data row. Every later
            // Cell(FirstRow, n) read in this handler depends on this guard passing first.
            if (dgwistable2.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Column 12 holds the reporting unit (SBDW) of the pregnancy row. The same text is
            // sent again inside the inquiry payload as WISFIELDSBDW.
            string SBDW = dgwistable2.Cell(dgwistable2.Selection.FirstRow, 12).Text;

            // The inquiry branch runs when GetSbdwEdit does not return "yes" (no permission), as in
            // the contraception, childbirth and health-check handlers.
            if (BaseBusiness.GetSbdwEdit(SBDW, _wisfield106_old, _wisfield104_old, Const.AddressCode, false).ToLower().Trim() != "yes")
            {
                // This question is only asked when the permission check fails. Answering No ends
                // the handler with nothing sent and nothing deleted.
                DialogResult dr1 = MessageBox.Show("无权限不能删除该对象妊娠信息！\n是否向相关单位发送妊娠信息删除不一致协查？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr1 == DialogResult.Yes)
                {
                    // Column 1 holds the record's ID. The same column is read again in the delete
                    // branch, so both paths identify the record the same way.
                    string INFOID = dgwistable2.Cell(dgwistable2.Selection.FirstRow, 1).Text;
                    string Result = "";
                    // Builds the payload as name§value$ pairs from columns 3 to 14 in fixed order.
                    // For example, a row with "A" in column 3 and "B" in column 4 starts
                    // "WISFIELD2A1§A$WISFIELD201§B$". The mapping of field names to columns
                    // belongs to the pregnancy grid only.
                    string WISFIELD = "WISFIELD2A1§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 3).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD201§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 4).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD202§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 5).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD204§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 6).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD206§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 7).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD207§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 8).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD2A2§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 9).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD2A3§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 10).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBSJ§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 11).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBDW§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 12).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGSJ§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 13).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGDW§" + dgwistable2.Cell(dgwistable2.Selection.FirstRow, 14).Text + "$";
                    // The inquiry sends the stored _wisfield101_old and _wisfield111_old values,
                    // not the current control values used by the delete call. "G" is the tag for
                    // this grid; the contraception, childbirth and health-check handlers pass "I",
                    // "H" and "J" in this place.
                    Result = Ms.AddBusiness_Information_Consistent(Const.AddressCode, SBDW, _guid, INFOID, "3", _wisfield101_old, _wisfield111_old, WISFIELD, "G", Const.userID);

                    // Success is any result that is neither "0" nor starting with "Z". For
                    // example, "17" counts as success, "Z03" is shown as a coded failure and "0"
                    // gives the plain failure message.
                    if (Result != "0" && !Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // A successful inquiry closes the whole edit form instead of reloading the
                        // grid, so no further edits are made in this session.
                        this.Close();
                    }
                    else if (Result.StartsWith("Z"))
                    {
                        // A result starting with "Z" is shown to the user verbatim inside the
                        // failure message as an error code.
                        MessageBox.Show("发送信息不一致协查失败！(错误代码：" + Result + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("发送信息不一致协查失败！", "提示");
                    }
                }
            }
            else
            {
                // Even with permission the user must confirm. Cancel leaves the record untouched
                // and skips the reload.
                if (MessageBox.Show("是否确定删除选定的数据？", "删除信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string INFOID = dgwistable2.Cell(dgwistable2.Selection.FirstRow, 1).Text;
                    try
                    {
                        // The pregnancy service takes the ID as the raw grid string, while the
                        // contraception, childbirth and health-check deletes convert it with
                        // Tl.str2integer first. The person keys come from the WISFIELD101 and
                        // WISFIELD111 controls' current values.
                        string strResult = wis2.delete(INFOID, Const.AddressCode, _guid, WISFIELD101.getMyValue(), WISFIELD111.getMyValue(), Const.userID);
                        // Result codes are read as follows: "5" means no permission, "0" and
                        // anything starting with "Z" mean failure, and any other value means
                        // success. The first test excludes all three failure forms, so the later
                        // branches only split the failures.
                        if (strResult != "0" && strResult != "5" && !strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除成功！", "妊娠信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除失败！(错误代码：" + strResult + ")", "妊娠信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "妊娠信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("信息删除失败！", "妊娠信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        // The reload sits inside the try, so it is skipped when the service call
                        // throws. The other three delete handlers reload after the catch instead,
                        // so they also reload on errors.
                        BindWistable2();
                    }
                    catch (Exception ex)
                    {
                        // MyException turns the exception into display text. An empty string falls
                        // back to a fixed message that points to the network connection.
                        string str1 = WIS_PUB_Class.Exception_Class.MyException(ex);
                        if (str1 != "")
                        {
                            MessageBox.Show(str1, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 功能:增加避孕信息
        /// 创建于:2008-9-17
        /// </summary>
        private void btnAddWistable4_Click(object sender, EventArgs e)
        {
            // The insert dialog receives the person's _guid and setButtonEnabled(false) before it
            // is shown modally. The same order is used by the other insert handlers.
            Frm_Wistable4_OnLine_Insert fWis4 = new Frm_Wistable4_OnLine_Insert();
            fWis4.guid = _guid;
            fWis4.setButtonEnabled(false);
            fWis4.ShowDialog();
            // The grid is reloaded only when the dialog sets showDate to "OK". Closing the dialog
            // any other way leaves the grid as it was.
            if (fWis4.showDate == "OK")
            {
                BindWistable4();
            }
        }

        /// <summary>
        /// 功能:编辑避孕信息
        /// 创建于:2008-9-17
        /// </summary>
        private void btnEditWistable4_Click(object sender, EventArgs e)
        {
            if (dgwistable4.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            Frm_Wistable4_OnLine_Edit fWis4 = new Frm_Wistable4_OnLine_Edit();
            // The edit dialog gets personid from guid, not from _guid as the insert dialog does,
            // and the record ID from column 1 through setInfoID.
            fWis4.personid = guid;
            fWis4.setInfoID(dgwistable4.Cell(dgwistable4.Selection.FirstRow, 1).Text);
            fWis4.ShowDialog();
            // The grid is reloaded every time the modal dialog closes, whether or not anything was
            // saved.
            BindWistable4();
        }

        /// <summary>
        /// 功能:删除避孕信息
        /// 创建于:2008-9-17
        /// </summary>
        private void btnDelWistable4_Click(object sender, EventArgs e)
        {
            if (dgwistable4.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // For contraception, SBDW is read from column 12; the layout matches the pregnancy grid.
            string SBDW = dgwistable4.Cell(dgwistable4.Selection.FirstRow, 12).Text;

            // GetSbdwEdit's answer is trimmed and lowercased before the comparison, so "YES" or "
            // yes " also grant permission. Any other text, including an empty string, takes the
            // inquiry branch.
            if (BaseBusiness.GetSbdwEdit(SBDW, _wisfield106_old, _wisfield104_old, Const.AddressCode, false).ToLower().Trim() != "yes")
            {
                DialogResult dr2 = MessageBox.Show("无权限不能删除该对象避孕信息！\n是否向相关单位发送避孕信息删除不一致协查？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr2 == DialogResult.Yes)
                {
                    string INFOID = dgwistable4.Cell(dgwistable4.Selection.FirstRow, 1).Text;
                    string Result = "";
                    // The contraception payload maps columns 3 to 14 to its own field names in the
                    // same name§value$ format. Its SBSJ, SBDW, XGSJ and XGDW fields are in columns
                    // 11 to 14, as in the pregnancy grid.
                    string WISFIELD = "WISFIELD401§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 3).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD402§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 4).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD404§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 5).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD407§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 6).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD4A2§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 7).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD408§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 8).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD4A3§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 9).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD4A4§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 10).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBSJ§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 11).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBDW§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 12).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGSJ§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 13).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGDW§" + dgwistable4.Cell(dgwistable4.Selection.FirstRow, 14).Text + "$";
                    // "I" is the tag for contraception inquiries. All other arguments follow the
                    // same pattern as the pregnancy inquiry.
                    Result = Ms.AddBusiness_Information_Consistent(Const.AddressCode, SBDW, _guid, INFOID, "3", _wisfield101_old, _wisfield111_old, WISFIELD, "I", Const.userID);

                    // The result is read exactly as in the pregnancy inquiry: not "0" and not
                    // starting with "Z" means success and closes the form.
                    if (Result != "0" && !Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else if (Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查失败！(错误代码：" + Result + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("发送信息不一致协查失败！", "提示");
                    }

                }
            }
            else
            {
                if (MessageBox.Show("是否确定删除选定的数据？", "删除信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string INFOID = dgwistable4.Cell(dgwistable4.Selection.FirstRow, 1).Text;
                    try
                    {
                        // The ID text is converted with Tl.str2integer before it is sent, unlike
                        // the string ID sent by the pregnancy delete.
                        string strResult = wis4.delete(Tl.str2integer(INFOID), Const.AddressCode, _guid, WISFIELD101.getMyValue(), WISFIELD111.getMyValue(), Const.userID);
                        if (strResult != "0" && strResult != "5" && !strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除成功！", "避孕信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除失败！(错误代码：" + strResult + ")", "避孕信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "避孕信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("信息删除失败！", "避孕信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        string str1 = WIS_PUB_Class.Exception_Class.MyException(ex);
                        if (str1 != "")
                        {
                            MessageBox.Show(str1, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // Because the reload comes after the catch, the grid is refreshed after a
                    // successful, refused or throwing delete alike.
                    BindWistable4();
                }
            }

        }

        /// <summary>
        /// 功能:增加生养记录
        /// 创建于:2007-9-10
        /// </summary>
        private void btnAddWistable3_Click(object sender, EventArgs e)
        {
            Frm_Wistable3_OnLine_Insert fWis3 = new Frm_Wistable3_OnLine_Insert();
            fWis3.guid = _guid;
            fWis3.setButtonEnabled(false);
            // SBDW here is a member of the form, not a local read from a grid as in the delete
            // handlers. Passing it through setAddress is a step that only the childbirth insert
            // dialog receives.
            fWis3.setAddress(SBDW);
            fWis3.ShowDialog();
            // The reload depends on showDate being "OK", as in the other insert handlers.
            if (fWis3.showDate == "OK")
            {
                BindWistable3();
            }
        }

        /// <summary>
        /// 功能:编辑生养记录
        /// 创建于:2007-9-10
        /// </summary>
        private void btnEditWistable3_Click(object sender, EventArgs e)
        {
            if (dgwistable3.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            Frm_Wistable3_OnLine_Edit fWis3 = new Frm_Wistable3_OnLine_Edit();
            // As in the contraception edit, personid comes from guid, and the record ID comes from
            // column 1.
            fWis3.personid = guid;
            fWis3.setInfoID(dgwistable3.Cell(dgwistable3.Selection.FirstRow, 1).Text);
            fWis3.ShowDialog();
            BindWistable3();
        }

        /// <summary>
        /// 功能:删除生养记录
        /// 创建于:2007-9-10
        /// </summary>
        private void btnDelWistable3_Click(object sender, EventArgs e)
        {
            if (dgwistable3.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The childbirth grid has more columns, so SBDW is in column 16.
            // Copying the indices from another table would read the wrong cells.
            string SBDW = dgwistable3.Cell(dgwistable3.Selection.FirstRow, 16).Text;

            if (BaseBusiness.GetSbdwEdit(SBDW, _wisfield106_old, _wisfield104_old, Const.AddressCode, false).ToLower().Trim() != "yes")
            {
                DialogResult dr3 = MessageBox.Show("无权限不能删除该对象生养信息！\n是否向相关单位发送生养信息删除不一致协查？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr3 == DialogResult.Yes)
                {
                    string INFOID = dgwistable3.Cell(dgwistable3.Selection.FirstRow, 1).Text;
                    string Result = "";
                    // The childbirth payload spans columns 3 to 18. Its four trailing report
                    // fields are in columns 15 to 18, four columns later than in the pregnancy and
                    // contraception grids.
                    string WISFIELD = "WISFIELD301§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 3).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD302§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 4).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD304§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 5).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD305§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 6).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD3A1§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 7).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD311§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 8).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD313§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 9).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD314§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 10).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD316§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 11).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD3A2§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 12).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD317§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 13).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD3A3§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 14).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBSJ§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 15).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBDW§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 16).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGSJ§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 17).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGDW§" + dgwistable3.Cell(dgwistable3.Selection.FirstRow, 18).Text + "$";
                    // "H" is the tag for childbirth inquiries. The SBDW argument is the column-16
                    // value read above.
                    Result = Ms.AddBusiness_Information_Consistent(Const.AddressCode, SBDW, _guid, INFOID, "3", _wisfield101_old, _wisfield111_old, WISFIELD, "H", Const.userID);

                    if (Result != "0" && !Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else if (Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查失败！(错误代码：" + Result + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("发送信息不一致协查失败！", "提示");
                    }

                }
            }
            else
            {
                if (MessageBox.Show("是否确定删除选定的数据？", "删除信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string INFOID = dgwistable3.Cell(dgwistable3.Selection.FirstRow, 1).Text;
                    try
                    {
                        // Tl.str2integer converts the column-1 text, matching the contraception
                        // and health-check deletes.
                        string strResult = wis3.delete(Tl.str2integer(INFOID), Const.AddressCode, _guid, WISFIELD101.getMyValue(), WISFIELD111.getMyValue(), Const.userID);
                        // A "5" result reaches the no-permission message only because this first
                        // test excludes it from success.
                        if (strResult != "0" && strResult != "5" && !strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除成功！", "生养信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除失败！(错误代码：" + strResult + ")", "生养信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "生养信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("信息删除失败！", "生养信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        string str1 = WIS_PUB_Class.Exception_Class.MyException(ex);
                        if (str1 != "")
                        {
                            MessageBox.Show(str1, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // The reload runs after the catch, so the grid is refreshed even when the
                    // service call threw.
                    BindWistable3();
                }
            }
        }

        /// <summary>
        /// 功能:增加生殖健康检查
        /// 创建于:2007-9-10
        /// </summary>
        private void btnAddWistable5_Click(object sender, EventArgs e)
        {
            Frm_Wistable5_OnLine_Insert fWis5 = new Frm_Wistable5_OnLine_Insert();
            fWis5.guid = _guid;
            fWis5.setButtonEnabled(false);
            fWis5.ShowDialog();
            if (fWis5.showDate == "OK")
            {
                BindWistable5();
            }
        }

        /// <summary>
        /// 功能:编辑生殖健康检查
        /// 创建于:2007-9-10
        /// </summary>
        private void btnEditWistable5_Click(object sender, EventArgs e)
        {
            if (dgwistable5.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            Frm_Wistable5_OnLine_Edit fWis5 = new Frm_Wistable5_OnLine_Edit();
            // No personid is set on this edit dialog, unlike the contraception and childbirth
            // edits. Only the record ID from column 1 is passed.
            fWis5.setInfoID(dgwistable5.Cell(dgwistable5.Selection.FirstRow, 1).Text);
            fWis5.ShowDialog();
            // The grid is reloaded every time the dialog closes, regardless of what happened in
            // it.
            BindWistable5();
        }

        /// <summary>
        /// 功能:删除生殖健康检查
        /// 创建于:2007-9-10
        /// </summary>
        private void btnDelWistable5_Click(object sender, EventArgs e)
        {
            if (dgwistable5.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The health-check grid is the narrowest: SBDW is in column 11.
            string SBDW = dgwistable5.Cell(dgwistable5.Selection.FirstRow, 11).Text;


            if (BaseBusiness.GetSbdwEdit(SBDW, _wisfield106_old, _wisfield104_old, Const.AddressCode, false).ToLower().Trim() != "yes")
            {
                DialogResult drJ = MessageBox.Show("无权限不能删除该对象生殖健康检查信息！\n是否向相关单位发送生殖健康检查信息删除不一致协查？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (drJ == DialogResult.Yes)
                {
                    string INFOID = dgwistable5.Cell(dgwistable5.Selection.FirstRow, 1).Text;
                    string Result = "";
                    // The health-check payload covers columns 3 to 13. Its report fields SBSJ,
                    // SBDW, XGSJ and XGDW are in columns 10 to 13, one column earlier than in the
                    // pregnancy grid.
                    string WISFIELD = "WISFIELD501§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 3).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD504§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 4).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD507§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 5).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD5A3§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 6).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD511§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 7).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD513§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 8).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELD5A9§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 9).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBSJ§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 10).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDSBDW§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 11).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGSJ§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 12).Text + "$";
                    WISFIELD = WISFIELD + "WISFIELDXGDW§" + dgwistable5.Cell(dgwistable5.Selection.FirstRow, 13).Text + "$";
                    // "J" is the tag for health-check inquiries, sent with the column-11 SBDW.
                    Result = Ms.AddBusiness_Information_Consistent(Const.AddressCode, SBDW, _guid, INFOID, "3", _wisfield101_old, _wisfield111_old, WISFIELD, "J", Const.userID);

                    if (Result != "0" && !Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else if (Result.StartsWith("Z"))
                    {
                        MessageBox.Show("发送信息不一致协查失败！(错误代码：" + Result + ")", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("发送信息不一致协查失败！", "提示");
                    }

                }
            }
            else
            {
                if (MessageBox.Show("是否确定删除选定的数据？", "删除信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string INFOID = dgwistable5.Cell(dgwistable5.Selection.FirstRow, 1).Text;
                    try
                    {
                        // The ID text is converted with Tl.str2integer before calling the
                        // health-check service's delete.
                        string strResult = wis5.delete(Tl.str2integer(INFOID), Const.AddressCode, _guid, WISFIELD101.getMyValue(), WISFIELD111.getMyValue(), Const.userID);
                        if (strResult != "0" && strResult != "5" && !strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除成功！", "生殖健康信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult.StartsWith("Z"))
                        {
                            MessageBox.Show("信息删除失败！(错误代码：" + strResult + ")", "生殖健康信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else if (strResult == "5")
                        {
                            MessageBox.Show("没有权限进行该项操作！", "生殖健康信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("信息删除失败！", "生殖健康信息删除提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        string str1 = WIS_PUB_Class.Exception_Class.MyException(ex);
                        if (str1 != "")
                        {
                            MessageBox.Show(str1, "示例地区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // When MyException yields no text, this handler shows a message to
                            // contact the system administrator, not the network-connection message
                            // used by the other delete handlers.
                            MessageBox.Show("操作失败，请与系统管理员联系！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }

                    // The reload runs after the catch, so it also happens when the delete failed
                    // or threw.
                    BindWistable5();
                }
            }
        }

        /// <summary>
        /// 功能:增加避孕药具放置与取出记录
        /// 创建于:2007-9-10
        /// </summary>
        private void btnAddWistable55_Click(object sender, EventArgs e)
        {
            // The wistable55 insert uses the same sequence as the other insert handlers: set guid,
            // disable buttons with setButtonEnabled(false), then show it modally. No address is
            // passed.
            Frm_Wistable55_OnLine_Insert fWis55 = new Frm_Wistable55_OnLine_Insert();
            fWis55.guid = _guid;
            fWis55.setButtonEnabled(false);
            fWis55.ShowDialog();
            if (fWis55.showDate == "OK")
            {
                // BindWistable55 runs only when the dialog reports "OK" through showDate.
                BindWistable55();
            }
        }
    }
}
