using System.IO;
using System.Reflection;

// ReSharper disable once CheckNamespace
namespace Installation
{
    /// <summary>
    /// The hidden string table beside EmbeddedData2: length-prefixed UTF-16 strings in the embedded
    /// resource "Applicazione$" (the same table as Applicazione's EncodedStrings), decoded once by
    /// ResourceDecoder.
    /// </summary>
    internal class ResourceDataReader
    {
        internal static readonly byte[] EmbeddedBytes;
        static ResourceDataReader()
        {
            if (EmbeddedBytes == null)
            {
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Applicazione$");
                EmbeddedBytes = ResourceDecoder.ReadSafe(97L, resourceStream);
            }
        }
        /// <summary>
        /// Reads the string whose length prefix (as in EmbeddedData2.CopyPackedBlock) starts at the
        /// given byte offset.
        /// </summary>
        internal static string ReadPackedString(int src)
        {
            var length = 0;
            if ((EmbeddedBytes[src] & 128) == 0)
            {
                length = EmbeddedBytes[src];
                src++;
            }
            else if ((EmbeddedBytes[src] & 64) == 0)
            {
                length = (EmbeddedBytes[src] & ~128) << 8;
                length |= EmbeddedBytes[src + 1];
                src += 2;
            }
            else
            {
                length = (EmbeddedBytes[src] & ~192) << 24;
                length |= EmbeddedBytes[src + 1] << 16;
                length |= EmbeddedBytes[src + 2] << 8;
                length |= EmbeddedBytes[src + 3];
                src += 4;
            }
            if (length < 1)
                return string.Empty;
            return string.Intern(System.Text.Encoding.Unicode.GetString(EmbeddedBytes, src, length));
        }
    }
}
