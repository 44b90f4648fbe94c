// Replacement for the public-security population registry service (WS_GAInfo WS_MobileSrv): looks the
// ID number up in the small registry file WIS_ON_Webservers/ga-registry.xml beside Stubs.dll.
using System.IO;
using System.Linq;
using System.Xml;

namespace WIS_ON_Webservers.WS_GAInfo
{
    public partial class WS_MobileSrvSoapClient
    {
        public WS_MobileSrvSoapClient() { }

        /// <summary>RESPONSE/RESULT/ROW with the person's registry fields (GMSFHM, XM, XB, MZ, CSRQ, HJDZ, YHZGX, HYZK, WHCD), or 查无此人.</summary>
        public string GetGAPersonInfoByID(string sfzhm)
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(WS_MobileSrvSoapClient).Assembly.Location), "WIS_ON_Webservers", "ga-registry.xml");
            XmlDocument reg = new XmlDocument();
            reg.Load(file);
            string[] ids = Store.IdForms(sfzhm);
            foreach (XmlNode row in reg.SelectNodes("RESPONSE/RESULT/ROW"))
            {
                XmlNode id = row.SelectSingleNode("GMSFHM");
                if (ids[0] != "" && id != null && ids.Contains(id.InnerText.Trim().ToUpper()))
                {
                    return "<RESPONSE><RESULT>" + row.OuterXml + "</RESULT></RESPONSE>";
                }
            }
            return "查无此人";
        }
    }
}
