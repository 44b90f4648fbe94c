// Replacement for the household web service (WISTABLEHU_WS) over the local Store (table WISTABLEHU).
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.WISTABLEHU_WS1
{
    public partial class WISTABLEHU_WSSoapClient
    {
        public WISTABLEHU_WSSoapClient() { }

        /// <summary>Makes a household; its id is the reporting unit followed by a 4-digit number. "0" when the unit is not 12 digits,
        /// "Z004" when the household's place has no local address (huaddress empty), "5" when the place lies outside the reporting unit.</summary>
        public string insert(string hutype, string wisfield101, string huno, string huaddress, string wisfield106, string hutel, string wisfieldsbdw, string wisfieldxgdw, string userID)
        {
            string unit = (wisfieldsbdw ?? "").Trim();
            if (unit.Length != 12 || !unit.All(char.IsDigit)) return "0";
            if (string.IsNullOrEmpty(huaddress)) return "Z004";
            if (!Store.CanEdit(unit, (wisfield106 ?? "").Trim())) return "5";
            DataSet ds = Store.Load();
            DataTable t = Store.Table(ds, "WISTABLEHU");
            int n = t.Rows.Cast<DataRow>().Count(r => Store.V(r, "HJDPERSONID").StartsWith(unit)) + 1;
            string id = unit + n.ToString("0000");
            Store.Add(t, "HJDPERSONID,HUTYPE,WISFIELD101,HUNO,HUADDRESS,WISFIELD106,HUTEL,WISFIELDSBDW,WISFIELDXGDW,WISFIELDSBSJ,USERID",
                id, hutype, wisfield101, huno, huaddress, wisfield106, hutel, unit, wisfieldxgdw, Store.Today, userID);
            Store.Save(ds);
            return id;
        }
    }
}
