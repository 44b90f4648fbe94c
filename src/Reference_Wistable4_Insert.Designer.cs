namespace WIS_ON_PadisPubForms
{
    partial class Reference_Wistable4_Insert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference_Wistable4_Insert));
            this.WISFIELD401 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD404 = new WT_Win_Control.LblComboBox();
            this.WISFIELD407 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD4A1 = new WT_Win_Control.LblText();
            this.WISFIELD402 = new WT_Win_Control.LblComboBox();
            this.WISFIELD408 = new WT_Win_Control.LblComboBox();
            this.WISFIELD4A3 = new WT_Win_Control.LblComboBox();
            this.WISFIELD4A4 = new WT_Win_Control.LblComboBox();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.dgwistable2 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.dgwistable3 = new FlexCell.Grid();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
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
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tblmovehistory.SuspendLayout();
            this.tblrelationship.SuspendLayout();
            this.tblmessage.SuspendLayout();
            this.tblshengyu.SuspendLayout();
            this.tblM_certification.SuspendLayout();
            this.tblO_certification.SuspendLayout();
            this.SuspendLayout();
            // 
            // WISFIELD401
            // 
            this.WISFIELD401.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD401.Location = new System.Drawing.Point(6, 36);
            this.WISFIELD401.myLabelText = "*避孕开始时间：";
            this.WISFIELD401.myLabelWidth = 100;
            this.WISFIELD401.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD401.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD401.Name = "WISFIELD401";
            this.WISFIELD401.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD401.TabIndex = 4;
            // 
            // WISFIELD404
            // 
            this.WISFIELD404.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD404.Location = new System.Drawing.Point(312, 36);
            this.WISFIELD404.myLabelText = "*避孕状况：";
            this.WISFIELD404.myLabelWidth = 100;
            this.WISFIELD404.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD404.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD404.Name = "WISFIELD404";
            this.WISFIELD404.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD404.TabIndex = 5;
            // 
            // WISFIELD407
            // 
            this.WISFIELD407.Location = new System.Drawing.Point(6, 59);
            this.WISFIELD407.myLabelText = "避孕结束时间：";
            this.WISFIELD407.myLabelWidth = 100;
            this.WISFIELD407.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD407.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD407.Name = "WISFIELD407";
            this.WISFIELD407.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD407.TabIndex = 6;
            // 
            // WISFIELD4A1
            // 
            this.WISFIELD4A1.Location = new System.Drawing.Point(312, 59);
            this.WISFIELD4A1.mylabelenabled = true;
            this.WISFIELD4A1.myLabelMaxLen = 40;
            this.WISFIELD4A1.myLabelText = "施术医生：";
            this.WISFIELD4A1.myLabelWidth = 100;
            this.WISFIELD4A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD4A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD4A1.mytextreadonly = false;
            this.WISFIELD4A1.Name = "WISFIELD4A1";
            this.WISFIELD4A1.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD4A1.TabIndex = 7;
            // 
            // WISFIELD402
            // 
            this.WISFIELD402.Location = new System.Drawing.Point(6, 82);
            this.WISFIELD402.myLabelText = "避孕实施机构：";
            this.WISFIELD402.myLabelWidth = 100;
            this.WISFIELD402.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD402.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD402.Name = "WISFIELD402";
            this.WISFIELD402.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD402.TabIndex = 8;
            // 
            // WISFIELD408
            // 
            this.WISFIELD408.Location = new System.Drawing.Point(312, 82);
            this.WISFIELD408.myLabelText = "终止避孕机构：";
            this.WISFIELD408.myLabelWidth = 100;
            this.WISFIELD408.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD408.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD408.Name = "WISFIELD408";
            this.WISFIELD408.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD408.TabIndex = 9;
            // 
            // WISFIELD4A3
            // 
            this.WISFIELD4A3.Location = new System.Drawing.Point(6, 104);
            this.WISFIELD4A3.myLabelText = "变化原因：";
            this.WISFIELD4A3.myLabelWidth = 100;
            this.WISFIELD4A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD4A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD4A3.Name = "WISFIELD4A3";
            this.WISFIELD4A3.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD4A3.TabIndex = 10;
            // 
            // WISFIELD4A4
            // 
            this.WISFIELD4A4.Location = new System.Drawing.Point(312, 104);
            this.WISFIELD4A4.myLabelText = "避孕效果：";
            this.WISFIELD4A4.myLabelWidth = 100;
            this.WISFIELD4A4.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD4A4.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD4A4.Name = "WISFIELD4A4";
            this.WISFIELD4A4.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD4A4.TabIndex = 11;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(537, 156);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 14;
            this.BTN_CANCEL.Text = "取消(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(456, 156);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SAVE.TabIndex = 13;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(265, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(41, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "提取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WISFIELD112
            // 
            this.WISFIELD112.Enabled = false;
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(312, 13);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 100;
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
            this.WISFIELD101.Location = new System.Drawing.Point(6, 13);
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
            // WISFIELDSBDW
            // 
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(6, 129);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 32767;
            this.WISFIELDSBDW.myLabelText = "上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 100;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(606, 21);
            this.WISFIELDSBDW.TabIndex = 12;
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
            this.tabControl1.Controls.Add(this.tblshengyu);
            this.tabControl1.Controls.Add(this.tblM_certification);
            this.tabControl1.Controls.Add(this.tblO_certification);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 189);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(622, 173);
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
            this.tpwistable2.Size = new System.Drawing.Size(614, 148);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕史";
            this.tpwistable2.UseVisualStyleBackColor = true;
            // 
            // dgwistable2
            // 
            this.dgwistable2.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable2.Size = new System.Drawing.Size(610, 143);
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
            // tpwistable4
            // 
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.dgwistable3);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(614, 148);
            this.tpwistable4.TabIndex = 2;
            this.tpwistable4.Text = "生养史";
            this.tpwistable4.UseVisualStyleBackColor = true;
            this.tpwistable4.Visible = false;
            // 
            // dgwistable3
            // 
            this.dgwistable3.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable3.Size = new System.Drawing.Size(610, 141);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
            // 
            // tpwistable3
            // 
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.dgwistable4);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(614, 148);
            this.tpwistable3.TabIndex = 1;
            this.tpwistable3.Text = "避孕史";
            this.tpwistable3.UseVisualStyleBackColor = true;
            this.tpwistable3.Visible = false;
            // 
            // dgwistable4
            // 
            this.dgwistable4.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable4.Size = new System.Drawing.Size(610, 143);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            // 
            // tpwistable5
            // 
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(614, 148);
            this.tpwistable5.TabIndex = 3;
            this.tpwistable5.Text = "生殖健康";
            this.tpwistable5.UseVisualStyleBackColor = true;
            this.tpwistable5.Visible = false;
            // 
            // dgwistable5
            // 
            this.dgwistable5.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable5.Size = new System.Drawing.Size(610, 143);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            // 
            // tpwistable55
            // 
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(614, 148);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
            // 
            // dgwistable55
            // 
            this.dgwistable55.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable55.Size = new System.Drawing.Size(610, 141);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            // 
            // tblmovehistory
            // 
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(614, 148);
            this.tblmovehistory.TabIndex = 6;
            this.tblmovehistory.Text = "流动历史";
            this.tblmovehistory.UseVisualStyleBackColor = true;
            // 
            // dgtblmovehistory
            // 
            this.dgtblmovehistory.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgtblmovehistory.Size = new System.Drawing.Size(610, 144);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            // 
            // tblrelationship
            // 
            this.tblrelationship.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblrelationship.Controls.Add(this.dgtblrelationship);
            this.tblrelationship.Location = new System.Drawing.Point(4, 21);
            this.tblrelationship.Name = "tblrelationship";
            this.tblrelationship.Size = new System.Drawing.Size(614, 148);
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
            this.dgtblrelationship.Size = new System.Drawing.Size(610, 144);
            this.dgtblrelationship.TabIndex = 0;
            this.dgtblrelationship.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.UncheckedImage")));
            // 
            // tblmessage
            // 
            this.tblmessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmessage.Controls.Add(this.dgtblmessage);
            this.tblmessage.Location = new System.Drawing.Point(4, 21);
            this.tblmessage.Name = "tblmessage";
            this.tblmessage.Size = new System.Drawing.Size(614, 148);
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
            this.dgtblmessage.Size = new System.Drawing.Size(610, 144);
            this.dgtblmessage.TabIndex = 0;
            this.dgtblmessage.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.UncheckedImage")));
            // 
            // tblshengyu
            // 
            this.tblshengyu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblshengyu.Controls.Add(this.dgtblshengyu);
            this.tblshengyu.Location = new System.Drawing.Point(4, 21);
            this.tblshengyu.Name = "tblshengyu";
            this.tblshengyu.Size = new System.Drawing.Size(614, 148);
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
            this.dgtblshengyu.Size = new System.Drawing.Size(610, 144);
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.UncheckedImage")));
            // 
            // tblM_certification
            // 
            this.tblM_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblM_certification.Controls.Add(this.dgtblM_certification);
            this.tblM_certification.Location = new System.Drawing.Point(4, 21);
            this.tblM_certification.Name = "tblM_certification";
            this.tblM_certification.Size = new System.Drawing.Size(614, 148);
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
            this.dgtblM_certification.Size = new System.Drawing.Size(610, 144);
            this.dgtblM_certification.TabIndex = 0;
            this.dgtblM_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.UncheckedImage")));
            // 
            // tblO_certification
            // 
            this.tblO_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblO_certification.Controls.Add(this.dgtblO_certification);
            this.tblO_certification.Location = new System.Drawing.Point(4, 21);
            this.tblO_certification.Name = "tblO_certification";
            this.tblO_certification.Size = new System.Drawing.Size(614, 148);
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
            this.dgtblO_certification.Size = new System.Drawing.Size(610, 144);
            this.dgtblO_certification.TabIndex = 0;
            this.dgtblO_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.UncheckedImage")));
            // 
            // dgwistable10
            // 
            this.dgwistable10.AllowUserResizing = FlexCell.ResizeEnum.Rows;
            this.dgwistable10.AllowUserSort = true;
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
            this.dgwistable10.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable10.Size = new System.Drawing.Size(607, 141);
            this.dgwistable10.TabIndex = 146;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 137;
            this.label1.Text = "提示：【紫色】表示已确认，【蓝色】表示不确认，【黑色】表示未处理";
            // 
            // Reference_Wistable4_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.WISFIELDSBDW);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.WISFIELD112);
            this.Controls.Add(this.WISFIELD101);
            this.Controls.Add(this.WISFIELD401);
            this.Controls.Add(this.WISFIELD404);
            this.Controls.Add(this.WISFIELD407);
            this.Controls.Add(this.WISFIELD4A1);
            this.Controls.Add(this.WISFIELD402);
            this.Controls.Add(this.WISFIELD408);
            this.Controls.Add(this.WISFIELD4A3);
            this.Controls.Add(this.WISFIELD4A4);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_SAVE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable4_Insert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增_避孕历史（在线）";
            this.Load += new System.EventHandler(this.Frm_Wistable4_Insert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reference_Wistable4_Insert_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tblmovehistory.ResumeLayout(false);
            this.tblrelationship.ResumeLayout(false);
            this.tblmessage.ResumeLayout(false);
            this.tblshengyu.ResumeLayout(false);
            this.tblM_certification.ResumeLayout(false);
            this.tblO_certification.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WT_Win_Control.LblTextDateEx WISFIELD401;
        private WT_Win_Control.LblComboBox WISFIELD404;
        private WT_Win_Control.LblTextDateEx WISFIELD407;
        private WT_Win_Control.LblText WISFIELD4A1;
        private WT_Win_Control.LblComboBox WISFIELD402;
        private WT_Win_Control.LblComboBox WISFIELD408;
        private WT_Win_Control.LblComboBox WISFIELD4A3;
        private WT_Win_Control.LblComboBox WISFIELD4A4;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_SAVE;
        private System.Windows.Forms.Button button1;
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELDSBDW;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpwistable2;
        private FlexCell.Grid dgwistable2;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TabPage tpwistable4;
        private FlexCell.Grid dgwistable3;
        private System.Windows.Forms.TabPage tpwistable3;
        private FlexCell.Grid dgwistable4;
        private System.Windows.Forms.TabPage tpwistable5;
        private FlexCell.Grid dgwistable5;
        private System.Windows.Forms.TabPage tpwistable55;
        private FlexCell.Grid dgwistable55;
        private FlexCell.Grid dgwistable10;
        private System.Windows.Forms.TabPage tblmovehistory;
        private FlexCell.Grid dgtblmovehistory;
        private System.Windows.Forms.TabPage tblrelationship;
        private System.Windows.Forms.TabPage tblmessage;
        private System.Windows.Forms.TabPage tblshengyu;
        private System.Windows.Forms.TabPage tblM_certification;
        private System.Windows.Forms.TabPage tblO_certification;
        private FlexCell.Grid dgtblrelationship;
        private FlexCell.Grid dgtblmessage;
        private FlexCell.Grid dgtblshengyu;
        private FlexCell.Grid dgtblM_certification;
        private FlexCell.Grid dgtblO_certification;
        private System.Windows.Forms.Label label1;
    }
}
