/*
 * Lays out a fixed-size, centred dialog with no control box. An upper panel holds two group boxes
 * of labelled fields, a colour legend and the action buttons, and below it sits an eleven-page tab
 * strip of FlexCell grids. InitializeComponent creates every control, suspends layout, sets
 * properties, nests the controls and wires events to handlers in the other part of this partial
 * class. Five tab pages carry add, edit, delete and refresh buttons, and the other six hold a lone
 * grid. The form's Load, FormClosing and KeyDown events are routed to handlers too.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using WIS_PUB_Class;
using WIS_ON_Forms;
using WIS_PUB_Forms;
using WT_Win_Control;
using FlexCell;
using WIS_On_OtherForms;
using WIS_ON_PadisPubForms;


namespace WIS_ON_PadisPubForms
{
    public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Placed on tpwistable3 beside dgwistable4, not on tpwistable4.
        /// </summary>
        private System.Windows.Forms.Button btnEditWistable4;
        /// <summary>
        /// Its DialogResult of Cancel closes a modally shown form on click, in addition to running
        /// BTN_CANCEL_Click.
        /// </summary>
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_SAVE;
        /// <summary>
        /// Several fields in this box start disabled, such as WISFIELD104, WISFIELD106 and
        /// WISField1A1. Red fields whose label begins with an asterisk are set apart from the rest.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private WT_Win_Control.LblText WISFIELD1A0;
        private WT_Win_Control.LblText WISFIELD105;
        private WT_Win_Control.LblText WISFIELD103;
        private WT_Win_Control.LblText WISFIELD104;
        private WT_Win_Control.LblText WISFIELD1A3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The only field control with an event of its own: its Leave event runs WISFIELD111_Leave.
        /// </summary>
        private WT_Win_Control.LblText WISFIELD111;
        private WT_Win_Control.LblComboBox WISField1A2;
        private WT_Win_Control.LblTextDateEx WISField1A9;
        private WT_Win_Control.LblTextDateEx WISField181;
        private WT_Win_Control.LblTextDateEx WISFIELDSBSJ;
        private WT_Win_Control.LblText WISFIELDSBDW;
        private WT_Win_Control.LblText WISFIELDXGDW;
        private WT_Win_Control.LblText WISFIELD106;
        private WT_Win_Control.LblComboBox WISFIELD118;
        private WT_Win_Control.LblTextDateEx WISField1B2;
        private WT_Win_Control.LblTextDateEx WISField1B1;
        private WT_Win_Control.LblComboBox WISField1F3;
        private WT_Win_Control.LblComboBox WISField1A6;
        private WT_Win_Control.LblComboBox WISFIELD114;
        private WT_Win_Control.LblComboBox WISField1A1;
        private WT_Win_Control.LblTextDateEx WISFIELD131;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblComboBox WISFIELD116;
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        private WT_Win_Control.LblComboBox WISFIELD115;
        private WT_Win_Control.LblComboBox WISFIELD113;
        private GroupBox groupBox2;
        private WT_Win_Control.LblText WISFIELD1A8;
        private Button button3;
        private WT_Win_Control.LblComboBox WISField174;
        private WT_Win_Control.LblComboBox WISFIELD194;
        private WT_Win_Control.LblComboBox WISField175;
        private Button button4;
        private WT_Win_Control.LblComboBox WISField173;
        private WT_Win_Control.LblText WISFIELD161;
        private WT_Win_Control.LblTextDateEx WISField172;
        private WT_Win_Control.LblComboBox WISFIELD176;
        private WT_Win_Control.LblText WISField171;
        private WT_Win_Control.LblText WISField165;
        private WT_Win_Control.LblComboBox WISField1F4;
        private Button button2;
        private Button button5;
        /// <summary>
        /// Docked to the bottom at 216 high while panel1 fills the rest. Because it is added to the
        /// form after panel1, it is docked first, which leaves panel1 673 - 216 = 457 of the client
        /// height.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tpwistable2;
        private Button btnAddWistable2;
        private Button btnEditWistable2;
        private Button btnDelWistable2;
        /// <summary>
        /// Titled as the second tab, it holds dgwistable3 and the Wistable3 buttons, while
        /// tpwistable3 holds dgwistable4.
        /// </summary>
        private TabPage tpwistable4;
        private Button btnAddWistable3;
        private Button btnEditWistable3;
        private Button btnDelWistable3;
        private TabPage tpwistable3;
        private Button btnAddWistable4;
        private Button btnDelWistable4;
        private TabPage tpwistable5;
        private Button btnAddWistable5;
        private Button btnEditWistable5;
        private Button btnDelWistable5;
        private TabPage tpwistable55;
        private Button btnAddWistable55;
        private Button btnEditWistable55;
        private Button btnDelWistable55;
        private TabPage tblmovehistory;
        private TabPage tblrelationship;
        private TabPage tblmessage;
        private TabPage tblShengYu;
        private TabPage tblM_certificate;
        private TabPage tblO_certificate;
        private Button button23;
        private FlexCell.Grid dgwistable10;
        private FlexCell.Grid dgwistable2;
        private FlexCell.Grid dgtblmessage;
        private FlexCell.Grid dgtblO_certification;
        private FlexCell.Grid dgtblM_certification;
        private FlexCell.Grid dgtblshengyu;
        private FlexCell.Grid dgtblrelationship;
        private FlexCell.Grid dgwistable3;
        private FlexCell.Grid dgwistable4;
        private FlexCell.Grid dgwistable5;
        private FlexCell.Grid dgwistable55;
        private Label label1;
        /// <summary>
        /// All five refresh buttons are wired to tabControl1_SelectedIndexChanged, so a refresh
        /// goes through the same handler as switching tabs, which skips a tab already loaded.
        /// </summary>
        private Button sxWistable2;
        private Button sxWistable3;
        private Button sxWistable4;
        private Button sxWistable5;
        private Button sxWistable55;
        private FlexCell.Grid dgtblmovehistory;

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Starts disabled, and nothing set here enables it.
        /// </summary>
        private Button button7;

        /// <summary>
        /// Every container is suspended first and resumed with false at the end, so layout runs
        /// once instead of after each property set. KeyPreview lets the form's KeyDown handler see
        /// keys before the focused control does. The checked and unchecked bitmaps for each grid
        /// come from the form's resources, looked up by grid name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIS_ON_PadisPubForms.Reference_Wistable1_Edit));
            this.btnEditWistable4 = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WISFIELD1A0 = new WT_Win_Control.LblText();
            this.WISFIELD105 = new WT_Win_Control.LblText();
            this.WISFIELD103 = new WT_Win_Control.LblText();
            this.WISFIELD104 = new WT_Win_Control.LblText();
            this.WISFIELD1A3 = new WT_Win_Control.LblText();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELD111 = new WT_Win_Control.LblText();
            this.WISField1A2 = new WT_Win_Control.LblComboBox();
            this.WISField1A9 = new WT_Win_Control.LblTextDateEx();
            this.WISField181 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELDSBSJ = new WT_Win_Control.LblTextDateEx();
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.WISFIELDXGDW = new WT_Win_Control.LblText();
            this.WISFIELD106 = new WT_Win_Control.LblText();
            this.WISFIELD118 = new WT_Win_Control.LblComboBox();
            this.WISField1B2 = new WT_Win_Control.LblTextDateEx();
            this.WISField1B1 = new WT_Win_Control.LblTextDateEx();
            this.WISField1F3 = new WT_Win_Control.LblComboBox();
            this.WISField1A6 = new WT_Win_Control.LblComboBox();
            this.WISFIELD114 = new WT_Win_Control.LblComboBox();
            this.WISField1A1 = new WT_Win_Control.LblComboBox();
            this.WISFIELD131 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD116 = new WT_Win_Control.LblComboBox();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD115 = new WT_Win_Control.LblComboBox();
            this.WISFIELD113 = new WT_Win_Control.LblComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.WISFIELD1A8 = new WT_Win_Control.LblText();
            this.button3 = new System.Windows.Forms.Button();
            this.WISField174 = new WT_Win_Control.LblComboBox();
            this.WISFIELD194 = new WT_Win_Control.LblComboBox();
            this.WISField175 = new WT_Win_Control.LblComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.WISField173 = new WT_Win_Control.LblComboBox();
            this.WISFIELD161 = new WT_Win_Control.LblText();
            this.WISField172 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD176 = new WT_Win_Control.LblComboBox();
            this.WISField171 = new WT_Win_Control.LblText();
            this.WISField165 = new WT_Win_Control.LblText();
            this.WISField1F4 = new WT_Win_Control.LblComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.sxWistable2 = new System.Windows.Forms.Button();
            this.dgwistable2 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.btnAddWistable2 = new System.Windows.Forms.Button();
            this.btnEditWistable2 = new System.Windows.Forms.Button();
            this.btnDelWistable2 = new System.Windows.Forms.Button();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.sxWistable3 = new System.Windows.Forms.Button();
            this.dgwistable3 = new FlexCell.Grid();
            this.btnAddWistable3 = new System.Windows.Forms.Button();
            this.btnEditWistable3 = new System.Windows.Forms.Button();
            this.btnDelWistable3 = new System.Windows.Forms.Button();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
            this.sxWistable4 = new System.Windows.Forms.Button();
            this.dgwistable4 = new FlexCell.Grid();
            this.btnAddWistable4 = new System.Windows.Forms.Button();
            this.btnDelWistable4 = new System.Windows.Forms.Button();
            this.tpwistable5 = new System.Windows.Forms.TabPage();
            this.sxWistable5 = new System.Windows.Forms.Button();
            this.dgwistable5 = new FlexCell.Grid();
            this.btnAddWistable5 = new System.Windows.Forms.Button();
            this.btnEditWistable5 = new System.Windows.Forms.Button();
            this.btnDelWistable5 = new System.Windows.Forms.Button();
            this.tpwistable55 = new System.Windows.Forms.TabPage();
            this.sxWistable55 = new System.Windows.Forms.Button();
            this.dgwistable55 = new FlexCell.Grid();
            this.btnAddWistable55 = new System.Windows.Forms.Button();
            this.btnEditWistable55 = new System.Windows.Forms.Button();
            this.btnDelWistable55 = new System.Windows.Forms.Button();
            this.tblmovehistory = new System.Windows.Forms.TabPage();
            this.dgtblmovehistory = new FlexCell.Grid();
            this.tblrelationship = new System.Windows.Forms.TabPage();
            this.dgtblrelationship = new FlexCell.Grid();
            this.tblmessage = new System.Windows.Forms.TabPage();
            this.dgtblmessage = new FlexCell.Grid();
            this.tblShengYu = new System.Windows.Forms.TabPage();
            this.dgtblshengyu = new FlexCell.Grid();
            this.tblM_certificate = new System.Windows.Forms.TabPage();
            this.dgtblM_certification = new FlexCell.Grid();
            this.tblO_certificate = new System.Windows.Forms.TabPage();
            this.dgtblO_certification = new FlexCell.Grid();
            this.dgwistable10 = new FlexCell.Grid();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tblmovehistory.SuspendLayout();
            this.tblrelationship.SuspendLayout();
            this.tblmessage.SuspendLayout();
            this.tblShengYu.SuspendLayout();
            this.tblM_certificate.SuspendLayout();
            this.tblO_certificate.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // btnEditWistable4
            //
            this.btnEditWistable4.Location = new System.Drawing.Point(599, 150);
            this.btnEditWistable4.Name = "btnEditWistable4";
            this.btnEditWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable4.TabIndex = 56;
            this.btnEditWistable4.Text = "修改";
            this.btnEditWistable4.UseVisualStyleBackColor = true;
            this.btnEditWistable4.Click += new System.EventHandler(this.btnEditWistable4_Click);
            //
            // BTN_CANCEL
            //
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(612, 410);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(79, 23);
            this.BTN_CANCEL.TabIndex = 45;
            this.BTN_CANCEL.Text = "取消(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            //
            // BTN_SAVE
            //
            this.BTN_SAVE.Location = new System.Drawing.Point(531, 410);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(79, 23);
            this.BTN_SAVE.TabIndex = 44;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.WISFIELD1A0);
            this.groupBox1.Controls.Add(this.WISFIELD105);
            this.groupBox1.Controls.Add(this.WISFIELD103);
            this.groupBox1.Controls.Add(this.WISFIELD104);
            this.groupBox1.Controls.Add(this.WISFIELD1A3);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.WISFIELD111);
            this.groupBox1.Controls.Add(this.WISField1A2);
            this.groupBox1.Controls.Add(this.WISField1A9);
            this.groupBox1.Controls.Add(this.WISField181);
            this.groupBox1.Controls.Add(this.WISFIELDSBSJ);
            this.groupBox1.Controls.Add(this.WISFIELDSBDW);
            this.groupBox1.Controls.Add(this.WISFIELDXGDW);
            this.groupBox1.Controls.Add(this.WISFIELD106);
            this.groupBox1.Controls.Add(this.WISFIELD118);
            this.groupBox1.Controls.Add(this.WISField1B2);
            this.groupBox1.Controls.Add(this.WISField1B1);
            this.groupBox1.Controls.Add(this.WISField1F3);
            this.groupBox1.Controls.Add(this.WISField1A6);
            this.groupBox1.Controls.Add(this.WISFIELD114);
            this.groupBox1.Controls.Add(this.WISField1A1);
            this.groupBox1.Controls.Add(this.WISFIELD131);
            this.groupBox1.Controls.Add(this.WISFIELD101);
            this.groupBox1.Controls.Add(this.WISFIELD116);
            this.groupBox1.Controls.Add(this.WISFIELD112);
            this.groupBox1.Controls.Add(this.WISFIELD115);
            this.groupBox1.Controls.Add(this.WISFIELD113);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 275);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "全员人口信息";
            //
            // WISFIELD1A0
            //
            this.WISFIELD1A0.Location = new System.Drawing.Point(509, 134);
            this.WISFIELD1A0.mylabelenabled = true;
            this.WISFIELD1A0.myLabelMaxLen = 20;
            this.WISFIELD1A0.myLabelText = "电话号码：";
            this.WISFIELD1A0.myLabelWidth = 120;
            this.WISFIELD1A0.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A0.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A0.mytextreadonly = false;
            this.WISFIELD1A0.Name = "WISFIELD1A0";
            this.WISFIELD1A0.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD1A0.TabIndex = 17;
            //
            // WISFIELD105
            //
            this.WISFIELD105.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD105.Location = new System.Drawing.Point(25, 45);
            this.WISFIELD105.mylabelenabled = true;
            this.WISFIELD105.myLabelMaxLen = 50;
            this.WISFIELD105.myLabelText = "*户口所在地：";
            this.WISFIELD105.myLabelWidth = 100;
            this.WISFIELD105.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD105.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD105.mytextreadonly = false;
            this.WISFIELD105.Name = "WISFIELD105";
            this.WISFIELD105.Size = new System.Drawing.Size(479, 21);
            this.WISFIELD105.TabIndex = 4;
            //
            // WISFIELD103
            //
            this.WISFIELD103.Location = new System.Drawing.Point(509, 157);
            this.WISFIELD103.mylabelenabled = true;
            this.WISFIELD103.myLabelMaxLen = 50;
            this.WISFIELD103.myLabelText = "现居详细地址：";
            this.WISFIELD103.myLabelWidth = 120;
            this.WISFIELD103.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD103.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD103.mytextreadonly = false;
            this.WISFIELD103.Name = "WISFIELD103";
            this.WISFIELD103.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD103.TabIndex = 20;
            //
            // WISFIELD104
            //
            this.WISFIELD104.Enabled = false;
            this.WISFIELD104.Location = new System.Drawing.Point(25, 156);
            this.WISFIELD104.mylabelenabled = true;
            this.WISFIELD104.myLabelMaxLen = 50;
            this.WISFIELD104.myLabelText = "现居管理单位：";
            this.WISFIELD104.myLabelWidth = 100;
            this.WISFIELD104.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD104.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD104.mytextreadonly = false;
            this.WISFIELD104.Name = "WISFIELD104";
            this.WISFIELD104.Size = new System.Drawing.Size(437, 21);
            this.WISFIELD104.TabIndex = 18;
            //
            // WISFIELD1A3
            //
            this.WISFIELD1A3.Location = new System.Drawing.Point(6, 178);
            this.WISFIELD1A3.mylabelenabled = true;
            this.WISFIELD1A3.myLabelMaxLen = 20;
            this.WISFIELD1A3.myLabelText = "工作单位：";
            this.WISFIELD1A3.myLabelWidth = 120;
            this.WISFIELD1A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A3.mytextreadonly = false;
            this.WISFIELD1A3.Name = "WISFIELD1A3";
            this.WISFIELD1A3.Size = new System.Drawing.Size(497, 21);
            this.WISFIELD1A3.TabIndex = 21;
            //
            // button6
            //
            this.button6.Location = new System.Drawing.Point(463, 155);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(41, 22);
            this.button6.TabIndex = 19;
            this.button6.Text = "选择";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(463, 133);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 22);
            this.button1.TabIndex = 16;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // WISFIELD111
            //
            this.WISFIELD111.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD111.Location = new System.Drawing.Point(259, 23);
            this.WISFIELD111.mylabelenabled = true;
            this.WISFIELD111.myLabelMaxLen = 18;
            this.WISFIELD111.myLabelText = "*证件号码：";
            this.WISFIELD111.myLabelWidth = 120;
            this.WISFIELD111.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD111.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD111.mytextreadonly = false;
            this.WISFIELD111.Name = "WISFIELD111";
            this.WISFIELD111.Size = new System.Drawing.Size(245, 21);
            this.WISFIELD111.TabIndex = 2;
            this.WISFIELD111.Leave += new System.EventHandler(this.WISFIELD111_Leave);
            //
            // WISField1A2
            //
            this.WISField1A2.ForeColor = System.Drawing.Color.Red;
            this.WISField1A2.Location = new System.Drawing.Point(259, 67);
            this.WISField1A2.myLabelText = "*与户主关系：";
            this.WISField1A2.myLabelWidth = 120;
            this.WISField1A2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A2.Name = "WISField1A2";
            this.WISField1A2.Size = new System.Drawing.Size(245, 21);
            this.WISField1A2.TabIndex = 7;
            //
            // WISField1A9
            //
            this.WISField1A9.Enabled = false;
            this.WISField1A9.Location = new System.Drawing.Point(258, 199);
            this.WISField1A9.myLabelText = "注销独生证日期：";
            this.WISField1A9.myLabelWidth = 120;
            this.WISField1A9.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A9.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A9.Name = "WISField1A9";
            this.WISField1A9.Size = new System.Drawing.Size(245, 21);
            this.WISField1A9.TabIndex = 24;
            //
            // WISField181
            //
            this.WISField181.Enabled = false;
            this.WISField181.Location = new System.Drawing.Point(5, 199);
            this.WISField181.myLabelText = "领独生证日期：";
            this.WISField181.myLabelWidth = 120;
            this.WISField181.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField181.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField181.Name = "WISField181";
            this.WISField181.Size = new System.Drawing.Size(240, 21);
            this.WISField181.TabIndex = 23;
            //
            // WISFIELDSBSJ
            //
            this.WISFIELDSBSJ.Enabled = false;
            this.WISFIELDSBSJ.Location = new System.Drawing.Point(509, 221);
            this.WISFIELDSBSJ.myLabelText = "上报日期：";
            this.WISFIELDSBSJ.myLabelWidth = 120;
            this.WISFIELDSBSJ.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBSJ.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBSJ.Name = "WISFIELDSBSJ";
            this.WISFIELDSBSJ.Size = new System.Drawing.Size(243, 21);
            this.WISFIELDSBSJ.TabIndex = 27;
            //
            // WISFIELDSBDW
            //
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(6, 221);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 50;
            this.WISFIELDSBDW.myLabelText = "上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 120;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(497, 21);
            this.WISFIELDSBDW.TabIndex = 26;
            //
            // WISFIELDXGDW
            //
            this.WISFIELDXGDW.Enabled = false;
            this.WISFIELDXGDW.Location = new System.Drawing.Point(6, 244);
            this.WISFIELDXGDW.mylabelenabled = true;
            this.WISFIELDXGDW.myLabelMaxLen = 50;
            this.WISFIELDXGDW.myLabelText = "变动单位：";
            this.WISFIELDXGDW.myLabelWidth = 120;
            this.WISFIELDXGDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDXGDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDXGDW.mytextreadonly = false;
            this.WISFIELDXGDW.Name = "WISFIELDXGDW";
            this.WISFIELDXGDW.Size = new System.Drawing.Size(746, 21);
            this.WISFIELDXGDW.TabIndex = 28;
            //
            // WISFIELD106
            //
            this.WISFIELD106.Enabled = false;
            this.WISFIELD106.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD106.Location = new System.Drawing.Point(5, 134);
            this.WISFIELD106.mylabelenabled = true;
            this.WISFIELD106.myLabelMaxLen = 50;
            this.WISFIELD106.myLabelText = "*服务管理单位：";
            this.WISFIELD106.myLabelWidth = 120;
            this.WISFIELD106.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD106.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD106.mytextreadonly = false;
            this.WISFIELD106.Name = "WISFIELD106";
            this.WISFIELD106.Size = new System.Drawing.Size(457, 21);
            this.WISFIELD106.TabIndex = 15;
            //
            // WISFIELD118
            //
            this.WISFIELD118.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD118.Location = new System.Drawing.Point(5, 111);
            this.WISFIELD118.myLabelText = "*职  业：";
            this.WISFIELD118.myLabelWidth = 120;
            this.WISFIELD118.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD118.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD118.Name = "WISFIELD118";
            this.WISFIELD118.Size = new System.Drawing.Size(240, 21);
            this.WISFIELD118.TabIndex = 12;
            //
            // WISField1B2
            //
            this.WISField1B2.Location = new System.Drawing.Point(509, 199);
            this.WISField1B2.myLabelText = "纳入计生特扶日期：";
            this.WISField1B2.myLabelWidth = 120;
            this.WISField1B2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1B2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1B2.Name = "WISField1B2";
            this.WISField1B2.Size = new System.Drawing.Size(243, 21);
            this.WISField1B2.TabIndex = 25;
            //
            // WISField1B1
            //
            this.WISField1B1.Location = new System.Drawing.Point(509, 178);
            this.WISField1B1.myLabelText = "纳入农村奖扶日期：";
            this.WISField1B1.myLabelWidth = 120;
            this.WISField1B1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1B1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1B1.Name = "WISField1B1";
            this.WISField1B1.Size = new System.Drawing.Size(243, 21);
            this.WISField1B1.TabIndex = 22;
            //
            // WISField1F3
            //
            this.WISField1F3.ForeColor = System.Drawing.Color.Red;
            this.WISField1F3.Location = new System.Drawing.Point(5, 23);
            this.WISField1F3.myLabelText = "*证件类别：";
            this.WISField1F3.myLabelWidth = 120;
            this.WISField1F3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1F3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1F3.Name = "WISField1F3";
            this.WISField1F3.Size = new System.Drawing.Size(240, 21);
            this.WISField1F3.TabIndex = 1;
            //
            // WISField1A6
            //
            this.WISField1A6.ForeColor = System.Drawing.Color.Red;
            this.WISField1A6.Location = new System.Drawing.Point(5, 90);
            this.WISField1A6.myLabelText = "*人户状况：";
            this.WISField1A6.myLabelWidth = 120;
            this.WISField1A6.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A6.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A6.Name = "WISField1A6";
            this.WISField1A6.Size = new System.Drawing.Size(240, 21);
            this.WISField1A6.TabIndex = 9;
            //
            // WISFIELD114
            //
            this.WISFIELD114.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD114.Location = new System.Drawing.Point(259, 90);
            this.WISFIELD114.myLabelText = "*文化程度：";
            this.WISFIELD114.myLabelWidth = 120;
            this.WISFIELD114.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD114.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD114.Name = "WISFIELD114";
            this.WISFIELD114.Size = new System.Drawing.Size(245, 21);
            this.WISFIELD114.TabIndex = 10;
            //
            // WISField1A1
            //
            this.WISField1A1.Enabled = false;
            this.WISField1A1.ForeColor = System.Drawing.Color.Red;
            this.WISField1A1.Location = new System.Drawing.Point(5, 67);
            this.WISField1A1.myLabelText = "*性  别：";
            this.WISField1A1.myLabelWidth = 120;
            this.WISField1A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1A1.Name = "WISField1A1";
            this.WISField1A1.Size = new System.Drawing.Size(240, 21);
            this.WISField1A1.TabIndex = 6;
            //
            // WISFIELD131
            //
            this.WISFIELD131.Location = new System.Drawing.Point(509, 111);
            this.WISFIELD131.myLabelText = "初婚日期：";
            this.WISFIELD131.myLabelWidth = 120;
            this.WISFIELD131.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD131.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD131.Name = "WISFIELD131";
            this.WISFIELD131.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD131.TabIndex = 14;
            //
            // WISFIELD101
            //
            this.WISFIELD101.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD101.Location = new System.Drawing.Point(509, 23);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 10;
            this.WISFIELD101.myLabelText = "*姓  名：";
            this.WISFIELD101.myLabelWidth = 120;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD101.TabIndex = 3;
            //
            // WISFIELD116
            //
            this.WISFIELD116.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD116.Location = new System.Drawing.Point(259, 111);
            this.WISFIELD116.myLabelText = "*婚姻状况：";
            this.WISFIELD116.myLabelWidth = 120;
            this.WISFIELD116.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD116.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD116.Name = "WISFIELD116";
            this.WISFIELD116.Size = new System.Drawing.Size(245, 21);
            this.WISFIELD116.TabIndex = 13;
            //
            // WISFIELD112
            //
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(509, 45);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 120;
            this.WISFIELD112.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD112.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD112.Name = "WISFIELD112";
            this.WISFIELD112.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD112.TabIndex = 5;
            //
            // WISFIELD115
            //
            this.WISFIELD115.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD115.Location = new System.Drawing.Point(509, 90);
            this.WISFIELD115.myLabelText = "*户口性质：";
            this.WISFIELD115.myLabelWidth = 120;
            this.WISFIELD115.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD115.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD115.Name = "WISFIELD115";
            this.WISFIELD115.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD115.TabIndex = 11;
            //
            // WISFIELD113
            //
            this.WISFIELD113.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD113.Location = new System.Drawing.Point(509, 67);
            this.WISFIELD113.myLabelText = "*民  族：";
            this.WISFIELD113.myLabelWidth = 120;
            this.WISFIELD113.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD113.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD113.Name = "WISFIELD113";
            this.WISFIELD113.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD113.TabIndex = 8;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.WISFIELD1A8);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.WISField174);
            this.groupBox2.Controls.Add(this.WISFIELD194);
            this.groupBox2.Controls.Add(this.WISField175);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.WISField173);
            this.groupBox2.Controls.Add(this.WISFIELD161);
            this.groupBox2.Controls.Add(this.WISField172);
            this.groupBox2.Controls.Add(this.WISFIELD176);
            this.groupBox2.Controls.Add(this.WISField171);
            this.groupBox2.Controls.Add(this.WISField165);
            this.groupBox2.Controls.Add(this.WISField1F4);
            this.groupBox2.Location = new System.Drawing.Point(11, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(763, 120);
            this.groupBox2.TabIndex = 133;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "配偶基本信息";
            //
            // WISFIELD1A8
            //
            this.WISFIELD1A8.Location = new System.Drawing.Point(513, 89);
            this.WISFIELD1A8.mylabelenabled = true;
            this.WISFIELD1A8.myLabelMaxLen = 20;
            this.WISFIELD1A8.myLabelText = "配偶工作单位：";
            this.WISFIELD1A8.myLabelWidth = 120;
            this.WISFIELD1A8.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD1A8.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD1A8.mytextreadonly = false;
            this.WISFIELD1A8.Name = "WISFIELD1A8";
            this.WISFIELD1A8.Size = new System.Drawing.Size(239, 21);
            this.WISFIELD1A8.TabIndex = 41;
            //
            // button3
            //
            this.button3.Location = new System.Drawing.Point(208, 21);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(38, 22);
            this.button3.TabIndex = 30;
            this.button3.Text = "选择";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            // WISField174
            //
            this.WISField174.Location = new System.Drawing.Point(6, 66);
            this.WISField174.myLabelText = "配偶文化程度：";
            this.WISField174.myLabelWidth = 120;
            this.WISField174.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField174.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField174.Name = "WISField174";
            this.WISField174.Size = new System.Drawing.Size(240, 21);
            this.WISField174.TabIndex = 36;
            //
            // WISFIELD194
            //
            this.WISFIELD194.Location = new System.Drawing.Point(513, 66);
            this.WISFIELD194.myLabelText = "配偶职业：";
            this.WISFIELD194.myLabelWidth = 120;
            this.WISFIELD194.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD194.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD194.Name = "WISFIELD194";
            this.WISFIELD194.Size = new System.Drawing.Size(239, 21);
            this.WISFIELD194.TabIndex = 38;
            //
            // WISField175
            //
            this.WISField175.ForeColor = System.Drawing.Color.Black;
            this.WISField175.Location = new System.Drawing.Point(259, 43);
            this.WISField175.myLabelText = "配偶户口性质：";
            this.WISField175.myLabelWidth = 120;
            this.WISField175.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField175.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField175.Name = "WISField175";
            this.WISField175.Size = new System.Drawing.Size(243, 21);
            this.WISField175.TabIndex = 34;
            //
            // button4
            //
            this.button4.Location = new System.Drawing.Point(463, 89);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(39, 22);
            this.button4.TabIndex = 40;
            this.button4.Text = "选择";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            //
            // WISField173
            //
            this.WISField173.ForeColor = System.Drawing.Color.Black;
            this.WISField173.Location = new System.Drawing.Point(513, 43);
            this.WISField173.myLabelText = "配偶民族：";
            this.WISField173.myLabelWidth = 120;
            this.WISField173.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField173.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField173.Name = "WISField173";
            this.WISField173.Size = new System.Drawing.Size(239, 21);
            this.WISField173.TabIndex = 35;
            //
            // WISFIELD161
            //
            this.WISFIELD161.Location = new System.Drawing.Point(6, 21);
            this.WISFIELD161.mylabelenabled = true;
            this.WISFIELD161.myLabelMaxLen = 32767;
            this.WISFIELD161.myLabelText = "配偶姓名：";
            this.WISFIELD161.myLabelWidth = 120;
            this.WISFIELD161.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD161.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD161.mytextreadonly = false;
            this.WISFIELD161.Name = "WISFIELD161";
            this.WISFIELD161.Size = new System.Drawing.Size(202, 21);
            this.WISFIELD161.TabIndex = 29;
            //
            // WISField172
            //
            this.WISField172.Location = new System.Drawing.Point(6, 43);
            this.WISField172.myLabelText = "配偶出生日期：";
            this.WISField172.myLabelWidth = 120;
            this.WISField172.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField172.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField172.Name = "WISField172";
            this.WISField172.Size = new System.Drawing.Size(240, 21);
            this.WISField172.TabIndex = 33;
            //
            // WISFIELD176
            //
            this.WISFIELD176.Location = new System.Drawing.Point(259, 66);
            this.WISFIELD176.myLabelText = "配偶婚姻状况：";
            this.WISFIELD176.myLabelWidth = 120;
            this.WISFIELD176.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD176.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD176.Name = "WISFIELD176";
            this.WISFIELD176.Size = new System.Drawing.Size(243, 21);
            this.WISFIELD176.TabIndex = 37;
            //
            // WISField171
            //
            this.WISField171.Location = new System.Drawing.Point(513, 20);
            this.WISField171.mylabelenabled = true;
            this.WISField171.myLabelMaxLen = 18;
            this.WISField171.myLabelText = "配偶证件号码：";
            this.WISField171.myLabelWidth = 120;
            this.WISField171.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField171.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField171.mytextreadonly = false;
            this.WISField171.Name = "WISField171";
            this.WISField171.Size = new System.Drawing.Size(239, 21);
            this.WISField171.TabIndex = 32;
            //
            // WISField165
            //
            this.WISField165.ForeColor = System.Drawing.Color.Black;
            this.WISField165.Location = new System.Drawing.Point(6, 89);
            this.WISField165.mylabelenabled = true;
            this.WISField165.myLabelMaxLen = 50;
            this.WISField165.myLabelText = "配偶服务管理单位：";
            this.WISField165.myLabelWidth = 120;
            this.WISField165.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField165.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField165.mytextreadonly = false;
            this.WISField165.Name = "WISField165";
            this.WISField165.Size = new System.Drawing.Size(457, 21);
            this.WISField165.TabIndex = 39;
            //
            // WISField1F4
            //
            this.WISField1F4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISField1F4.Location = new System.Drawing.Point(259, 21);
            this.WISField1F4.myLabelText = "配偶证件类别：";
            this.WISField1F4.myLabelWidth = 120;
            this.WISField1F4.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISField1F4.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISField1F4.Name = "WISField1F4";
            this.WISField1F4.Size = new System.Drawing.Size(243, 21);
            this.WISField1F4.TabIndex = 31;
            //
            // button2
            //
            this.button2.Location = new System.Drawing.Point(693, 410);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 23);
            this.button2.TabIndex = 46;
            this.button2.Text = "打印";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // button5
            //
            this.button5.Location = new System.Drawing.Point(365, 410);
            this.button5.Name = "button5";
            this.button5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button5.Size = new System.Drawing.Size(79, 23);
            this.button5.TabIndex = 42;
            this.button5.Text = "公信查阅";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tpwistable2);
            this.tabControl1.Controls.Add(this.tpwistable4);
            this.tabControl1.Controls.Add(this.tpwistable3);
            this.tabControl1.Controls.Add(this.tpwistable5);
            this.tabControl1.Controls.Add(this.tpwistable55);
            this.tabControl1.Controls.Add(this.tblmovehistory);
            this.tabControl1.Controls.Add(this.tblrelationship);
            this.tabControl1.Controls.Add(this.tblmessage);
            this.tabControl1.Controls.Add(this.tblShengYu);
            this.tabControl1.Controls.Add(this.tblM_certificate);
            this.tabControl1.Controls.Add(this.tblO_certificate);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 457);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 216);
            this.tabControl1.TabIndex = 133;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tpwistable2
            //
            this.tpwistable2.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.tpwistable2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable2.Controls.Add(this.sxWistable2);
            this.tpwistable2.Controls.Add(this.dgwistable2);
            this.tpwistable2.Controls.Add(this.button23);
            this.tpwistable2.Controls.Add(this.btnAddWistable2);
            this.tpwistable2.Controls.Add(this.btnEditWistable2);
            this.tpwistable2.Controls.Add(this.btnDelWistable2);
            this.tpwistable2.Location = new System.Drawing.Point(4, 21);
            this.tpwistable2.Name = "tpwistable2";
            this.tpwistable2.Size = new System.Drawing.Size(773, 191);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕信息";
            this.tpwistable2.UseVisualStyleBackColor = true;
            //
            // sxWistable2
            //
            this.sxWistable2.Location = new System.Drawing.Point(5, 149);
            this.sxWistable2.Name = "sxWistable2";
            this.sxWistable2.Size = new System.Drawing.Size(75, 23);
            this.sxWistable2.TabIndex = 47;
            this.sxWistable2.Text = "刷新";
            this.sxWistable2.UseVisualStyleBackColor = true;
            this.sxWistable2.Click += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.dgwistable2.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable2.Size = new System.Drawing.Size(769, 144);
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
            // btnAddWistable2
            //
            this.btnAddWistable2.Location = new System.Drawing.Point(518, 150);
            this.btnAddWistable2.Name = "btnAddWistable2";
            this.btnAddWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable2.TabIndex = 48;
            this.btnAddWistable2.Text = "新增";
            this.btnAddWistable2.UseVisualStyleBackColor = true;
            this.btnAddWistable2.Click += new System.EventHandler(this.btnAddWistable2_Click);
            //
            // btnEditWistable2
            //
            this.btnEditWistable2.Location = new System.Drawing.Point(599, 150);
            this.btnEditWistable2.Name = "btnEditWistable2";
            this.btnEditWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable2.TabIndex = 49;
            this.btnEditWistable2.Text = "修改";
            this.btnEditWistable2.UseVisualStyleBackColor = true;
            this.btnEditWistable2.Click += new System.EventHandler(this.btnEditWistable2_Click);
            //
            // btnDelWistable2
            //
            this.btnDelWistable2.Location = new System.Drawing.Point(682, 150);
            this.btnDelWistable2.Name = "btnDelWistable2";
            this.btnDelWistable2.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable2.TabIndex = 50;
            this.btnDelWistable2.Text = "删除";
            this.btnDelWistable2.UseVisualStyleBackColor = true;
            this.btnDelWistable2.Click += new System.EventHandler(this.btnDelWistable2_Click);
            //
            // tpwistable4
            //
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.sxWistable3);
            this.tpwistable4.Controls.Add(this.dgwistable3);
            this.tpwistable4.Controls.Add(this.btnAddWistable3);
            this.tpwistable4.Controls.Add(this.btnEditWistable3);
            this.tpwistable4.Controls.Add(this.btnDelWistable3);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(773, 191);
            this.tpwistable4.TabIndex = 2;
            this.tpwistable4.Text = "生养信息";
            this.tpwistable4.UseVisualStyleBackColor = true;
            this.tpwistable4.Visible = false;
            //
            // sxWistable3
            //
            this.sxWistable3.Location = new System.Drawing.Point(3, 150);
            this.sxWistable3.Name = "sxWistable3";
            this.sxWistable3.Size = new System.Drawing.Size(75, 23);
            this.sxWistable3.TabIndex = 50;
            this.sxWistable3.Text = "刷新";
            this.sxWistable3.UseVisualStyleBackColor = true;
            this.sxWistable3.Click += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.dgwistable3.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable3.Size = new System.Drawing.Size(769, 144);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
            //
            // btnAddWistable3
            //
            this.btnAddWistable3.Location = new System.Drawing.Point(518, 150);
            this.btnAddWistable3.Name = "btnAddWistable3";
            this.btnAddWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable3.TabIndex = 51;
            this.btnAddWistable3.Text = "新增";
            this.btnAddWistable3.UseVisualStyleBackColor = true;
            this.btnAddWistable3.Click += new System.EventHandler(this.btnAddWistable3_Click);
            //
            // btnEditWistable3
            //
            this.btnEditWistable3.Location = new System.Drawing.Point(599, 150);
            this.btnEditWistable3.Name = "btnEditWistable3";
            this.btnEditWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable3.TabIndex = 52;
            this.btnEditWistable3.Text = "修改";
            this.btnEditWistable3.UseVisualStyleBackColor = true;
            this.btnEditWistable3.Click += new System.EventHandler(this.btnEditWistable3_Click);
            //
            // btnDelWistable3
            //
            this.btnDelWistable3.Location = new System.Drawing.Point(682, 150);
            this.btnDelWistable3.Name = "btnDelWistable3";
            this.btnDelWistable3.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable3.TabIndex = 53;
            this.btnDelWistable3.Text = "删除";
            this.btnDelWistable3.UseVisualStyleBackColor = true;
            this.btnDelWistable3.Click += new System.EventHandler(this.btnDelWistable3_Click);
            //
            // tpwistable3
            //
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.sxWistable4);
            this.tpwistable3.Controls.Add(this.dgwistable4);
            this.tpwistable3.Controls.Add(this.btnAddWistable4);
            this.tpwistable3.Controls.Add(this.btnEditWistable4);
            this.tpwistable3.Controls.Add(this.btnDelWistable4);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(773, 191);
            this.tpwistable3.TabIndex = 1;
            this.tpwistable3.Text = "避孕信息";
            this.tpwistable3.UseVisualStyleBackColor = true;
            this.tpwistable3.Visible = false;
            //
            // sxWistable4
            //
            this.sxWistable4.Location = new System.Drawing.Point(3, 149);
            this.sxWistable4.Name = "sxWistable4";
            this.sxWistable4.Size = new System.Drawing.Size(75, 23);
            this.sxWistable4.TabIndex = 54;
            this.sxWistable4.Text = "刷新";
            this.sxWistable4.UseVisualStyleBackColor = true;
            this.sxWistable4.Click += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.dgwistable4.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable4.Size = new System.Drawing.Size(769, 144);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            //
            // btnAddWistable4
            //
            this.btnAddWistable4.Location = new System.Drawing.Point(518, 150);
            this.btnAddWistable4.Name = "btnAddWistable4";
            this.btnAddWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable4.TabIndex = 55;
            this.btnAddWistable4.Text = "新增";
            this.btnAddWistable4.UseVisualStyleBackColor = true;
            this.btnAddWistable4.Click += new System.EventHandler(this.btnAddWistable4_Click);
            //
            // btnDelWistable4
            //
            this.btnDelWistable4.Location = new System.Drawing.Point(682, 150);
            this.btnDelWistable4.Name = "btnDelWistable4";
            this.btnDelWistable4.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable4.TabIndex = 57;
            this.btnDelWistable4.Text = "删除";
            this.btnDelWistable4.UseVisualStyleBackColor = true;
            this.btnDelWistable4.Click += new System.EventHandler(this.btnDelWistable4_Click);
            //
            // tpwistable5
            //
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.sxWistable5);
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Controls.Add(this.btnAddWistable5);
            this.tpwistable5.Controls.Add(this.btnEditWistable5);
            this.tpwistable5.Controls.Add(this.btnDelWistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(773, 191);
            this.tpwistable5.TabIndex = 3;
            this.tpwistable5.Text = "生殖健康信息";
            this.tpwistable5.UseVisualStyleBackColor = true;
            this.tpwistable5.Visible = false;
            //
            // sxWistable5
            //
            this.sxWistable5.Location = new System.Drawing.Point(3, 150);
            this.sxWistable5.Name = "sxWistable5";
            this.sxWistable5.Size = new System.Drawing.Size(75, 23);
            this.sxWistable5.TabIndex = 58;
            this.sxWistable5.Text = "刷新";
            this.sxWistable5.UseVisualStyleBackColor = true;
            this.sxWistable5.Click += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.dgwistable5.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable5.Size = new System.Drawing.Size(769, 144);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            //
            // btnAddWistable5
            //
            this.btnAddWistable5.Location = new System.Drawing.Point(518, 150);
            this.btnAddWistable5.Name = "btnAddWistable5";
            this.btnAddWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable5.TabIndex = 59;
            this.btnAddWistable5.Text = "新增";
            this.btnAddWistable5.UseVisualStyleBackColor = true;
            this.btnAddWistable5.Click += new System.EventHandler(this.btnAddWistable5_Click);
            //
            // btnEditWistable5
            //
            this.btnEditWistable5.Location = new System.Drawing.Point(599, 150);
            this.btnEditWistable5.Name = "btnEditWistable5";
            this.btnEditWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable5.TabIndex = 60;
            this.btnEditWistable5.Text = "修改";
            this.btnEditWistable5.UseVisualStyleBackColor = true;
            this.btnEditWistable5.Click += new System.EventHandler(this.btnEditWistable5_Click);
            //
            // btnDelWistable5
            //
            this.btnDelWistable5.Location = new System.Drawing.Point(682, 150);
            this.btnDelWistable5.Name = "btnDelWistable5";
            this.btnDelWistable5.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable5.TabIndex = 61;
            this.btnDelWistable5.Text = "删除";
            this.btnDelWistable5.UseVisualStyleBackColor = true;
            this.btnDelWistable5.Click += new System.EventHandler(this.btnDelWistable5_Click);
            //
            // tpwistable55
            //
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.sxWistable55);
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Controls.Add(this.btnAddWistable55);
            this.tpwistable55.Controls.Add(this.btnEditWistable55);
            this.tpwistable55.Controls.Add(this.btnDelWistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(773, 191);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
            //
            // sxWistable55
            //
            this.sxWistable55.Location = new System.Drawing.Point(4, 148);
            this.sxWistable55.Name = "sxWistable55";
            this.sxWistable55.Size = new System.Drawing.Size(75, 23);
            this.sxWistable55.TabIndex = 62;
            this.sxWistable55.Text = "刷新";
            this.sxWistable55.UseVisualStyleBackColor = true;
            this.sxWistable55.Click += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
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
            this.dgwistable55.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable55.Size = new System.Drawing.Size(769, 144);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            //
            // btnAddWistable55
            //
            this.btnAddWistable55.Location = new System.Drawing.Point(518, 150);
            this.btnAddWistable55.Name = "btnAddWistable55";
            this.btnAddWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnAddWistable55.TabIndex = 63;
            this.btnAddWistable55.Text = "新增";
            this.btnAddWistable55.UseVisualStyleBackColor = true;
            this.btnAddWistable55.Click += new System.EventHandler(this.btnAddWistable55_Click);
            //
            // btnEditWistable55
            //
            this.btnEditWistable55.Location = new System.Drawing.Point(599, 150);
            this.btnEditWistable55.Name = "btnEditWistable55";
            this.btnEditWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnEditWistable55.TabIndex = 64;
            this.btnEditWistable55.Text = "修改";
            this.btnEditWistable55.UseVisualStyleBackColor = true;
            this.btnEditWistable55.Click += new System.EventHandler(this.btnEditWistable55_Click);
            //
            // btnDelWistable55
            //
            this.btnDelWistable55.Location = new System.Drawing.Point(682, 150);
            this.btnDelWistable55.Name = "btnDelWistable55";
            this.btnDelWistable55.Size = new System.Drawing.Size(79, 23);
            this.btnDelWistable55.TabIndex = 65;
            this.btnDelWistable55.Text = "删除";
            this.btnDelWistable55.UseVisualStyleBackColor = true;
            this.btnDelWistable55.Click += new System.EventHandler(this.btnDelWistable55_Click);
            //
            // tblmovehistory
            //
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(773, 191);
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
            this.dgtblmovehistory.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgtblmovehistory.Size = new System.Drawing.Size(769, 187);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            //
            // tblrelationship
            //
            this.tblrelationship.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblrelationship.Controls.Add(this.dgtblrelationship);
            this.tblrelationship.Location = new System.Drawing.Point(4, 21);
            this.tblrelationship.Name = "tblrelationship";
            this.tblrelationship.Size = new System.Drawing.Size(773, 191);
            this.tblrelationship.TabIndex = 7;
            this.tblrelationship.Text = "迁移史";
            this.tblrelationship.UseVisualStyleBackColor = true;
            //
            // dgtblrelationship
            //
            this.dgtblrelationship.AllowUserSort = true;
            this.dgtblrelationship.BackColorBkg = System.Drawing.Color.White;
            this.dgtblrelationship.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.CheckedImage")));
            this.dgtblrelationship.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblrelationship.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblrelationship.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgtblrelationship.Location = new System.Drawing.Point(0, 0);
            this.dgtblrelationship.LockButton = true;
            this.dgtblrelationship.Name = "dgtblrelationship";
            this.dgtblrelationship.Rows = 1;
            this.dgtblrelationship.Size = new System.Drawing.Size(769, 187);
            this.dgtblrelationship.TabIndex = 0;
            this.dgtblrelationship.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.UncheckedImage")));
            //
            // tblmessage
            //
            this.tblmessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmessage.Controls.Add(this.dgtblmessage);
            this.tblmessage.Location = new System.Drawing.Point(4, 21);
            this.tblmessage.Name = "tblmessage";
            this.tblmessage.Size = new System.Drawing.Size(773, 191);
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
            this.dgtblmessage.Location = new System.Drawing.Point(0, 0);
            this.dgtblmessage.LockButton = true;
            this.dgtblmessage.Name = "dgtblmessage";
            this.dgtblmessage.Rows = 1;
            this.dgtblmessage.Size = new System.Drawing.Size(769, 187);
            this.dgtblmessage.TabIndex = 0;
            this.dgtblmessage.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.UncheckedImage")));
            //
            // tblShengYu
            //
            this.tblShengYu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblShengYu.Controls.Add(this.dgtblshengyu);
            this.tblShengYu.Location = new System.Drawing.Point(4, 21);
            this.tblShengYu.Name = "tblShengYu";
            this.tblShengYu.Size = new System.Drawing.Size(773, 191);
            this.tblShengYu.TabIndex = 9;
            this.tblShengYu.Text = "生育证信息";
            this.tblShengYu.UseVisualStyleBackColor = true;
            //
            // dgtblshengyu
            //
            this.dgtblshengyu.BackColorBkg = System.Drawing.Color.White;
            this.dgtblshengyu.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.CheckedImage")));
            this.dgtblshengyu.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblshengyu.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblshengyu.Location = new System.Drawing.Point(0, 0);
            this.dgtblshengyu.LockButton = true;
            this.dgtblshengyu.Name = "dgtblshengyu";
            this.dgtblshengyu.Rows = 1;
            this.dgtblshengyu.Size = new System.Drawing.Size(769, 187);
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.UncheckedImage")));
            //
            // tblM_certificate
            //
            this.tblM_certificate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblM_certificate.Controls.Add(this.dgtblM_certification);
            this.tblM_certificate.Location = new System.Drawing.Point(4, 21);
            this.tblM_certificate.Name = "tblM_certificate";
            this.tblM_certificate.Size = new System.Drawing.Size(773, 191);
            this.tblM_certificate.TabIndex = 10;
            this.tblM_certificate.Text = "婚育证信息";
            this.tblM_certificate.UseVisualStyleBackColor = true;
            //
            // dgtblM_certification
            //
            this.dgtblM_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblM_certification.BorderColor = System.Drawing.Color.White;
            this.dgtblM_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.CheckedImage")));
            this.dgtblM_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblM_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblM_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblM_certification.LockButton = true;
            this.dgtblM_certification.Name = "dgtblM_certification";
            this.dgtblM_certification.Rows = 1;
            this.dgtblM_certification.Size = new System.Drawing.Size(769, 187);
            this.dgtblM_certification.TabIndex = 0;
            this.dgtblM_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.UncheckedImage")));
            //
            // tblO_certificate
            //
            this.tblO_certificate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblO_certificate.Controls.Add(this.dgtblO_certification);
            this.tblO_certificate.Location = new System.Drawing.Point(4, 21);
            this.tblO_certificate.Name = "tblO_certificate";
            this.tblO_certificate.Size = new System.Drawing.Size(773, 191);
            this.tblO_certificate.TabIndex = 11;
            this.tblO_certificate.Text = "独生子女证";
            this.tblO_certificate.UseVisualStyleBackColor = true;
            //
            // dgtblO_certification
            //
            this.dgtblO_certification.BackColorBkg = System.Drawing.Color.White;
            this.dgtblO_certification.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.CheckedImage")));
            this.dgtblO_certification.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgtblO_certification.Font = new System.Drawing.Font("宋体", 9F);
            this.dgtblO_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblO_certification.LockButton = true;
            this.dgtblO_certification.Name = "dgtblO_certification";
            this.dgtblO_certification.Rows = 1;
            this.dgtblO_certification.Size = new System.Drawing.Size(769, 187);
            this.dgtblO_certification.TabIndex = 0;
            this.dgtblO_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.UncheckedImage")));
            //
            // dgwistable10
            //
            this.dgwistable10.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.dgwistable10.AllowUserSort = true;
            this.dgwistable10.AutoRedraw = false;
            this.dgwistable10.BackColorBkg = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgwistable10.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.CheckedImage")));
            this.dgwistable10.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.DisplayRowNumber = true;
            this.dgwistable10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgwistable10.Font = new System.Drawing.Font("宋体", 9F);
            this.dgwistable10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgwistable10.Location = new System.Drawing.Point(0, 0);
            this.dgwistable10.MultiSelect = false;
            this.dgwistable10.Name = "dgwistable10";
            this.dgwistable10.Rows = 1;
            this.dgwistable10.SelectionMode = FlexCell.SelectionModeEnum.RowRange;
            this.dgwistable10.Size = new System.Drawing.Size(769, 144);
            this.dgwistable10.TabIndex = 146;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(9, 436);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(473, 12);
            this.label1.TabIndex = 141;
            this.label1.Text = "提示：【紫色】表示已确认，【蓝色】表示不确认，【黑色】表示未处理，【绿色】表示PADIS确认更新";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.BTN_CANCEL);
            this.panel1.Controls.Add(this.BTN_SAVE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 457);
            this.panel1.TabIndex = 142;
            //
            // button7
            //
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(450, 410);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 43;
            this.button7.Text = "流出登记";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // Reference_Wistable1_Edit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 673);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable1_Edit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改_基本情况(在线)";
            this.Load += new System.EventHandler(this.Reference_Wistable1_Edit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Wistable1_OnLine_Edit_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Wistable1_OnLine_Edit_KeyDown);

            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tblmovehistory.ResumeLayout(false);
            this.tblrelationship.ResumeLayout(false);
            this.tblmessage.ResumeLayout(false);
            this.tblShengYu.ResumeLayout(false);
            this.tblM_certificate.ResumeLayout(false);
            this.tblO_certificate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
