using System.Text;

namespace ObdeVik
{
    public static class ExtByteArray
    {
        /// <summary>
        /// The bytes as upper-case hex without separators, e.g. {0x00, 0x7B} gives "007B". The
        /// flag is passed by UCLogIn; the text is the same either way.
        /// </summary>
        public static string AsHex(this byte[] data, bool flag)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
