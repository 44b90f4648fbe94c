// Replacement for the online exchange web service (PadisOnlin, the "cloud landing" database): the
// online path of referencing and confirming people, done on the local Store like the local path;
// the exchange number (no_id) and sequence (xch) are kept with the person.
using System.Collections.Generic;
using System.Linq;

namespace WIS_ON_Webservers.PadisOnline
{
    public partial class PadisOnlinSoapClient
    {
        /// <summary>
        /// Needs no endpoint or binding and opens no connection: every call runs in-process against
        /// the local Store file, whereas a SOAP client sends each call over the network as a
        /// request to the remote service.
        /// </summary>
        public PadisOnlinSoapClient() { }

        static Dictionary<string, string> A(string method, params object[] v)
        {
            return Store.Args(typeof(PadisOnlinSoapClient).GetMethod(method), v);
        }

        /// <summary>"C" when the ID number belongs to a person living (WISFIELD104) in another county, so inflow cannot be
        /// registered here; "0" when no ID number is given; else "1".</summary>
        public string getCooprationState(string wisfield111, string wisfield104, string no_id)
        {
            if (string.IsNullOrEmpty(wisfield111)) return "0";
            string county = (wisfield104 ?? "").Length >= 6 ? wisfield104.Substring(0, 6) : wisfield104 ?? "";
            return Store.ByCert(Store.Table(Store.Load(), "WISTABLE1"), wisfield111)
                .Any(r => Store.V(r, "WISFIELD104") != "" && !Store.V(r, "WISFIELD104").StartsWith(county)) ? "C" : "1";
        }

        /// <summary>The people with this ID number (either form) whose current, service or reporting unit is in the area.</summary>
        public byte[] queryByCertID(string wisfield111, string addressCode)
        {
            return new Wistable1_WS.WISTABLE1_WSSoapClient().queryByCertID(wisfield111, addressCode, "");
        }

        public string Feedback_Requset_Reference_FolwIn_Wistable1(string no_id, string xch, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield163, string wisfield164, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string p39, string beginTime, string endTime)
        {
            return Store.AddPerson("1", A("Feedback_Requset_Reference_FolwIn_Wistable1", no_id, xch, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield163, wisfield164, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, p39, beginTime, endTime));
        }

        public string Feedback_Requset_Reference_FolwOut_Wistable1(string no_id, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield163, string wisfield164, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string p38, string beginTime, string endTime, string hjdpersonid)
        {
            return Store.AddPerson("2", A("Feedback_Requset_Reference_FolwOut_Wistable1", no_id, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield163, wisfield164, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, p38, beginTime, endTime, hjdpersonid));
        }

        /// <summary>A new online inflow request for the person guid; wisfieldxgdw is the sending unit.</summary>
        public string Confirm_FlowIn_Sender(string guid, string movehis_guid, string no_id, string xch, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string p23, string p24, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string p41, string managebegintime, string p43, string p44, string wisfieldxgdw, string p46, string managertype, string wisfield136, string wisfield137, string wisfield1c2, bool isHuZhu)
        {
            return Store.ConfirmPerson("1", guid, A("Confirm_FlowIn_Sender", guid, movehis_guid, no_id, xch, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, p23, p24, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, p41, managebegintime, p43, p44, wisfieldxgdw, p46, managertype, wisfield136, wisfield137, wisfield1c2, isHuZhu), "");
        }

        /// <summary>A new online outflow request for the person p_guid.</summary>
        public string Confirm_FlowOut_Sender(string no_id, string xch, string movehis_guid, string p_guid, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string wisfieldxgdw, string hjdpersonid, string p41, string managertype, string wisfield136, string wisfield137, string wisfield1c2, string picchange, string managebegintime, string persontype, string movehis_flag)
        {
            return Store.ConfirmPerson("2", p_guid, A("Confirm_FlowOut_Sender", no_id, xch, movehis_guid, p_guid, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, wisfieldxgdw, hjdpersonid, p41, managertype, wisfield136, wisfield137, wisfield1c2, picchange, managebegintime, persontype, movehis_flag), picchange ?? "");
        }

        /// <summary>The answer to a pending inflow request, after the exchange accepted the message.</summary>
        public string Feedback_Requset_Confirm_FolwIn_Wistable1(string no_id, string p_guid, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string wisfieldxgdw, string hjdpersonid, string p39, string managertype, string wisfield136, string wisfield137, string wisfield1c2, bool isHuZhu, string picchange, string managebegintime)
        {
            return Store.ConfirmPerson("1", p_guid, A("Feedback_Requset_Confirm_FolwIn_Wistable1", no_id, p_guid, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, wisfieldxgdw, hjdpersonid, p39, managertype, wisfield136, wisfield137, wisfield1c2, isHuZhu, picchange, managebegintime), picchange ?? "");
        }

        /// <summary>The answer to a pending outflow request, after the exchange accepted the message.</summary>
        public string Feedback_Requset_Confirm_FolwOut_Wistable1(string no_id, string xch, string p_guid, string wisfield101, string wisfield1a1, string wisfield1a2, string wisfield103, string wisfield104, string wisfield105, string wisfield106, string wisfield1a3, string wisfield1f3, string wisfield111, string wisfield112, string wisfield113, string wisfield114, string wisfield115, string wisfield116, string wisfield131, string wisfield118, string wisfield1a6, string wisfield161, string wisfield165, string wisfield166, string wisfield1f4, string wisfield171, string wisfield172, string wisfield173, string wisfield174, string wisfield175, string wisfield194, string wisfield176, string wisfield1a8, string wisfield181, string wisfield1a9, string wisfield1a0, string wisfield1b1, string wisfield1b2, string wisfieldxgdw, string hjdpersonid, string p40, string managertype, string wisfield136, string wisfield137, string wisfield1c2, string picchange, string managebegintime, string persontype)
        {
            return Store.ConfirmPerson("2", p_guid, A("Feedback_Requset_Confirm_FolwOut_Wistable1", no_id, xch, p_guid, wisfield101, wisfield1a1, wisfield1a2, wisfield103, wisfield104, wisfield105, wisfield106, wisfield1a3, wisfield1f3, wisfield111, wisfield112, wisfield113, wisfield114, wisfield115, wisfield116, wisfield131, wisfield118, wisfield1a6, wisfield161, wisfield165, wisfield166, wisfield1f4, wisfield171, wisfield172, wisfield173, wisfield174, wisfield175, wisfield194, wisfield176, wisfield1a8, wisfield181, wisfield1a9, wisfield1a0, wisfield1b1, wisfield1b2, wisfieldxgdw, hjdpersonid, p40, managertype, wisfield136, wisfield137, wisfield1c2, picchange, managebegintime, persontype), picchange ?? "");
        }
    }
}
