namespace WIS_ON_PadisPubForms
{
    partial class Reference__Wistable1_Province_List
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reference__Wistable1_Province_List));
            this.PAL_QUERYSET = new System.Windows.Forms.Panel();
            this.PAL_QUERYSET_BOTTOM = new System.Windows.Forms.Panel();
            this.WISFIELD101 = new WT_Win_Control.LblTextEx_TY();
            this.button1 = new System.Windows.Forms.Button();
            this.TLSTRP_LIST = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BTN_QUERY = new System.Windows.Forms.ToolStripButton();
            this.BTN_QUERY_RESET = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BTN_PRINT = new System.Windows.Forms.ToolStripButton();
            this.HJDCX = new WT_Win_Control.LblText();
            this.WISFIELD111 = new WT_Win_Control.LblText();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Grd_DATALIST = new FlexCell.Grid();
            this.PAGEPANEL = new WT_Win_Control.PageControlPanl();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.eXCELToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hTMLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pDFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PAL_QUERYSET.SuspendLayout();
            this.PAL_QUERYSET_BOTTOM.SuspendLayout();
            this.TLSTRP_LIST.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PAL_QUERYSET
            // 
            this.PAL_QUERYSET.BackColor = System.Drawing.Color.White;
            this.PAL_QUERYSET.Controls.Add(this.PAL_QUERYSET_BOTTOM);
            this.PAL_QUERYSET.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAL_QUERYSET.Location = new System.Drawing.Point(0, 0);
            this.PAL_QUERYSET.Name = "PAL_QUERYSET";
            this.PAL_QUERYSET.Size = new System.Drawing.Size(1012, 69);
            this.PAL_QUERYSET.TabIndex = 3;
            // 
            // PAL_QUERYSET_BOTTOM
            // 
            this.PAL_QUERYSET_BOTTOM.BackColor = System.Drawing.Color.White;
            this.PAL_QUERYSET_BOTTOM.Controls.Add(this.WISFIELD101);
            this.PAL_QUERYSET_BOTTOM.Controls.Add(this.button1);
            this.PAL_QUERYSET_BOTTOM.Controls.Add(this.TLSTRP_LIST);
            this.PAL_QUERYSET_BOTTOM.Controls.Add(this.HJDCX);
            this.PAL_QUERYSET_BOTTOM.Controls.Add(this.WISFIELD111);
            this.PAL_QUERYSET_BOTTOM.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAL_QUERYSET_BOTTOM.Location = new System.Drawing.Point(0, 0);
            this.PAL_QUERYSET_BOTTOM.Name = "PAL_QUERYSET_BOTTOM";
            this.PAL_QUERYSET_BOTTOM.Size = new System.Drawing.Size(1012, 67);
            this.PAL_QUERYSET_BOTTOM.TabIndex = 49;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.Location = new System.Drawing.Point(335, 12);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 32767;
            this.WISFIELD101.myLabelText = "人员姓名：";
            this.WISFIELD101.myLabelWidth = 100;
            this.WISFIELD101.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD101.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD101.mytextreadonly = false;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(291, 21);
            this.WISFIELD101.TabIndex = 93;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(866, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 21);
            this.button1.TabIndex = 51;
            this.button1.Text = ".....";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TLSTRP_LIST
            // 
            this.TLSTRP_LIST.BackColor = System.Drawing.SystemColors.Control;
            this.TLSTRP_LIST.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TLSTRP_LIST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TLSTRP_LIST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.BTN_QUERY,
            this.BTN_QUERY_RESET,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.BTN_PRINT});
            this.TLSTRP_LIST.Location = new System.Drawing.Point(0, 42);
            this.TLSTRP_LIST.Name = "TLSTRP_LIST";
            this.TLSTRP_LIST.Size = new System.Drawing.Size(1012, 25);
            this.TLSTRP_LIST.TabIndex = 13;
            this.TLSTRP_LIST.Text = "toolStrip2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // BTN_QUERY
            // 
            this.BTN_QUERY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BTN_QUERY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTN_QUERY.Name = "BTN_QUERY";
            this.BTN_QUERY.Size = new System.Drawing.Size(74, 22);
            this.BTN_QUERY.Text = "执行查询(&R)";
            this.BTN_QUERY.Click += new System.EventHandler(this.BTN_QUERY_Click);
            // 
            // BTN_QUERY_RESET
            // 
            this.BTN_QUERY_RESET.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BTN_QUERY_RESET.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTN_QUERY_RESET.Name = "BTN_QUERY_RESET";
            this.BTN_QUERY_RESET.Size = new System.Drawing.Size(99, 22);
            this.BTN_QUERY_RESET.Text = "重设查询条件(&O)";
            this.BTN_QUERY_RESET.Click += new System.EventHandler(this.BTN_QUERY_RESET_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(73, 22);
            this.BTN_PRINT.Text = "打印预览(&P)";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // HJDCX
            // 
            this.HJDCX.Enabled = false;
            this.HJDCX.Location = new System.Drawing.Point(605, 12);
            this.HJDCX.mylabelenabled = true;
            this.HJDCX.myLabelMaxLen = 32767;
            this.HJDCX.myLabelText = "服务管理单位：";
            this.HJDCX.myLabelWidth = 120;
            this.HJDCX.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.HJDCX.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.HJDCX.mytextreadonly = false;
            this.HJDCX.Name = "HJDCX";
            this.HJDCX.Size = new System.Drawing.Size(255, 21);
            this.HJDCX.TabIndex = 50;
            // 
            // WISFIELD111
            // 
            this.WISFIELD111.Location = new System.Drawing.Point(2, 10);
            this.WISFIELD111.mylabelenabled = true;
            this.WISFIELD111.myLabelMaxLen = 32767;
            this.WISFIELD111.myLabelText = "公民身份号码：";
            this.WISFIELD111.myLabelWidth = 100;
            this.WISFIELD111.mytextbackcolor = System.Drawing.SystemColors.Window;
            this.WISFIELD111.mytextforecolor = System.Drawing.SystemColors.WindowText;
            this.WISFIELD111.mytextreadonly = false;
            this.WISFIELD111.Name = "WISFIELD111";
            this.WISFIELD111.Size = new System.Drawing.Size(290, 21);
            this.WISFIELD111.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Grd_DATALIST);
            this.panel1.Controls.Add(this.PAGEPANEL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 460);
            this.panel1.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button2.Location = new System.Drawing.Point(897, 437);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 84;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button3.Location = new System.Drawing.Point(805, 437);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 83;
            this.button3.Text = "确定";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Grd_DATALIST
            // 
            this.Grd_DATALIST.AllowUserReorderColumn = true;
            this.Grd_DATALIST.AllowUserResizing = FlexCell.ResizeEnum.Both;
            this.Grd_DATALIST.AllowUserSort = true;
            this.Grd_DATALIST.BackColorBkg = System.Drawing.Color.White;
            this.Grd_DATALIST.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("Grd_DATALIST.CheckedImage")));
            this.Grd_DATALIST.DefaultFont = new System.Drawing.Font("宋体", 9F);
            this.Grd_DATALIST.DisplayRowNumber = true;
            this.Grd_DATALIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd_DATALIST.ExtendLastCol = true;
            this.Grd_DATALIST.Font = new System.Drawing.Font("宋体", 9F);
            this.Grd_DATALIST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Grd_DATALIST.Location = new System.Drawing.Point(0, 0);
            this.Grd_DATALIST.MultiSelect = false;
            this.Grd_DATALIST.Name = "Grd_DATALIST";
            this.Grd_DATALIST.Rows = 1;
            this.Grd_DATALIST.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.Grd_DATALIST.Size = new System.Drawing.Size(1012, 435);
            this.Grd_DATALIST.TabIndex = 54;
            this.Grd_DATALIST.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("Grd_DATALIST.UncheckedImage")));
            this.Grd_DATALIST.RowColChange += new FlexCell.Grid.RowColChangeEventHandler(this.Grd_DATALIST_RowColChange);
            this.Grd_DATALIST.LeaveCell += new FlexCell.Grid.LeaveCellEventHandler(this.Grd_DATALIST_LeaveCell);
            // 
            // PAGEPANEL
            // 
            this.PAGEPANEL.BackColor = System.Drawing.SystemColors.Control;
            this.PAGEPANEL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAGEPANEL.Location = new System.Drawing.Point(0, 435);
            this.PAGEPANEL.MaximumSize = new System.Drawing.Size(0, 25);
            this.PAGEPANEL.MinimumSize = new System.Drawing.Size(600, 25);
            this.PAGEPANEL.Name = "PAGEPANEL";
            this.PAGEPANEL.NowPage = 0;
            this.PAGEPANEL.DisplayStr = "人员";
            this.PAGEPANEL.PageCount = 0;
            this.PAGEPANEL.RecCount = 0;
            this.PAGEPANEL.RecDescript = "";
            this.PAGEPANEL.Size = new System.Drawing.Size(1012, 25);
            this.PAGEPANEL.TabIndex = 15;
            this.PAGEPANEL.btPageClick += new WT_Win_Control.PageControlPanl.BtPageClick(this.PAGEPANEL_btPageClick);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eXCELToolStripMenuItem1,
            this.hTMLToolStripMenuItem1,
            this.toolStripSeparator4,
            this.pDFToolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 22);
            this.toolStripDropDownButton1.Text = "导出当前页(&M)";
            // 
            // eXCELToolStripMenuItem1
            // 
            this.eXCELToolStripMenuItem1.Name = "eXCELToolStripMenuItem1";
            this.eXCELToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.eXCELToolStripMenuItem1.Text = "&1.EXCEL";
            this.eXCELToolStripMenuItem1.Click += new System.EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // hTMLToolStripMenuItem1
            // 
            this.hTMLToolStripMenuItem1.Name = "hTMLToolStripMenuItem1";
            this.hTMLToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.hTMLToolStripMenuItem1.Text = "&2.HTML";
            this.hTMLToolStripMenuItem1.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // pDFToolStripMenuItem1
            // 
            this.pDFToolStripMenuItem1.Name = "pDFToolStripMenuItem1";
            this.pDFToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.pDFToolStripMenuItem1.Text = "&3.PDF";
            this.pDFToolStripMenuItem1.Click += new System.EventHandler(this.pDFToolStripMenuItem_Click);
            // 
            // Reference__Wistable1_Province_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 529);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PAL_QUERYSET);
            this.Name = "Reference__Wistable1_Province_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全区范围个案查询(在线)";
            this.Load += new System.EventHandler(this.Frm_Wistable1_Province_List_Load);
            this.PAL_QUERYSET.ResumeLayout(false);
            this.PAL_QUERYSET_BOTTOM.ResumeLayout(false);
            this.PAL_QUERYSET_BOTTOM.PerformLayout();
            this.TLSTRP_LIST.ResumeLayout(false);
            this.TLSTRP_LIST.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PAL_QUERYSET;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private FlexCell.Grid Grd_DATALIST;
        private WT_Win_Control.PageControlPanl PAGEPANEL;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel PAL_QUERYSET_BOTTOM;
        private WT_Win_Control.LblTextEx_TY WISFIELD101;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStrip TLSTRP_LIST;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton BTN_QUERY;
        private System.Windows.Forms.ToolStripButton BTN_QUERY_RESET;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BTN_PRINT;
        private WT_Win_Control.LblText HJDCX;
        private WT_Win_Control.LblText WISFIELD111;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem eXCELToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hTMLToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem pDFToolStripMenuItem1;
    }
}
