/*
 * Supplies default code values for dropdowns when a record is added, from one static table shared
 * by every instance.
 */
using System.Collections.Generic;

namespace WIS_PUB_ConsumeClass.util
{
    /// <summary>新增记录时各下拉项的默认代码（代码表 Data\codes.txt 中的代码；"" 表示不预选）。</summary>
    public class CommonKeySettings
    {
        /// <summary>
        /// Keys must be upper-case field names, because lookups upper-case the requested name; a
        /// value of "" means no preselection.
        /// </summary>
        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "WISFIELD202", "00131" },  // 怀孕政策属性：政策内
            { "WISFIELD207", "" },       // 妊娠结果：只在填写终止日期时选
            { "WISFIELD2A2", "" },       // 流引原因：同上
            { "WISFIELD2A8", "" },       // 手术效果（WISFIELD2A3 用此键）：同上
            { "WISFIELD304", "00011" },  // 子女性别：男
            { "WISFIELD305", "00131" },  // 出生政策属性：政策内
            { "WISFIELD313", "00141" },  // 子女血缘关系：亲生
            { "WISFIELD314", "00231" },  // 出生健康状况：健康
            { "WISFIELD316", "00051" },  // 当前健康状况：健康
            { "WISFIELD404", "00191" },  // 避孕状况：宫内节育器
            { "WISFIELD4A4", "00311" },  // 避孕效果：有效
            { "WISFIELD501", "00241" },  // 孕情检查结果：未孕
            { "WISFIELD504", "00251" },  // 环情检查结果：环位正常
            { "WISFIELD507", "00261" },  // 生殖健康检查结果：未见异常
            { "WISFIELD513", "00522" },  // 检查机构：乡镇计划生育服务站
        };

        /// <summary>
        /// Each call returns a new instance, but all instances read the same static table.
        /// </summary>
        public static CommonKeySettings CreateCommonKeySettings()
        {
            return new CommonKeySettings();
        }

        /// <summary>字段名（不分大小写）的默认代码；没有设置的字段为 ""。</summary>
        public string GetDefaultKeyByField(string fieldName)
        {
            string key;
            // The lookup trims and upper-cases the name, so " wisfield304" gives 00011; an unknown
            // or null name gives "".
            return Defaults.TryGetValue((fieldName ?? "").Trim().ToUpper(), out key) ? key : "";
        }
    }
}
