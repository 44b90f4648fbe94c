/*
 * Prepares the edit form for one person record when it opens, and decides how much of the form can
 * be edited. First it settles which id to load. It fills the coded drop-down fields from system
 * parameter lists and loads the record. It then classifies the person with BaseBusiness.FlowState
 * and turns the result into a numeric type code that enables or disables buttons and fields.
 * lockControl runs next, then the column layout and header text of eleven FlexCell grids are set
 * up. Detail tab pages are added or removed according to _tableindex before Bind() loads the data.
 * Any exception from classification onward shows a message and closes the form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;
using WT_Win_Control;
using WIS_ON_PadisPubForms;
using WIS_PUB_Forms;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;
using WIS_On_OtherForms;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Load handler. Its order matters: the id must be chosen before packetData() and
        /// DsWistable1 read it, and the type code must be known before field states, lockControl,
        /// the tab set and Bind() are applied.
        /// </summary>
        private void Reference_Wistable1_Edit_Load(object sender, EventArgs e)
        {
            #region//权限

            // A non-empty p_guid_new takes priority over p_guid. A null p_guid_new also compares
            // unequal to "" and takes this branch, so _guid would become null.
            if (p_guid_new != "")
            {
                _guid = p_guid_new;
                // IS_MATCH is set only in this branch. When p_guid_new is empty it is left as it
                // was.
                IS_MATCH = true;
            }
            else
            {
                // Fallback path. p_guid becomes the working id and is copied back into p_guid_new,
                // so after this block both p_guid_new and _guid hold the same id whichever branch
                // ran.
                _guid = p_guid;
                p_guid_new = p_guid;
            }

            #endregion//权限

            #region//地址

            // The marital-status field gets its own validation handler. It is wired before any value
            // is loaded into the field.
            this.WISFIELD116.Validating += new CancelEventHandler(wisfield116_Validating);

            #endregion//地址

            #region//数据初始化

            // Each call gives a field two lists, display names and stored values, fetched for the
            // same parameter code, so their positions correspond. Several fields share a code:
            // 1F3/1F4 use "0078", 113/173 "0009", 114/174 "0003", 115/175 "0010", 116/176 "0004"
            // and 118/194 "0007". All of these run before packetData(), so the option lists exist
            // when record values are put into the fields.
            WISField1A6.ini(SubsManager.getSystemParamNameList("0011"), SubsManager.getSystemParamValueList("0011"));
            WISField1F3.ini(SubsManager.getSystemParamNameList("0078"), SubsManager.getSystemParamValueList("0078"));
            WISField1F4.ini(SubsManager.getSystemParamNameList("0078"), SubsManager.getSystemParamValueList("0078"));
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
            //人员类型选择时全员类型选项
            WISField1A2.ini(SubsManager.getSystemParamNameList("0002"), SubsManager.getSystemParamValueList("0002"));

            // Runs after every option list is initialised. The WISFIELD116 emptiness check further
            // down reads whatever value the field holds after this call.
            packetData(); //数据Wistable1

            #endregion//数据初始化

            #region//信息
            // The modification date is today's date as a short date string, so its format follows
            // the current culture. The modification unit is the local Const.AddressCode, stored as
            // a code in _wisfieldxgdw, while the visible field shows the name looked up for that
            // code.
            _wisfieldxgsj = DateTime.Now.ToShortDateString();
            _wisfieldxgdw = Const.AddressCode;
            WISFIELDXGDW.setMyValue(SubsManager.getAddressName(_wisfieldxgdw));
            #endregion//信息

            #region//教育程度、婚姻状况、政治面貌和民族

            // When the marital-status field is blank after loading, its remembered old value is
            // cleared. A non-blank field leaves _wisfield116_old untouched.
            if (WISFIELD116.getMyValue().Trim() == "")
            {
                _wisfield116_old = "";
            }

            #endregion//教育程度、婚姻状况、政治面貌和民族

            #region//数据判断
            // Everything from classification to Bind() is guarded together. A failure at any step,
            // including one inside the grid setup or Bind(), ends in the catch block, which closes
            // the form.
            try
            {
                #region//数据绑定 

                // DsWistable1 returns the record's manager type. FlowState combines it with the
                // original 104 value, 106 and the reporting unit, which the caller set, to classify
                // the person.
                string strFlags = DsWistable1(_guid);

                // The returned text drives both the numeric _strPersonType code and the type field
                // below. An empty string means the record could not be classified.
                string strTable_Type = BaseBusiness.FlowState(strFlags, wisfield104_old, _wisfield106, _wisfieldsbdw);

                // Maps the flow-state text to a code. For example, "流出(代建卡)" gives "3", the same
                // code as plain "流出", so both outflow kinds get identical controls later.
                // "流入(代建卡)" gets its own code "4". Any text not listed, including "" and null,
                // falls to "0".
                if (strTable_Type == "流入")
                    _strPersonType = "2";
                else if (strTable_Type == "流出")
                    _strPersonType = "3";
                else if (strTable_Type == "流入(代建卡)")
                    _strPersonType = "4";
                else if (strTable_Type == "流出(代建卡)")
                    _strPersonType = "3";
                else if (strTable_Type == "常住")
                    _strPersonType = "1";
                else
                    _strPersonType = "0";

                // Copies the flow-state text into type only for the five known labels and the
                // empty string. Any other text, or null, leaves type holding its previous value,
                // while _strPersonType is still set to "0" above.
                if (strTable_Type == "流入")
                {
                    type = "流入";
                }
                else if (strTable_Type == "流出")
                {
                    type = "流出";
                }
                else if (strTable_Type == "流入(代建卡)")
                {
                    type = "流入(代建卡)";
                }
                else if (strTable_Type == "流出(代建卡)")
                {
                    type = "流出(代建卡)";
                }
                else if (strTable_Type == "常住")
                {
                    type = "常住";
                }
                else if (strTable_Type == "")
                {
                    type = "";
                }

                // The cases cover every value the mapping above can produce ("0" to "4"), so one
                // of them always runs. Controls a case does not mention keep the state the
                // designer gave them.
                switch (_strPersonType)
                {
                    // Code "0" locks both group boxes and disables saving and button7. button1 and
                    // button6 are not changed here.
                    case "0":  //非法数据
                        groupBox1.Enabled = false;
                        groupBox2.Enabled = false;
                        BTN_SAVE.Enabled = false;
                        button7.Enabled = false;
                        break;

                    // Code "1" enables button1 and button7 and disables button6.
                    case "1":  //常住人口

                        button1.Enabled = true;
                        button6.Enabled = false;
                        button7.Enabled = true;

                        break;

                    // Code "3" covers both outflow kinds. Only button1 is enabled.
                    case "3":  //流出人口

                        button1.Enabled = true;
                        button6.Enabled = false;
                        button7.Enabled = false;

                        break;

                    // Code "2" uses the same button states in both branches below. The branches
                    // differ in which fields remain editable, and that choice depends on the
                    // marital-status value.
                    case "2": //流入人口
                        // Equals("") is tested first, so Substring(0, 5) is reached only for a
                        // non-blank value. The first branch runs when the field is blank or its
                        // first five characters are "00041".
                        if (WISFIELD116.getMyValue().Trim().Equals("") || WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00041"))
                        {
                            button1.Enabled = false;
                            button6.Enabled = true;
                            button7.Enabled = false;

                            // The two fields are made read-only and their labels disabled. Neither
                            // field is part of the Enabled chains below.
                            WISFIELD101.mytextreadonly = WISFIELD111.mytextreadonly = true;
                            WISFIELD101.mylabelenabled = WISFIELD111.mylabelenabled = false;

                            // A chained assignment evaluates from the right, so every listed
                            // control receives false. This clears the whole set before the next
                            // statement re-enables part of it.
                            WISFIELD104.Enabled = WISFIELD105.Enabled = WISFIELD106.Enabled = WISFIELD112.Enabled = WISFIELD113.Enabled = WISFIELD114.Enabled = WISFIELD115.Enabled = WISFIELD118.Enabled = WISFIELD131.Enabled = WISField181.Enabled
                                = WISField1A1.Enabled = WISField1A2.Enabled = WISField1A6.Enabled = WISField1A9.Enabled = WISField1B1.Enabled = WISField1B2.Enabled = WISField1F3.Enabled = WISFIELD161.Enabled
                                = WISField165.Enabled = WISField171.Enabled = WISField172.Enabled = WISField173.Enabled = WISField174.Enabled = WISField175.Enabled = WISFIELD176.Enabled = WISField181.Enabled
                                = WISFIELD194.Enabled = WISField1F4.Enabled = WISField1A9.Enabled = WISFIELD1A8.Enabled = button4.Enabled = button3.Enabled = false;

                            // Re-enables a subset after the blanket disable, so the order of these
                            // two statements matters; swapping them would leave everything
                            // disabled. Net effect: 131, 161, 165, 171–176, 194, 1A8, 1F4, button3
                            // and button4 end up enabled, while 104, 105, 106, 112–115, 118, 181,
                            // 1A1, 1A2, 1A6, 1A9, 1B1, 1B2 and 1F3 stay disabled. WISFIELD116 is
                            // not touched, so the marital-status field keeps its current state.
                            WISFIELD131.Enabled = WISField173.Enabled = WISField174.Enabled = WISField175.Enabled = WISFIELD176.Enabled
                                = WISFIELD194.Enabled = WISField1F4.Enabled = WISField171.Enabled = WISField172.Enabled = WISFIELD161.Enabled = WISField165.Enabled = WISField165.Enabled
                                = WISFIELD1A8.Enabled = button4.Enabled = button3.Enabled = true;
                        }
                        else
                        {
                            // Same button and name-field handling as the branch above. Here the
                            // chain also disables WISFIELD116 and nothing is re-enabled, so all of
                            // these fields stay disabled, including the marital-status field.
                            button1.Enabled = false;
                            button6.Enabled = true;
                            button7.Enabled = false;

                            WISFIELD101.mytextreadonly = WISFIELD111.mytextreadonly = true;
                            WISFIELD101.mylabelenabled = WISFIELD111.mylabelenabled = false;

                            WISFIELD104.Enabled = WISFIELD105.Enabled = WISFIELD106.Enabled = WISFIELD112.Enabled = WISFIELD113.Enabled = WISFIELD114.Enabled = WISFIELD115.Enabled = WISFIELD118.Enabled = WISFIELD131.Enabled = WISField181.Enabled
                                = WISField1A1.Enabled = WISField1A2.Enabled = WISField1A6.Enabled = WISField1A9.Enabled = WISField1B1.Enabled = WISField1B2.Enabled = WISField1F3.Enabled = WISFIELD161.Enabled
                                = WISField165.Enabled = WISField171.Enabled = WISField172.Enabled = WISField173.Enabled = WISField174.Enabled = WISField175.Enabled = WISFIELD176.Enabled = WISField181.Enabled
                                = WISFIELD194.Enabled = WISField1F4.Enabled = WISField1A9.Enabled = WISFIELD1A8.Enabled = button4.Enabled = button3.Enabled = WISFIELD116.Enabled = false;
                        }
                        break;
                    // Code "4" disables far less than code "2". Apart from the buttons and the two
                    // name fields, only WISFIELD112 and WISField1A1 are disabled; every other
                    // field keeps its designer state.
                    case "4": //流入人口(代建卡)
                        button1.Enabled = false;
                        button6.Enabled = true;
                        button7.Enabled = false;
                        WISFIELD101.mytextreadonly = WISFIELD111.mytextreadonly = true;
                        WISFIELD101.mylabelenabled = WISFIELD111.mylabelenabled = false;
                        WISFIELD112.Enabled = WISField1A1.Enabled = false;
                        break;
                }

                #endregion//数据绑定

                #region//权限控制
                // Runs after the per-type settings, so any Enabled or read-only state it sets on
                // the same controls wins over the switch above.
                lockControl();
                #endregion//权限控制

                #region//具体表格
                #region//表二
                #region//表格属性
                //行，列设置
                this.dgwistable2.Cols = 17;
                //开启/关闭焦点框
                this.dgwistable2.DisplayFocusRect = false;
                //自动横向扩充
                this.dgwistable2.ExtendLastCol = true;
                //行，列首样式 
                this.dgwistable2.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgwistable2.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgwistable2.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgwistable2.Column(0).Width = 40;
                // With Cols = 17 the column indices run 0–16. Widths are set for 0–14 only;
                // columns 15 and 16 are hidden below and get no header text.
                this.dgwistable2.Column(1).Width = 40;
                this.dgwistable2.Column(2).Width = 60;
                this.dgwistable2.Column(3).Width = 50;
                this.dgwistable2.Column(4).Width = 80;
                this.dgwistable2.Column(5).Width = 80;
                this.dgwistable2.Column(6).Width = 80;
                this.dgwistable2.Column(7).Width = 80;
                this.dgwistable2.Column(8).Width = 60;
                this.dgwistable2.Column(9).Width = 60;
                this.dgwistable2.Column(10).Width = 60;
                this.dgwistable2.Column(11).Width = 80;
                this.dgwistable2.Column(12).Width = 100;
                this.dgwistable2.Column(13).Width = 80;
                this.dgwistable2.Column(14).Width = 100;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgwistable2.Column(1).Visible = false;
                // Columns 15 and 16 are the trailing hidden columns of this grid. They lie outside
                // the headed range of 2–14, so the visible grid ends at column 14.
                this.dgwistable2.Column(15).Visible = false;
                this.dgwistable2.Column(16).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Header texts go into row 0 of columns 2–14. Column 0 receives no header text
                // here, and column 1 is hidden.
                this.dgwistable2.Cell(0, 2).Text = "提交类型";
                this.dgwistable2.Cell(0, 3).Text = "胎次";
                this.dgwistable2.Cell(0, 4).Text = "末次月经日期";
                this.dgwistable2.Cell(0, 5).Text = "怀孕政策属性";
                this.dgwistable2.Cell(0, 6).Text = "妊娠终止日期";
                this.dgwistable2.Cell(0, 7).Text = "妊娠终止地点";
                this.dgwistable2.Cell(0, 8).Text = "妊娠结果";
                this.dgwistable2.Cell(0, 9).Text = "流引原因";
                this.dgwistable2.Cell(0, 10).Text = "手术效果";
                this.dgwistable2.Cell(0, 11).Text = "上报时间";
                this.dgwistable2.Cell(0, 12).Text = "上报单位";
                this.dgwistable2.Cell(0, 13).Text = "修改时间";
                this.dgwistable2.Cell(0, 14).Text = "修改单位";
                #endregion//设置表头名称
                #endregion//表二

                #region//表三
                #region//表格属性
                //行，列设置
                this.dgwistable3.Cols = 21;
                //开启/关闭焦点框
                this.dgwistable3.DisplayFocusRect = false;
                //自动横向扩充
                this.dgwistable3.ExtendLastCol = true;
                //行，列首样式 
                this.dgwistable3.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgwistable3.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgwistable3.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgwistable3.Column(0).Width = 40;
                // With Cols = 21 the indices run 0–20. Widths cover 0–18; columns 19 and 20 are
                // hidden and unheaded.
                this.dgwistable3.Column(1).Width = 40;
                this.dgwistable3.Column(2).Width = 60;
                this.dgwistable3.Column(3).Width = 60;
                this.dgwistable3.Column(4).Width = 60;
                this.dgwistable3.Column(5).Width = 60;
                this.dgwistable3.Column(6).Width = 100;
                this.dgwistable3.Column(7).Width = 80;
                this.dgwistable3.Column(8).Width = 80;
                this.dgwistable3.Column(9).Width = 100;
                this.dgwistable3.Column(10).Width = 80;
                this.dgwistable3.Column(11).Width = 80;
                this.dgwistable3.Column(12).Width = 80;
                this.dgwistable3.Column(13).Width = 80;
                this.dgwistable3.Column(14).Width = 80;
                this.dgwistable3.Column(15).Width = 80;
                this.dgwistable3.Column(16).Width = 100;
                this.dgwistable3.Column(17).Width = 80;
                this.dgwistable3.Column(18).Width = 100;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgwistable3.Column(1).Visible = false;
                // The hidden trailing pair for this 21-column grid is 19 and 20, just past the
                // last headed column, 18.
                this.dgwistable3.Column(19).Visible = false;
                this.dgwistable3.Column(20).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–18 in row 0, which makes 17 visible titled columns.
                this.dgwistable3.Cell(0, 2).Text = "提交类型";
                this.dgwistable3.Cell(0, 3).Text = "子女姓名";
                this.dgwistable3.Cell(0, 4).Text = "子女孩次";
                this.dgwistable3.Cell(0, 5).Text = "子女性别";
                this.dgwistable3.Cell(0, 6).Text = "子女出生政策属性";
                this.dgwistable3.Cell(0, 7).Text = "生育证号";
                this.dgwistable3.Cell(0, 8).Text = "子女出生日期";
                this.dgwistable3.Cell(0, 9).Text = "血缘关系";
                this.dgwistable3.Cell(0, 10).Text = "出生健康状况";
                this.dgwistable3.Cell(0, 11).Text = "当前健康状况";
                this.dgwistable3.Cell(0, 12).Text = "政策外原因";
                this.dgwistable3.Cell(0, 13).Text = "子女死亡日期";
                this.dgwistable3.Cell(0, 14).Text = "死亡原因";
                this.dgwistable3.Cell(0, 15).Text = "上报时间";
                this.dgwistable3.Cell(0, 16).Text = "上报单位";
                this.dgwistable3.Cell(0, 17).Text = "修改时间";
                this.dgwistable3.Cell(0, 18).Text = "修改单位";
                #endregion //设置表头名称
                #endregion//表三

                #region//表四
                #region//表格属性
                //行，列设置
                this.dgwistable4.Cols = 17;
                //开启/关闭焦点框
                this.dgwistable4.DisplayFocusRect = false;
                //自动横向扩充
                this.dgwistable4.ExtendLastCol = true;
                //行，列首样式 
                this.dgwistable4.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgwistable4.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgwistable4.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgwistable4.Column(0).Width = 40;
                // Same shape as the dgwistable2 grid: 17 columns, widths for 0–14, and hidden
                // columns 1, 15 and 16.
                this.dgwistable4.Column(1).Width = 40;
                this.dgwistable4.Column(2).Width = 60;
                this.dgwistable4.Column(3).Width = 80;
                this.dgwistable4.Column(4).Width = 100;
                this.dgwistable4.Column(5).Width = 80;
                this.dgwistable4.Column(6).Width = 80;
                this.dgwistable4.Column(7).Width = 100;
                this.dgwistable4.Column(8).Width = 100;
                this.dgwistable4.Column(9).Width = 60;
                this.dgwistable4.Column(10).Width = 60;
                this.dgwistable4.Column(11).Width = 80;
                this.dgwistable4.Column(12).Width = 100;
                this.dgwistable4.Column(13).Width = 80;
                this.dgwistable4.Column(14).Width = 100;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgwistable4.Column(1).Visible = false;
                this.dgwistable4.Column(15).Visible = false;
                this.dgwistable4.Column(16).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers for columns 2–14. The three right-most headed columns use the same
                // report/modify time and unit titles as the other record grids.
                this.dgwistable4.Cell(0, 2).Text = "提交类型";
                this.dgwistable4.Cell(0, 3).Text = "避孕开始时间";
                this.dgwistable4.Cell(0, 4).Text = "避孕实施机构";
                this.dgwistable4.Cell(0, 5).Text = "避孕状况";
                this.dgwistable4.Cell(0, 6).Text = "避孕结束时间";
                this.dgwistable4.Cell(0, 7).Text = "知情同意书编号";
                this.dgwistable4.Cell(0, 8).Text = "终止避孕实施机构";
                this.dgwistable4.Cell(0, 9).Text = "变化原因";
                this.dgwistable4.Cell(0, 10).Text = "避孕效果";
                this.dgwistable4.Cell(0, 11).Text = "上报时间";
                this.dgwistable4.Cell(0, 12).Text = "上报单位";
                this.dgwistable4.Cell(0, 13).Text = "修改时间";
                this.dgwistable4.Cell(0, 14).Text = "修改单位";
                #endregion//设置表头名称
                #endregion//表四

                #region//表五
                #region//表格属性
                //行，列设置
                this.dgwistable5.Cols = 16;
                //开启/关闭焦点框
                this.dgwistable5.DisplayFocusRect = false;
                //自动横向扩充
                this.dgwistable5.ExtendLastCol = true;
                //行，列首样式 
                this.dgwistable5.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgwistable5.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgwistable5.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgwistable5.Column(0).Width = 40;
                // With Cols = 16 the indices run 0–15. Widths cover 0–13; columns 14 and 15 are
                // the hidden trailing pair.
                this.dgwistable5.Column(1).Width = 40;
                this.dgwistable5.Column(2).Width = 60;
                this.dgwistable5.Column(3).Width = 80;
                this.dgwistable5.Column(4).Width = 110;
                this.dgwistable5.Column(5).Width = 110;
                this.dgwistable5.Column(6).Width = 70;
                this.dgwistable5.Column(7).Width = 80;
                this.dgwistable5.Column(8).Width = 100;
                this.dgwistable5.Column(9).Width = 100;
                this.dgwistable5.Column(10).Width = 80;
                this.dgwistable5.Column(11).Width = 100;
                this.dgwistable5.Column(12).Width = 80;
                this.dgwistable5.Column(13).Width = 100;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgwistable5.Column(1).Visible = false;
                // Hidden columns here are 14 and 15, one lower than in the 17-column grids,
                // because this grid has one column fewer.
                this.dgwistable5.Column(14).Visible = false;
                this.dgwistable5.Column(15).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–13 in row 0.
                this.dgwistable5.Cell(0, 2).Text = "提交类型";
                this.dgwistable5.Cell(0, 3).Text = "孕情检查结果";
                this.dgwistable5.Cell(0, 4).Text = "宫内节育器检查结果";
                this.dgwistable5.Cell(0, 5).Text = "生殖健康检查结果";
                this.dgwistable5.Cell(0, 6).Text = "检查医生";
                this.dgwistable5.Cell(0, 7).Text = "检查日期";
                this.dgwistable5.Cell(0, 8).Text = "检查机构";
                this.dgwistable5.Cell(0, 9).Text = "检查方法";
                this.dgwistable5.Cell(0, 10).Text = "上报时间";
                this.dgwistable5.Cell(0, 11).Text = "上报单位";
                this.dgwistable5.Cell(0, 12).Text = "修改时间";
                this.dgwistable5.Cell(0, 13).Text = "修改单位";
                #endregion//设置表头名称
                #endregion//表五

                #region//附属费用
                #region//表格属性
                //行，列设置
                this.dgwistable55.Cols = 14;
                //开启/关闭焦点框
                this.dgwistable55.DisplayFocusRect = false;
                //自动横向扩充
                this.dgwistable55.ExtendLastCol = true;
                //行，列首样式 
                this.dgwistable55.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgwistable55.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgwistable55.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgwistable55.Column(0).Width = 40;
                // With Cols = 14 the indices run 0–13. Widths cover 0–11; columns 12 and 13 are
                // hidden.
                this.dgwistable55.Column(1).Width = 40;
                this.dgwistable55.Column(2).Width = 60;
                this.dgwistable55.Column(3).Width = 70;
                this.dgwistable55.Column(4).Width = 80;
                this.dgwistable55.Column(5).Width = 70;
                this.dgwistable55.Column(6).Width = 70;
                this.dgwistable55.Column(7).Width = 100;
                this.dgwistable55.Column(8).Width = 80;
                this.dgwistable55.Column(9).Width = 100;
                this.dgwistable55.Column(10).Width = 80;
                this.dgwistable55.Column(11).Width = 100;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgwistable55.Column(1).Visible = false;
                // The hidden trailing pair for this 14-column grid is 12 and 13.
                this.dgwistable55.Column(12).Visible = false;
                this.dgwistable55.Column(13).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–11 in row 0.
                this.dgwistable55.Cell(0, 2).Text = "提交类型";
                this.dgwistable55.Cell(0, 3).Text = "征收原因";
                this.dgwistable55.Cell(0, 4).Text = "征收时间";
                this.dgwistable55.Cell(0, 5).Text = "应征收金额";
                this.dgwistable55.Cell(0, 6).Text = "已征收金额";
                this.dgwistable55.Cell(0, 7).Text = "征收通知书号码";
                this.dgwistable55.Cell(0, 8).Text = "上报时间";
                this.dgwistable55.Cell(0, 9).Text = "上报单位";
                this.dgwistable55.Cell(0, 10).Text = "修改时间";
                this.dgwistable55.Cell(0, 11).Text = "修改单位";
                #endregion//设置表头名称
                #endregion//附属费用

                #region//迁出申请单
                #region//表格属性
                //行，列设置
                this.dgtblmovehistory.Cols = 8;
                //开启/关闭焦点框
                this.dgtblmovehistory.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblmovehistory.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblmovehistory.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblmovehistory.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblmovehistory.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblmovehistory.Column(0).Width = 40;
                // This 8-column grid has no hidden trailing columns. Only column 1 is hidden, and
                // widths are set for all indices 0–7.
                this.dgtblmovehistory.Column(1).Width = 40;
                this.dgtblmovehistory.Column(2).Width = 220;
                this.dgtblmovehistory.Column(3).Width = 220;
                this.dgtblmovehistory.Column(4).Width = 80;
                this.dgtblmovehistory.Column(5).Width = 80;
                this.dgtblmovehistory.Column(6).Width = 80;
                this.dgtblmovehistory.Column(7).Width = 80;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblmovehistory.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–7. The two wide 220-pixel columns set above hold the
                // address texts.
                this.dgtblmovehistory.Cell(0, 2).Text = "现居地详细地址";
                this.dgtblmovehistory.Cell(0, 3).Text = "户籍地详细地址";
                this.dgtblmovehistory.Cell(0, 4).Text = "管理开始时间";
                this.dgtblmovehistory.Cell(0, 5).Text = "管理结束时间";
                this.dgtblmovehistory.Cell(0, 6).Text = "上报日期";
                this.dgtblmovehistory.Cell(0, 7).Text = "数据变更日期";
                #endregion//设置表头名称
                #endregion//迁出申请单

                #region//迁移关系
                #region//表格属性
                //行，列设置
                this.dgtblrelationship.Cols = 7;
                //开启/关闭焦点框
                this.dgtblrelationship.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblrelationship.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblrelationship.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblrelationship.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblrelationship.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblrelationship.Column(0).Width = 40;
                // 7-column grid with indices 0–6. Every column gets a width, and only column 1 is
                // hidden.
                this.dgtblrelationship.Column(1).Width = 40;
                this.dgtblrelationship.Column(2).Width = 60;
                this.dgtblrelationship.Column(3).Width = 220;
                this.dgtblrelationship.Column(4).Width = 220;
                this.dgtblrelationship.Column(5).Width = 80;
                this.dgtblrelationship.Column(6).Width = 80;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblrelationship.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–6. The two 220-pixel columns hold the place names.
                this.dgtblrelationship.Cell(0, 2).Text = "状态";
                this.dgtblrelationship.Cell(0, 3).Text = "移交受理地";
                this.dgtblrelationship.Cell(0, 4).Text = "移交申请地";
                this.dgtblrelationship.Cell(0, 5).Text = "移交申请时间";
                this.dgtblrelationship.Cell(0, 6).Text = "移交受理时间";
                #endregion//设置表头名称
                #endregion//迁移关系

                #region//信息文档
                #region//表格属性
                //行，列设置
                this.dgtblmessage.Cols = 9;
                //开启/关闭焦点框
                this.dgtblmessage.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblmessage.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblmessage.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblmessage.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblmessage.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblmessage.Column(0).Width = 40;
                // 9-column grid with indices 0–8. Every column gets a width, and only column 1 is
                // hidden.
                this.dgtblmessage.Column(1).Width = 40;
                this.dgtblmessage.Column(2).Width = 60;
                this.dgtblmessage.Column(3).Width = 60;
                this.dgtblmessage.Column(4).Width = 60;
                this.dgtblmessage.Column(5).Width = 80;
                this.dgtblmessage.Column(6).Width = 80;
                this.dgtblmessage.Column(7).Width = 220;
                this.dgtblmessage.Column(8).Width = 220;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblmessage.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–8. The two 220-pixel columns at 7 and 8 hold the unit
                // names.
                this.dgtblmessage.Cell(0, 2).Text = "消息类型";
                this.dgtblmessage.Cell(0, 3).Text = "消息类别";
                this.dgtblmessage.Cell(0, 4).Text = "发送日期";
                this.dgtblmessage.Cell(0, 5).Text = "阅读日期";
                this.dgtblmessage.Cell(0, 6).Text = "消息状态";
                this.dgtblmessage.Cell(0, 7).Text = "发送单位";
                this.dgtblmessage.Cell(0, 8).Text = "接收单位";
                #endregion//设置表头名称
                #endregion//信息文档

                #region//生育保险
                #region//表格属性
                //行，列设置
                this.dgtblshengyu.Cols = 10;
                //开启/关闭焦点框
                this.dgtblshengyu.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblshengyu.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblshengyu.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblshengyu.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblshengyu.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblshengyu.Column(0).Width = 40;
                // 10-column grid with indices 0–9. Every column gets a width, and only column 1 is
                // hidden.
                this.dgtblshengyu.Column(1).Width = 40;
                this.dgtblshengyu.Column(2).Width = 60;
                this.dgtblshengyu.Column(3).Width = 60;
                this.dgtblshengyu.Column(4).Width = 60;
                this.dgtblshengyu.Column(5).Width = 80;
                this.dgtblshengyu.Column(6).Width = 60;
                this.dgtblshengyu.Column(7).Width = 220;
                this.dgtblshengyu.Column(8).Width = 220;
                this.dgtblshengyu.Column(9).Width = 60;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblshengyu.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–9. Unlike the record grids, this grid has no modify-time
                // or modify-unit column.
                this.dgtblshengyu.Cell(0, 2).Text = "提交类型";
                this.dgtblshengyu.Cell(0, 3).Text = "审核状态";
                this.dgtblshengyu.Cell(0, 4).Text = "发放日期";
                this.dgtblshengyu.Cell(0, 5).Text = "证件(手册)号";
                this.dgtblshengyu.Cell(0, 6).Text = "准生年月";
                this.dgtblshengyu.Cell(0, 7).Text = "上报单位";
                this.dgtblshengyu.Cell(0, 8).Text = "核准单位";
                this.dgtblshengyu.Cell(0, 9).Text = "上报时间";
                #endregion//设置表头名称
                #endregion//生育保险

                #region//婚姻证
                #region//表格属性
                //行，列设置
                this.dgtblM_certification.Cols = 6;
                //开启/关闭焦点框
                this.dgtblM_certification.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblM_certification.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblM_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblM_certification.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblM_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblM_certification.Column(0).Width = 40;
                // 6-column grid with indices 0–5. Every column gets a width, and only column 1 is
                // hidden.
                this.dgtblM_certification.Column(1).Width = 40;
                this.dgtblM_certification.Column(2).Width = 100;
                this.dgtblM_certification.Column(3).Width = 140;
                this.dgtblM_certification.Column(4).Width = 220;
                this.dgtblM_certification.Column(5).Width = 60;
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblM_certification.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–5.
                this.dgtblM_certification.Cell(0, 2).Text = "提交类型";
                this.dgtblM_certification.Cell(0, 3).Text = "婚育证号码";
                this.dgtblM_certification.Cell(0, 4).Text = "上报单位";
                this.dgtblM_certification.Cell(0, 5).Text = "上报时间";
                #endregion//设置表头名称
                #endregion//婚姻证

                #region//独生子女证
                #region//表格属性
                //行，列设置
                this.dgtblO_certification.Cols = 13;
                //开启/关闭焦点框
                this.dgtblO_certification.DisplayFocusRect = false;
                //自动横向扩充
                this.dgtblO_certification.ExtendLastCol = true;
                //行，列首样式 
                this.dgtblO_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Normal;
                //默认字体名称和字体大小
                this.dgtblO_certification.DefaultFont = new Font("Tahoma", 8);
                //单元格边框
                this.dgtblO_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
                //各个列宽
                this.dgtblO_certification.Column(0).Width = 40;
                // 13-column grid with indices 0–12. Every column gets a width, and only column 1
                // is hidden.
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
                //是否隐藏任一列 第1列严禁修改 其余为严禁删除
                this.dgtblO_certification.Column(1).Visible = false;
                #endregion//表格属性
                #region//设置表头名称
                // Headers fill columns 2–12. The single 220-pixel column at 11 holds the reporting
                // unit.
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
                #endregion//设置表头名称
                #endregion//独生子女证
                #endregion//具体表格

                #region//表格数据绑定
                // The window title shows the name from WISFIELD101 and the person type. An empty
                // type is shown as illegal data. Any other text is shown as it stands with "人口"
                // appended; for "常住" the title ends in "【常住人口】".
                if (strTable_Type == "")
                {
                    this.Text = "全员人口信息管理(在线)--" + "人员姓名：" + WISFIELD101.getMyValue().Trim() + "       人员类型：【非法数据】    ";
                }
                else
                {
                    this.Text = "全员人口信息管理(在线)--" + "人员姓名：" + WISFIELD101.getMyValue().Trim() + "       人员类型：【" + strTable_Type + "人口】    ";
                }

                // tableindex decides which detail tabs exist. "0" means all detail pages are
                // shown, and any other value removes the record-detail pages.
                tableindex = _tableindex;
                if (tableindex.Trim() == "0")
                {
                    // A count of exactly one means only the first page is present, so the ten
                    // pages are added once and in this order, which becomes their tab order. If
                    // the pages are already there, nothing is added again.
                    if (tabControl1.Controls.Count == 1)
                    {
                        this.tabControl1.Controls.Add(this.tpwistable2);
                        this.tabControl1.Controls.Add(this.tpwistable3);
                        this.tabControl1.Controls.Add(this.tpwistable4);
                        this.tabControl1.Controls.Add(this.tpwistable5);
                        this.tabControl1.Controls.Add(this.tpwistable55);
                        this.tabControl1.Controls.Add(this.tblrelationship);
                        this.tabControl1.Controls.Add(this.tblmessage);
                        this.tabControl1.Controls.Add(this.tblShengYu);
                        this.tabControl1.Controls.Add(this.tblM_certificate);
                        this.tabControl1.Controls.Add(this.tblO_certificate);
                        
                    }
                }
                else
                {
                    // Removes six pages. tblrelationship, tblmessage, tblM_certificate and
                    // tblO_certificate are not removed, so any of them already present stays
                    // visible. Removing a page that is not in the collection does nothing.
                    if (tabControl1.Controls.Count > 1)
                    {
                        this.tabControl1.Controls.Remove(this.tpwistable2);
                        this.tabControl1.Controls.Remove(this.tpwistable3);
                        this.tabControl1.Controls.Remove(this.tpwistable4);
                        this.tabControl1.Controls.Remove(this.tpwistable5);
                        this.tabControl1.Controls.Remove(this.tpwistable55);
                        this.tabControl1.Controls.Remove(this.tblShengYu);
                    }
                }
                #endregion//表格数据绑定

                #region//数据加载
                // Runs last, after every grid has its column count, widths and headers and the tab
                // set is final, so the loaded data lands in prepared grids.
                Bind();
                #endregion//数据加载
            }
            catch (Exception ex)
            {
                // MyException turns the exception into display text. An empty result falls back to
                // a fixed network-failure message with an information icon instead of an error
                // icon.
                String strMsg = Exception_Class.MyException(ex);
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg, "示例省乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The form closes from inside its own Load handler. The return skips the focus
                // calls below.
                this.Close();
                return;
            }
            #endregion//数据判断
            // Focus goes to the first group box and then to WISField1F3. For type code "0" the
            // group box is disabled, and for code "2" WISField1F3 is disabled. Select has no
            // effect on a control that cannot be selected, so in those cases focus stays where it
            // was.
            groupBox1.Select();
            WISField1F3.Select();


        }
    }
}
