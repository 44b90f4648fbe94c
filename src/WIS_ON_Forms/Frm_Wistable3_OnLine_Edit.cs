/*
 * Edit variant of the birth-record form. setInfoID switches the base into edit mode, and OnLoad
 * copies personid into person before the base load. An empty personid lets the record's PERSONID
 * fill person.
 */
using System;

namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>编辑生养信息：setInfoID 给出记录 ID。</summary>
    public class Frm_Wistable3_OnLine_Edit : Frm_Wistable3_OnLine
    {
        /// <summary>育妇的 GUID；为空时取记录中的人员。</summary>
        public string personid;

        public Frm_Wistable3_OnLine_Edit()
        {
            this.Text = "编辑_生养信息(在线)";
        }

        public void setInfoID(string infoID)
        {
            this.infoID = infoID ?? "";
        }

        protected override void OnLoad(EventArgs e)
        {
            person = personid ?? "";
            base.OnLoad(e);
        }
    }
}
