namespace WIS_ON_PadisPubForms
{
    partial class Reference_Wistable3_Insert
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference_Wistable3_Insert));
            this.dgwistable2 = new FlexCell.Grid();
            this.tblmovehistory = new System.Windows.Forms.TabPage();
            this.dgtblmovehistory = new FlexCell.Grid();
            this.tpwistable4 = new System.Windows.Forms.TabPage();
            this.dgwistable3 = new FlexCell.Grid();
            this.button23 = new System.Windows.Forms.Button();
            this.tpwistable2 = new System.Windows.Forms.TabPage();
            this.tpwistable3 = new System.Windows.Forms.TabPage();
            this.dgwistable4 = new FlexCell.Grid();
            this.tpwistable5 = new System.Windows.Forms.TabPage();
            this.dgwistable5 = new FlexCell.Grid();
            this.dgwistable10 = new FlexCell.Grid();
            this.dgwistable55 = new FlexCell.Grid();
            this.tpwistable55 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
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
            this.WISFIELDSBDW = new WT_Win_Control.LblText();
            this.button1 = new System.Windows.Forms.Button();
            this.WISFIELD112 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD301 = new WT_Win_Control.LblText();
            this.WISFIELD302 = new WT_Win_Control.LblText();
            this.WISFIELD304 = new WT_Win_Control.LblComboBox();
            this.WISFIELD305 = new WT_Win_Control.LblComboBox();
            this.WISFIELD3A1 = new WT_Win_Control.LblText();
            this.WISFIELD313 = new WT_Win_Control.LblComboBox();
            this.WISFIELD311 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD314 = new WT_Win_Control.LblComboBox();
            this.WISFIELD316 = new WT_Win_Control.LblComboBox();
            this.WISFIELD307 = new WT_Win_Control.LblText();
            this.WISFIELD317 = new WT_Win_Control.LblTextDateEx();
            this.WISFIELD3A2 = new WT_Win_Control.LblComboBox();
            this.WISFIELD3A3 = new WT_Win_Control.LblComboBox();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tblmovehistory.SuspendLayout();
            this.tpwistable4.SuspendLayout();
            this.tpwistable2.SuspendLayout();
            this.tpwistable3.SuspendLayout();
            this.tpwistable5.SuspendLayout();
            this.tpwistable55.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tblrelationship.SuspendLayout();
            this.tblmessage.SuspendLayout();
            this.tblshengyu.SuspendLayout();
            this.tblM_certification.SuspendLayout();
            this.tblO_certification.SuspendLayout();
            this.SuspendLayout();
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
            this.dgwistable2.Size = new System.Drawing.Size(609, 143);
            this.dgwistable2.TabIndex = 139;
            this.dgwistable2.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable2.UncheckedImage")));
            // 
            // tblmovehistory
            // 
            this.tblmovehistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmovehistory.Controls.Add(this.dgtblmovehistory);
            this.tblmovehistory.Location = new System.Drawing.Point(4, 21);
            this.tblmovehistory.Name = "tblmovehistory";
            this.tblmovehistory.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblmovehistory.Size = new System.Drawing.Size(609, 144);
            this.dgtblmovehistory.TabIndex = 147;
            this.dgtblmovehistory.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmovehistory.UncheckedImage")));
            // 
            // tpwistable4
            // 
            this.tpwistable4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable4.Controls.Add(this.dgwistable3);
            this.tpwistable4.Location = new System.Drawing.Point(4, 21);
            this.tpwistable4.Name = "tpwistable4";
            this.tpwistable4.Size = new System.Drawing.Size(613, 148);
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
            this.dgwistable3.Size = new System.Drawing.Size(609, 141);
            this.dgwistable3.TabIndex = 142;
            this.dgwistable3.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable3.UncheckedImage")));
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
            // tpwistable2
            // 
            this.tpwistable2.AutoScrollMargin = new System.Drawing.Size(10, 20);
            this.tpwistable2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable2.Controls.Add(this.dgwistable2);
            this.tpwistable2.Controls.Add(this.button23);
            this.tpwistable2.Location = new System.Drawing.Point(4, 21);
            this.tpwistable2.Name = "tpwistable2";
            this.tpwistable2.Size = new System.Drawing.Size(613, 148);
            this.tpwistable2.TabIndex = 0;
            this.tpwistable2.Text = "怀孕史";
            this.tpwistable2.UseVisualStyleBackColor = true;
            // 
            // tpwistable3
            // 
            this.tpwistable3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable3.Controls.Add(this.dgwistable4);
            this.tpwistable3.Location = new System.Drawing.Point(4, 21);
            this.tpwistable3.Name = "tpwistable3";
            this.tpwistable3.Size = new System.Drawing.Size(613, 148);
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
            this.dgwistable4.Size = new System.Drawing.Size(609, 143);
            this.dgwistable4.TabIndex = 143;
            this.dgwistable4.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable4.UncheckedImage")));
            // 
            // tpwistable5
            // 
            this.tpwistable5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable5.Controls.Add(this.dgwistable5);
            this.tpwistable5.Location = new System.Drawing.Point(4, 21);
            this.tpwistable5.Name = "tpwistable5";
            this.tpwistable5.Size = new System.Drawing.Size(613, 148);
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
            this.dgwistable5.Size = new System.Drawing.Size(609, 143);
            this.dgwistable5.TabIndex = 144;
            this.dgwistable5.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable5.UncheckedImage")));
            // 
            // dgwistable10
            // 
            this.dgwistable10.AllowUserResizing = FlexCell.ResizeEnum.Rows;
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
            this.dgwistable10.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.dgwistable10.Size = new System.Drawing.Size(607, 141);
            this.dgwistable10.TabIndex = 146;
            this.dgwistable10.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable10.UncheckedImage")));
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
            this.dgwistable55.Size = new System.Drawing.Size(609, 141);
            this.dgwistable55.TabIndex = 145;
            this.dgwistable55.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgwistable55.UncheckedImage")));
            // 
            // tpwistable55
            // 
            this.tpwistable55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpwistable55.Controls.Add(this.dgwistable55);
            this.tpwistable55.Location = new System.Drawing.Point(4, 21);
            this.tpwistable55.Name = "tpwistable55";
            this.tpwistable55.Size = new System.Drawing.Size(613, 148);
            this.tpwistable55.TabIndex = 4;
            this.tpwistable55.Text = "社会抚养费";
            this.tpwistable55.UseVisualStyleBackColor = true;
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
            this.tabControl1.Location = new System.Drawing.Point(0, 228);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(621, 173);
            this.tabControl1.TabIndex = 19;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tblrelationship
            // 
            this.tblrelationship.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblrelationship.Controls.Add(this.dgtblrelationship);
            this.tblrelationship.Location = new System.Drawing.Point(4, 21);
            this.tblrelationship.Name = "tblrelationship";
            this.tblrelationship.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblrelationship.Location = new System.Drawing.Point(0, 0);
            this.dgtblrelationship.Name = "dgtblrelationship";
            this.dgtblrelationship.Rows = 1;
            this.dgtblrelationship.Size = new System.Drawing.Size(609, 144);
            this.dgtblrelationship.TabIndex = 0;
            this.dgtblrelationship.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblrelationship.UncheckedImage")));
            // 
            // tblmessage
            // 
            this.tblmessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblmessage.Controls.Add(this.dgtblmessage);
            this.tblmessage.Location = new System.Drawing.Point(4, 21);
            this.tblmessage.Name = "tblmessage";
            this.tblmessage.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblmessage.Name = "dgtblmessage";
            this.dgtblmessage.Rows = 1;
            this.dgtblmessage.Size = new System.Drawing.Size(609, 144);
            this.dgtblmessage.TabIndex = 0;
            this.dgtblmessage.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblmessage.UncheckedImage")));
            // 
            // tblshengyu
            // 
            this.tblshengyu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblshengyu.Controls.Add(this.dgtblshengyu);
            this.tblshengyu.Location = new System.Drawing.Point(4, 21);
            this.tblshengyu.Name = "tblshengyu";
            this.tblshengyu.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblshengyu.Location = new System.Drawing.Point(0, 0);
            this.dgtblshengyu.Name = "dgtblshengyu";
            this.dgtblshengyu.Rows = 1;
            this.dgtblshengyu.Size = new System.Drawing.Size(609, 144);
            this.dgtblshengyu.TabIndex = 0;
            this.dgtblshengyu.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblshengyu.UncheckedImage")));
            // 
            // tblM_certification
            // 
            this.tblM_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblM_certification.Controls.Add(this.dgtblM_certification);
            this.tblM_certification.Location = new System.Drawing.Point(4, 21);
            this.tblM_certification.Name = "tblM_certification";
            this.tblM_certification.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblM_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblM_certification.Name = "dgtblM_certification";
            this.dgtblM_certification.Rows = 1;
            this.dgtblM_certification.Size = new System.Drawing.Size(609, 144);
            this.dgtblM_certification.TabIndex = 0;
            this.dgtblM_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblM_certification.UncheckedImage")));
            // 
            // tblO_certification
            // 
            this.tblO_certification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblO_certification.Controls.Add(this.dgtblO_certification);
            this.tblO_certification.Location = new System.Drawing.Point(4, 21);
            this.tblO_certification.Name = "tblO_certification";
            this.tblO_certification.Size = new System.Drawing.Size(613, 148);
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
            this.dgtblO_certification.Location = new System.Drawing.Point(0, 0);
            this.dgtblO_certification.Name = "dgtblO_certification";
            this.dgtblO_certification.Rows = 1;
            this.dgtblO_certification.Size = new System.Drawing.Size(609, 144);
            this.dgtblO_certification.TabIndex = 0;
            this.dgtblO_certification.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("dgtblO_certification.UncheckedImage")));
            // 
            // WISFIELDSBDW
            // 
            this.WISFIELDSBDW.Enabled = false;
            this.WISFIELDSBDW.Location = new System.Drawing.Point(312, 164);
            this.WISFIELDSBDW.mylabelenabled = true;
            this.WISFIELDSBDW.myLabelMaxLen = 32767;
            this.WISFIELDSBDW.myLabelText = "上报单位：";
            this.WISFIELDSBDW.myLabelWidth = 100;
            this.WISFIELDSBDW.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELDSBDW.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELDSBDW.mytextreadonly = false;
            this.WISFIELDSBDW.Name = "WISFIELDSBDW";
            this.WISFIELDSBDW.Size = new System.Drawing.Size(300, 21);
            this.WISFIELDSBDW.TabIndex = 17;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(258, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "提取";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // WISFIELD112
            // 
            this.WISFIELD112.Enabled = false;
            this.WISFIELD112.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD112.Location = new System.Drawing.Point(312, 5);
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
            this.WISFIELD101.Location = new System.Drawing.Point(6, 5);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 32767;
            this.WISFIELD101.myLabelText = "*育妇姓名：";
            this.WISFIELD101.myLabelWidth = 100;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(246, 21);
            this.WISFIELD101.TabIndex = 1;
            // 
            // WISFIELD301
            // 
            this.WISFIELD301.ForeColor = System.Drawing.Color.Black;
            this.WISFIELD301.Location = new System.Drawing.Point(6, 28);
            this.WISFIELD301.mylabelenabled = true;
            this.WISFIELD301.myLabelMaxLen = 20;
            this.WISFIELD301.myLabelText = "子女姓名：";
            this.WISFIELD301.myLabelWidth = 100;
            this.WISFIELD301.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD301.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD301.mytextreadonly = false;
            this.WISFIELD301.Name = "WISFIELD301";
            this.WISFIELD301.Size = new System.Drawing.Size(246, 21);
            this.WISFIELD301.TabIndex = 4;
            // 
            // WISFIELD302
            // 
            this.WISFIELD302.Enabled = false;
            this.WISFIELD302.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD302.Location = new System.Drawing.Point(312, 28);
            this.WISFIELD302.mylabelenabled = true;
            this.WISFIELD302.myLabelMaxLen = 2;
            this.WISFIELD302.myLabelText = "*子女孩次：";
            this.WISFIELD302.myLabelWidth = 100;
            this.WISFIELD302.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD302.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD302.mytextreadonly = false;
            this.WISFIELD302.Name = "WISFIELD302";
            this.WISFIELD302.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD302.TabIndex = 5;
            // 
            // WISFIELD304
            // 
            this.WISFIELD304.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD304.Location = new System.Drawing.Point(6, 51);
            this.WISFIELD304.myLabelText = "*子女性别：";
            this.WISFIELD304.myLabelWidth = 100;
            this.WISFIELD304.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD304.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD304.Name = "WISFIELD304";
            this.WISFIELD304.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD304.TabIndex = 6;
            // 
            // WISFIELD305
            // 
            this.WISFIELD305.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD305.Location = new System.Drawing.Point(312, 51);
            this.WISFIELD305.myLabelText = "*出生政策属性：";
            this.WISFIELD305.myLabelWidth = 100;
            this.WISFIELD305.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD305.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD305.Name = "WISFIELD305";
            this.WISFIELD305.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD305.TabIndex = 7;
            // 
            // WISFIELD3A1
            // 
            this.WISFIELD3A1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WISFIELD3A1.Location = new System.Drawing.Point(6, 73);
            this.WISFIELD3A1.mylabelenabled = true;
            this.WISFIELD3A1.myLabelMaxLen = 16;
            this.WISFIELD3A1.myLabelText = "生育证号：";
            this.WISFIELD3A1.myLabelWidth = 100;
            this.WISFIELD3A1.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD3A1.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD3A1.mytextreadonly = false;
            this.WISFIELD3A1.Name = "WISFIELD3A1";
            this.WISFIELD3A1.Size = new System.Drawing.Size(246, 21);
            this.WISFIELD3A1.TabIndex = 8;
            // 
            // WISFIELD313
            // 
            this.WISFIELD313.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD313.Location = new System.Drawing.Point(312, 73);
            this.WISFIELD313.myLabelText = "*子女血缘关系：";
            this.WISFIELD313.myLabelWidth = 100;
            this.WISFIELD313.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD313.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD313.Name = "WISFIELD313";
            this.WISFIELD313.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD313.TabIndex = 9;
            // 
            // WISFIELD311
            // 
            this.WISFIELD311.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD311.Location = new System.Drawing.Point(6, 96);
            this.WISFIELD311.myLabelText = "*子女出生日期：";
            this.WISFIELD311.myLabelWidth = 100;
            this.WISFIELD311.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD311.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD311.Name = "WISFIELD311";
            this.WISFIELD311.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD311.TabIndex = 10;
            // 
            // WISFIELD314
            // 
            this.WISFIELD314.ForeColor = System.Drawing.Color.Red;
            this.WISFIELD314.Location = new System.Drawing.Point(312, 96);
            this.WISFIELD314.myLabelText = "*出生健康状况：";
            this.WISFIELD314.myLabelWidth = 100;
            this.WISFIELD314.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD314.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD314.Name = "WISFIELD314";
            this.WISFIELD314.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD314.TabIndex = 11;
            // 
            // WISFIELD316
            // 
            this.WISFIELD316.Location = new System.Drawing.Point(6, 119);
            this.WISFIELD316.myLabelText = "当前健康状况：";
            this.WISFIELD316.myLabelWidth = 100;
            this.WISFIELD316.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD316.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD316.Name = "WISFIELD316";
            this.WISFIELD316.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD316.TabIndex = 12;
            // 
            // WISFIELD307
            // 
            this.WISFIELD307.Location = new System.Drawing.Point(312, 119);
            this.WISFIELD307.mylabelenabled = true;
            this.WISFIELD307.myLabelMaxLen = 18;
            this.WISFIELD307.myLabelText = "公民身份号码：";
            this.WISFIELD307.myLabelWidth = 100;
            this.WISFIELD307.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD307.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD307.mytextreadonly = false;
            this.WISFIELD307.Name = "WISFIELD307";
            this.WISFIELD307.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD307.TabIndex = 13;
            // 
            // WISFIELD317
            // 
            this.WISFIELD317.Location = new System.Drawing.Point(6, 141);
            this.WISFIELD317.myLabelText = "子女死亡日期：";
            this.WISFIELD317.myLabelWidth = 100;
            this.WISFIELD317.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD317.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD317.Name = "WISFIELD317";
            this.WISFIELD317.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD317.TabIndex = 14;
            // 
            // WISFIELD3A2
            // 
            this.WISFIELD3A2.Location = new System.Drawing.Point(312, 141);
            this.WISFIELD3A2.myLabelText = "政策外原因：";
            this.WISFIELD3A2.myLabelWidth = 100;
            this.WISFIELD3A2.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD3A2.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD3A2.Name = "WISFIELD3A2";
            this.WISFIELD3A2.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD3A2.TabIndex = 15;
            // 
            // WISFIELD3A3
            // 
            this.WISFIELD3A3.Location = new System.Drawing.Point(6, 164);
            this.WISFIELD3A3.myLabelText = "死亡原因：";
            this.WISFIELD3A3.myLabelWidth = 100;
            this.WISFIELD3A3.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD3A3.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD3A3.Name = "WISFIELD3A3";
            this.WISFIELD3A3.Size = new System.Drawing.Size(300, 21);
            this.WISFIELD3A3.TabIndex = 16;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(537, 191);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.TabIndex = 19;
            this.BTN_CANCEL.Text = "取消(C)";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(452, 191);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SAVE.TabIndex = 18;
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(258, 28);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(48, 21);
            this.button2.TabIndex = 5;
            this.button2.Text = "选择";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(258, 73);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(48, 21);
            this.button3.TabIndex = 140;
            this.button3.Text = "选择";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(2, 213);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 141;
            this.label1.Text = "提示：【紫色】表示已确认，【蓝色】表示不确认，【黑色】表示未处理";
            // 
            // Reference_Wistable3_Insert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 401);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.WISFIELDSBDW);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.WISFIELD112);
            this.Controls.Add(this.WISFIELD101);
            this.Controls.Add(this.WISFIELD301);
            this.Controls.Add(this.WISFIELD302);
            this.Controls.Add(this.WISFIELD304);
            this.Controls.Add(this.WISFIELD305);
            this.Controls.Add(this.WISFIELD3A1);
            this.Controls.Add(this.WISFIELD313);
            this.Controls.Add(this.WISFIELD311);
            this.Controls.Add(this.WISFIELD314);
            this.Controls.Add(this.WISFIELD316);
            this.Controls.Add(this.WISFIELD307);
            this.Controls.Add(this.WISFIELD317);
            this.Controls.Add(this.WISFIELD3A2);
            this.Controls.Add(this.WISFIELD3A3);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_SAVE);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Wistable3_Insert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增子女信息(在线)";
            this.Load += new System.EventHandler(this.Frm_Wistable3_OnLine_Insert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reference_Wistable3_Insert_KeyDown);
            this.tblmovehistory.ResumeLayout(false);
            this.tpwistable4.ResumeLayout(false);
            this.tpwistable2.ResumeLayout(false);
            this.tpwistable3.ResumeLayout(false);
            this.tpwistable5.ResumeLayout(false);
            this.tpwistable55.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tblrelationship.ResumeLayout(false);
            this.tblmessage.ResumeLayout(false);
            this.tblshengyu.ResumeLayout(false);
            this.tblM_certification.ResumeLayout(false);
            this.tblO_certification.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FlexCell.Grid dgwistable2;
        private System.Windows.Forms.TabPage tblmovehistory;
        private FlexCell.Grid dgtblmovehistory;
        private System.Windows.Forms.TabPage tpwistable4;
        private FlexCell.Grid dgwistable3;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.TabPage tpwistable2;
        private System.Windows.Forms.TabPage tpwistable3;
        private FlexCell.Grid dgwistable4;
        private System.Windows.Forms.TabPage tpwistable5;
        private FlexCell.Grid dgwistable5;
        private FlexCell.Grid dgwistable10;
        private FlexCell.Grid dgwistable55;
        private System.Windows.Forms.TabPage tpwistable55;
        private System.Windows.Forms.TabControl tabControl1;
        private WT_Win_Control.LblText WISFIELDSBDW;
        private System.Windows.Forms.Button button1;
        private WT_Win_Control.LblTextDateEx WISFIELD112;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELD301;
        private WT_Win_Control.LblText WISFIELD302;
        private WT_Win_Control.LblComboBox WISFIELD304;
        private WT_Win_Control.LblComboBox WISFIELD305;
        private WT_Win_Control.LblText WISFIELD3A1;
        private WT_Win_Control.LblComboBox WISFIELD313;
        private WT_Win_Control.LblTextDateEx WISFIELD311;
        private WT_Win_Control.LblComboBox WISFIELD314;
        private WT_Win_Control.LblComboBox WISFIELD316;
        private WT_Win_Control.LblText WISFIELD307;
        private WT_Win_Control.LblTextDateEx WISFIELD317;
        private WT_Win_Control.LblComboBox WISFIELD3A2;
        private WT_Win_Control.LblComboBox WISFIELD3A3;
        private System.Windows.Forms.Button BTN_CANCEL;
        private System.Windows.Forms.Button BTN_SAVE;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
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
