/*
 * Static helpers for database fields, dates and ID card numbers. The field readers turn null or
 * DBNull into "" or 0 instead of throwing. All date parsing goes through TryDate with one fixed
 * list of formats and the invariant culture, so ld2sd, isdate and str2date accept the same inputs.
 * The ID checks share Digits and CheckDigit, and tranCardNo also uses CheckDigit to build an
 * 18-digit number.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace WIS_PUB_Class
{
    /// <summary>
    /// 字段、日期和身份证号码的常用转换。日期在库中存为 yyyyMMdd，界面录入为 yyyy-MM-dd；
    /// ld2sd 把两种写法都变成 yyyyMMdd，供比较（str2integer）和与身份证号码中的出生日期核对。
    /// </summary>
    public static class Tl
    {
        public enum DateInterval { Day }

        /// <summary>
        /// These are exact formats. yyyyMMdd needs all eight digits, the separated forms allow a
        /// one-digit month and day, and three of the forms carry a time part.
        /// </summary>
        static readonly string[] DateFormats = { "yyyyMMdd", "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:m:s", "yyyy/M/d H:m:s", "yyyyMMddHHmmss" };
        /// <summary>
        /// One weight for each of the first 17 ID digits, in order; CheckDigit sums each digit
        /// times its weight.
        /// </summary>
        static readonly int[] IdWeights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };

        public static string fld2str(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static int fld2int(object value)
        {
            int i;
            // Text that is not a whole number, including decimals, gives 0, so a result of 0
            // cannot tell a stored zero from unreadable data.
            return int.TryParse(fld2str(value).Trim(), out i) ? i : 0;
        }

        /// <summary>"yyyy-MM-dd"（或已是 yyyyMMdd）转为 "yyyyMMdd"；不是日期的文本原样返回。</summary>
        public static string ld2sd(string longDate)
        {
            string s = (longDate ?? "").Trim();
            DateTime d;
            // Because a one-digit month and day are accepted on input, a recognized date always
            // comes out as eight zero-padded digits. Text that no format matches is returned
            // trimmed but otherwise unchanged.
            return TryDate(s, out d) ? d.ToString("yyyyMMdd") : s;
        }

        public static int str2integer(string value)
        {
            int i;
            return int.TryParse((value ?? "").Trim(), out i) ? i : 0;
        }

        public static bool IsInt(string value)
        {
            int i;
            return int.TryParse((value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
        }

        public static bool isdate(string value)
        {
            DateTime d;
            return TryDate(value, out d);
        }

        /// <summary>yyyyMMdd 或 yyyy-MM-dd 转为日期；无法识别时为 DateTime.MinValue。</summary>
        public static DateTime str2date(string value)
        {
            DateTime d;
            return TryDate(value, out d) ? d : DateTime.MinValue;
        }

        public static long DateDiff(DateInterval interval, DateTime startDate, DateTime endDate)
        {
            // The cast drops the fraction toward zero: 1.9 days gives 1 and -1.9 gives -1. The
            // result is negative when endDate is earlier than startDate.
            return (long)(endDate - startDate).TotalDays;
        }

        static bool TryDate(string value, out DateTime d)
        {
            return DateTime.TryParseExact((value ?? "").Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>
        /// 15 位：全数字，第 7-12 位为有效的 yyMMdd；18 位：前 17 位数字，第 7-14 位为有效的 yyyyMMdd，
        /// 末位为 ISO 7064 MOD 11-2 校验码（X 大小写均可）。
        /// </summary>
        public static bool CheckIDCard(string idCard)
        {
            string id = (idCard ?? "").Trim().ToUpper();
            DateTime d;
            if (id.Length == 15)
            {
                // A 15-digit number holds a two-digit year, which is read as 19yy; TryParseExact
                // rejects impossible months or days.
                return Digits(id) && DateTime.TryParseExact("19" + id.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            }
            if (id.Length == 18)
            {
                // The string was upper-cased, so a lower-case x as the check character matches
                // 'X'.
                return Digits(id.Substring(0, 17))
                    && DateTime.TryParseExact(id.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    && d.Year >= 1800
                    && id[17] == CheckDigit(id);
            }
            return false;
        }

        /// <summary>15 位转 18 位（补 "19" 和校验码），18 位转 15 位（去掉世纪和校验码），其他原样返回。</summary>
        public static string tranCardNo(string cardNo)
        {
            string id = (cardNo ?? "").Trim();
            if (id.Length == 15)
            {
                // Inserts the century after the six-digit area code, then appends the check
                // character computed over the resulting 17 characters.
                string s = id.Substring(0, 6) + "19" + id.Substring(6);
                return s + CheckDigit(s);
            }
            if (id.Length == 18)
            {
                // Drops characters 7-8 (the century) and the last character (the check character);
                // the input is not validated first.
                return id.Substring(0, 6) + id.Substring(8, 9);
            }
            return id;
        }

        static bool Digits(string s)
        {
            foreach (char c in s) if (c < '0' || c > '9') return false;
            return true;
        }

        /// <summary>前 17 位数字的校验码。</summary>
        static char CheckDigit(string id17)
        {
            int sum = 0;
            for (int i = 0; i < 17; i++) sum += (id17[i] - '0') * IdWeights[i];
            // The sum modulo 11 indexes the table: a sum of 35 gives 35 % 11 = 2, so the check
            // character is 'X', and a remainder of 0 gives '1'.
            return "10X98765432"[sum % 11];
        }

        /// <summary>XML 文本读成 DataSet（如交换服务的 returnState 回执）。</summary>
        public static DataSet CXmlToDataSet(string xml)
        {
            DataSet ds = new DataSet();
            using (StringReader sr = new StringReader(xml ?? ""))
            {
                // No read mode is given, so an inline schema is used if the XML has one; otherwise
                // the schema is inferred from the elements.
                ds.ReadXml(sr);
            }
            return ds;
        }
    }
}
