/*
 * Turns decompressed service bytes into a DataSet by reading them as XML with its inline schema,
 * so column types come from the data itself.
 */
using System.Data;
using System.IO;

namespace WIS_PUB_Class
{
    public static class DataFormatter
    {
        /// <summary>服务返回（已解压）的数据：DataSet 的 XML（带架构）。</summary>
        public static DataSet RetrieveDataSet(byte[] binaryData)
        {
            DataSet ds = new DataSet();
            using (MemoryStream ms = new MemoryStream(binaryData))
            {
                ds.ReadXml(ms, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
