/*
 * Normalizes dates in three places, all through toDate: getMyValue, setMyValue, and on leaving the
 * text box. toDate parses with the invariant culture against the formats list and rewrites the
 * value as yyyy-MM-dd.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WT_Win_Control
{
    /// <summary>
    /// 标签 + 日期文本框。日期以 yyyy-MM-dd 显示和返回，可输入 yyyy-MM-dd、yyyyMMdd 或 yyyy/M/d；
    /// 离开时整理成 yyyy-MM-dd，无效日期清空。内部文本框在每个实例中都叫 "textBox1"。
    /// </summary>
    public partial class LblTextDateEx : LblText
    {
        /// <summary>
        /// Formats with a time are accepted but toDate drops the time; the 19-character MaxLength
        /// fits the longest, yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private static readonly string[] formats = { "yyyy-MM-dd", "yyyyMMdd", "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-MM-dd HH:mm:ss", "yyyy/M/d H:mm:ss" };

        public LblTextDateEx()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // textBox1
            //
            this.textBox1.MaxLength = 19;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            //
            // label1
            //
            this.label1.Text = "日期：";
            //
            // LblTextDateEx
            //
            this.Name = "LblTextDateEx";
            this.ResumeLayout(false);
        }

        /// <summary>返回 yyyy-MM-dd；空或无效日期返回 ""。</summary>
        public override string getMyValue() { return toDate(textBox1.Text); }
        public override void setMyValue(string value) { textBox1.Text = toDate(value); }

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
