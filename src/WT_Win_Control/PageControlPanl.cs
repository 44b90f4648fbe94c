/*
 * Callers set RecCount, NowPage and the text pieces, then call flashPanel, which recomputes the
 * page count, rewrites the caption and enables the buttons. A click only raises btPageClick. The
 * caller must then change NowPage, reload the data and call flashPanel again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 分页条：首页/上一页/下一页/尾页 四个按钮（靠左，右边留给窗体自己的按钮；btPageClick 依次传 1..4）和“共N条 第i/n页”的说明。
    /// </summary>
    public partial class PageControlPanl : UserControl
    {
        /// <summary>每页记录数，与服务端分页查询的每页条数一致。</summary>
        public const int PageSize = 20;

        public delegate void BtPageClick(object sender, int whichButton);
        public event BtPageClick btPageClick;

        private Label lblInfo;
        private Button btnFirst;
        private Button btnPrev;
        private Button btnNext;
        private Button btnLast;
        private int pageCount;

        public PageControlPanl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblInfo
            //
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnFirst
            //
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirst.Enabled = false;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(60, 25);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btn_Click);
            //
            // btnPrev
            //
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.Enabled = false;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(60, 25);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new System.EventHandler(this.btn_Click);
            //
            // btnNext
            //
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Enabled = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 25);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btn_Click);
            //
            // btnLast
            //
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLast.Enabled = false;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(60, 25);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "尾页";
            this.btnLast.Click += new System.EventHandler(this.btn_Click);
            //
            // PageControlPanl
            //
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnFirst);
            this.Name = "PageControlPanl";
            this.Size = new System.Drawing.Size(600, 25);
            this.ResumeLayout(false);
        }

        public string DisplayStr { get; set; }
        public int NowPage { get; set; }
        /// <summary>总页数，由 flashPanel 按 RecCount 和 PageSize 算出。</summary>
        public int PageCount { get { return pageCount; } set { pageCount = value; } }
        public int RecCount { get; set; }
        public string RecDescript { get; set; }

        /// <summary>重算总页数，刷新说明文字和按钮状态。</summary>
        public void flashPanel()
        {
            // Ceiling division: 41 records give (41 + 19) / 20 = 3 pages, and 0 records give 0.
            pageCount = (RecCount + PageSize - 1) / PageSize;
            // With no pages the caption shows page 0/0 and all four buttons are disabled.
            int now = pageCount == 0 ? 0 : NowPage;
            lblInfo.Text = "共" + RecCount + "条" + DisplayStr + "记录" + RecDescript + "  第" + now + "/" + pageCount + "页";
            btnFirst.Enabled = btnPrev.Enabled = now > 1;
            btnNext.Enabled = btnLast.Enabled = now < pageCount;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Any sender other than the first three buttons maps to 4, the last page.
            int which = sender == btnFirst ? 1 : sender == btnPrev ? 2 : sender == btnNext ? 3 : 4;
            if (btPageClick != null) btPageClick(this, which);
        }
    }
}
