/*
 * Keeps display names in the combo box and a parallel codes array, matched by index. ini fills
 * both, getMyValue maps the selected index to a code, and setMyValue maps a code back to an index.
 * Call ini before setMyValue, since codes starts empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 下拉框。ini 装入名称（显示）和代码；取值、赋值都用代码。
    /// 内部下拉框在每个实例中都叫 "comboBox1"。
    /// </summary>
    public partial class LblComboBox : UserControl
    {
        private Label label1;
        private ComboBox comboBox1;
        private string[] codes = new string[0];

        public LblComboBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // comboBox1
            //
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 0;
            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "标签：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // LblComboBox
            //
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Name = "LblComboBox";
            this.Size = new System.Drawing.Size(240, 21);
            this.ResumeLayout(false);
        }

        public string myLabelText { get { return label1.Text; } set { label1.Text = value; } }
        public int myLabelWidth { get { return label1.Width; } set { label1.Width = value; } }
        public Color mytextbackcolor { get { return comboBox1.BackColor; } set { comboBox1.BackColor = value; } }
        public Color mytextforecolor { get { return comboBox1.ForeColor; } set { comboBox1.ForeColor = value; } }

        /// <summary>names 为显示的名称，values 为对应的代码。</summary>
        public void ini(string[] names, string[] values)
        {
            comboBox1.BeginUpdate();
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(names);
            comboBox1.EndUpdate();
            // names and values must line up by position; if values is shorter, the extra names
            // read back as "".
            codes = values;
        }

        /// <summary>返回选中项的代码，未选时返回 ""。</summary>
        public string getMyValue()
        {
            int i = comboBox1.SelectedIndex;
            return i < 0 || i >= codes.Length ? "" : codes[i];
        }

        /// <summary>按代码选中；找不到的代码清空选择；"" 不改变当前选择（窗体先设默认值、再以空值 Bind 时保留默认值）。</summary>
        public void setMyValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            // IndexOf gives -1 for an unknown code, which clears the selection; the value is
            // trimmed but the stored codes are not.
            comboBox1.SelectedIndex = Array.IndexOf(codes, value.Trim());
        }
    }
}
