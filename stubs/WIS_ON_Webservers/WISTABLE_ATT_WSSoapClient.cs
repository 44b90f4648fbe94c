// Replacement for the attachment web service (wistable_att); the forms only create the client (table WISTABLE_ATT).
namespace WIS_ON_Webservers.wistable_att
{
    public partial class WISTABLE_ATT_WSSoapClient
    {
        public WISTABLE_ATT_WSSoapClient() { }
    }
}
