using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Objects.DataClasses;

namespace LT.Library
{
    /// <summary>
    /// A text table format: cells split on ';', lines on '\n'. Separators inside a cell are written
    /// as escape tokens.
    /// </summary>
    public static class Serialization
    {
        public const char CellSeparator = ';';
        public const char LineSeparator = '\n';

        private const string EscapedCellSeparator = "[__SC__]";
        private const string EscapedLineSeparator = "[__NL__]";
        private const string ISO_8601_Format = "yyyyMMdd";

        

        #region Helper Functions
        
        /// <summary>
        /// Encoding.Default depends on the platform and machine settings, so the same encoding must
        /// be used on both the writing and reading side.
        /// </summary>
        public static string GetString(byte[] value)
        {
            return System.Text.Encoding.Default.GetString(value);
        }
        public static byte[] GetBytes(string value)
        {
            return System.Text.Encoding.Default.GetBytes(value);
        }

        #endregion
        #region TableParser
        public static string AddEscapes(string content)
        {
            // This is not reversible if the content already contains "[__SC__]" or "[__NL__]":
            // StripEscapes turns those into real separators. '\r' is not escaped.
            return content.Replace(CellSeparator.ToString(), EscapedCellSeparator).Replace(LineSeparator.ToString(), EscapedLineSeparator);
        }

        public static string StripEscapes(string content)
        {
            return content.Replace(EscapedCellSeparator, CellSeparator.ToString()).Replace(EscapedLineSeparator, LineSeparator.ToString());
        }

        /// <summary>
        /// The first line is the header, and empty lines after it are dropped. Cells stay escaped,
        /// and rows may have more or fewer cells than headers. With "\r\n" line endings, each
        /// line's last cell keeps a trailing '\r'.
        /// </summary>
        public static void ParseToArrays(byte[] source, out string[][] contents, out string[] headers)
        {
            string[] lines = GetString(source).Split(LineSeparator);
            headers = lines[0].Split(CellSeparator);
            contents =
                lines.Skip(1)
                        .Where(l => !string.IsNullOrEmpty(l))
                        .Select(l => l.Split(CellSeparator))
                        .ToArray();
        }

        /// <summary>
        /// Null and DBNull become empty. DateTime is written as yyyyMMdd, so the time of day is
        /// lost. The result is kept only if it parses as an integer; otherwise it is empty.
        /// </summary>
        public static string GetStringFromTyped(System.Type type, object value)
        {
            if (value == null || Convert.IsDBNull(value))
                return string.Empty;

            if (type == typeof(DateTime))
            {
                DateTime dt = Convert.ToDateTime(value);
                string ret = dt.ToString(ISO_8601_Format);
                int i;
                return int.TryParse(ret, out i) ? ret : string.Empty;
            }
            else if (type == typeof(int))
            {
                return Convert.ToInt32(value).ToString();
            }
            else
                return value.ToString();
        }

        /// <summary>
        /// The reverse of GetStringFromTyped. Empty input, or an unparseable date or int, gives
        /// DBNull; other types come back as the raw string.
        /// </summary>
        public static object GetTypedFromString(System.Type type, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return System.DBNull.Value;
            }

            DateTime dt;

            if (type == typeof(DateTime))
            {
                if (DateTime.TryParseExact(value, ISO_8601_Format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                {
                    return dt;
                }
                else if (DateTime.TryParse(value, out dt))
                {
                    return dt;
                }
                else
                    return DBNull.Value;
            }

            if (type == typeof(int))
            {
                int i;
                if (int.TryParse(value, out i))
                {
                    return i;
                }
                else
                    return DBNull.Value;
            }
            else
                return value;
        }
        #endregion
        #region XML/Serialization
        public static byte[] SerializeModel<T>(T model)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Uses the runtime type, so the bytes read back with DeSerializeModel only when T
                // is that same type. A null model throws here.
                XmlSerializer sr = new XmlSerializer(model.GetType());
                sr.Serialize(ms, model);
                return ms.ToArray();
            }

        }

        public static T DeSerializeModel<T>(byte[] ModelData) where T : class
        {
            T model = default(T);

            XmlSerializer sr = new XmlSerializer(typeof(T));

            MemoryStream ms = new MemoryStream(ModelData);
            model = (T)sr.Deserialize(ms);

            return model;

        }

        public static T Deserialize<T>(string Xml)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Xml)))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                StreamReader reader = new StreamReader(stream, Encoding.UTF8);

                return (T)serializer.Deserialize(reader);
            }
        }

        public static string SerializeBase64(object o)
        {
            long byteCount = 0;
            var ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, o);
            byteCount = ms.Length;

            byte[] buffer = ms.GetBuffer();
            // Output is "<length>:<base64>". GetBuffer returns the stream's whole backing array,
            // and the prefix holds that array's length.
            string b64 = (buffer.Length.ToString() + ":" + Convert.ToBase64String(buffer, 0, buffer.Length, Base64FormattingOptions.None));
            return b64;
        }
        public static object DeserializeBase64(string s)
        {
            // Input with no ':' gives -1 here, and Substring throws ArgumentOutOfRangeException.
            int colon = s.IndexOf(':');
            int size = Convert.ToInt32(s.Substring(0, colon));
            byte[] b = Convert.FromBase64String(s.Substring(colon + 1));
            // A size larger than the decoded bytes throws here.
            var ms = new MemoryStream(b, 0, size);
            BinaryFormatter bf = new BinaryFormatter();
            object o = bf.Deserialize(ms);
            return o;
        }
        #endregion
    }
}
