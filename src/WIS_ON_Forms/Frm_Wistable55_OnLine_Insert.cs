/*
 * Insert variant of the support-fee form. guid becomes person before the base load,
 * setButtonEnabled can lock the search button, and showDate records a successful save for the
 * caller.
 */
using System;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>新增社会抚养费：保存成功后 showDate 为 "OK"。</summary>
    public class Frm_Wistable55_OnLine_Insert : Frm_Wistable55_OnLine
    {
        /// <summary>育妇的 GUID。</summary>
        public string guid;
        public string showDate;

        public Frm_Wistable55_OnLine_Insert()
        {
            this.Text = "新增_社会抚养费(在线)";
        }

        /// <summary>"提取"按钮是否可用。</summary>
        public void setButtonEnabled(bool enabled)
        {
            button1.Enabled = enabled;
        }

        protected override void OnLoad(EventArgs e)
        {
            person = guid ?? "";
            base.OnLoad(e);
        }

        protected override void saved()
        {
            showDate = "OK";
        }
    }
}
