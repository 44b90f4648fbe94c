// Replacement for the people web service (Wistable1_WS) over the local Store (table WISTABLE1).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WIS_ON_Webservers.Wistable1_WS
{
    public partial class WISTABLE1_WSSoapClient
    {
        public WISTABLE1_WSSoapClient() { }

        /// <summary>Whether the person's current, service or reporting unit is in the area (an empty area is everywhere).</summary>
        static bool InArea(DataRow r, string area)
        {
            area = (area ?? "").Trim();
            return new[] { "WISFIELD104", "WISFIELD106", "WISFIELDSBDW" }.Any(c => Store.V(r, c).StartsWith(area));
        }

        static byte[] ByCert(string wisfield111, string guid, string addressCode)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE1");
            return Store.Result(t, Store.ByCert(t, wisfield111).Where(r => Store.V(r, "GUID") != guid && InArea(r, addressCode)));
        }

        /// <summary>The people of the area with this ID number, in either its 15- or 18-digit form.</summary>
        public byte[] queryByCertID(string wisfield111, string addressCode, string userID)
        {
            return ByCert(wisfield111, null, addressCode);
        }

        /// <summary>As queryByCertID, without the person guid itself.</summary>
        public byte[] queryByCertID_andbyguid(string wisfield111, string guid, string addressCode, string userID)
        {
            return ByCert(wisfield111, guid, addressCode);
        }

        /// <summary>The heads (relation 00022, not cancelled) of the household.</summary>
        public byte[] queryByHuzhu(string addressCode, string strHuid, string userID)
        {
            DataTable t = Store.Table(Store.Load(), "WISTABLE1");
            return Store.Result(t, Store.Where(t, "HJDPERSONID", strHuid ?? "").Where(r => Store.V(r, "WISFIELD1A2") == "00022" && Store.V(r, "WISFIELD136") == ""));
        }

        /// <summary>The person with this GUID.</summary>
        public byte[] queryByInfoID(string personid, string addressCode, string userID)
        {
            return Store.Query("WISTABLE1", "GUID", personid);
        }

        /// <summary>Puts the person into the household: "1", "Z001" no such person, "Z003" no such household.</summary>
        public string updatePersonHjdpersonid(string guid, string hjdpersonid, string wisfieldxgdw, string wisfield101, string wisfield111, string wisfield106, string wisfield104, string userID, string p8)
        {
            DataSet ds = Store.Load();
            DataRow p = Store.Find(Store.Table(ds, "WISTABLE1"), "GUID", guid);
            if (p == null) return "Z001";
            DataRow hu = Store.Find(Store.Table(ds, "WISTABLEHU"), "HJDPERSONID", hjdpersonid ?? "");
            if (hu == null) return "Z003";
            Store.Log(ds, guid, Store.V(p, "FLOWTYPE"), "", wisfieldxgdw, Store.V(hu, "WISFIELDSBDW"),
                "户编号(HJDPERSONID):修改前的值(" + Store.V(p, "HJDPERSONID") + ")修改后的值(" + hjdpersonid + ")\r\n", Store.V(p, "WISFIELD101"), Store.V(p, "WISFIELD111"), userID, "");
            Store.Apply(p, new Dictionary<string, string> { { "HJDPERSONID", hjdpersonid }, { "WISFIELDXGDW", wisfieldxgdw ?? "" }, { "WISFIELDXGSJ", Store.Today } });
            if (Store.V(p, "WISFIELD1A2") == "00022") hu["WISFIELD101"] = Store.V(p, "WISFIELD101");
            Store.Save(ds);
            return "1";
        }

        /// <summary>Hands the household over: the head guid becomes another member (000299) and the household's head name
        /// becomes wisfield101 (the new head). "1", "Z001" no such person, "Z003" not a head of that household.</summary>
        public string updatewisfield1a2(string guid, string hjdpersonid, string wisfieldxgdw, string wisfield101, string wisfield111, string wisfield106, string wisfield104, string userID)
        {
            DataSet ds = Store.Load();
            DataRow p = Store.Find(Store.Table(ds, "WISTABLE1"), "GUID", guid);
            if (p == null) return "Z001";
            if (Store.V(p, "WISFIELD1A2") != "00022" || Store.V(p, "HJDPERSONID") != (hjdpersonid ?? "")) return "Z003";
            Store.Log(ds, guid, Store.V(p, "FLOWTYPE"), "", wisfieldxgdw, Store.V(p, "WISFIELDSBDW"),
                "与户主关系(WISFIELD1a2):修改前的值(00022)修改后的值(000299)\r\n新户主:" + wisfield101 + "(" + wisfield111 + ")\r\n", Store.V(p, "WISFIELD101"), Store.V(p, "WISFIELD111"), userID, "");
            Store.Apply(p, new Dictionary<string, string> { { "WISFIELD1A2", "000299" }, { "WISFIELDXGDW", wisfieldxgdw ?? "" }, { "WISFIELDXGSJ", Store.Today } });
            DataRow hu = Store.Find(Store.Table(ds, "WISTABLEHU"), "HJDPERSONID", hjdpersonid);
            if (hu != null) hu["WISFIELD101"] = wisfield101 ?? "";
            Store.Save(ds);
            return "1";
        }
    }
}
