/*
 * Loads one person's records into the form's tabbed grids, with one loader per grid and a pair of
 * button handlers for the wistable2 grid. Each loader calls a web service keyed by the form's
 * `_guid`, `Const.AddressCode` and `Const.userID`, decompresses the reply, turns it into a DataSet
 * stored in a form field, and writes one grid row per record from row 1 down. Raw codes become
 * display text through `SubsManager` lookups, the `BaseBusiness` state and colour helpers, and
 * `Tl` date formatting. Most loaders catch query failures themselves, show a message box and leave
 * the grid untouched; the move-history loader lets them propagate. The two button handlers open
 * modal dialogs and then reload wistable2 inside their own try/catch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WIS_PUB_Class;
using WIS_ON_Webservers;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;
using WIS_ON_Forms;
using WIS_PUB_Forms;
using WIS_ON_Webservers.Wistable5_WS;
using WIS_ON_Webservers.Wistable55_WS;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_ON_Webservers.TBLMoveHistory_WS;
using WIS_ON_Webservers.TBLMigrationHistory_WS;
using WIS_ON_Webservers.TBLMessage_WS;
using WIS_ON_Webservers.Wistable58_WS;
using WIS_ON_Webservers.Wistable59_WS;
using WIS_ON_Webservers.Wistable60_WS;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : Form
    {
        /// <summary>
        /// Fills `dgwistable5` for the current person. Column 2 holds a flow-state label derived
        /// from the reporting unit. Columns 2 to 11 of each row are tinted from that label and the
        /// row's flag, while columns 12 to 14 keep the default colour.
        /// </summary>
        private void BindWistable5()
        {
            try
            {
                // The whole chain (service call, decompress, DataSet conversion) runs before the
                // assignment. If any step throws, `ds5` keeps whatever it held before this call.
                ds5 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis5.querybypersonid(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                // `MyException` yields the text to show. An empty result is treated as a
                // connectivity problem and gets the generic network message with an information
                // icon instead of the error icon.
                string strError = Exception_Class.MyException(ex);
                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Returning here skips the grid code, so a failed query leaves `dgwistable5`
                // showing its previous contents.
                return;
            }

            // One extra row because data starts at row 1. For example, 3 records give 4 rows
            // filled in rows 1 to 3, and 0 records give a single row with no data.
            dgwistable5.Rows = ds5.Tables[0].Rows.Count + 1;
            // Redraw is switched off for the bulk write so the grid is not repainted per cell. It
            // is switched back on after the loop.
            dgwistable5.AutoRedraw = false;
            dgwistable5.Refresh();

            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
            {
                // Only columns 1 to 14 are written. Column 0 gets no row number here, unlike the
                // later loaders.
                dgwistable5.Cell(i + 1, 1).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["GUID"]);

                // Column 2 must be written before the next two lines. The colour call reads this
                // cell's text back, so moving the tint above this assignment would colour rows
                // from stale text.
                dgwistable5.Cell(i + 1, 2).Text = BaseBusiness.FlowState(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable5.Cell(i + 1, 2).FontBold = true;
                // `getcolor` combines the flow-state label with the row's flag. The result applies
                // to columns 2 through 11 only.
                dgwistable5.Range(i + 1, 2, i + 1, 11).ForeColor = BaseBusiness.getcolor(dgwistable5.Cell(i + 1, 2).Text, Tl.fld2str(ds5.Tables[0].Rows[i]["flag"]));

                // Coded columns go through `getSystemParamValue` to show their parameter text.
                // Plain columns such as 6 are copied as stored.
                dgwistable5.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD501"]));
                dgwistable5.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD504"]));
                dgwistable5.Cell(i + 1, 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD507"]));
                dgwistable5.Cell(i + 1, 6).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5a3"]);
                // `ld2sd` is applied to every date column in these loaders except the move-history
                // ones.
                dgwistable5.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD511"]));
                dgwistable5.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD513"]));
                dgwistable5.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5A9"]));
                dgwistable5.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBSJ"]));
                // Unit codes (reporting, modifying, and the `hjdw` unit in column 14) are shown as
                // address names via `getAddressName`.
                dgwistable5.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable5.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable5.Cell(i + 1, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGDW"]));
                dgwistable5.Cell(i + 1, 14).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["wisfieldhjdw"]));
            }
            // Redraw is turned back on and then refreshed so all the cells written above appear at
            // once.
            dgwistable5.AutoRedraw = true;
            dgwistable5.Refresh();
        }
        /// <summary>
        /// Same fetch, error and fill pattern as `BindWistable5`, for `dgwistable55` with 12
        /// columns. The tint range 2 to 11 leaves column 12 (the `hjdw` address) in the default
        /// colour.
        /// </summary>
        private void BindWistable55()
        {
            try
            {
                ds55 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis55.querybypersonid(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgwistable55.Rows = ds55.Tables[0].Rows.Count + 1;
            dgwistable55.AutoRedraw = false;
            dgwistable55.Refresh();

            for (int i = 0; i < ds55.Tables[0].Rows.Count; i++)
            {
                dgwistable55.Cell(i + 1, 1).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["GUID"]);
                dgwistable55.Cell(i + 1, 2).Text = BaseBusiness.FlowState(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable55.Cell(i + 1, 2).FontBold = true;
                // As in `BindWistable5`, this reads back the column 2 text written two lines
                // above, so that assignment must stay first.
                dgwistable55.Range(i + 1, 2, i + 1, 11).ForeColor = BaseBusiness.getcolor(dgwistable55.Cell(i + 1, 2).Text, Tl.fld2str(ds55.Tables[0].Rows[i]["flag"]));

                dgwistable55.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFIELD55A1"]));
                dgwistable55.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A2"]));
                dgwistable55.Cell(i + 1, 5).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A3"]);
                dgwistable55.Cell(i + 1, 6).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A4"]);
                dgwistable55.Cell(i + 1, 7).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A5"]);
                dgwistable55.Cell(i + 1, 8).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBSJ"]));
                dgwistable55.Cell(i + 1, 9).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                dgwistable55.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGSJ"]));
                dgwistable55.Cell(i + 1, 11).Text=SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGDW"]));
                dgwistable55.Cell(i + 1, 12).Text=SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["wisfieldhjdw"]));

            }
            dgwistable55.AutoRedraw = true;
            dgwistable55.Refresh();
        }
        /// <summary>
        /// Like BindWistable2, this loader has no try/catch. A failing query or decompression
        /// throws to whoever calls it, and no message box is shown here.
        /// </summary>
        private void Bindmoverhistory()
        {
            // A failure anywhere in this chain throws out of the method before `dstbl` or the grid
            // is changed.
            dstbl = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(mht.querybypersonid(_guid, Const.AddressCode, Const.userID)));

            dgtblmovehistory.Rows = dstbl.Tables[0].Rows.Count + 1;
            dgtblmovehistory.AutoRedraw = false;
            dgtblmovehistory.Refresh();

            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                // Column 1 shows the record's GUID passed through `getAddressName`. No row number
                // is written to column 0.
                dgtblmovehistory.Cell(i + 1, 1).Text = SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["GUID"]));
                // `Get_TblMoveHis_Flag_A` builds column 2 from both the address name of
                // `Wisfield104` and the row's flag.
                dgtblmovehistory.Cell(i + 1, 2).Text = BaseBusiness.Get_TblMoveHis_Flag_A(SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield104"])), Tl.fld2str(dstbl.Tables[0].Rows[i]["flag"]));
                dgtblmovehistory.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield106"]));
                // Both management dates are copied as raw text without `ld2sd`, so they display in
                // whatever form the service returns.
                dgtblmovehistory.Cell(i + 1, 4).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEBEGINDATE"]);
                dgtblmovehistory.Cell(i + 1, 5).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEENDDATE"]);
                // DataRow lookup by column name falls back to a case-insensitive match, so "FLAG"
                // here and "flag" above read the same column. The tint covers columns 1 to 5, the
                // ones filled here.
                if (Tl.fld2str(dstbl.Tables[0].Rows[i]["FLAG"]) == "G")//如果是当前合村就醒目显示
                {
                    // Rows whose flag is not "G" get no explicit colour here.
                    dgtblmovehistory.Range(i + 1, 1, i + 1, 5).ForeColor = Color.Red;
                }
            }
            dgtblmovehistory.AutoRedraw = true;
            dgtblmovehistory.Refresh();
        }
        /// <summary>
        /// Fills `dgtblrelationship` with migration records: the migration-out and migration-in
        /// addresses, the migration date and the confirm date. The grid is locked once filled.
        /// </summary>
        private void BindRelactionshipMove()
        {
            try
            {
                dstblre = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(M_his.querybypersonid(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {

                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgtblrelationship.Rows = dstblre.Tables[0].Rows.Count + 1;
            dgtblrelationship.AutoRedraw = false;
            dgtblrelationship.Refresh();

            for (int i = 0; i < dstblre.Tables[0].Rows.Count; i++)
            {
                // Column 0 carries a 1-based sequence number, so record index 0 shows "1".
                dgtblrelationship.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblrelationship.Cell(i + 1, 1).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["GUID"]));
                string b_S = null;
                // Status text comes from the flag. Empty gives the pending label, "1" the accepted
                // label and "2" the not-accepted label.
                string s_flag = Tl.fld2str(dstblre.Tables[0].Rows[i]["flag"]);
                if (string.IsNullOrEmpty(s_flag))
                {
                    // `IsNullOrEmpty` is tested first, so an empty flag never reaches the `Equals`
                    // calls below.
                    b_S = "待受理";
                }
                else
                {
                    if (s_flag.Equals("1"))
                    {
                        b_S = "已受理";
                    }
                    else if (s_flag.Equals("2"))
                    {
                        b_S = "不受理";
                    }
                }
                // Any flag other than empty, "1" or "2" leaves `b_S` null, so the status cell is
                // given null text.
                dgtblrelationship.Cell(i + 1, 2).Text = b_S;
                dgtblrelationship.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationOutAddresscode"]));
                dgtblrelationship.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationInAddresscode"]));
                dgtblrelationship.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationDate"]));
                dgtblrelationship.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["ConfirmDate"]));
            }
            dgtblrelationship.AutoRedraw = true;
            // `Locked` is set after filling, so users can view these rows but not edit them
            // through this grid.
            dgtblrelationship.Locked = true;
            dgtblrelationship.Refresh();
        }
        /// <summary>
        /// Fills `dgtblmessage` with the person's messages: type, class, send and read dates,
        /// state, sender and receiver. The grid is locked afterwards.
        /// </summary>
        private void BindMessage()
        {
            try
            {
                dstblmessage = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(Ms.querybypersonid(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {

                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgtblmessage.Rows = dstblmessage.Tables[0].Rows.Count + 1;
            dgtblmessage.AutoRedraw = false;
            dgtblmessage.Refresh();

            for (int i = 0; i < dstblmessage.Tables[0].Rows.Count; i++)
            {
                dgtblmessage.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblmessage.Cell(i + 1, 1).Text = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["GUID"]);
                // `b_ca` starts as an empty string. A message type outside "1", "2" and "3"
                // therefore shows a blank cell rather than null.
                string b_ca = "";
                string s_ca = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagetype"]);
                // Type "1" is the inflow-side label, "2" the outflow-side label and "3" the
                // other-location label.
                if (s_ca.Equals("1"))
                {
                    b_ca = "流入地提交";
                }
                else if (s_ca.Equals("2"))
                {
                    b_ca = "流出地提交";
                }
                else if (s_ca.Equals("3"))
                {
                    b_ca = "异地提交";
                }
                dgtblmessage.Cell(i + 1, 2).Text = b_ca;
                // Class and state are codes resolved through `getSystemParamValue`. Sender and
                // receiver are address codes resolved to names.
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
        /// <summary>
        /// Fills `dgtblshengyu`. This call passes `Const.AddressCode` first and `_guid` second, the
        /// reverse of the other loaders' argument order.
        /// </summary>
        private void BindShengYu()
        {
            try
            {
                // If this call fails, `dsShengYu` keeps its previous value and the method returns
                // after the message box.
                dsShengYu = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis58.querybypersonid(Const.AddressCode, _guid, Const.userID)));
            }
            catch (Exception ex)
            {

                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgtblshengyu.Rows = dsShengYu.Tables[0].Rows.Count + 1;
            dgtblshengyu.AutoRedraw = false;
            dgtblshengyu.Refresh();

            for (int i = 0; i < dsShengYu.Tables[0].Rows.Count; i++)
            {
                dgtblshengyu.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblshengyu.Cell(i + 1, 1).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["GUID"]);

                string _sbdw = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]);
                // A blank or whitespace-only reporting unit skips `FlowState`, and column 2 is not
                // written for that row.
                if (_sbdw.Trim().Length != 0)
                {
                    dgtblshengyu.Cell(i + 1, 2).Text = BaseBusiness.FlowState(_sbdw);
                }
                string _state = "";
                // `WISFieldState` maps "0" to the to-do label, "1" to passed, "2" to voided and
                // "5" to supplementary entry. Anything else, including empty or "3", falls to the
                // final historical label.
                if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "0")
                {
                    _state = "待办";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "1")
                {
                    _state = "通过";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "2")
                {
                    _state = "作废";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "5")
                {
                    _state = "补录";
                }
                else
                {
                    _state = "历史发放";
                }
                dgtblshengyu.Cell(i + 1, 3).Text = _state;
                dgtblshengyu.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58A9"]));
                dgtblshengyu.Cell(i + 1, 5).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58a1"]);
                dgtblshengyu.Cell(i + 1, 6).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58B1"]);
                // The reporting unit is used twice: as input to `FlowState` in column 2 and as an
                // address name in column 7.
                dgtblshengyu.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblshengyu.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58d2"]));
                // The last column (9) is the reporting time formatted by `ld2sd`. Columns 4 to 6
                // come from the 58-series fields, with only `WISField58A9` date-formatted.
                dgtblshengyu.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbsj"]));


            }
            dgtblshengyu.AutoRedraw = true;
            dgtblshengyu.Locked = true;
            dgtblshengyu.Refresh();
        }
        /// <summary>
        /// Fills `dgtblM_certification` from `wis60` through `querybypersonid_1`. It shows a
        /// sequence number, GUID, flow state, `WISField60B0`, the reporting unit name and the
        /// reporting time, then locks the grid.
        /// </summary>
        private void BindM_certification()//优抚对象
        {
            try
            {
                // Uses the `_1` query variant with the same `_guid`, address code and user id
                // argument order as most loaders.
                dsM_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis60.querybypersonid_1(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {

                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgtblM_certification.Rows = dsM_certification.Tables[0].Rows.Count + 1;
            dgtblM_certification.AutoRedraw = false;
            dgtblM_certification.Refresh();

            for (int i = 0; i < dsM_certification.Tables[0].Rows.Count; i++)
            {
                dgtblM_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                dgtblM_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["GUID"]);

                string _sbdw = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                // The same blank-unit rule as in `BindShengYu` applies: column 2 stays unwritten
                // when the reporting unit is blank.
                if (_sbdw.Trim().Length != 0)
                {
                    dgtblM_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(_sbdw);
                }
                dgtblM_certification.Cell(i + 1, 3).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["WISField60B0"]);
                dgtblM_certification.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                dgtblM_certification.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }
            dgtblM_certification.AutoRedraw = true;
            dgtblM_certification.Locked = true;
            dgtblM_certification.Refresh();
        }
        /// <summary>
        /// Fills `dgtblO_certification` from `wis59` through `querybypersonid_1`. It writes 12
        /// columns, date-formatting `WISField59A0`, `C2`, `C6`, `C7` and the reporting time, and
        /// locks the grid when done.
        /// </summary>
        private void BindO_certification()//优抚人员
        {
            try
            {
                dsO_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis59.querybypersonid_1(_guid, Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {

                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dgtblO_certification.Rows = dsO_certification.Tables[0].Rows.Count + 1;
            dgtblO_certification.AutoRedraw = false;
            dgtblO_certification.Refresh();

            for (int i = 0; i < dsO_certification.Tables[0].Rows.Count; i++)
            {
                dgtblO_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                // Reads "guid" in lower case. Column-name lookup in a DataRow is case-insensitive,
                // so this reads the same column the other loaders call "GUID".
                dgtblO_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["guid"]);
                string _sbdw = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                // A blank reporting unit leaves column 2 unwritten. The unit is still resolved
                // again for the address name in column 11.
                if (_sbdw.Trim().Length != 0)
                {
                    dgtblO_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(_sbdw);
                }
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

        /// <summary>
        /// Opens the insert dialog for the current person and reloads the wistable2 grid only when
        /// the dialog reports success.
        /// </summary>
        private void btnAddWistable2_Click(object sender, EventArgs e)
        {
            Frm_Wistable2_OnLine_Insert _Frm = new Frm_Wistable2_OnLine_Insert();
            _Frm.guid = this._guid;
            // `setButtonEnabled(false)` is called before `ShowDialog`, so the dialog opens with
            // that state already applied.
            _Frm.setButtonEnabled(false);
            _Frm.ShowDialog();
            // `ShowDialog` blocks until the dialog closes. Only a `showDate` value of exactly "OK"
            // triggers a reload; any other value leaves the grid as it was.
            if (_Frm.showDate == "OK")
            {
                try
                {
                    // The reload is wrapped here, and a failure is shown with the same two-way
                    // message as the loaders above.
                    BindWistable2();
                }
                catch (Exception ex)
                {
                    string strError = Exception_Class.MyException(ex);

                    if (strError != "")
                    {
                        MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected wistable2 row, then reloads the grid whatever the
        /// dialog's outcome.
        /// </summary>
        private void btnEditWistable2_Click(object sender, EventArgs e)
        {
            // Data rows start at 1, so a first selected row of 0 or less means no data row is
            // chosen. The handler stops with an error message before any dialog opens.
            if (dgwistable2.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            Frm_Wistable2_OnLine_Edit fw2 = new Frm_Wistable2_OnLine_Edit();
            // Column 1 of the selected row is passed as the record's id. This relies on the
            // wistable2 grid keeping that value in column 1.
            fw2.setInfoID(dgwistable2.Cell(dgwistable2.Selection.FirstRow, 1).Text);
            fw2.ShowDialog();
            // The reload runs unconditionally after the dialog closes, so even a cancelled edit
            // triggers a fresh service query.
            try
            {
                BindWistable2();
            }
            catch (Exception ex)
            {
                string strError = Exception_Class.MyException(ex);

                if (strError != "")
                {
                    MessageBox.Show(strError, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
