// Replacement for the servers behind the WIS_ON_Webservers clients: the one local store that all
// client replacements read and write. A DataSet saved as XML (with schema) in the file named by
// the WIS_DATA environment variable, else wis-data.xml beside the program.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace WIS_ON_Webservers
{
    internal static class Store
    {
        internal static string FilePath
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("WIS_DATA");
                return string.IsNullOrEmpty(f) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wis-data.xml") : f;
            }
        }

        /// <summary>Reads the whole store (an empty DataSet when the file does not exist yet).</summary>
        internal static DataSet Load()
        {
            DataSet ds = new DataSet("WIS");
            if (File.Exists(FilePath))
            {
                ds.ReadXml(FilePath, XmlReadMode.ReadSchema);
            }
            return ds;
        }

        internal static void Save(DataSet ds)
        {
            ds.AcceptChanges();
            ds.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>The table of that name, made when missing; every named column is added (as string) when missing.</summary>
        internal static DataTable Table(DataSet ds, string name, params string[] columns)
        {
            DataTable t = ds.Tables.Contains(name) ? ds.Tables[name] : ds.Tables.Add(name);
            foreach (string c in columns)
            {
                if (!t.Columns.Contains(c)) t.Columns.Add(c, typeof(string));
            }
            return t;
        }

        /// <summary>The wire format of every query: the DataSet's XML with schema, gzip-compressed.</summary>
        internal static byte[] Pack(DataSet result)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    result.WriteXml(gz, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }
    }
}
