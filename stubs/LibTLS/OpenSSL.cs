// Replacement for the missing library OpenSSL.NET, written for this project. Only what the
// callers use: Library.Init().

namespace OpenSSL
{
    public static class Library
    {
        /// <summary>
        /// No-op stand-in: the TLS of LibTLS (SslStream) needs no library set-up.
        /// </summary>
        public static void Init()
        {
        }
    }
}
