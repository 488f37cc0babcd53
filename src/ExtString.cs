/*
 * Extension helpers that encode text as Windows-1252 bytes and test whether it parses as an int or
 * a ushort.
 */
using System.Text;

namespace ObdeVik
{
    public static class ExtString
    {
        /// <summary>
        /// The text as Windows-1252 bytes.
        /// </summary>
        public static byte[] AsBytes1252(this string text)
        {
            return Encoding.GetEncoding(1252).GetBytes(text);
        }

        public static bool IsValidInt32(this string text)
        {
            int value;
            return int.TryParse(text, out value);
        }

        public static bool IsValidUshort(this string text)
        {
            ushort value;
            // "65536" and "-1" fail here, though both pass IsValidInt32; null gives false.
            return ushort.TryParse(text, out value);
        }
    }
}
