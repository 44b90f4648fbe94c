/*
 * Lets a user pick a woman of child-bearing age, enter one reproductive health check for her, and
 * submit it through the padisdata web service. A tab strip below shows her other records, each
 * read from its own table service. Picking runs through button1_Click: it opens the picker dialog,
 * stores the returned id in _personid, reads her base record and a few extra values, then clears
 * the per-tab loaded flags and rebinds. Saving runs BTN_SAVE_Click. It calls loadData to copy the
 * controls into fields, runs validateData on the controls, asks wis5 about earlier reports, and
 * builds the request from those fields. Each tab's grid is filled the first time it is selected
 * and is remembered by a bool flag until the next pick. A caller may instead preset _personid and
 * the public fields before showing the form, and the Load handler then copies them into the
 * controls.
 */
using System;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable2_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Forms;
using WIS_PUB_Forms.Public;
using WIS_ON_Webservers.Wistable1_WS;
using System.Data;
using WIS_ON_Webservers.Wistable3_WS;
using WIS_ON_Webservers.Wistable4_WS;
using WIS_ON_Webservers.Wistable5_WS;
using WIS_ON_Webservers.Wistable55_WS;
using WIS_ON_Webservers.TBLMoveHistory_WS;
using WIS_ON_Webservers.TBLMigrationHistory_WS;
using WIS_ON_Webservers.TBLMessage_WS;
using WIS_ON_Webservers.Wistable58_WS;
using WIS_ON_Webservers.Wistable60_WS;
using WIS_ON_Webservers.Wistable59_WS;
using WIS_ON_Webservers.TblTrace_WS;
using WIS_ON_Webservers.wistable_att;
using WIS_ON_Webservers.padisdata;
using WIS_PUB_ConsumeClass.util;

namespace WIS_ON_PadisPubForms
{
    /// <summary>
    /// Modal entry form. After it closes, the caller reads showDate and DialogResult, and it may
    /// assign the public fields before showing it. State is kept in plain fields as well as in the
    /// controls: values copied out by loadData, ids and codes filled in by the picker, and one
    /// DataSet and one loaded flag per history tab.
    /// </summary>
    public class Reference_Wistable5_Insert : Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so the check in Dispose skips
        /// it and only base.Dispose releases the controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pregnancy check result. The Load handler fills it from parameter code 0024 and selects
        /// the default for wisfield501. validateData requires at least one of this, WISFIELD504 and
        /// WISFIELD507 to have a value, and when this one is set it also requires WISField5A8.
        /// </summary>
        private WT_Win_Control.LblComboBox WISFIELD501;
        /// <summary>
        /// Second of the three check results. It may stay empty as long as WISFIELD501 or
        /// WISFIELD507 has a value.
        /// </summary>
        private WT_Win_Control.LblComboBox WISFIELD504;
        /// <summary>
        /// Third check result. Together with WISFIELD501 and WISFIELD504 it forms the at-least-one
        /// rule in validateData.
        /// </summary>
        private WT_Win_Control.LblComboBox WISFIELD507;
        /// <summary>
        /// Check date, required. validateData rejects an empty value, a date after snowdate and a
        /// date before WISFIELD112, and BTN_SAVE_Click converts it with Tl.ld2sd before sending.
        /// </summary>
        private WT_Win_Control.LblTextDateEx WISFIELD511;
        /// <summary>
        /// Checking institution. The Load handler fills its list and selects the default
        /// CommonKeySettings holds for wisfield513. It is sent with the save but never validated.
        /// </summary>
        private WT_Win_Control.LblComboBox WISFIELD513;
        /// <summary>
        /// Doctor's name, limited to 20 characters by myLabelMaxLen. It is optional and loadData
        /// copies it into _wisfield5a3.
        /// </summary>
        private WT_Win_Control.LblText WISFIELD5A3;
        /// <summary>
        /// Closes the form; Alt+C in the KeyDown handler clicks it as well.
        /// </summary>
        private System.Windows.Forms.Button BTN_CANCEL;
        /// <summary>
        /// Starts the whole check-and-submit path; Alt+S in the KeyDown handler clicks it as well.
        /// </summary>
        private System.Windows.Forms.Button BTN_SAVE;
        /// <summary>
        /// Opens the woman picker. It starts disabled in InitializeComponent, so the picker cannot
        /// be reached until someone calls setButtonEnabled(true).
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Birth date. It is disabled so the user cannot type it; only button1_Click and packetData
        /// set it. validateData uses it as the lower bound for the check date, and BTN_SAVE_Click
        /// stops when it and WISFIELD101 are both empty.
        /// </summary>
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        /// <summary>
        /// Name of the chosen woman, disabled like WISFIELD112. Its trimmed text is passed directly
        /// as one argument of the save request.
        /// </summary>
        private WT_Win_Control.LblText WISFIELD101;
        /// <summary>
        /// Read-only display of the reporting unit. The Load handler shows the name that
        /// SubsManager.getAddressName returns for Const.AddressCode.
        /// </summary>
        private WT_Win_Control.LblText WISFIELDSBDW;
        /// <summary>
        /// Service kind. The Load handler fills its list but sets no default from
        /// CommonKeySettings, unlike the three result combos and the institution combo.
        /// </summary>
        private WT_Win_Control.LblComboBox WISFIELD5A1;
        /// <summary>
        /// Pages are added in the order tpwistable2, tpwistable3, tpwistable4, tpwistable5 and so
        /// on, so index 3, which the Load handler selects, is the reproductive health page. The
        /// SelectedIndexChanged handler identifies pages by Name, not by index, so reordering pages
        /// only affects that index 3.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpwistable2;
        /// <summary>
        /// The eleven history grids share one layout: row 0 is the header, column 0 the row number
        /// and column 1 a hidden GUID, with data from column 2 on. setothergrid sets the column
        /// counts and headers, and the Bind methods fill rows 1 and below.
        /// </summary>
        private FlexCell.Grid dgwistable2;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TabPage tpwistable3;
        private FlexCell.Grid dgwistable3;
        private System.Windows.Forms.TabPage tpwistable4;
        private FlexCell.Grid dgwistable4;
        private System.Windows.Forms.TabPage tpwistable5;
        private FlexCell.Grid dgwistable5;
        private System.Windows.Forms.TabPage tpwistable55;
        private FlexCell.Grid dgwistable55;
        private FlexCell.Grid dgwistable10;
        private System.Windows.Forms.TabPage tblmovehistory;
        private FlexCell.Grid dgtblmovehistory;
        /// <summary>
        /// Check method. The Load handler fills it from parameter code 0075. It is sent with the
        /// save and not validated.
        /// </summary>
        private WT_Win_Control.LblComboBox WISField5A9;
        /// <summary>
        /// Check unit, at most 40 characters. validateData makes it required whenever WISFIELD501
        /// has a value.
        /// </summary>
        private WT_Win_Control.LblText WISField5A8;
        /// <summary>
        /// Contact phone, at most 20 characters, optional.
        /// </summary>
        private WT_Win_Control.LblText WISField5A0;
        /// <summary>
        /// Postal code, at most 6 characters, optional; no digit check is made in this form.
        /// </summary>
        private WT_Win_Control.LblText WISField5B1;
        /// <summary>
        /// Docked Fill, so it takes the 225 units above tabControl1, which is docked to the bottom.
        /// The client height of 451 is 225 plus the 226 of the tab control.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tblrelationship;
        private FlexCell.Grid dgtblrelationship;
        private System.Windows.Forms.TabPage tblmessage;
        private System.Windows.Forms.TabPage tblshengyu;
        private System.Windows.Forms.TabPage tblM_certification;
        private System.Windows.Forms.TabPage tblO_certification;
        private FlexCell.Grid dgtblmessage;
        private FlexCell.Grid dgtblshengyu;
        private FlexCell.Grid dgtblM_certification;
        private FlexCell.Grid dgtblO_certification;
        /// <summary>
        /// Legend for the text colours that BaseBusiness.getcolor gives the rows of the first five
        /// history grids.
        /// </summary>
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Standard designer disposal: components is released only on an explicit dispose, then the
        /// base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the events the rest of the class relies on: the cancel,
        /// save and picker clicks, tabControl1_SelectedIndexChanged, the Load handler and KeyDown.
        /// KeyPreview is set to true here, which lets Reference_Wistable5_Insert_KeyDown see keys
        /// pressed inside child controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference_Wistable5_Insert));
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELD5A1 = new WT_Win_Control.LblComboBox();
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD501 = new WT_Win_Control.LblComboBox();
            this.WISFIELD504 = new WT_Win_Control.LblComboBox();
            this.WISFIELD507 = new WT_Win_Control.LblComboBox();
            this.WISFIELD511 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD513 = new WT_Win_Control.LblComboBox();
            this.WISFIELD5A3 = new WT_Win_Control.LblText();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.dgwistable2 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
            this.dgwistable3 = new FlexCell.Grid();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.dgwistable4 = new FlexCell.Grid();
            this.tpwistable5 = new System.Windows.Forms.TabPage();
            this.dgwistable5 = new FlexCell.Grid();
            this.tpwistable55 = new System.Windows.Forms.TabPage();
            this.dgwistable55 = new FlexCell.Grid();
            this.tblmovehistory = new System.Windows.Forms.TabPage();
            this.dgtblmovehistory = new FlexCell.Grid();
            this.tblrelationship = new System.Windows.Forms.TabPage();
            this.dgtblrelationship = new FlexCell.Grid();
            this.tblmessage = new System.Windows.Forms.TabPage();
            this.dgtblmessage = new FlexCell.Grid();
            this.tblshengyu = new System.Windows.Forms.TabPage();
            this.dgtblshengyu = new FlexCell.Grid();
            this.tblM_certification = new System.Windows.Forms.TabPage();
            this.dgtblM_certification = new FlexCell.Grid();
            this.tblO_certification = new System.Windows.Forms.TabPage();
            this.dgtblO_certification = new FlexCell.Grid();
            this.dgwistable10 = new FlexCell.Grid();
            this.WISField5A9 = new WT_Win_Control.LblComboBox();
            this.WISField5A8 = new WT_Win_Control.LblText();
            this.WISField5A0 = new WT_Win_Control.LblText();
            this.WISField5B1 = new WT_Win_Control.LblText();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tblmovehistory.SuspendLayout();
            this.tblrelationship.SuspendLayout();
            this.tblmessage.SuspendLayout();
            this.tblshengyu.SuspendLayout();
            this.tblM_certification.SuspendLayout();
            this.tblO_certification.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(556, 184);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 17;
            this.BTN_CANCEL.Text = "取消(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(471, 184);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SAVE.TabIndex = 16;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(262, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "提取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WISFIELD5A1
            // 
            this.WISFIELD5A1.ForeColor = System.Drawing.Color.Black;
            this.WISFIELD5A1.Location = new System.Drawing.Point(3, 37);
            this.WISFIELD5A1.myLabelText = "服务种类：";
            this.WISFIELD5A1.myLabelWidth = 100;
            this.WISFIELD5A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD5A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD5A1.Name = "WISFIELD5A1";
            this.WISFIELD5A1.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD5A1.TabIndex = 4;
            // 
            // WISFIELDSBDW
            // 
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(329, 157);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 32767;
            this.WISFIELDSBDW.myLabelText = "上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 120;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(302, 21);
            this.WISFIELDSBDW.TabIndex = 15;
            // 
            // WISFIELD112
            // 
            this.WISFIELD112.Enabled = false;
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(329, 14);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 120;
            this.WISFIELD112.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD112.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD112.Name = "WISFIELD112";
            this.WISFIELD112.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD112.TabIndex = 3;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.Enabled = false;
            this.WISFIELD101.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD101.Location = new System.Drawing.Point(3, 14);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 32767;
            this.WISFIELD101.myLabelText = "*育妇姓名：";
            this.WISFIELD101.myLabelWidth = 100;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(253, 21);
            this.WISFIELD101.TabIndex = 1;
            // 
            // WISFIELD501
            // 
            this.WISFIELD501.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISFIELD501.Location = new System.Drawing.Point(329, 37);
            this.WISFIELD501.myLabelText = "孕情检查结果：";
            this.WISFIELD501.myLabelWidth = 120;
            this.WISFIELD501.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD501.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD501.Name = "WISFIELD501";
            this.WISFIELD501.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD501.TabIndex = 5;
            // 
            // WISFIELD504
            // 
            this.WISFIELD504.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISFIELD504.Location = new System.Drawing.Point(3, 60);
            this.WISFIELD504.myLabelText = "环情检查结果：";
            this.WISFIELD504.myLabelWidth = 100;
            this.WISFIELD504.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD504.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD504.Name = "WISFIELD504";
            this.WISFIELD504.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD504.TabIndex = 6;
            // 
            // WISFIELD507
            // 
            this.WISFIELD507.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISFIELD507.Location = new System.Drawing.Point(329, 60);
            this.WISFIELD507.myLabelText = "生殖健康检查结果：";
            this.WISFIELD507.myLabelWidth = 120;
            this.WISFIELD507.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD507.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD507.Name = "WISFIELD507";
            this.WISFIELD507.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD507.TabIndex = 7;
            // 
            // WISFIELD511
            // 
            this.WISFIELD511.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD511.Location = new System.Drawing.Point(3, 83);
            this.WISFIELD511.myLabelText = "*检查日期：";
            this.WISFIELD511.myLabelWidth = 100;
            this.WISFIELD511.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD511.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD511.Name = "WISFIELD511";
            this.WISFIELD511.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD511.TabIndex = 8;
            // 
            // WISFIELD513
            // 
            this.WISFIELD513.Location = new System.Drawing.Point(329, 83);
            this.WISFIELD513.myLabelText = "检查机构：";
            this.WISFIELD513.myLabelWidth = 120;
            this.WISFIELD513.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD513.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD513.Name = "WISFIELD513";
            this.WISFIELD513.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD513.TabIndex = 9;
            // 
            // WISFIELD5A3
            // 
            this.WISFIELD5A3.Location = new System.Drawing.Point(2, 130);
            this.WISFIELD5A3.mylabelenabled = true;
            this.WISFIELD5A3.myLabelMaxLen = 20;
            this.WISFIELD5A3.myLabelText = "检查医生：";
            this.WISFIELD5A3.myLabelWidth = 100;
            this.WISFIELD5A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD5A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD5A3.mytextreadonly = false;
            this.WISFIELD5A3.Name = "WISFIELD5A3";
            this.WISFIELD5A3.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD5A3.TabIndex = 12;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpwistable2);
            this.tabControl1.Controls.Add(this.tpwistable3);
            this.tabControl1.Controls.Add(this.tpwistable4);
            this.tabControl1.Controls.Add(this.tpwistable5);
            this.tabControl1.Controls.Add(this.tpwistable55);
            this.tabControl1.Controls.Add(this.tblmovehistory);
            this.tabControl1.Controls.Add(this.tblrelationship);
            this.tabControl1.Controls.Add(this.tblmessage);
            this.tabControl1.Controls.Add(this.tblshengyu);
            this.tabControl1.Controls.Add(this.tblM_certification);
            this.tabControl1.Controls.Add(this.tblO_certification);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 225);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(641, 226);
            this.tabControl1.TabIndex = 136;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpwistable2
            // 
            this.tpwistable2.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.tpwistable2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable2.Controls.Add(this.dgwistable2);
            this.tpwistable2.Controls.Add(this.button23);
            this.tpwistable2.Location = new System.Drawing.Point(4, 21);
            this.tpwistable2.Name = "tpwistable2";
            this.tpwistable2.Size = new System.Drawing.Size(633, 201);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕史";
            this.tpwistable2.UseVisualStyleBackColor = true;
            // 
            // dgwistable2
            // 
            this.dgwistable2.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable2.AllowUserSort = true;
            this.dgwistable2.BackColorBkg = System.Drawing.Color.White;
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
            this.dgwistable2.Size = new System.Drawing.Size(629, 191);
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
            // tpwistable3
            // 
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.dgwistable3);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(633, 201);
            this.tpwistable3.TabIndex = 2;
            this.tpwistable3.Text = "生养史";
            this.tpwistable3.UseVisualStyleBackColor = true;
            this.tpwistable3.Visible = false;
            // 
            // dgwistable3
            // 
            this.dgwistable3.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable3.AllowUserSort = true;
            this.dgwistable3.BackColorBkg = System.Drawing.Color.White;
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
            this.dgwistable3.Size = new System.Drawing.Size(629, 191);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
            // 
            // tpwistable4
            // 
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.dgwistable4);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(633, 201);
            this.tpwistable4.TabIndex = 1;
            this.tpwistable4.Text = "避孕史";
            this.tpwistable4.UseVisualStyleBackColor = true;
            this.tpwistable4.Visible = false;
            // 
            // dgwistable4
            // 
            this.dgwistable4.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable4.AllowUserSort = true;
            this.dgwistable4.BackColorBkg = System.Drawing.Color.White;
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
            this.dgwistable4.Size = new System.Drawing.Size(629, 191);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            // 
            // tpwistable5
            // 
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(633, 201);
            this.tpwistable5.TabIndex = 3;
            this.tpwistable5.Text = "生殖健康";
            this.tpwistable5.UseVisualStyleBackColor = true;
            this.tpwistable5.Visible = false;
            // 
            // dgwistable5
            // 
            this.dgwistable5.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable5.AllowUserSort = true;
            this.dgwistable5.BackColorBkg = System.Drawing.Color.White;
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
            this.dgwistable5.Size = new System.Drawing.Size(629, 191);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            // 
            // tpwistable55
            // 
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(633, 201);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
            // 
            // dgwistable55
            // 
            this.dgwistable55.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable55.AllowUserSort = true;
            this.dgwistable55.BackColorBkg = System.Drawing.Color.White;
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
            this.dgwistable55.Size = new System.Drawing.Size(629, 191);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            // 
            // tblmovehistory
            // 
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(633, 201);
            this.tblmovehistory.TabIndex = 6;
            this.tblmovehistory.Text = "流动历史";
            this.tblmovehistory.UseVisualStyleBackColor = true;
            // 
            // dgtblmovehistory
            // 
            this.dgtblmovehistory.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgtblmovehistory.AllowUserSort = true;
            this.dgtblmovehistory.BackColorBkg = System.Drawing.Color.White;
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
            this.dgtblmovehistory.Size = new System.Drawing.Size(629, 197);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            // 
            // tblrelationship
            // 
            this.tblrelationship.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblrelationship.Controls.Add(this.dgtblrelationship);
            this.tblrelationship.Location = new System.Drawing.Point(4, 21);
            this.tblrelationship.Name = "tblrelationship";
            this.tblrelationship.Size = new System.Drawing.Size(633, 201);
            this.tblrelationship.TabIndex = 7;
            this.tblrelationship.Text = "迁移史";
            this.tblrelationship.UseVisualStyleBackColor = true;
            // 
            // dgtblrelationship
            // 
            this.dgtblrelationship.BackColorBkg = System.Drawing.Color.White;
            this.dgtblrelationship.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.CheckedImage")));
            this.dgtblrelationship.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblrelationship.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblrelationship.Location = new System.Drawing.Point(0, 0);
            this.dgtblrelationship.Name = "dgtblrelationship";
            this.dgtblrelationship.Rows = 1;
            this.dgtblrelationship.Size = new System.Drawing.Size(629, 197);
            this.dgtblrelationship.TabIndex = 0;
            this.dgtblrelationship.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.UncheckedImage")));
            // 
            // tblmessage
            // 
            this.tblmessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmessage.Controls.Add(this.dgtblmessage);
            this.tblmessage.Location = new System.Drawing.Point(4, 21);
            this.tblmessage.Name = "tblmessage";
            this.tblmessage.Size = new System.Drawing.Size(633, 201);
            this.tblmessage.TabIndex = 8;
            this.tblmessage.Text = "业务消息";
            this.tblmessage.UseVisualStyleBackColor = true;
            // 
            // dgtblmessage
            // 
            this.dgtblmessage.BackColorBkg = System.Drawing.Color.White;
            this.dgtblmessage.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.CheckedImage")));
            this.dgtblmessage.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblmessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblmessage.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblmessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblmessage.Location = new System.Drawing.Point(0, 0);
            this.dgtblmessage.Name = "dgtblmessage";
            this.dgtblmessage.Rows = 1;
            this.dgtblmessage.Size = new System.Drawing.Size(629, 197);
            this.dgtblmessage.TabIndex = 0;
            this.dgtblmessage.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.UncheckedImage")));
            // 
            // tblshengyu
            // 
            this.tblshengyu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblshengyu.Controls.Add(this.dgtblshengyu);
            this.tblshengyu.Location = new System.Drawing.Point(4, 21);
            this.tblshengyu.Name = "tblshengyu";
            this.tblshengyu.Size = new System.Drawing.Size(633, 201);
            this.tblshengyu.TabIndex = 9;
            this.tblshengyu.Text = "生育证";
            this.tblshengyu.UseVisualStyleBackColor = true;
            // 
            // dgtblshengyu
            // 
            this.dgtblshengyu.BackColorBkg = System.Drawing.Color.White;
            this.dgtblshengyu.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.CheckedImage")));
            this.dgtblshengyu.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblshengyu.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblshengyu.Location = new System.Drawing.Point(0, 0);
            this.dgtblshengyu.Name = "dgtblshengyu";
            this.dgtblshengyu.Rows = 1;
            this.dgtblshengyu.Size = new System.Drawing.Size(629, 197);
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.UncheckedImage")));
            // 
            // tblM_certification
            // 
            this.tblM_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblM_certification.Controls.Add(this.dgtblM_certification);
            this.tblM_certification.Location = new System.Drawing.Point(4, 21);
            this.tblM_certification.Name = "tblM_certification";
            this.tblM_certification.Size = new System.Drawing.Size(633, 201);
            this.tblM_certification.TabIndex = 10;
            this.tblM_certification.Text = "婚育证";
            this.tblM_certification.UseVisualStyleBackColor = true;
            // 
            // dgtblM_certification
            // 
            this.dgtblM_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblM_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.CheckedImage")));
            this.dgtblM_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblM_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblM_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblM_certification.Name = "dgtblM_certification";
            this.dgtblM_certification.Rows = 1;
            this.dgtblM_certification.Size = new System.Drawing.Size(629, 197);
            this.dgtblM_certification.TabIndex = 0;
            this.dgtblM_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.UncheckedImage")));
            // 
            // tblO_certification
            // 
            this.tblO_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblO_certification.Controls.Add(this.dgtblO_certification);
            this.tblO_certification.Location = new System.Drawing.Point(4, 21);
            this.tblO_certification.Name = "tblO_certification";
            this.tblO_certification.Size = new System.Drawing.Size(633, 201);
            this.tblO_certification.TabIndex = 11;
            this.tblO_certification.Text = "独生子女证";
            this.tblO_certification.UseVisualStyleBackColor = true;
            // 
            // dgtblO_certification
            // 
            this.dgtblO_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblO_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.CheckedImage")));
            this.dgtblO_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblO_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblO_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblO_certification.Name = "dgtblO_certification";
            this.dgtblO_certification.Rows = 1;
            this.dgtblO_certification.Size = new System.Drawing.Size(629, 197);
            this.dgtblO_certification.TabIndex = 0;
            this.dgtblO_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.UncheckedImage")));
            // 
            // dgwistable10
            // 
            this.dgwistable10.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.CheckedImage")));
            this.dgwistable10.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable10.Location = new System.Drawing.Point(0, 0);
            this.dgwistable10.Name = "dgwistable10";
            this.dgwistable10.Size = new System.Drawing.Size(240, 160);
            this.dgwistable10.TabIndex = 0;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
            // 
            // WISField5A9
            // 
            this.WISField5A9.Location = new System.Drawing.Point(-18, 106);
            this.WISField5A9.myLabelText = "检查方法：";
            this.WISField5A9.myLabelWidth = 120;
            this.WISField5A9.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField5A9.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField5A9.Name = "WISField5A9";
            this.WISField5A9.Size = new System.Drawing.Size(321, 21);
            this.WISField5A9.TabIndex = 10;
            // 
            // WISField5A8
            // 
            this.WISField5A8.Location = new System.Drawing.Point(3, 157);
            this.WISField5A8.mylabelenabled = true;
            this.WISField5A8.myLabelMaxLen = 40;
            this.WISField5A8.myLabelText = "检查单位：";
            this.WISField5A8.myLabelWidth = 100;
            this.WISField5A8.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField5A8.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField5A8.mytextreadonly = false;
            this.WISField5A8.Name = "WISField5A8";
            this.WISField5A8.Size = new System.Drawing.Size(299, 21);
            this.WISField5A8.TabIndex = 14;
            // 
            // WISField5A0
            // 
            this.WISField5A0.Location = new System.Drawing.Point(329, 130);
            this.WISField5A0.mylabelenabled = true;
            this.WISField5A0.myLabelMaxLen = 20;
            this.WISField5A0.myLabelText = "联系电话：";
            this.WISField5A0.myLabelWidth = 120;
            this.WISField5A0.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField5A0.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField5A0.mytextreadonly = false;
            this.WISField5A0.Name = "WISField5A0";
            this.WISField5A0.Size = new System.Drawing.Size(302, 21);
            this.WISField5A0.TabIndex = 13;
            // 
            // WISField5B1
            // 
            this.WISField5B1.Location = new System.Drawing.Point(329, 106);
            this.WISField5B1.mylabelenabled = true;
            this.WISField5B1.myLabelMaxLen = 6;
            this.WISField5B1.myLabelText = "邮政编码：";
            this.WISField5B1.myLabelWidth = 120;
            this.WISField5B1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField5B1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField5B1.mytextreadonly = false;
            this.WISField5B1.Name = "WISField5B1";
            this.WISField5B1.Size = new System.Drawing.Size(302, 21);
            this.WISField5B1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.WISFIELD101);
            this.panel1.Controls.Add(this.WISField5B1);
            this.panel1.Controls.Add(this.BTN_CANCEL);
            this.panel1.Controls.Add(this.WISFIELD5A3);
            this.panel1.Controls.Add(this.BTN_SAVE);
            this.panel1.Controls.Add(this.WISField5A0);
            this.panel1.Controls.Add(this.WISFIELD513);
            this.panel1.Controls.Add(this.WISField5A8);
            this.panel1.Controls.Add(this.WISField5A9);
            this.panel1.Controls.Add(this.WISFIELD511);
            this.panel1.Controls.Add(this.WISFIELD5A1);
            this.panel1.Controls.Add(this.WISFIELD507);
            this.panel1.Controls.Add(this.WISFIELDSBDW);
            this.panel1.Controls.Add(this.WISFIELD504);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.WISFIELD501);
            this.panel1.Controls.Add(this.WISFIELD112);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(641, 225);
            this.panel1.TabIndex = 137;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(5, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "提示：【紫色】表示已确认，【蓝色】表示不确认，【黑色】表示未处理";
            // 
            // Reference_Wistable5_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 451);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable5_Insert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增_生殖健康检查(在线)";
            this.Load += new System.EventHandler(this.Frm_Wistable5_OnLine_Insert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reference_Wistable5_Insert_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tblmovehistory.ResumeLayout(false);
            this.tblrelationship.ResumeLayout(false);
            this.tblmessage.ResumeLayout(false);
            this.tblshengyu.ResumeLayout(false);
            this.tblM_certification.ResumeLayout(false);
            this.tblO_certification.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// One SOAP client per table service, created with the form. Each Bind method uses its own
        /// client. wis1, wis4 and wis60 are also read by button1_Click, wis5 checks for earlier
        /// reports before saving, and padisdata performs the save itself.
        /// </summary>
        WISTABLE1_WSSoapClient wis1 = new WISTABLE1_WSSoapClient();
        WISTABLE2_WSSoapClient wis2 = new WISTABLE2_WSSoapClient();
        WISTABLE3_WSSoapClient wis3 = new WISTABLE3_WSSoapClient();
        WISTABLE4_WSSoapClient wis4 = new WISTABLE4_WSSoapClient();
        WISTABLE5_WSSoapClient wis5 = new WISTABLE5_WSSoapClient();
        WISTABLE55_WSSoapClient wis55 = new WISTABLE55_WSSoapClient();
        /// <summary>
        /// Feeds the migration tab through BindRelactionshipMove.
        /// </summary>
        TBLMIGRATIONHISTORY_WSSoapClient M_his = new TBLMIGRATIONHISTORY_WSSoapClient();
        /// <summary>
        /// Feeds the business message tab through BindMessage.
        /// </summary>
        TBLMESSAGE_WSSoapClient Ms = new TBLMESSAGE_WSSoapClient();
        /// <summary>
        /// Feeds the birth certificate tab through BindShengYu.
        /// </summary>
        WISTABLE58_WSSoapClient wis58 = new WISTABLE58_WSSoapClient();
        WISTABLE60_WSSoapClient wis60 = new WISTABLE60_WSSoapClient();
        WISTABLE59_WSSoapClient wis59 = new WISTABLE59_WSSoapClient();
        TBLTRACE_WSSoapClient tbltrace = new TBLTRACE_WSSoapClient();
        /// <summary>
        /// Feeds the movement history tab through Bindmoverhistory.
        /// </summary>
        TBLMOVEHISTORY_WSSoapClient mht = new TBLMOVEHISTORY_WSSoapClient();
        WISTABLE_ATT_WSSoapClient att = new WISTABLE_ATT_WSSoapClient();
        /// <summary>
        /// Called only from BTN_SAVE_Click, through Reference_FolwOut_Wistable5.
        /// </summary>
        PADISDATA_WSSoapClient padisdata = new PADISDATA_WSSoapClient();

        /// <summary>
        /// Flow type of the chosen woman. button1_Click first takes the picker's value and then
        /// replaces it with the result of BaseBusiness.FlowState. BTN_SAVE_Click sets it to 常住 when
        /// no current residence code is known.
        /// </summary>
        public string type = string.Empty;
        string _wisfield5a1 = string.Empty;
        /// <summary>
        /// Public so a caller can preset it for packetData to show. On save, loadData overwrites it
        /// from WISFIELD501.
        /// </summary>
        public string _wisfield501 = string.Empty;
        string _wisfield504 = string.Empty;
        string _wisfield507 = string.Empty;
        /// <summary>
        /// Preset value shown by packetData. loadData reloads it from WISFIELD511, and
        /// BTN_SAVE_Click then converts it in place with Tl.ld2sd before sending.
        /// </summary>
        public string _wisfield511 = string.Empty;
        string _wisfield513 = string.Empty;
        /// <summary>
        /// Handled like _wisfield501: a preset value is shown by packetData and replaced by
        /// loadData on save.
        /// </summary>
        public string _wisfield5a3 = string.Empty;
        string _wisfieldsbdw = string.Empty;
        /// <summary>
        /// Reporting unit from the base record. It is the fallback for _wisfieldxjdw and
        /// _wisfieldhjdw when the record has no residence code, and one input to FlowState.
        /// </summary>
        private string Wistable1sbdw = string.Empty;
        /// <summary>
        /// Id of the chosen woman and the key of every query in this form. Empty, null or 0 makes
        /// validateData refuse the save. A non-empty value when the form loads makes it fill the
        /// controls from the preset fields and open the reproductive health tab.
        /// </summary>
        public string _personid = string.Empty;
        /// <summary>
        /// MANAGERTYPE from the base record, passed to FlowState together with both residence
        /// codes.
        /// </summary>
        public string ManagerType = string.Empty;
        /// <summary>
        /// Current residence unit. button1_Click derives it from WISField104; on save it is copied
        /// from _wisfieldhjdw when WISField104 is empty.
        /// </summary>
        public string _wisfieldxjdw = string.Empty;
        /// <summary>
        /// Household registration unit, derived from WISField106 in button1_Click.
        /// </summary>
        public string _wisfieldhjdw = string.Empty;
        /// <summary>
        /// Copied from the picker's color after a successful pick.
        /// </summary>
        public string color = string.Empty;
        /// <summary>
        /// Set to OK after a successful save and empty otherwise, so a caller can tell whether a
        /// record was stored.
        /// </summary>
        public string showDate = "";
        string wisfield111 = string.Empty;
        /// <summary>
        /// wisfield60b0 from the first row of wis60.queryByInfoID, or empty when the query returns
        /// no rows. It is sent with the save.
        /// </summary>
        string _WISField60B0 = string.Empty;
        /// <summary>
        /// wisfield404 from the first row of wis4.Getwistable5By, or empty when there are no rows.
        /// It is sent with the save.
        /// </summary>
        string wisfield404 = string.Empty;
        public string _wisfield5a8 = string.Empty;
        /// <summary>
        /// Birth date read from the base record, kept separately from the WISFIELD112 control.
        /// </summary>
        string _wisfield112 = string.Empty;
        /// <summary>
        /// WISFIELD161 from the base record, sent as the last argument of the save.
        /// </summary>
        string _wisfield161 = string.Empty;
        string _wisfield5a9 = string.Empty;
        string _wisfield5a0 = string.Empty;
        string _wisfield5b1 = string.Empty;
        /// <summary>
        /// WISField104 from the base record. It stays empty until a pick succeeds, and
        /// BTN_SAVE_Click takes empty to mean that the current residence is the household
        /// registration unit.
        /// </summary>
        string _WISField104 = "";
        string _WISField106 = string.Empty;
        string _WisFieldDZQD = string.Empty;
        /// <summary>
        /// Loaded flags, one per history tab. A flag is true once its grid has been filled for the
        /// current _personid, which keeps tab switches from querying the service again.
        /// button1_Click clears all of them when a different woman is picked.
        /// </summary>
        bool tphy = false;
        bool tpsy = false;
        bool tpby = false;
        bool tpszjk = false;
        bool tpshfy = false;
        bool tpldls = false;
        bool relationship = false;
        bool message = false;
        bool ShengYu = false;
        bool M_certification = false;
        bool O_certification = false;

        /// <summary>
        /// Base record of the chosen woman from wis1; button1_Click reads only its first row.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Latest results behind the history grids, one per tab, replaced each time the matching
        /// Bind method runs.
        /// </summary>
        private DataSet ds2 = null;
        private DataSet ds3 = null;
        private DataSet ds4 = null;
        private DataSet ds5 = null;
        private DataSet ds55 = null;
        private DataSet dstbl = null;
        private DataSet dstblre = null;
        private DataSet dstblmessage = null;
        private DataSet dsShengYu = null;
        private DataSet dsM_certification = null;
        private DataSet dsO_certification = null;

        /// <summary>
        /// Values a caller supplies before showing the form. packetData shows p_wisfield101 and
        /// p_wisfield112. The save request takes p_guid, p_wisfield111, p_wisfield104,
        /// p_wisfield106 and p_wisfield112 from here, and button1_Click changes none of them.
        /// </summary>
        public string p_wisfield101 = "";
        public string p_wisfield111 = "";
        public string p_wisfield112 = "";
        public string p_guid = "";
        public string p_wisfield106 = "";
        public string p_wisfield104 = "";

        /// <summary>
        /// Today's date in yyyy-MM-dd, fixed when the form is constructed. validateData uses it as
        /// the upper bound for the check date, so a form left open past midnight still compares
        /// against the day it was created.
        /// </summary>
        private string snowdate = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Only builds the controls. Lists, defaults and grid layouts are applied later by the Load
        /// handler.
        /// </summary>
        public Reference_Wistable5_Insert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog and DialogResult has not been set, closing it
            // returns Cancel to the caller.
            this.Close();
        }

        /// <summary>
        /// 使提取按钮可用
        /// </summary>
        /// <param name="bEnabled"></param>
        public void setButtonEnabled(bool bEnabled)
        {
            // The only place the picker button is enabled after InitializeComponent disables it,
            // so the caller decides whether the user may pick a woman here.
            button1.Enabled = bEnabled;
        }

        #region 保存
        /// <summary>
        /// Save path, in order: require a woman, copy the controls to fields, fill in the residence
        /// default, validate, ask before continuing if wis5 reports an earlier check, convert the
        /// date, then call padisdata. Every step that fails shows a message and returns with the
        /// form still open.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // Quick guard on the two read-only fields: both empty means no woman was picked or
            // preset. validateData later checks _personid as well.
            if ((WISFIELD101.getMyValue().Trim() == "") && (WISFIELD112.getMyValue().Trim() == ""))
            {
                MessageBox.Show("无育龄妇女对象，无法进行操作！请重新提取数据！", "提示");
                return;
            }

            // Must run before the request, because the request sends the fields loadData fills,
            // not the control values.
            this.loadData();

            //新增数据时WISField104为空，现居地等于户籍地
            if (_WISField104.Length == 0)
            {//WIStable1中的WISField104
                // With no current residence code the woman is treated as resident where she is
                // registered, so the current unit copies the household unit and type becomes 常住.
                _wisfieldxjdw = _wisfieldhjdw;
                type = "常住";
            }

            //检验
            string sErrorInfo = this.validateData();
            // validateData returns an empty string when every rule passes; any other text is the
            // message for the last rule that failed.
            if (!sErrorInfo.Equals(""))
            {
                MessageBox.Show(sErrorInfo, "校验数据的过程中发现了问题",
                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            //判断生殖健康检查是否已经上报
            try
            {
                // An answer of 0 lets the save go on silently. Any other answer leads to the
                // continue-or-cancel question.
                string result = wis5.Is_PregnancyCheckSupervision(this._personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID);
                if (result != "0")
                {
                    // OK carries on to the save; Cancel, or closing the box, returns without
                    // sending anything.
                    DialogResult r = MessageBox.Show("该对象在【批量处理生殖健康检查信息】模块中已上报了生殖健康信息！是否还继续对该对象进行信息上报？",
                                    "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.OK)
                    {//继续
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception_Class.MyException turns the exception into display text, and when it
                // gives an empty string the fixed fallback text is shown instead. In both cases
                // the save stops here.
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    MessageBox.Show("业务消息发送失败！请联系系统管理员！", "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            //保存
            try
            {
                // Converts the check date to the form the service receives. loadData reloads
                // _wisfield511 from the control on every click, so pressing Save a second time
                // never converts an already converted value.
                _wisfield511 = Tl.ld2sd(_wisfield511);
                // The arguments are positional, so their order must match the service signature.
                // p_wisfield104 and p_wisfield106 are each passed twice, the null and empty-string
                // slots are fixed, and the name is taken straight from WISFIELD101.
                string result = padisdata.Reference_FolwOut_Wistable5(p_guid, p_wisfield111, _personid, _wisfield5a1, _wisfield501, _wisfield504, _wisfield507, _wisfield511, _wisfield513, _wisfield5a3, _wisfield5a8, _wisfield5a9, _wisfield5a0, _wisfield5b1, p_wisfield104, p_wisfield106, null, "", _WisFieldDZQD, wisfield404, _WISField60B0, WISFIELD101.getMyValue().Trim(), p_wisfield104, p_wisfield106, p_wisfield112, _wisfield161);
                // 0, anything starting with Z, and 5 count as failures; every other answer counts
                // as success. Traced: Z12 shows the failure message with code Z12, 5 shows the
                // no-permission message, 0 shows the plain failure, and an answer such as 1 shows
                // the success message.
                if (result != "0" && !result.StartsWith("Z") && result != "5")
                {
                    MessageBox.Show("信息录入成功！", "生殖健康信息新增提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Setting DialogResult on a form shown with ShowDialog closes it and hands OK
                    // back to the caller.
                    this.DialogResult = DialogResult.OK;
                    // Lets a caller that does not check DialogResult still see that a record was
                    // stored.
                    this.showDate = "OK";
                }
                else if (result.StartsWith("Z"))
                {
                    MessageBox.Show("信息录入失败！(错误代码：" + result + ")", "生殖健康信息新增提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else if (result == "5")
                {
                    MessageBox.Show("没有权限进行该项操作！", "生殖健康信息新增提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("信息录入失败！", "生殖健康信息新增提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion

        #region Frm_Wistable5_OnLine_Insert_Load
        /// <summary>
        /// Order matters here: the combos get their lists before their defaults are selected, and
        /// setothergrid sets the column counts before the tab switch at the end can start a Bind
        /// method.
        /// </summary>
        private void Frm_Wistable5_OnLine_Insert_Load(object sender, EventArgs e)
        {
            // Each combo gets a name list and a value list, both read from SubsManager for the
            // same parameter code.
            WISFIELD501.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0024"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0024"));
            WISFIELD504.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0025"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0025"));
            WISFIELD507.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0026"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0026"));
            WISFIELD513.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0052"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0052"));
            WISFIELD5A1.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0046"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0046"));
            WISField5A9.ini(WIS_PUB_ConsumeClass.SubsManager.getSystemParamNameList("0075"),
                WIS_PUB_ConsumeClass.SubsManager.getSystemParamValueList("0075"));

            // Only the three result combos and the institution combo get defaults here, each
            // looked up by its field name in CommonKeySettings.
            WISFIELD501.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield501"));
            WISFIELD504.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield504"));
            WISFIELD507.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield507"));
            WISFIELD513.setMyValue(WIS_PUB_ConsumeClass.util.CommonKeySettings.CreateCommonKeySettings().GetDefaultKeyByField("wisfield513"));

            // The reporting unit is the logged-in address code; loadData sets it again on every
            // save.
            _wisfieldsbdw = WIS_PUB_ConsumeClass.Const.AddressCode;
            WISFIELDSBDW.setMyValue(WIS_PUB_ConsumeClass.SubsManager.getAddressName(_wisfieldsbdw));
            // Fills the controls only when a caller set _personid before the form loaded;
            // otherwise it does nothing.
            this.packetData();
            // Sets column counts and headers. It has to come before any Bind call, because the
            // Bind methods write cells by column number.
            this.setothergrid();
            if (_personid != "" && _personid != null)
            {
                // Index 3 shows tpwistable5. tpszjk is then marked as loaded, so later selections
                // of that tab do not query wis5 again.
                this.tabControl1.SelectedIndex = 3;
                tpszjk = true;
            }
            // Puts focus on the picker button; while the button is disabled, Select has no effect.
            button1.Select();
        }
        #endregion

        #region 检验数据
        /// <summary>
        /// 检验数据
        /// </summary>
        ///<returns></returns>
        private string validateData()
        {
            // Returns the message of the failing rule, or an empty string when all rules pass. The
            // id check and the two date-range checks return at once; the other rules run on, and a
            // later failure overwrites an earlier message. For example, with all three results
            // empty and no check date, the result ends as 检查日期不能为空 rather than the three-results
            // message.
            string result = "";

            // _personid comes from the picker or from the caller, and 0 is refused the same way as
            // empty.
            if (_personid == "" || _personid == null || _personid == "0")
            {
                result = "无育龄妇女对象，无法进行操作！请重新提取数据！";
                return result;
            }

            // At least one of the three result combos must hold a value.
            if (WISFIELD501.getMyValue().Trim() == "" && WISFIELD504.getMyValue().Trim() == "" && WISFIELD507.getMyValue().Trim() == "")
            {
                result = "三个检查结果必须选择一项！请重新输入！";
            }

            // Both dates are turned into integers with Tl.ld2sd and Tl.str2integer and compared as
            // numbers.
            if (WISFIELD511.getMyValue().Trim() != "")
            {
                // snowdate comes from its initializer, so it is non-empty whenever this runs.
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD511.getMyValue().Trim())) > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        result = "检查日期不能大于系统日期！";
                        return result;
                    }
                }
                // The lower bound applies only when a birth date is shown; with none, any date up
                // to snowdate passes.
                if (WISFIELD112.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD511.getMyValue().Trim())) < Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim())))
                    {
                        result = "检查日期不能小于育妇出生日期！";
                        return result;
                    }
                }
            }
            else
            {
                // An empty check date overwrites any earlier message.
                result = "检查日期不能为空！";
            }


            // A pregnancy result needs a check unit. This is the last rule, so its message wins
            // whenever it fails.
            if (WISFIELD501.getMyValue().Trim() != "")
            {
                if (WISField5A8.getMyValue().Trim() == "")
                {
                    result = "孕情检查结果不为空，检查单位不应为空！";
                }
            }
            // An empty string here is the only signal BTN_SAVE_Click needs to go on.
            return result;
        }

        #endregion

        #region 装载数据
        /// <summary>
        /// 装载数据
        /// </summary>
        private void loadData()
        {
            // Copies every editable control into its field, trimmed. Any field set both by a
            // caller and by this method loses the caller's value here.
            _wisfield5a1 = WISFIELD5A1.getMyValue().Trim();
            _wisfield501 = WISFIELD501.getMyValue().Trim();
            _wisfield504 = WISFIELD504.getMyValue().Trim();
            _wisfield507 = WISFIELD507.getMyValue().Trim();
            _wisfield511 = WISFIELD511.getMyValue().Trim();
            _wisfield513 = WISFIELD513.getMyValue().Trim();
            _wisfield5a3 = WISFIELD5A3.getMyValue().Trim();
            _wisfield5a8 = WISField5A8.getMyValue().Trim();
            _wisfield5a9 = WISField5A9.getMyValue().Trim();
            _wisfield5a0 = WISField5A0.getMyValue().Trim();
            _wisfield5b1 = WISField5B1.getMyValue().Trim();
            // Reset to the logged-in address code each time, matching what the Load handler
            // displays.
            _wisfieldsbdw = WIS_PUB_ConsumeClass.Const.AddressCode;
        }
        #endregion

        #region 选择育龄妇女模块
        private void button1_Click(object sender, EventArgs e)
        {
            // The picker is restricted to women and to the reproductive health data type; only an
            // OK result changes anything on this form.
            Frm_RengYuanJS FRY = new Frm_RengYuanJS(Frm_RengYuanJS.enumSex.女, Frm_RengYuanJS.enumDataType.生殖健康检查);
            if (FRY.ShowDialog() == DialogResult.OK)
            {
                color = FRY.color;
                // sGuid becomes the key for every query below. The type copied from the picker is
                // replaced a few lines later by FlowState.
                _personid = FRY.sGuid;
                type = FRY.type;

                try
                {
                    // Each answer arrives compressed: KCDataFormatter.Decompress unpacks it and
                    // DataFormatter.RetrieveDataSet turns it into a DataSet. Only the first row is
                    // used.
                    DataSet ds60 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis60.queryByInfoID(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
                    if (ds60 != null && ds60.Tables[0].Rows.Count > 0)
                    {
                        this._WISField60B0 = ds60.Tables[0].Rows[0]["wisfield60b0"].ToString().Trim();
                    }
                    else
                    {
                        this._WISField60B0 = "";
                    }

                    // This local ds4 hides the field of the same name, so the DataSet behind the
                    // contraception grid is not touched here.
                    DataSet ds4 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis4.Getwistable5By(this._personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
                    if (ds4 != null && ds4.Tables[0].Rows.Count > 0)
                    {
                        this.wisfield404 = ds4.Tables[0].Rows[0]["wisfield404"].ToString().Trim();
                    }
                    else
                    {
                        this.wisfield404 = "";
                    }

                    // The base record is queried with only the first nine characters of
                    // Const.AddressCode, while every other query passes the full code. Substring
                    // throws if the code is shorter than nine characters.
                    ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(_personid, WIS_PUB_ConsumeClass.Const.AddressCode.Substring(0, 9), WIS_PUB_ConsumeClass.Const.userID)));
                    // Row 0 is read without a count check. An empty result throws here and lands
                    // in the catch below, after _personid, color and type have already changed.
                    WISFIELD101.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD101"]));//姓名
                    WISFIELD112.setMyValue(Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD112"]));//出生日期

                    // Kept apart from WISFIELD112 even though both are read from the same column.
                    _wisfield112 = Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD112"]);//出生日期
                    _wisfield161 = Tl.fld2str(ds.Tables[0].Rows[0]["WISFIELD161"]);//死亡日期

                    //追加 增加判断接触状态的信息 
                    Wistable1sbdw = Tl.fld2str(ds.Tables[0].Rows[0]["wisfieldsbdw"]);
                    ManagerType = Tl.fld2str(ds.Tables[0].Rows[0]["MANAGERTYPE"]);
                    wisfield111 = Tl.fld2str(ds.Tables[0].Rows[0]["wisfield111"]);
                    _WISField104 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]);
                    _WISField106 = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]);
                    // FlowState combines the management type, both residence codes and the
                    // reporting unit into the flow type, overriding the value from the picker.
                    type = BaseBusiness.FlowState(ManagerType, _WISField104, _WISField106, Wistable1sbdw);
                    //追加结束                                    

                    if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]) == "")
                    {
                        // With no current residence code, the base record's reporting unit is used
                        // instead. A code of 12 or 15 characters is kept whole. A code of any
                        // other length, say 13, matches no branch and leaves _wisfieldxjdw as it
                        // was, for example the previous woman's value.
                        _wisfieldxjdw = Wistable1sbdw;
                    }
                    else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Length == 12)
                    {
                        _wisfieldxjdw = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Trim().Substring(0, 12);
                    }
                    else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Length == 15)
                    {
                        _wisfieldxjdw = Tl.fld2str(ds.Tables[0].Rows[0]["WISField104"]).Trim().Substring(0, 15);
                    }

                    // Same rule for the household registration unit, except that here the length
                    // is measured after Trim.
                    if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]) == "")
                    {
                        _wisfieldhjdw = Wistable1sbdw;
                    }
                    else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Length == 12)
                    {
                        _wisfieldhjdw = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Substring(0, 12);
                    }
                    else if (Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Length == 15)
                    {
                        _wisfieldhjdw = Tl.fld2str(ds.Tables[0].Rows[0]["WISField106"]).Trim().Substring(0, 15);
                    }

                    // Every tab loads again for the chosen woman: the reproductive health grid and
                    // the tab shown right away, the others when they are next opened.
                    if (_personid != "")
                    {
                        // Without clearing all eleven flags, tabs already opened would keep
                        // showing the previous woman's rows.
                        tphy = tpsy = tpby = tpszjk = tpshfy = tpldls = relationship = message = ShengYu = M_certification = O_certification = false;
                        // Bind loads the reproductive health grid at once, whichever tab is
                        // selected.
                        Bind();
                        // Called directly because picking a woman does not change SelectedIndex,
                        // so the event would not fire. If the selected tab is tpwistable5, its
                        // flag is already set and nothing is loaded twice.
                        tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
                    }

                }
                catch (Exception ex)
                {
                    // Same display rule as the other service calls: the text from MyException if
                    // it has any, otherwise the fixed network message.
                    string str = Exception_Class.MyException(ex);
                    if (str != "")
                    {
                        MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void packetData()
        {
            // Runs from the Load handler. It shows preset values only when _personid was preset;
            // otherwise the controls keep the defaults the Load handler gave them.
            if (_personid != "" && _personid != null)
            {
                WISFIELD101.setMyValue(this.p_wisfield101);
                WISFIELD112.setMyValue(this.p_wisfield112);
                // The fields start as string.Empty, so these checks skip only values a caller set
                // to null; an empty preset is still passed to setMyValue.
                if (_wisfield501 != null)
                {
                    WISFIELD501.setMyValue(_wisfield501);
                }
                if (_wisfield5a3 != null)
                {
                    WISFIELD5A3.setMyValue(_wisfield5a3);
                }
                if (_wisfield5a8 != null)
                {
                    WISField5A8.setMyValue(_wisfield5a8);
                }
                if (_wisfield511 != null)
                {
                    WISFIELD511.setMyValue(_wisfield511);
                }
            }
        }
        #endregion

        #region ProcessCmdKey(ref Message msg, Keys keyData)
        /// <summary>
        /// Turns Enter into a move to the next control in tab order. Returning true marks the key
        /// as handled, so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Controls tagged Self-KeyPress get Enter themselves; returning false lets the key go
            // on to normal handling.
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl.Tag.ToString() == "Self-KeyPress")
                return false;
            //自行处理键盘按下事件的文本框的Tag值应设为 "Self-KeyPress", 文本框的 Multiline 属性应改为True
            if (keyData == Keys.Return)
            {
                this.ProcessTabKey(true);
                return true;
            }
            else
            {
                // Every other key gets the default command-key handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion

        #region 设置其他网格的样式
        /// <summary>
        /// 设置其他网格的样式
        /// </summary>
        private void setothergrid()
        {
            #region 怀孕史
            // Sets up the history grids in one pass: column counts, widths, header texts, a hidden
            // column 1 and a shared look. It sets no rows; the Bind methods do that. The pregnancy
            // grid gets fourteen columns: row number, hidden GUID, and twelve columns that
            // BindWistable2 fills at positions 2 to 13. ExtendLastCol stretches the last column
            // over any spare width.
            this.dgwistable2.Cols = 14;
            dgwistable2.DisplayFocusRect = false;
            dgwistable2.ExtendLastCol = true;
            dgwistable2.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgwistable2.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgwistable2.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgwistable2.Column(0).Width = 40;
            this.dgwistable2.Column(1).Width = 40;
            this.dgwistable2.Column(2).Width = 50;
            this.dgwistable2.Column(3).Width = 80;
            this.dgwistable2.Column(4).Width = 80;
            this.dgwistable2.Column(5).Width = 80;
            this.dgwistable2.Column(6).Width = 80;
            this.dgwistable2.Column(7).Width = 60;
            this.dgwistable2.Column(8).Width = 60;
            this.dgwistable2.Column(9).Width = 60;
            this.dgwistable2.Column(10).Width = 80;
            this.dgwistable2.Column(11).Width = 100;
            this.dgwistable2.Column(12).Width = 80;
            this.dgwistable2.Column(13).Width = 100;
            // Column 1 carries each record's GUID and is hidden from view.
            this.dgwistable2.Column(1).Visible = false;
            this.dgwistable2.Cell(0, 2).Text = "胎次";
            this.dgwistable2.Cell(0, 3).Text = "末次月经日期";
            this.dgwistable2.Cell(0, 4).Text = "怀孕政策属性";
            this.dgwistable2.Cell(0, 5).Text = "妊娠终止日期";
            this.dgwistable2.Cell(0, 6).Text = "妊娠终止地点";
            this.dgwistable2.Cell(0, 7).Text = "妊娠结果";
            this.dgwistable2.Cell(0, 8).Text = "流引原因";
            this.dgwistable2.Cell(0, 9).Text = "手术效果";
            this.dgwistable2.Cell(0, 10).Text = "上报时间";
            this.dgwistable2.Cell(0, 11).Text = "上报单位";
            this.dgwistable2.Cell(0, 12).Text = "修改时间";
            this.dgwistable2.Cell(0, 13).Text = "修改单位";
            #endregion

            #region 生养史
            // Eighteen columns, matching the range 2 to 17 that BindWistable3 fills and colours.
            this.dgwistable3.Cols = 18;
            dgwistable3.DisplayFocusRect = false;
            dgwistable3.ExtendLastCol = true;
            dgwistable3.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgwistable3.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgwistable3.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgwistable3.Column(0).Width = 40;
            this.dgwistable3.Column(1).Width = 40;
            this.dgwistable3.Column(2).Width = 60;
            this.dgwistable3.Column(3).Width = 60;
            this.dgwistable3.Column(4).Width = 60;
            this.dgwistable3.Column(5).Width = 100;
            this.dgwistable3.Column(6).Width = 80;
            this.dgwistable3.Column(7).Width = 80;
            this.dgwistable3.Column(8).Width = 100;
            this.dgwistable3.Column(9).Width = 80;
            this.dgwistable3.Column(10).Width = 80;
            this.dgwistable3.Column(11).Width = 80;
            this.dgwistable3.Column(12).Width = 80;
            this.dgwistable3.Column(13).Width = 80;
            this.dgwistable3.Column(14).Width = 80;
            this.dgwistable3.Column(15).Width = 100;
            this.dgwistable3.Column(16).Width = 80;
            this.dgwistable3.Column(17).Width = 100;
            this.dgwistable3.Column(1).Visible = false;
            this.dgwistable3.Cell(0, 2).Text = "子女姓名";
            this.dgwistable3.Cell(0, 3).Text = "子女孩次";
            this.dgwistable3.Cell(0, 4).Text = "子女性别";
            this.dgwistable3.Cell(0, 5).Text = "子女出生政策属性";
            this.dgwistable3.Cell(0, 6).Text = "生育证号";
            this.dgwistable3.Cell(0, 7).Text = "子女出生日期";
            this.dgwistable3.Cell(0, 8).Text = "血缘关系";
            this.dgwistable3.Cell(0, 9).Text = "出生健康状况";
            this.dgwistable3.Cell(0, 10).Text = "当前健康状况";
            this.dgwistable3.Cell(0, 11).Text = "政策外原因";
            this.dgwistable3.Cell(0, 12).Text = "子女死亡日期";
            this.dgwistable3.Cell(0, 13).Text = "死亡原因";
            this.dgwistable3.Cell(0, 14).Text = "上报时间";
            this.dgwistable3.Cell(0, 15).Text = "上报单位";
            this.dgwistable3.Cell(0, 16).Text = "修改时间";
            this.dgwistable3.Cell(0, 17).Text = "修改单位";
            #endregion

            #region 避孕史
            // Same fourteen-column shape as the pregnancy grid; BindWistable4 fills columns 2 to
            // 13.
            this.dgwistable4.Cols = 14;
            dgwistable4.DisplayFocusRect = false;
            dgwistable4.ExtendLastCol = true;
            dgwistable4.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgwistable4.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgwistable4.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgwistable4.Column(0).Width = 40;
            this.dgwistable4.Column(1).Width = 40;
            this.dgwistable4.Column(2).Width = 80;
            this.dgwistable4.Column(3).Width = 100;
            this.dgwistable4.Column(4).Width = 80;
            this.dgwistable4.Column(5).Width = 80;
            this.dgwistable4.Column(6).Width = 100;
            this.dgwistable4.Column(7).Width = 100;
            this.dgwistable4.Column(8).Width = 60;
            this.dgwistable4.Column(9).Width = 60;
            this.dgwistable4.Column(10).Width = 80;
            this.dgwistable4.Column(11).Width = 100;
            this.dgwistable4.Column(12).Width = 80;
            this.dgwistable4.Column(13).Width = 100;
            this.dgwistable4.Column(1).Visible = false;
            this.dgwistable4.Cell(0, 2).Text = "避孕开始时间";
            this.dgwistable4.Cell(0, 3).Text = "避孕实施机构";
            this.dgwistable4.Cell(0, 4).Text = "避孕状况";
            this.dgwistable4.Cell(0, 5).Text = "避孕结束时间";
            this.dgwistable4.Cell(0, 6).Text = "知情同意书编号";
            this.dgwistable4.Cell(0, 7).Text = "终止避孕实施机构";
            this.dgwistable4.Cell(0, 8).Text = "变化原因";
            this.dgwistable4.Cell(0, 9).Text = "避孕效果";
            this.dgwistable4.Cell(0, 10).Text = "上报时间";
            this.dgwistable4.Cell(0, 11).Text = "上报单位";
            this.dgwistable4.Cell(0, 12).Text = "修改时间";
            this.dgwistable4.Cell(0, 13).Text = "修改单位";
            #endregion

            #region 生殖健康

            // Thirteen columns; BindWistable5 fills and colours columns 2 to 12.
            this.dgwistable5.Cols = 13;

            dgwistable5.DisplayFocusRect = false;
            dgwistable5.ExtendLastCol = true;
            dgwistable5.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgwistable5.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgwistable5.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;

            this.dgwistable5.Column(0).Width = 40;
            this.dgwistable5.Column(1).Width = 40;
            this.dgwistable5.Column(2).Width = 80;
            this.dgwistable5.Column(3).Width = 110;
            this.dgwistable5.Column(4).Width = 110;
            this.dgwistable5.Column(5).Width = 70;
            this.dgwistable5.Column(6).Width = 80;
            this.dgwistable5.Column(7).Width = 100;
            this.dgwistable5.Column(8).Width = 100;
            this.dgwistable5.Column(9).Width = 80;
            this.dgwistable5.Column(10).Width = 100;
            this.dgwistable5.Column(11).Width = 80;
            this.dgwistable5.Column(12).Width = 100;
            this.dgwistable5.Column(1).Visible = false;
            this.dgwistable5.Cell(0, 2).Text = "孕情检查结果";
            this.dgwistable5.Cell(0, 3).Text = "宫内节育器检查结果";
            this.dgwistable5.Cell(0, 4).Text = "生殖健康检查结果";
            this.dgwistable5.Cell(0, 5).Text = "检查医生";
            this.dgwistable5.Cell(0, 6).Text = "检查日期";
            this.dgwistable5.Cell(0, 7).Text = "检查机构";
            this.dgwistable5.Cell(0, 8).Text = "检查方法";
            this.dgwistable5.Cell(0, 9).Text = "上报时间";
            this.dgwistable5.Cell(0, 10).Text = "上报单位";
            this.dgwistable5.Cell(0, 11).Text = "修改时间";
            this.dgwistable5.Cell(0, 12).Text = "修改单位";

            #endregion

            #region 社会抚养费
            // Eleven columns; BindWistable55 fills columns 2 to 10.
            this.dgwistable55.Cols = 11;
            dgwistable55.DisplayFocusRect = false;
            dgwistable55.ExtendLastCol = true;
            dgwistable55.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgwistable55.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgwistable55.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgwistable55.Column(0).Width = 40;
            this.dgwistable55.Column(1).Width = 40;
            this.dgwistable55.Column(2).Width = 70;
            this.dgwistable55.Column(3).Width = 80;
            this.dgwistable55.Column(4).Width = 70;
            this.dgwistable55.Column(5).Width = 70;
            this.dgwistable55.Column(6).Width = 100;
            this.dgwistable55.Column(7).Width = 80;
            this.dgwistable55.Column(8).Width = 100;
            this.dgwistable55.Column(9).Width = 80;
            this.dgwistable55.Column(10).Width = 100;
            this.dgwistable55.Column(1).Visible = false;
            this.dgwistable55.Cell(0, 2).Text = "征收原因";
            this.dgwistable55.Cell(0, 3).Text = "征收时间";
            this.dgwistable55.Cell(0, 4).Text = "应征收金额";
            this.dgwistable55.Cell(0, 5).Text = "已征收金额";
            this.dgwistable55.Cell(0, 6).Text = "征收通知书号码";
            this.dgwistable55.Cell(0, 7).Text = "上报时间";
            this.dgwistable55.Cell(0, 8).Text = "上报单位";
            this.dgwistable55.Cell(0, 9).Text = "修改时间";
            this.dgwistable55.Cell(0, 10).Text = "修改单位";


            #endregion

            #region 流动历史
            // Eight columns, but widths are set only up to column 5. Columns 6 and 7 keep the
            // grid's default width, and ExtendLastCol stretches column 7.
            this.dgtblmovehistory.Cols = 8;
            dgtblmovehistory.DisplayFocusRect = false;
            dgtblmovehistory.ExtendLastCol = true;
            dgtblmovehistory.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblmovehistory.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblmovehistory.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblmovehistory.Column(0).Width = 40;
            this.dgtblmovehistory.Column(1).Width = 40;
            this.dgtblmovehistory.Column(2).Width = 220;
            this.dgtblmovehistory.Column(3).Width = 220;
            this.dgtblmovehistory.Column(4).Width = 80;
            this.dgtblmovehistory.Column(5).Width = 80;
            this.dgtblmovehistory.Column(1).Visible = false;
            this.dgtblmovehistory.Cell(0, 2).Text = "现居地详细地址";
            this.dgtblmovehistory.Cell(0, 3).Text = "户籍地详细地址";
            this.dgtblmovehistory.Cell(0, 4).Text = "管理开始时间";
            this.dgtblmovehistory.Cell(0, 5).Text = "管理结束时间";
            this.dgtblmovehistory.Cell(0, 6).Text = "上报日期";
            this.dgtblmovehistory.Cell(0, 7).Text = "数据变更日期";
            #endregion

            #region 迁移史
            // Seven columns; BindRelactionshipMove fills 0 to 6 and writes the row number itself.
            this.dgtblrelationship.Cols = 7;
            dgtblrelationship.DisplayFocusRect = false;
            dgtblrelationship.ExtendLastCol = true;
            dgtblrelationship.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblrelationship.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblrelationship.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblrelationship.Column(0).Width = 40;
            this.dgtblrelationship.Column(1).Width = 40;
            this.dgtblrelationship.Column(2).Width = 60;
            this.dgtblrelationship.Column(3).Width = 220;
            this.dgtblrelationship.Column(4).Width = 220;
            this.dgtblrelationship.Column(5).Width = 80;
            this.dgtblrelationship.Column(6).Width = 80;
            this.dgtblrelationship.Column(1).Visible = false;
            this.dgtblrelationship.Cell(0, 2).Text = "状态";
            this.dgtblrelationship.Cell(0, 3).Text = "移交受理地";
            this.dgtblrelationship.Cell(0, 4).Text = "移交申请地";
            this.dgtblrelationship.Cell(0, 5).Text = "移交申请时间";
            this.dgtblrelationship.Cell(0, 6).Text = "移交受理时间";
            #endregion

            #region 业务消息
            // Nine columns; BindMessage fills 0 to 8.
            this.dgtblmessage.Cols = 9;
            dgtblmessage.DisplayFocusRect = false;
            dgtblmessage.ExtendLastCol = true;
            dgtblmessage.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblmessage.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblmessage.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblmessage.Column(0).Width = 40;
            this.dgtblmessage.Column(1).Width = 40;
            this.dgtblmessage.Column(2).Width = 60;
            this.dgtblmessage.Column(3).Width = 60;
            this.dgtblmessage.Column(4).Width = 60;
            this.dgtblmessage.Column(5).Width = 80;
            this.dgtblmessage.Column(6).Width = 80;
            this.dgtblmessage.Column(7).Width = 220;
            this.dgtblmessage.Column(8).Width = 220;
            dgtblmessage.Column(1).Visible = false;
            this.dgtblmessage.Cell(0, 2).Text = "消息类型";
            this.dgtblmessage.Cell(0, 3).Text = "消息类别";
            this.dgtblmessage.Cell(0, 4).Text = "发送日期";
            this.dgtblmessage.Cell(0, 5).Text = "阅读日期";
            this.dgtblmessage.Cell(0, 6).Text = "消息状态";
            this.dgtblmessage.Cell(0, 7).Text = "发送单位";
            this.dgtblmessage.Cell(0, 8).Text = "接收单位";
            #endregion

            #region 生育服务手册
            // Ten columns; BindShengYu fills 0 to 9.
            this.dgtblshengyu.Cols = 10;
            dgtblshengyu.DisplayFocusRect = false;
            dgtblshengyu.ExtendLastCol = true;
            dgtblshengyu.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblshengyu.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblshengyu.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblshengyu.Column(0).Width = 40;
            this.dgtblshengyu.Column(1).Width = 40;
            this.dgtblshengyu.Column(2).Width = 60;
            this.dgtblshengyu.Column(3).Width = 60;
            this.dgtblshengyu.Column(4).Width = 60;
            this.dgtblshengyu.Column(5).Width = 80;
            this.dgtblshengyu.Column(6).Width = 60;
            this.dgtblshengyu.Column(7).Width = 220;
            this.dgtblshengyu.Column(8).Width = 220;
            this.dgtblshengyu.Column(9).Width = 60;
            dgtblshengyu.Column(1).Visible = false;
            this.dgtblshengyu.Cell(0, 2).Text = "提交类型";
            this.dgtblshengyu.Cell(0, 3).Text = "审核状态";
            this.dgtblshengyu.Cell(0, 4).Text = "发放日期";
            this.dgtblshengyu.Cell(0, 5).Text = "证件(手册)号";
            this.dgtblshengyu.Cell(0, 6).Text = "准生年月";
            this.dgtblshengyu.Cell(0, 7).Text = "上报单位";
            this.dgtblshengyu.Cell(0, 8).Text = "核准单位";
            this.dgtblshengyu.Cell(0, 9).Text = "上报时间";
            #endregion

            #region 婚育状况
            // Six columns; BindM_certification fills 0 to 5.
            this.dgtblM_certification.Cols = 6;
            dgtblM_certification.DisplayFocusRect = false;
            dgtblM_certification.ExtendLastCol = true;
            dgtblM_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblM_certification.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblM_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblM_certification.Column(0).Width = 40;
            this.dgtblM_certification.Column(1).Width = 40;
            this.dgtblM_certification.Column(2).Width = 100;
            this.dgtblM_certification.Column(3).Width = 140;
            this.dgtblM_certification.Column(4).Width = 220;
            this.dgtblM_certification.Column(5).Width = 60;
            dgtblM_certification.Column(1).Visible = false;
            this.dgtblM_certification.Cell(0, 2).Text = "提交类型";
            this.dgtblM_certification.Cell(0, 3).Text = "婚育证号码";
            this.dgtblM_certification.Cell(0, 4).Text = "上报单位";
            this.dgtblM_certification.Cell(0, 5).Text = "上报时间";
            #endregion

            #region 独生子女证
            // Thirteen columns; BindO_certification fills 0 to 12.
            this.dgtblO_certification.Cols = 13;
            dgtblO_certification.DisplayFocusRect = false;
            dgtblO_certification.ExtendLastCol = true;
            dgtblO_certification.FixedRowColStyle = FlexCell.FixedRowColStyleEnum.Both;
            dgtblO_certification.DefaultFont = new System.Drawing.Font("Tahoma", 8);
            dgtblO_certification.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.dgtblO_certification.Column(0).Width = 40;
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
            dgtblO_certification.Column(1).Visible = false;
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

            #endregion
        }
        #endregion

        #region Bind()
        /// <summary>
        /// Loads the reproductive health grid unless its flag is already set. BindWistable5 catches
        /// service errors itself and returns normally, so this catch only sees exceptions raised
        /// while the grid is being filled, and it clears the flag so the next attempt tries again.
        /// </summary>
        private void Bind()
        {
            //只绑定生殖健康
            try
            {
                if (!this.tpszjk)
                {
                    BindWistable5();
                    tpszjk = true;
                }
            }
            catch
            {
                tpszjk = false;
                MessageBox.Show("显示育龄妇女生殖健康信息出现错误！");
            }
        }
        #endregion

        #region BindWistable2()
        /// <summary>
        /// Reads pregnancy history for _personid through wis2 and writes one grid row per record.
        /// On a service error it shows a message and returns, leaving the grid as it was; every
        /// Bind method below follows the same shape.
        /// </summary>
        private void BindWistable2()
        {
            try
            {
                ds2 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis2.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return;
            }
            // One row more than the record count for header row 0, so zero records leave only the
            // header.
            this.dgwistable2.Rows = ds2.Tables[0].Rows.Count + 1;
            // Redraw is switched off while the cells are written and back on at the end, so the
            // grid paints once.
            this.dgwistable2.AutoRedraw = false;
            this.dgwistable2.Refresh();
            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                this.dgwistable2.Cell(i + 1, 1).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["GUID"]);
                this.dgwistable2.Cell(i + 1, 2).Text = Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A1"]);
                // Date columns pass through Tl.ld2sd, coded columns become display text through
                // SubsManager.getSystemParamValue, and unit codes become names through
                // getAddressName.
                this.dgwistable2.Cell(i + 1, 3).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField201"]));
                this.dgwistable2.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField202"]));
                this.dgwistable2.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField204"]));
                this.dgwistable2.Cell(i + 1, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField206"]));
                this.dgwistable2.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField207"]));
                this.dgwistable2.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A2"]));
                this.dgwistable2.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds2.Tables[0].Rows[i]["WISField2A3"]));
                this.dgwistable2.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable2.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable2.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable2.Cell(i + 1, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldXGDW"]));

                string wisfieldsbdw = Tl.fld2str(ds2.Tables[0].Rows[i]["WISFieldSBDW"]);
                // Row colour comes from the flow state of the reporting unit and the row's flag,
                // and covers the visible columns 2 to 13.
                this.dgwistable2.Range(i + 1, 2, i + 1, 13).ForeColor = BaseBusiness.getcolor(BaseBusiness.FlowState(wisfieldsbdw), Tl.fld2str(ds2.Tables[0].Rows[i]["flag"]));

            }

            this.dgwistable2.AutoRedraw = true;
            this.dgwistable2.Refresh();
        }
        #endregion

        #region BindWistable3()
        /// <summary>
        /// Child-bearing history through wis3, with the same steps as BindWistable2 and data in
        /// columns 2 to 17.
        /// </summary>
        private void BindWistable3()
        {
            try
            {
                ds3 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis3.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable3.Rows = ds3.Tables[0].Rows.Count + 1;
            this.dgwistable3.AutoRedraw = false;
            this.dgwistable3.Refresh();
            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {
                this.dgwistable3.Cell(i + 1, 1).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["GUID"]);
                this.dgwistable3.Cell(i + 1, 2).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField301"]);
                this.dgwistable3.Cell(i + 1, 3).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField302"]);
                this.dgwistable3.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField304"]));
                this.dgwistable3.Cell(i + 1, 5).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField305"]));
                this.dgwistable3.Cell(i + 1, 6).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A1"].ToString());
                this.dgwistable3.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField311"]));
                this.dgwistable3.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField313"]));
                this.dgwistable3.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField314"]));
                this.dgwistable3.Cell(i + 1, 10).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField316"]));
                this.dgwistable3.Cell(i + 1, 11).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A2"]));
                this.dgwistable3.Cell(i + 1, 12).Text = Tl.fld2str(ds3.Tables[0].Rows[i]["WISField317"]);
                this.dgwistable3.Cell(i + 1, 13).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds3.Tables[0].Rows[i]["WISField3A3"]));
                this.dgwistable3.Cell(i + 1, 14).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable3.Cell(i + 1, 15).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable3.Cell(i + 1, 16).Text = Tl.ld2sd(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable3.Cell(i + 1, 17).Text = SubsManager.getAddressName(Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldXGDW"]));

                string wisfieldsbdw = Tl.fld2str(ds3.Tables[0].Rows[i]["WISFieldSBDW"]);
                this.dgwistable3.Range(i + 1, 2, i + 1, 17).ForeColor = BaseBusiness.getcolor(BaseBusiness.FlowState(wisfieldsbdw), Tl.fld2str(ds3.Tables[0].Rows[i]["flag"]));

            }

            this.dgwistable3.AutoRedraw = true;
            this.dgwistable3.Refresh();
        }
        #endregion

        #region BindWistable4()
        /// <summary>
        /// Contraception history through wis4.querybypersonid. It fills the field ds4, unlike the
        /// local one in button1_Click, and writes columns 2 to 13.
        /// </summary>
        private void BindWistable4()
        {
            try
            {
                ds4 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis4.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable4.Rows = ds4.Tables[0].Rows.Count + 1;
            this.dgwistable4.AutoRedraw = false;
            this.dgwistable4.Refresh();
            for (int i = 0; i < ds4.Tables[0].Rows.Count; i++)
            {
                this.dgwistable4.Cell(i + 1, 1).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["GUID"]);
                this.dgwistable4.Cell(i + 1, 2).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField401"]));
                this.dgwistable4.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField402"]));
                this.dgwistable4.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField404"]));
                this.dgwistable4.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField407"]));
                this.dgwistable4.Cell(i + 1, 6).Text = Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A2"]);
                this.dgwistable4.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField408"]));
                this.dgwistable4.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A3"]));
                this.dgwistable4.Cell(i + 1, 9).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds4.Tables[0].Rows[i]["WISField4A4"]));
                this.dgwistable4.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable4.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable4.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable4.Cell(i + 1, 13).Text = SubsManager.getAddressName(Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldXGDW"]));

                string wisfieldsbdw = Tl.fld2str(ds4.Tables[0].Rows[i]["WISFieldSBDW"]);
                this.dgwistable4.Range(i + 1, 2, i + 1, 13).ForeColor = BaseBusiness.getcolor(BaseBusiness.FlowState(wisfieldsbdw), Tl.fld2str(ds4.Tables[0].Rows[i]["flag"]));
            }

            this.dgwistable4.AutoRedraw = true;
            this.dgwistable4.Refresh();
        }
        #endregion

        #region BindWistable5()
        /// <summary>
        /// Reproductive health history through wis5. The doctor in column 5 is plain text and the
        /// check date in column 6 goes through Tl.ld2sd.
        /// </summary>
        private void BindWistable5()
        {
            try
            {
                ds5 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis5.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));

            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable5.Rows = ds5.Tables[0].Rows.Count + 1;
            this.dgwistable5.AutoRedraw = false;
            this.dgwistable5.Refresh();
            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
            {
                this.dgwistable5.Cell(i + 1, 1).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["GUID"]);
                this.dgwistable5.Cell(i + 1, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD501"]));
                this.dgwistable5.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD504"]));
                this.dgwistable5.Cell(i + 1, 4).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD507"]));
                this.dgwistable5.Cell(i + 1, 5).Text = Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5a3"]);
                this.dgwistable5.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD511"]));
                this.dgwistable5.Cell(i + 1, 7).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD513"]));
                this.dgwistable5.Cell(i + 1, 8).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFIELD5A9"]));
                this.dgwistable5.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable5.Cell(i + 1, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable5.Cell(i + 1, 11).Text = Tl.ld2sd(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable5.Cell(i + 1, 12).Text = SubsManager.getAddressName(Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldXGDW"]));
                string wisfieldsbdw = Tl.fld2str(ds5.Tables[0].Rows[i]["WISFieldSBDW"]);
                // Colours columns 2 to 12, the whole visible data range of this grid.
                this.dgwistable5.Range(i + 1, 2, i + 1, 12).ForeColor = BaseBusiness.getcolor(BaseBusiness.FlowState(wisfieldsbdw), Tl.fld2str(ds5.Tables[0].Rows[i]["flag"]));
            }

            this.dgwistable5.AutoRedraw = true;
            this.dgwistable5.Refresh();
        }
        #endregion

        #region BindWistable55()
        /// <summary>
        /// Social maintenance fee records through wis55. The amounts and the notice number in
        /// columns 4 to 6 are shown as stored.
        /// </summary>
        private void BindWistable55()
        {
            try
            {
                ds55 = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis55.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));

            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgwistable55.Rows = ds55.Tables[0].Rows.Count + 1;
            this.dgwistable55.AutoRedraw = false;
            this.dgwistable55.Refresh();
            for (int i = 0; i < ds55.Tables[0].Rows.Count; i++)
            {
                this.dgwistable55.Cell(i + 1, 1).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["GUID"]);
                this.dgwistable55.Cell(i + 1, 2).Text = SubsManager.getSystemParamValue(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFIELD55A1"]));
                this.dgwistable55.Cell(i + 1, 3).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A2"]));
                this.dgwistable55.Cell(i + 1, 4).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A3"]);
                this.dgwistable55.Cell(i + 1, 5).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A4"]);
                this.dgwistable55.Cell(i + 1, 6).Text = Tl.fld2str(ds55.Tables[0].Rows[i]["WISField55A5"]);
                this.dgwistable55.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBSJ"]));
                this.dgwistable55.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]));
                this.dgwistable55.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGSJ"]));
                this.dgwistable55.Cell(i + 1, 10).Text = SubsManager.getAddressName(Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldXGDW"]));

                string wisfieldsbdw = Tl.fld2str(ds55.Tables[0].Rows[i]["WISFieldSBDW"]);
                this.dgwistable55.Range(i + 1, 2, i + 1, 10).ForeColor = BaseBusiness.getcolor(BaseBusiness.FlowState(wisfieldsbdw), Tl.fld2str(ds55.Tables[0].Rows[i]["flag"]));

            }

            this.dgwistable55.AutoRedraw = true;
            this.dgwistable55.Refresh();
        }
        #endregion

        #region Bindmoverhistory()
        /// <summary>
        /// Bindmoverhistory()
        /// </summary>
        private void Bindmoverhistory()
        {
            // Movement history through mht. This grid has no colour rule. Instead, the text in
            // column 2 is built by BaseBusiness.Get_TblMoveHis_Flag_A from the current residence
            // name and the row's flag.
            try
            {
                dstbl = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(mht.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));

            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblmovehistory.Rows = dstbl.Tables[0].Rows.Count + 1;
            this.dgtblmovehistory.AutoRedraw = false;
            this.dgtblmovehistory.Refresh();
            for (int i = 0; i < dstbl.Tables[0].Rows.Count; i++)
            {
                this.dgtblmovehistory.Cell(i + 1, 1).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["GUID"]);
                this.dgtblmovehistory.Cell(i + 1, 2).Text = BaseBusiness.Get_TblMoveHis_Flag_A(SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield104"])), Tl.fld2str(dstbl.Tables[0].Rows[i]["flag"]));
                this.dgtblmovehistory.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstbl.Tables[0].Rows[i]["Wisfield106"]));
                // Management begin and end dates are shown as stored, while the report and change
                // dates go through Tl.ld2sd.
                this.dgtblmovehistory.Cell(i + 1, 4).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEBEGINDATE"]);
                this.dgtblmovehistory.Cell(i + 1, 5).Text = Tl.fld2str(dstbl.Tables[0].Rows[i]["MANAGEENDDATE"]);
                this.dgtblmovehistory.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["INSERTDATE"]));
                this.dgtblmovehistory.Cell(i + 1, 7).Text = Tl.ld2sd(Tl.fld2str(dstbl.Tables[0].Rows[i]["WISFIELDXGSJ"]));
            }

            this.dgtblmovehistory.AutoRedraw = true;
            this.dgtblmovehistory.Refresh();
        }
        #endregion

        #region BindRelactionshipMove()
        /// <summary>
        ///迁入申请
        /// </summary>
        private void BindRelactionshipMove()
        {
            // Migration records through M_his. This grid does not number its rows by itself, so
            // column 0 is written in the loop, and the grid is locked once filled.
            try
            {
                dstblre = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(M_his.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));

            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblrelationship.Rows = dstblre.Tables[0].Rows.Count + 1;
            this.dgtblrelationship.AutoRedraw = false;
            this.dgtblrelationship.Refresh();
            for (int i = 0; i < dstblre.Tables[0].Rows.Count; i++)
            {
                this.dgtblrelationship.Cell(i + 1, 0).Text = (i + 1).ToString();
                this.dgtblrelationship.Cell(i + 1, 1).Text = Tl.fld2str(dstblre.Tables[0].Rows[i]["GUID"]);
                string flgstr = null;
                string flag = Tl.fld2str(dstblre.Tables[0].Rows[i]["flag"]);
                // An empty flag shows 待受理, 1 shows 已受理 and 2 shows 不受理; any other value leaves
                // flgstr null for the cell.
                if (string.IsNullOrEmpty(flag))
                {
                    flgstr = "待受理";
                }
                else if (flag.Equals("1"))
                {
                    flgstr = "已受理";
                }
                else if (flag.Equals("2"))
                {
                    flgstr = "不受理";
                }
                this.dgtblrelationship.Cell(i + 1, 2).Text = flgstr;
                this.dgtblrelationship.Cell(i + 1, 3).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationOutAddresscode"]));
                this.dgtblrelationship.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationInAddresscode"]));
                this.dgtblrelationship.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["MigrationDate"]));
                this.dgtblrelationship.Cell(i + 1, 6).Text = Tl.ld2sd(Tl.fld2str(dstblre.Tables[0].Rows[i]["ConfirmDate"]));

            }

            this.dgtblrelationship.AutoRedraw = true;
            // Locked here and in the next three Bind methods; the first five history grids are not
            // locked.
            this.dgtblrelationship.Locked = true;
            this.dgtblrelationship.Refresh();
        }
        #endregion

        #region BindMessage()
        /// <summary>
        /// BindMessage()
        /// </summary>
        private void BindMessage()
        {
            // Business messages through Ms, numbered and locked like the migration grid.
            try
            {
                dstblmessage = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(Ms.querybypersonid(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblmessage.Rows = dstblmessage.Tables[0].Rows.Count + 1;
            this.dgtblmessage.AutoRedraw = false;
            this.dgtblmessage.Refresh();
            for (int i = 0; i < dstblmessage.Tables[0].Rows.Count; i++)
            {
                this.dgtblmessage.Cell(i + 1, 0).Text = (i + 1).ToString();
                this.dgtblmessage.Cell(i + 1, 1).Text = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["GUID"]);
                string messagetype = "";
                string messagetypestr = Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagetype"]);
                // messagetype 1, 2 and 3 map to the three submission kinds; any other value writes
                // an empty string.
                if (messagetypestr.Equals("1"))
                {
                    messagetype = "流入地提交";
                }
                else if (messagetypestr.Equals("2"))
                {
                    messagetype = "流出地提交";
                }
                else if (messagetypestr.Equals("3"))
                {
                    messagetype = "异地提交";
                }
                this.dgtblmessage.Cell(i + 1, 2).Text = messagetype;
                this.dgtblmessage.Cell(i + 1, 3).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messageclass"]));
                this.dgtblmessage.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDDATE"]));
                this.dgtblmessage.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["READDATE"]));
                this.dgtblmessage.Cell(i + 1, 6).Text = SubsManager.getSystemParamValue(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["messagestate"]));
                this.dgtblmessage.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["SENDER"]));
                this.dgtblmessage.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(dstblmessage.Tables[0].Rows[i]["RECEIVER"]));
            }

            this.dgtblmessage.AutoRedraw = true;
            this.dgtblmessage.Locked = true;
            this.dgtblmessage.Refresh();
        }
        #endregion

        #region BindShengYu()
        /// <summary>
        /// BindShengYu()
        /// </summary>
        private void BindShengYu()
        {
            // Birth certificate records through wis58, numbered and locked like the migration
            // grid.
            try
            {
                // This service takes the address code before the person id, the reverse of the
                // other queries.
                dsShengYu = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis58.querybypersonid(WIS_PUB_ConsumeClass.Const.AddressCode, _personid, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblshengyu.Rows = dsShengYu.Tables[0].Rows.Count + 1;
            this.dgtblshengyu.AutoRedraw = false;
            this.dgtblshengyu.Refresh();
            for (int i = 0; i < dsShengYu.Tables[0].Rows.Count; i++)
            {
                this.dgtblshengyu.Cell(i + 1, 0).Text = (i + 1).ToString();
                this.dgtblshengyu.Cell(i + 1, 1).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["GUID"]);
                string wisfieldsbdw = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]) ;
                // Column 2 gets a flow state only when the row has a reporting unit; otherwise
                // that cell is not written.
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblshengyu.Cell(i + 1, 2).Text = BaseBusiness.FlowState(wisfieldsbdw);
                }
                string wisfieldstate = "";
                // WISFieldState 0, 1, 2 and 5 have their own labels; every other value, an empty
                // one included, shows 历史发放.
                if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "0")
                {
                    wisfieldstate = "待办";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "1")
                {
                    wisfieldstate = "通过";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "2")
                {
                    wisfieldstate = "作废";
                }
                else if (Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISFieldState"]) == "5")
                {
                    wisfieldstate = "补录";
                }
                else
                {
                    wisfieldstate = "历史发放";
                }
                this.dgtblshengyu.Cell(i + 1, 3).Text = wisfieldstate;
                this.dgtblshengyu.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58A9"]));
                this.dgtblshengyu.Cell(i + 1, 5).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58a1"]);
                this.dgtblshengyu.Cell(i + 1, 6).Text = Tl.fld2str(dsShengYu.Tables[0].Rows[i]["WISField58b1"]);
                this.dgtblshengyu.Cell(i + 1, 7).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblshengyu.Cell(i + 1, 8).Text = SubsManager.getAddressName(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfield58d2"]));
                this.dgtblshengyu.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(dsShengYu.Tables[0].Rows[i]["wisfieldsbsj"]));
            }

            this.dgtblshengyu.AutoRedraw = true;
            this.dgtblshengyu.Locked = true;
            this.dgtblshengyu.Refresh();
        }
        #endregion        

        #region BindM_certification()
        /// <summary>
        /// BindM_certification()
        /// </summary>
        private void BindM_certification()
        {
            // Marriage and childbirth certificates through wis60.querybypersonid_1, with the same
            // flow-state rule for column 2 as BindShengYu.
            try
            {
                dsM_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis60.querybypersonid_1(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblM_certification.Rows = dsM_certification.Tables[0].Rows.Count + 1;
            this.dgtblM_certification.AutoRedraw = false;
            this.dgtblM_certification.Refresh();
            for (int i = 0; i < dsM_certification.Tables[0].Rows.Count; i++)
            {
                this.dgtblM_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                this.dgtblM_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["GUID"]);
                string wisfieldsbdw = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblM_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(wisfieldsbdw);
                }
                this.dgtblM_certification.Cell(i + 1, 3).Text = Tl.fld2str(dsM_certification.Tables[0].Rows[i]["WISField60B0"]);
                this.dgtblM_certification.Cell(i + 1, 4).Text = SubsManager.getAddressName(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblM_certification.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dsM_certification.Tables[0].Rows[i]["wisfieldsbsj"]));
            }

            this.dgtblM_certification.AutoRedraw = true;
            this.dgtblM_certification.Locked = true;
            this.dgtblM_certification.Refresh();
        }
        #endregion

        #region BindO_certification()
        /// <summary>
        /// BindO_certification()
        /// </summary>
        private void BindO_certification()
        {
            // Only-child certificates through wis59.querybypersonid_1. The GUID is read from a
            // column named guid in lower case, and the four date columns pass through Tl.ld2sd.
            try
            {
                dsO_certification = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis59.querybypersonid_1(_personid, WIS_PUB_ConsumeClass.Const.AddressCode, WIS_PUB_ConsumeClass.Const.userID)));
            }
            catch (Exception ex)
            {
                string str = Exception_Class.MyException(ex);
                if (str != "")
                {
                    MessageBox.Show(str, "广西自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            this.dgtblO_certification.Rows = dsO_certification.Tables[0].Rows.Count + 1;
            this.dgtblO_certification.AutoRedraw = false;
            this.dgtblO_certification.Refresh();
            for (int i = 0; i < dsO_certification.Tables[0].Rows.Count; i++)
            {
                this.dgtblO_certification.Cell(i + 1, 0).Text = (i + 1).ToString();
                this.dgtblO_certification.Cell(i + 1, 1).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["guid"]);
                string wisfieldsbdw = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]);
                if (wisfieldsbdw.Trim().Length != 0)
                {
                    this.dgtblO_certification.Cell(i + 1, 2).Text = BaseBusiness.FlowState(wisfieldsbdw);
                }
                this.dgtblO_certification.Cell(i + 1, 3).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A9"]);
                this.dgtblO_certification.Cell(i + 1, 4).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59A0"]));
                this.dgtblO_certification.Cell(i + 1, 5).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C2"]));
                this.dgtblO_certification.Cell(i + 1, 6).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C3"]);
                this.dgtblO_certification.Cell(i + 1, 7).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C4"]);
                this.dgtblO_certification.Cell(i + 1, 8).Text = Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C5"]);
                this.dgtblO_certification.Cell(i + 1, 9).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C6"]));
                this.dgtblO_certification.Cell(i + 1, 10).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["WISField59C7"]));
                this.dgtblO_certification.Cell(i + 1, 11).Text = SubsManager.getAddressName(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbdw"]));
                this.dgtblO_certification.Cell(i + 1, 12).Text = Tl.ld2sd(Tl.fld2str(dsO_certification.Tables[0].Rows[i]["wisfieldsbsj"]));

            }

            this.dgtblO_certification.AutoRedraw = true;
            this.dgtblO_certification.Locked = true;
            this.dgtblO_certification.Refresh();
        }
        #endregion

        /// <summary>
        /// Lazy loader for the history tabs: it checks the selected page's Name, binds that grid
        /// once and sets its flag. The name tests are separate ifs, but only one page can be
        /// selected, so at most one Bind method runs per call.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name.Equals("tpwistable2"))
            {
                try
                {
                    // The flag is set only after BindWistable2 returns. An exception clears it, so
                    // the next selection tries again.
                    if (!tphy)
                    {
                        BindWistable2();
                        tphy = true;
                    }

                }
                catch
                {
                    tphy = false;
                    MessageBox.Show("显示育龄妇女妊娠信息出现错误！");
                    return;
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable3"))
            {
                if (!tpsy)
                {
                    try
                    {
                        BindWistable3();
                        tpsy = true;
                    }
                    catch
                    {
                        tpsy = false;
                        MessageBox.Show("显示生养信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tpwistable4"))
            {
                if (!tpby)
                {
                    try
                    {
                        BindWistable4();
                        tpby = true;
                    }
                    catch
                    {
                        tpby = false;
                        MessageBox.Show("显示避孕信息出现错误！");
                        return;
                    }
                }
            }
            // Same grid and same tpszjk flag as Bind, so whichever of the two runs first does the
            // loading.
            if (tabControl1.SelectedTab.Name.Equals("tpwistable5"))
            {
                if (!tpszjk)
                {
                    try
                    {
                        BindWistable5();
                        tpszjk = true;
                    }
                    catch
                    {
                        tpszjk = false;
                        MessageBox.Show("显示生殖健康信息出现错误！");
                        return;
                    }
                }
            }

            if (tabControl1.SelectedTab.Name.Equals("tpwistable55"))
            {
                if (!tpshfy)
                {
                    try
                    {
                        BindWistable55();
                        tpshfy = true;
                    }
                    catch
                    {
                        tpshfy = false;
                        MessageBox.Show("显示社会抚养信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblmovehistory"))
            {
                if (!tpldls)
                {
                    try
                    {
                        Bindmoverhistory();
                        tpldls = true;
                    }
                    catch
                    {
                        tpldls = false;
                        MessageBox.Show("显示流动历史信息出现错误！");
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
                        MessageBox.Show("显示迁移史信息出现错误！");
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
                        MessageBox.Show("显示业务信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblshengyu"))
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
                        MessageBox.Show("显示生育服务手册及生育证信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblM_certification"))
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
                        MessageBox.Show("显示婚育证信息出现错误！");
                        return;
                    }
                }
            }
            if (tabControl1.SelectedTab.Name.Equals("tblO_certification"))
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
                        MessageBox.Show("显示独生子女证信息出现错误！");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the whole form, which sees these keys first because KeyPreview is
        /// true.
        /// </summary>
        private void Reference_Wistable5_Insert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.S)
            {
                // PerformClick runs the same handler as a mouse click, including every check in
                // BTN_SAVE_Click.
                BTN_SAVE.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.C)
            {
                BTN_CANCEL.PerformClick();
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

    }
}
