// ReSharper disable once CheckNamespace
namespace Installation
{
    /// <summary>
    /// The hidden string table beside EmbeddedData2: length-prefixed UTF-16 strings in the embedded
    /// resource "Applicazione$", the same table Applicazione's EncodedStrings.Table already loads
    /// and reads.
    /// </summary>
    internal class ResourceDataReader
    {
        /// <summary>
        /// Reads the string whose length prefix (as in EmbeddedData2.CopyPackedBlock) starts at the
        /// given byte offset.
        /// </summary>
        internal static string ReadPackedString(int src)
        {
            return Applicazione.Language.EncodedStrings.Table.Get(src);
        }
    }
}
