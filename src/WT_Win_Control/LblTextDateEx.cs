using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 日期文本框。日期以 yyyy-MM-dd 显示和返回，可输入 yyyy-MM-dd、yyyyMMdd 或 yyyy/M/d；
    /// 离开时整理成 yyyy-MM-dd，无效日期清空。内部文本框在每个实例中都叫 "textBox1"。
    /// </summary>
    public partial class LblTextDateEx : UserControl
    {
        private Label label1;
        private TextBox textBox1;
        private static readonly string[] formats = { "yyyy-MM-dd", "yyyyMMdd", "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-MM-dd HH:mm:ss", "yyyy/M/d H:mm:ss" };

        public LblTextDateEx()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // textBox1
            //
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.MaxLength = 19;
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 0;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "日期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // LblTextDateEx
            //
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "LblTextDateEx";
            this.Size = new System.Drawing.Size(240, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string myLabelText { get { return label1.Text; } set { label1.Text = value; } }
        public int myLabelWidth { get { return label1.Width; } set { label1.Width = value; } }
        public Color mytextbackcolor { get { return textBox1.BackColor; } set { textBox1.BackColor = value; } }
        public Color mytextforecolor { get { return textBox1.ForeColor; } set { textBox1.ForeColor = value; } }

        /// <summary>返回 yyyy-MM-dd；空或无效日期返回 ""。</summary>
        public string getMyValue() { return toDate(textBox1.Text); }
        public void setMyValue(string value) { textBox1.Text = toDate(value); }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.Text = toDate(textBox1.Text);
        }

        private static string toDate(string s)
        {
            DateTime d;
            if (s != null && DateTime.TryParseExact(s.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyy-MM-dd");
            return "";
        }
    }
}
