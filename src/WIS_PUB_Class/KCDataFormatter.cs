/*
 * Decompresses gzip bytes fully into memory. Input that is not gzip makes GZipStream throw, and
 * disposing the GZipStream also closes the input MemoryStream.
 */
using System.IO;
using System.IO.Compression;

namespace WIS_PUB_Class
{
    public static class KCDataFormatter
    {
        /// <summary>解压服务返回的 gzip 数据。</summary>
        public static byte[] Decompress(byte[] data)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
