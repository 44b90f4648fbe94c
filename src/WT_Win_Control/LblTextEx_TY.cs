using System;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 文本框 + “拼音”复选框（勾选时按姓名拼音首字母查询）。
    /// </summary>
    public partial class LblTextEx_TY : UserControl
    {
        private Label label1;
        private TextBox textBox1;
        private CheckBox checkBox1;

        public LblTextEx_TY()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // textBox1
            //
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 0;
            //
            // checkBox1
            //
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(52, 21);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "拼音";
            this.checkBox1.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "标签：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // LblTextEx_TY
            //
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Name = "LblTextEx_TY";
            this.Size = new System.Drawing.Size(290, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string myLabelText { get { return label1.Text; } set { label1.Text = value; } }
        public int myLabelWidth { get { return label1.Width; } set { label1.Width = value; } }
        public int myLabelMaxLen { get { return textBox1.MaxLength; } set { textBox1.MaxLength = value; } }
        public bool mylabelenabled { get { return label1.Enabled; } set { label1.Enabled = value; } }
        public bool mytextreadonly { get { return textBox1.ReadOnly; } set { textBox1.ReadOnly = value; } }
        public Color mytextbackcolor { get { return textBox1.BackColor; } set { textBox1.BackColor = value; } }
        public Color mytextforecolor { get { return textBox1.ForeColor; } set { textBox1.ForeColor = value; } }

        public string getMyValue() { return textBox1.Text; }
        public void resetMyValue() { textBox1.Text = ""; }
        public bool getCheckbox() { return checkBox1.Checked; }
    }
}
