/*
 * Edit variant of the support-fee form. No person is preset, so the base load takes the woman from
 * PERSONID.
 */
namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>编辑社会抚养费：setInfoID 给出记录 ID。</summary>
    public class Frm_Wistable55_OnLine_Edit : Frm_Wistable55_OnLine
    {
        public Frm_Wistable55_OnLine_Edit()
        {
            this.Text = "编辑_社会抚养费(在线)";
        }

        public void setInfoID(string infoID)
        {
            this.infoID = infoID ?? "";
        }
    }
}
