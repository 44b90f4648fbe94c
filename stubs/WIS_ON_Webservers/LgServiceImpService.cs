// Replacement for the provincial exchange service (padis LgServiceImpService, an ASMX proxy):
// takes an exchange message (baoWen, XML) and answers the returnState XML the forms read. No network:
// the message is checked and kept in the local Store (table TBLEXCHANGE).
using System;
using System.Security;
using System.Xml;

namespace WIS_ON_Webservers.padis
{
    [System.Web.Services.WebServiceBinding(Name = "LgServiceImpServiceSoapBinding", Namespace = "http://tempuri.org/")]
    public partial class LgServiceImpService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>returnCode "000" accepted, "207" the same message was already accepted, "100" empty message, "101" not XML.</summary>
        public string execute(string baoWen)
        {
            string code = "000", message = "报文接收成功";
            if (string.IsNullOrWhiteSpace(baoWen))
            {
                code = "100";
                message = "报文为空";
            }
            else
            {
                try
                {
                    new XmlDocument().LoadXml(baoWen);
                }
                catch (XmlException e)
                {
                    code = "101";
                    message = "报文格式错误：" + e.Message;
                }
            }
            if (code == "000")
            {
                System.Data.DataSet ds = Store.Load();
                System.Data.DataTable t = Store.Table(ds, "TBLEXCHANGE");
                if (Store.Find(t, "BAOWEN", baoWen) != null)
                {
                    code = "207";
                    message = "报文已接收过";
                }
                else
                {
                    Store.Add(t, "GUID,BAOWEN,RECEIVEDATE", Store.NextId(t), baoWen, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    Store.Save(ds);
                }
            }
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><root><returnState><returnCode>" + code + "</returnCode><returnMessage>"
                + SecurityElement.Escape(message) + "</returnMessage></returnState></root>";
        }
    }
}
