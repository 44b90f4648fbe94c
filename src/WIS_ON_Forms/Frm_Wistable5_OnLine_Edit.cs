/*
 * Edit variant of the health-check form. With no person preset, the base load takes her from
 * PERSONID.
 */
namespace WIS_ON_Forms.DB_Opt_OnLine
{
    /// <summary>编辑生殖健康检查：setInfoID 给出记录 ID。</summary>
    public class Frm_Wistable5_OnLine_Edit : Frm_Wistable5_OnLine
    {
        public Frm_Wistable5_OnLine_Edit()
        {
            this.Text = "编辑_生殖健康检查(在线)";
        }

        public void setInfoID(string infoID)
        {
            this.infoID = infoID ?? "";
        }
    }
}
