/*
 * Loads a byte table once from an embedded manifest resource, then serves typed values and
 * length-prefixed byte blocks out of it by byte offset. Every reader depends on the static
 * constructor having filled data.
 */
using System;
using System.IO;
using System.Reflection;
using App.Documents;

namespace App.Config
{
    internal sealed class DefaultValues
    {
        internal static readonly byte[] data;
        internal readonly int baseOffset;

        static DefaultValues()
        {
            if (data == null)
            {
                String resName = "QURGJQ==";
                Byte[] nameBytes = Convert.FromBase64String(resName);
                resName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream strm = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName);
                // The resource stream and the constant go to ResourceDecryptor.DecodeWithFallback,
                // and its result becomes the shared table.
                data = ResourceDecryptor.DecodeWithFallback(8L * 12L + 1L, strm);
            }
        }

        internal static Int32 ReadInt32(Int32 offset)
        {
            // The offset is a byte index, and BitConverter uses the machine's byte order.
            return BitConverter.ToInt32(data, offset);
        }

        internal static Int64 ReadInt64(Int32 offset)
        {
            return BitConverter.ToInt64(data, offset);
        }

        internal static Single ReadSingle(Int32 offset)
        {
            return BitConverter.ToSingle(data, offset);
        }

        internal static Double ReadDouble(Int32 offset)
        {
            return BitConverter.ToDouble(data, offset);
        }

        internal static void CopyBlock(Array destination, Int32 offset)
        {
            // The top bits of the first byte pick a one-, two- or four-byte big-endian length
            // prefix.
            int length = 0;
            if ((data[offset] & 0x80) == 0)
            {
                length = data[offset++];
            }
            else if ((data[offset] & 0x40) == 0)
            {
                // For example, 0x81 0x05 gives (0x01 << 8) | 0x05 = 261.
                length = ((data[offset++] & ~0x80) << (1 * 8)) | data[offset++];
            }
            else
            {
                length = ((data[offset++] & ~0xC0) << (3 * 8)) | (data[offset++] << (2 * 8)) | (data[offset++] << (1 * 8)) | data[offset++];
            }
            if (length < 1)
            {
                // A zero length leaves destination untouched.
                return;
            }
            // Bytes land from the start of destination, so it must hold at least length bytes.
            Buffer.BlockCopy(data, offset, destination, 0, length);
        }
    }
}
