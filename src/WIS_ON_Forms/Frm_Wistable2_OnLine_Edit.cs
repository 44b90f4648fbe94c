/*
 * Edit variant of the pregnancy form: it only retitles itself and takes the record ID that update
 * and query use, turning null into empty.
 */
namespace WIS_ON_Forms
{
    /// <summary>编辑妊娠信息：setInfoID 给出记录 ID。</summary>
    public class Frm_Wistable2_OnLine_Edit : Frm_Wistable2_OnLine
    {
        public Frm_Wistable2_OnLine_Edit()
        {
            this.Text = "编辑_妊娠信息(在线)";
        }

        public void setInfoID(string infoID)
        {
            this.infoID = infoID ?? "";
        }
    }
}
