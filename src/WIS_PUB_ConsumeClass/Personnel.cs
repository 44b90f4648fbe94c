/*
 * Works out the birth order of a child about to be added: it fetches the mother's registered
 * children from the WISTABLE3 service and counts those born on or before the new child's date.
 */
using System.Data;
using WIS_ON_Webservers.Wistable3_WS;
using WIS_PUB_Class;

namespace WIS_PUB_ConsumeClass.util
{
    /// <summary>人员相关的计算。</summary>
    public class Personnel
    {
        /// <summary>
        /// 新增子女的孩次：母亲 personid 已登记的子女中，出生日期不晚于新子女出生日期（wisfield311）的个数加 1。
        /// 死亡日期（wisfield317）和血缘关系（wisfield313）不影响孩次。
        /// </summary>
        public string GetInsertChildHc(string personid, string wisfield311, string wisfield317, string wisfield313)
        {
            DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(
                new WISTABLE3_WSSoapClient().querybypersonid(personid, Const.AddressCode, Const.userID)));
            int birth = Tl.str2integer(Tl.ld2sd(wisfield311));
            int order = 1;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                int d = Tl.str2integer(Tl.ld2sd(Tl.fld2str(r["WISFIELD311"])));
                // Rows whose date converts to 0 are skipped; equal dates count, so two earlier
                // children give 3.
                if (d != 0 && d <= birth) order++;
            }
            return order.ToString();
        }
    }
}
