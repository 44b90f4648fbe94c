/*
 * Runs a modal person-search dialog. The user fills in an ID number, a name (exact or pinyin
 * prefix) and a unit, and doQuery turns these into a SQL condition string. It sends that string, a
 * page number and a shortened unit code to the PADISDATA web service, then fills Grd_DATALIST from
 * the first returned table and the pager from the total in the second. The type field picks the
 * flow-in or flow-out service method and the title text, and lastTimesSql ties paging to unchanged
 * conditions. The OK button narrows the public rs to the selected row's GUID for the caller, while
 * export and print use whatever page the grid currently holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using FlexCell;
using WIS_ON_Webservers.padisdata;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;
using WIS_PUB_Forms;
using WIS_PUB_Forms.Public;

namespace WIS_ON_PadisPubForms
{
    public partial class Reference__Wistable1_Province_List : Form
    {
        /// <summary>
        /// Web-service client created with the form and shared by every doQuery call.
        /// </summary>
        private PADISDATA_WSSoapClient padis = new PADISDATA_WSSoapClient();
        /// <summary>
        /// Latest query result: table 0 holds the page rows, and row 0 of table 1 carries Total.
        /// After OK it is replaced by the set filtered to the chosen GUID, which the caller reads.
        /// </summary>
        public System.Data.DataSet rs = null;
        /// <summary>
        /// Unit code sent with each query and used in the print title. Load sets it to the first 12
        /// characters of Const.AddressCode, the address picker replaces it, and reset empties it.
        /// </summary>
        private string _addresscode = "";
        /// <summary>
        /// Trimmed condition of the last query that got past the paging check. It starts empty, and
        /// the first query is not compared because it asks for page 1.
        /// </summary>
        private string lastTimesSql = "";
        /// <summary>
        /// If not blank after trimming, load places this into the ID number field.
        /// </summary>
        public string getsfz = "";

        /// <summary>
        /// When "1", load puts wis111 into the ID field and runs a page-1 query at once.
        /// </summary>
        public string flag = "";

        public Reference__Wistable1_Province_List()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read only on load when flag is "1", so setWis111 must be called before the form loads.
        /// </summary>
        private string wis111 = "";
        /// <summary>
        /// When empty, the entered ID must pass Tl.CheckIDCard and may match either its own form or
        /// Tl.tranCardNo's form. Any other value gives one exact match on the text as entered.
        /// </summary>
        public string sstype = "";

        public void setWis111(string wisfield111)
        {
            wis111 = wisfield111;
        }   

        /// <summary>
        /// Opens the address picker in "hjd" mode. Only an OK result copies the name into HJDCX and
        /// the ID into _addresscode, so cancelling keeps the previous unit.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_Address f = new frm_Address();
            f.hjdtype = "hjd";
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                HJDCX.setMyValue(f.addrName.Trim());
                _addresscode = f.addrID.Trim();
            }
        }

        /// <summary>
        /// lastTimesSql is left alone, so paging right after a reset finds the condition changed
        /// and raises the recalculation prompt.
        /// </summary>
        private void BTN_QUERY_RESET_Click(object sender, EventArgs e)
        {
            _addresscode = "";
            WISFIELD101.resetMyValue();
            WISFIELD111.resetMyValue();
            HJDCX.resetMyValue();
        }

        string address;
        /// <summary>
        /// "流入" selects the flow-in service method and titles, and "1" switches the empty-result
        /// message; any other value uses the flow-out path.
        /// </summary>
        public string type;   

        /// <summary>
        /// Order matters: _addresscode and the column layout must be set before the auto query at
        /// the end, because doQuery reads the code and writes into these columns.
        /// </summary>
        private void Frm_Wistable1_Province_List_Load(object sender, EventArgs e)
        {
            // Substring(0, 12) requires Const.AddressCode to have at least 12 characters, or load
            // throws.
            HJDCX.setMyValue(SubsManager.getlocaladdrUnitAddressName(Const.AddressCode)); _addresscode = Const.AddressCode.Substring(0, 12);
            if (getsfz.Trim() != "")
            {
                WISFIELD111.setMyValue(getsfz.Trim());
            }
            if (type == "流入")
            {
                HJDCX.myLabelText = "现居管理单位：";
                this.Text = "人员检索【查询为本乡镇内省外流入代建卡育龄妇女】";
            }
            else
            {
                HJDCX.myLabelText = "服务管理单位：";
                this.Text = "人员检索【查询为本乡镇内常住、流出育龄妇女】";
            }
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Column 0 shows row numbers and column 1 holds the hidden GUID. Columns 2–15 are the
            // visible person fields, 16–22 are hidden raw values, and 23–24 show cancellation date
            // and reason.
            Grd_DATALIST.Cols = 25;
            Grd_DATALIST.DisplayFocusRect = false;
            Grd_DATALIST.ExtendLastCol = true;
            Grd_DATALIST.AllowUserReorderColumn = true;//允许列重新排序。只用户排序不行
            Grd_DATALIST.FixedRowColStyle = FixedRowColStyleEnum.Flat;
            Grd_DATALIST.DefaultFont = new Font("Tahoma", 8);
            Grd_DATALIST.ScrollBars = ScrollBarsEnum.Both;
            Grd_DATALIST.BorderStyle = BorderStyleEnum.FixedSingle;

            Grd_DATALIST.Column(0).Width =40;
            Grd_DATALIST.Column(1).Width = 40;
            Grd_DATALIST.Column(2).Width = 200;
            Grd_DATALIST.Column(3).Width = 200;
            Grd_DATALIST.Column(4).Width = 60;
            Grd_DATALIST.Column(5).Width = 50;
            Grd_DATALIST.Column(6).Width = 70;
            Grd_DATALIST.Column(7).Width = 40;
            Grd_DATALIST.Column(8).Width = 120;
            Grd_DATALIST.Column(9).Width = 80;
            Grd_DATALIST.Column(10).Width = 70;
            Grd_DATALIST.Column(11).Width = 70;
            Grd_DATALIST.Column(12).Width = 50;
            Grd_DATALIST.Column(13).Width = 70;
            Grd_DATALIST.Column(14).Width = 60;
            Grd_DATALIST.Column(15).Width = 70;
            // Column 1 stays hidden but is still read by button3_Click to find the selected
            // record.
            Grd_DATALIST.Column(1).Visible = false;
            Grd_DATALIST.Column(16).Visible = false;
            Grd_DATALIST.Column(17).Visible = false;
            Grd_DATALIST.Column(18).Visible = false;
            Grd_DATALIST.Column(19).Visible = false;
            Grd_DATALIST.Column(20).Visible = false;
            Grd_DATALIST.Column(21).Visible = false;
            Grd_DATALIST.Column(22).Visible = false;

            Grd_DATALIST.Cell(0, 1).Text = "GUID";
            Grd_DATALIST.Cell(0, 2).Text = "现居管理单位";
            Grd_DATALIST.Cell(0, 3).Text = "服务管理单位";
            Grd_DATALIST.Cell(0, 4).Text = "人员姓名";
            Grd_DATALIST.Cell(0, 5).Text = "人员性别";
            Grd_DATALIST.Cell(0, 6).Text = "出生日期";
            Grd_DATALIST.Cell(0, 7).Text = "民族";
            Grd_DATALIST.Cell(0, 8).Text = "证件号码";
            Grd_DATALIST.Cell(0, 9).Text = "人员证件类型";
            Grd_DATALIST.Cell(0, 10).Text = "户口性质";
            Grd_DATALIST.Cell(0, 11).Text = "人户状况";
            Grd_DATALIST.Cell(0, 12).Text = "婚姻状况";
            Grd_DATALIST.Cell(0, 13).Text = "初婚日期";
            Grd_DATALIST.Cell(0, 14).Text = "配偶姓名";
            Grd_DATALIST.Cell(0, 15).Text = "上报日期";

            //注销日期与类型
            Grd_DATALIST.Cell(0, 23).Text = "注销日期";
            Grd_DATALIST.Cell(0, 24).Text = "注销原因";
            
            
            // Print relies on this being the only report title before the first preview.
            Grd_DATALIST.ReportTitles.Add(new ReportTitle("人员检索", new Font("Arial", 25, FontStyle.Bold), HorizontalAlignment.Center, Color.Black, true, 0));
            if (flag == "1")
            {
                WISFIELD111.setMyValue(wis111);
                doQuery(1);
            }
        }

        private void BTN_QUERY_Click(object sender, EventArgs e)
        {
            doQuery(1);
        }

        /// <summary>
        /// pageIndex below 1 is raised to 1, so a "previous" click on page 1 (NowPage 0) re-fetches
        /// page 1. Every filter is appended after " 1=1 " with " and ", so any subset of the fields
        /// yields a valid condition.
        /// </summary>
        private void doQuery(int pageIndex)
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            int newPageIndex = pageIndex;
            try
            {
                string q = " 1=1 ";
                address =  _addresscode;

                // An empty ID field adds no ID condition at all.
                if (!WISFIELD111.getMyValue().Trim().Equals(""))
                {
                    if (sstype == "")
                    {
                        if (Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                        {
                            // Doubling single quotes keeps each entered value inside its SQL
                            // string literal.
                            q += " and (wisfield111 = '" + WISFIELD111.getMyValue().Trim().Replace("'", "''") + "' or wisfield111 ='" + Tl.tranCardNo(WISFIELD111.getMyValue().Trim()).Replace("'", "''") + "')";
                        }
                        else
                        {
                            // An ID that fails the check stops the query before the service call,
                            // and the grid keeps its old rows.
                            System.Windows.Forms.MessageBox.Show("身份证号码输入错误。");
                            return;
                        }
                    }
                    else
                    {
                        q += " and wisfield111 = '" + WISFIELD111.getMyValue().Trim().Replace("'", "''") + "'";
                    }
                }
                if (!WISFIELD101.getMyValue().Trim().Equals(""))
                {
                    // With the checkbox set, the name is converted by SubsManager.GetPinYin and
                    // matched as a prefix. Whatever that call returns is what gets matched,
                    // followed by '%'.
                    if (WISFIELD101.getCheckbox() == false)
                    {
                        q += " and wisfield101 = '" + WISFIELD101.getMyValue().Trim().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        q += " and wisfield101_pinyin like '"
                        + SubsManager.GetPinYin(WISFIELD101.getMyValue().Trim()).Replace("'", "''")
                        + "%' ";
                    }
                }

                // A page move under changed conditions would mix old paging with a new result.
                // Asking for page 2 after editing the name lands here, because q differs from
                // lastTimesSql.
                if (newPageIndex > 1)
                {
                    if (!q.Trim().Equals(lastTimesSql))
                    {
                        // The default button is No, which abandons the query and leaves the
                        // current page shown. Yes restarts at page 1 and zeroes the pager count
                        // first.
                        if (MessageBox.Show("您选择的查询条件发生了改变，因此页码需要重新计算。\n\n  说明：\n\n        选择\"是\"系统将返回符合本次查询条件的第一页记录;\n\n        选择\"否\"则放弃这次查询","查询提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information,  MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            newPageIndex = 1;
                            PAGEPANEL.RecCount = 0;
                            PAGEPANEL.flashPanel();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // Recorded before the service call, so it is updated even when the call then
                // fails.
                lastTimesSql = q.Trim();
                try
                {
                    if (type == "流入")
                    {
                        // Sends the page number, BaseBusiness.GetShortBM of the unit code and the
                        // condition. The response is decompressed and then turned into a DataSet.
                        rs = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(padis.Query_By_ManualMatch_FolwIn(newPageIndex, BaseBusiness.GetShortBM(_addresscode), q)));
                    }
                    else
                    {
                        rs = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(padis.Query_By_ManualMatch_FolwOut(newPageIndex, BaseBusiness.GetShortBM(_addresscode), q)));//流出按服务单位条件
                    }
                }
                catch (Exception ex)
                {
                    // On a service failure this shows the message (or a generic one when none
                    // comes back) and returns, leaving the grid and pager unchanged.
                    String s = Exception_Class.MyException(ex);
                    if (s != "")
                    {
                        MessageBox.Show(s, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("操作中出现错误！请联系系统管理员！", "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                // Only the message differs by type; the fill below still runs, so an empty result
                // clears the grid to its header row.
                if (type != "1")
                {
                    if (rs.Tables[0].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (rs.Tables[0].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("手工匹配无法找到该对象可能漏管，请选择引用建卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                    }
                }


                // One row is added for the header: 20 records give 21 grid rows. Redraw stays off
                // during the fill to avoid repainting each cell.
                System.Data.DataTable dt = rs.Tables[0];
                //设置表格
                Grd_DATALIST.Rows = dt.Rows.Count + 1;
                Grd_DATALIST.AutoRedraw = false;
                Grd_DATALIST.Refresh();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Grd_DATALIST.Cell(i + 1, 1).Text = Tl.fld2str(dt.Rows[i]["GUID"]);
                    
                    String wisfield104 = Tl.fld2str(dt.Rows[i]["WISFIELD104"]);
                    String wisfield106 = Tl.fld2str(dt.Rows[i]["WISFIELD106"]);

                    // After the loop this holds the value from the last row filled.
                    SBDW = Tl.fld2str(dt.Rows[i]["WISFIELDSBDW"]);

                    // Unit codes shorter than 15 characters are right-padded with '0' before name
                    // lookup; a 12-character code gets three zeros appended. Longer codes pass
                    // through unchanged, and the unpadded values are also stored in hidden columns
                    // 19 and 20.
                    if (wisfield104.Length < 15) wisfield104 = wisfield104.PadRight(15, '0');
                    if (wisfield106.Length < 15) wisfield106 = wisfield106.PadRight(15, '0');

                    Grd_DATALIST.Cell(i + 1, 2).Text = "";
                    Grd_DATALIST.Cell(i + 1, 2).Text = SubsManager.getAddressName(wisfield104);
                    Grd_DATALIST.Cell(i + 1, 3).Text = SubsManager.getAddressName(wisfield106);

                    Grd_DATALIST.Cell(i + 1, 4).Text = Tl.fld2str(dt.Rows[i]["WISFIELD101"]);
                    // Coded fields are shown through SubsManager.getSystemParamValue, and date
                    // fields pass through Tl.ld2sd.
                    Grd_DATALIST.Cell(i + 1, 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISFIELD1A1"]));
                    Grd_DATALIST.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dt.Rows[i]["WISField112"]));
                    Grd_DATALIST.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField113"]));
                    Grd_DATALIST.Cell(i + 1, 8).Text = Tl.fld2str(dt.Rows[i]["WISField111"]);
                    Grd_DATALIST.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField1F3"]));
                    Grd_DATALIST.Cell(i + 1, 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField115"]));
                    Grd_DATALIST.Cell(i + 1, 11).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField1A6"]));
                    Grd_DATALIST.Cell(i + 1, 12).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField116"]));
                    Grd_DATALIST.Cell(i + 1, 13).Text = Tl.ld2sd(Tl.fld2str(dt.Rows[i]["WISField131"]));
                    Grd_DATALIST.Cell(i + 1, 14).Text = Tl.fld2str(dt.Rows[i]["WISField161"]);
                    Grd_DATALIST.Cell(i + 1, 15).Text = Tl.ld2sd(Tl.fld2str(dt.Rows[i]["WISFieldSBSJ"]));
                    Grd_DATALIST.Cell(i + 1, 16).Text = Tl.fld2str(dt.Rows[i]["WISFIELDSBDW"]);

                    Grd_DATALIST.Cell(i + 1, 17).Text = Tl.fld2str(dt.Rows[i]["hjdpersonid"]);
                    Grd_DATALIST.Cell(i + 1, 18).Text = Tl.fld2str(dt.Rows[i]["MANAGERTYPE"]);
                    Grd_DATALIST.Cell(i + 1, 19).Text = Tl.fld2str(dt.Rows[i]["WISFIELD104"]);
                    Grd_DATALIST.Cell(i + 1, 20).Text = Tl.fld2str(dt.Rows[i]["WISFIELD106"]);
                    Grd_DATALIST.Cell(i + 1, 21).Text = Tl.fld2str(dt.Rows[i]["WISFieldSBDW"]);
                    //获取注销日期
                     Grd_DATALIST.Cell(i + 1, 23).Text = Tl.ld2sd(Tl.fld2str(dt.Rows[i]["WISField136"]));
                     //获取注销类型
                     Grd_DATALIST.Cell(i + 1, 24).Text = SubsManager.getSystemParamValue(Tl.fld2str(dt.Rows[i]["WISField137"]));
                }
                // Redraw is switched back on only after every cell is written, so the grid
                // repaints once.
                Grd_DATALIST.Locked = true;
                Grd_DATALIST.AutoRedraw = true;
                Grd_DATALIST.Refresh();

                // The pager gets the page actually loaded, which may be 1 after the prompt, and
                // the total from row 0 of table 1. flashPanel then redraws it.
                PAGEPANEL.NowPage = newPageIndex;
                PAGEPANEL.RecCount = Tl.fld2int(rs.Tables[1].Rows[0]["Total"]);//总记录数
                PAGEPANEL.flashPanel();
            }
            catch (Exception ex)
            {
                // Catches failures while building the condition, filling the grid or reading the
                // total. It shows a message and restores the default cursor.
                String s = Exception_Class.MyException(ex);
                if (s != "")
                {
                    MessageBox.Show(s, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("操作中出现错误！请联系系统管理员！", "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Export writes the grid as it is, so only the current page goes to the file.
        /// </summary>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "(*.xls)|*.xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Grd_DATALIST.ExportToExcel(saveFileDialog1.FileName, true, false);
                MessageBox.Show("保存到EXCEL成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer binds the HTML menu item to this handler.
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "(*.html)|*.html";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Grd_DATALIST.ExportToHTML(saveFileDialog1.FileName, "unicode");
                MessageBox.Show("保存到HTML成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "(*.pdf)|*.pdf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Grd_DATALIST.ExportToPDF(saveFileDialog1.FileName);
                MessageBox.Show("保存到PDF成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The print work is queued before ShowDialog. While the modal dialog runs its message
        /// loop, the worker's Invoke in print is processed on the UI thread.
        /// </summary>
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            ProgressWindow window = new ProgressWindow();
            window.Text = this.Text;
            window.label.Text = "正在执行，请稍候......";
            ThreadPool.QueueUserWorkItem(new WaitCallback(print), window);
            // Cancel and the progress bar are hidden, so the window shows only the waiting label
            // until print signals the end.
            window.cancelButton.Visible = window.cancelButton.Enabled = window.progressBar.Visible = false;
            window.ShowDialog();
        }

        /// <summary>
        /// 打印所查询得列表内容
        /// </summary>
        private void print(object status)
        {
            // The grid is set up and previewed on the UI thread; the worker only hands it over.
            if (this.InvokeRequired)
            {
                // Invoke runs print on the UI thread, which owns the grid, and blocks the worker
                // until it finishes.
                this.Invoke(new WaitCallback(print), status);
                return;
            }
            IProgressCallback callback = status as IProgressCallback;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Grd_DATALIST.PageSetup.PrintFixedRow = true;
                Grd_DATALIST.PageSetup.PrintGridLines = true;
                Grd_DATALIST.PageSetup.Landscape = true;
                Grd_DATALIST.PageSetup.CenterHorizontally = true;
                Grd_DATALIST.PageSetup.LeftMargin = 1;
                Grd_DATALIST.PageSetup.RightMargin = 1;
                // With one title, a second title carrying the current unit name is added. With
                // two, the second is replaced, so a repeat preview shows the unit in force at that
                // time rather than the old one.
                if (Grd_DATALIST.ReportTitles.Count() == 1)
                {
                    Grd_DATALIST.ReportTitles.Add(new ReportTitle("填报单位：" + SubsManager.getLocalAddressName(_addresscode), new Font("Arial", 10, FontStyle.Regular), HorizontalAlignment.Left, Color.Black, true, 0));
                    Grd_DATALIST.ReportTitles.Item(2).AlignTo = AlignToEnum.Right;
                }
                else if (Grd_DATALIST.ReportTitles.Count() == 2)
                {
                    Grd_DATALIST.ReportTitles.Remove(2);
                    Grd_DATALIST.ReportTitles.Add(new ReportTitle("填报单位：" + SubsManager.getLocalAddressName(_addresscode), new Font("Arial", 10, FontStyle.Regular), HorizontalAlignment.Left, Color.Black, true, 0));
                    Grd_DATALIST.ReportTitles.Item(2).AlignTo = AlignToEnum.Right;
                }
                // The preview opens while the progress window is still shown; the callback is
                // ended only after PrintPreview returns.
                Grd_DATALIST.PrintPreview();
            }
            catch
            {
                // On failure the progress window is ended first, so the error message is not
                // hidden behind it.
                if (callback != null)
                {
                    callback.End();
                }
                System.Windows.Forms.MessageBox.Show("打印预览出现错误！", "提示");
            }
            if (callback != null)
            {
                callback.End();
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Buttons are 1 first, 2 previous, 3 next and 4 last. Previous from page 1 gives 0 and
        /// last with a PageCount of 0 also gives 0, which doQuery raises to 1. Any other value
        /// re-queries the current page.
        /// </summary>
        private void PAGEPANEL_btPageClick(object sender, int whichButton)
        {
            switch (whichButton)
            {
                case 1://首页
                    PAGEPANEL.NowPage = 1;
                    break;
                case 2://上一页
                    PAGEPANEL.NowPage = PAGEPANEL.NowPage - 1;
                    break;
                case 3://下一页
                    PAGEPANEL.NowPage = PAGEPANEL.NowPage + 1;
                    break;
                case 4://尾页
                    PAGEPANEL.NowPage = PAGEPANEL.PageCount;
                    break;
            }
            doQuery(PAGEPANEL.NowPage);
        }


        private string SBDW = "";

        /// <summary>
        /// Paints the newly selected row (columns 1 to Cols−1) grey with thin borders.
        /// Grd_DATALIST_LeaveCell undoes this when the selection moves.
        /// </summary>
        private void Grd_DATALIST_RowColChange(object Sender, FlexCell.Grid.RowColChangeEventArgs e)
        {
            Grd_DATALIST.Selection.BackColor = Color.Transparent;
            int r1 = Grd_DATALIST.Selection.FirstRow;
            Grd_DATALIST.Range(r1, 1, r1, Grd_DATALIST.Cols - 1).set_Borders(EdgeEnum.All, LineStyleEnum.Thin, 0x0d0d0d);
            Grd_DATALIST.Range(r1, 1, r1, Grd_DATALIST.Cols - 1).BackColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
        }

        /// <summary>
        /// Restores the white background and removes the borders from the row being left, so only
        /// one row stays highlighted.
        /// </summary>
        private void Grd_DATALIST_LeaveCell(object Sender, FlexCell.Grid.LeaveCellEventArgs e)
        {
            Grd_DATALIST.Selection.BackColor = Color.White;
            int r1 = Grd_DATALIST.Selection.FirstRow;
            Grd_DATALIST.Range(r1, 1, r1, Grd_DATALIST.Cols - 1).set_Borders(EdgeEnum.All, LineStyleEnum.None, 0x000000);
            Grd_DATALIST.Range(r1, 1, r1, Grd_DATALIST.Cols - 1).BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Row 0 is the header, so a FirstRow of 0 or less means no record is selected.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Grd_DATALIST.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                return;
            }
            // On a modal form, setting DialogResult closes it once this handler returns. The
            // caller then reads rs as set below.
            this.DialogResult = DialogResult.OK;
            //返回数据集
            String guid = Grd_DATALIST.Cell(Grd_DATALIST.Selection.FirstRow, 1).Text;

            String filterText = "  guid  = '"+guid+"'";

            // rs is replaced with BaseBusiness.GetDataSet's result for a filter on the hidden GUID
            // of the selected row.
            rs = BaseBusiness.GetDataSet(rs, filterText);
        }

        /// <summary>
        /// Closing this way does not set DialogResult to OK, so rs keeps the last page that was
        /// queried.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
