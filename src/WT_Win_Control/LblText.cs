/*
 * Wraps a label docked left and a text box that fills the rest. Their text, width, length limit,
 * colours and read-only state are exposed as flat properties. getMyValue and setMyValue are
 * virtual, so subclasses such as LblTextDateEx can reformat the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 文本框。内部文本框在每个实例中都叫 "textBox1"（窗体按焦点控件的名字查找）。
    /// </summary>
    public partial class LblText : UserControl
    {
        /// <summary>
        /// Protected so that derived controls can adjust the inner label and text box in their own
        /// InitializeComponent.
        /// </summary>
        protected Label label1;
        protected TextBox textBox1;

        public LblText()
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
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 0;
            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "标签：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // LblText
            //
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "LblText";
            this.Size = new System.Drawing.Size(240, 21);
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

        public virtual string getMyValue() { return textBox1.Text; }
        public virtual void setMyValue(string value) { textBox1.Text = value; }
        /// <summary>
        /// Writes the text box directly, so a subclass's setMyValue override does not run.
        /// </summary>
        public void resetMyValue() { textBox1.Text = ""; }
    }
}
