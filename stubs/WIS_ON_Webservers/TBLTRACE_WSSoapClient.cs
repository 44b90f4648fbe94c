// Replacement for the trace web service (TblTrace_WS); the forms only create the client (table TBLTRACE).
namespace WIS_ON_Webservers.TblTrace_WS
{
    public partial class TBLTRACE_WSSoapClient
    {
        public TBLTRACE_WSSoapClient() { }
    }
}
