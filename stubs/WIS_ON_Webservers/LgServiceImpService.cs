using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_ON_Webservers.padis
{
    public partial class LgServiceImpService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public string execute(string baoWen) { throw new NotImplementedException(); }
    }
}
