/*
 * Adds a checkbox docked right beside the inherited label and text box; getCheckbox reports
 * whether it is ticked.
 */
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 文本框 + “拼音”复选框（勾选时按姓名拼音首字母查询）。
    /// </summary>
    public partial class LblTextEx_TY : LblText
    {
        private CheckBox checkBox1;

        public LblTextEx_TY()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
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
            // LblTextEx_TY
            //
            this.Controls.Add(this.checkBox1);
            this.Name = "LblTextEx_TY";
            this.Size = new System.Drawing.Size(290, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public bool getCheckbox() { return checkBox1.Checked; }
    }
}
