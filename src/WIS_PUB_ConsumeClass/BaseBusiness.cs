/*
 * Decides, from unit and area codes, how a person or record relates to the logged-in unit. Codes
 * are compared by prefix. InProvince checks against Const.Province_Code, or against the first two
 * characters of Const.AddressCode when that is empty. InUnit compares codes after GetShortBM has
 * removed all-zero lower levels from both sides. FlowState classifies people and child records,
 * getcolor turns a record's state into a row colour, and GetSbdwEdit grants edit rights using the
 * same unit test.
 */
using System.Data;
using System.Drawing;

namespace WIS_PUB_ConsumeClass.util
{
    /// <summary>
    /// 流动人口业务规则。管理类型 MANAGERTYPE：010001 户籍地管理（常住，引用后未确认），010002 现居住地管理（确认后）。
    /// “本地”指本省（Const.Province_Code，单位代码前 2 位）。
    /// </summary>
    public static class BaseBusiness
    {
        /// <summary>单位代码去掉末尾全 0 的下级（2/2/2/3/3/3 位），如 450102001001000 -> 450102001001。</summary>
        public static string GetShortBM(string addressCode)
        {
            string c = (addressCode ?? "").Trim();
            // Levels are tried from the longest down, and each all-zero tail is cut. For example,
            // 450100000000000 becomes 450100000000, then 450100000, then 450100, then 4501. It
            // stays 4501 because the remaining "01" is not all zeros.
            foreach (int n in new[] { 12, 9, 6, 4, 2 })
            {
                if (c.Length > n && c.Substring(n).Trim('0') == "") c = c.Substring(0, n);
            }
            return c;
        }

        static bool InProvince(string code)
        {
            string p = Const.Province_Code;
            if (string.IsNullOrEmpty(p)) p = (Const.AddressCode ?? "").Length >= 2 ? Const.AddressCode.Substring(0, 2) : "";
            code = (code ?? "").Trim();
            // An empty code, or no province code at all, counts as outside the province.
            return code != "" && p != "" && code.StartsWith(p);
        }

        /// <summary>单位是否在登录单位（或其下级）之内。</summary>
        static bool InUnit(string code, string addressCode)
        {
            string unit = GetShortBM(addressCode);
            // Both sides are shortened, so a child unit's code starts with the parent's trimmed
            // code; an empty login unit matches nothing.
            return unit != "" && GetShortBM(code).StartsWith(unit);
        }

        /// <summary>
        /// 人员的流动类型。户籍（106）在本省：管理类型 010002 且现居（104）在外省时为“流出”，
        /// 上报单位在外省（由流入地代为建卡）时为“流出(代建卡)”，其余为“常住”。
        /// 户籍不在本省、现居在本省：010002 为“流入”，否则（010001，仍由户籍地管理，本地代为建卡）为“流入(代建卡)”。
        /// 两地都不在本省或没有管理类型时为 ""（非法数据）。
        /// </summary>
        public static string FlowState(string flags, string wisfield104, string wisfield106, string sbdw)
        {
            flags = (flags ?? "").Trim();
            if (flags == "") return "";
            // Only the exact value 010002 counts as transferred; any other non-empty value is
            // handled like 010001.
            bool flowed = flags == "010002";
            if (InProvince(wisfield106))
            {
                // Example: flags 010002, household register in the province, current residence
                // outside it and no reporting unit gives 流出.
                if (!flowed || (wisfield104 ?? "").Trim() == "" || InProvince(wisfield104)) return "常住";
                return (sbdw ?? "").Trim() == "" || InProvince(sbdw) ? "流出" : "流出(代建卡)";
            }
            // This line is reached when the household register is outside the province or empty.
            if (InProvince(wisfield104)) return flowed ? "流入" : "流入(代建卡)";
            return "";
        }

        /// <summary>子表记录的提交类型：上报单位在登录单位之内为“本地提交”，否则“异地提交”；没有上报单位为 ""。</summary>
        public static string FlowState(string sbdw)
        {
            if ((sbdw ?? "").Trim() == "") return "";
            return InUnit(sbdw, Const.AddressCode) ? "本地提交" : "异地提交";
        }

        /// <summary>
        /// 子表行的颜色（见窗体上的说明）：本地提交为黑色；异地提交按 flag：1 已确认紫色，2 不确认蓝色，
        /// 3 PADIS 确认更新绿色，其他（未处理）黑色。
        /// </summary>
        public static Color getcolor(string flowState, string flag)
        {
            // Only remote submissions get colours; 本地提交 and "" are both black.
            if (flowState != "异地提交") return Color.Black;
            switch ((flag ?? "").Trim())
            {
                case "1": return Color.Purple;
                case "2": return Color.Blue;
                case "3": return Color.Green;
                default: return Color.Black;
            }
        }

        /// <summary>
        /// 登录单位能否修改、删除这条记录："yes" 或 "no"。上报单位在登录单位之内（或没有上报单位）时为 "yes"。
        /// flag 为 true 时 sbdw 是单位代码，为 false 时是单位全称（表格中显示的名称）。
        /// </summary>
        public static string GetSbdwEdit(string sbdw, string wisfield106, string wisfield104, string addressCode, bool flag)
        {
            string s = (sbdw ?? "").Trim();
            string unitName = SubsManager.getAddressName(addressCode);
            // With flag false, the login unit's name must prefix the displayed name. If the name
            // lookup gives "", no non-empty sbdw counts as own.
            bool own = flag ? InUnit(s, addressCode) : unitName != "" && s.StartsWith(unitName);
            return s == "" || own ? "yes" : "no";
        }

        /// <summary>迁移历史的现居地显示：当前所在地（flag G）后加“(当前)”。</summary>
        public static string Get_TblMoveHis_Flag_A(string addressName, string flag)
        {
            return (flag ?? "").Trim() == "G" ? addressName + "(当前)" : addressName;
        }

        /// <summary>只含 ds 第一个表中符合条件（DataTable.Select 语法）的行的 DataSet，其他表原样带上。</summary>
        public static DataSet GetDataSet(DataSet ds, string filterText)
        {
            // Clone copies the schema of every table but none of the rows; ImportRow then copies
            // the selected rows with their values and row state. ds must have at least one table.
            DataSet r = ds.Clone();
            foreach (DataRow row in ds.Tables[0].Select(filterText)) r.Tables[0].ImportRow(row);
            for (int i = 1; i < ds.Tables.Count; i++)
            {
                foreach (DataRow row in ds.Tables[i].Rows) r.Tables[i].ImportRow(row);
            }
            return r;
        }
    }
}
