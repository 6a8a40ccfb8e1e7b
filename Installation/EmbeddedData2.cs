/*
 * Loads one embedded manifest resource into a shared byte array in the static constructor, then
 * serves typed values and length-prefixed byte blocks read at byte offsets the caller supplies.
 * Every reader depends on that array having been filled first.
 */
using System.IO;
using System.Reflection;

// ReSharper disable once CheckNamespace
namespace Installation
{
    internal class EmbeddedData2
    {
        internal static readonly byte[] EmbeddedBytes;
        internal readonly int DataLength;
        static EmbeddedData2()
        {
            if (EmbeddedBytes == null)
            {
                // The resource name is kept as Base64 and turned back into UTF-8 text before the
                // manifest lookup.
                var resourceName = "QXBwbGljYXppb25lJQ==";
                var nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                EmbeddedBytes = ResourceDecoder.ReadSafe(97L, resourceStream);
            }
        }
        /// <summary>
        /// These readers use BitConverter, so they follow the machine's byte order and throw if
        /// fewer bytes than the value's size remain after src.
        /// </summary>
        internal static int ReadInt32(int src)
        {
            return System.BitConverter.ToInt32(EmbeddedBytes, src);
        }
        internal static long ReadInt64(int src)
        {
            return System.BitConverter.ToInt64(EmbeddedBytes, src);
        }
        internal static float ReadSingle(int src)
        {
            return System.BitConverter.ToSingle(EmbeddedBytes, src);
        }
        internal static double ReadDouble(int src)
        {
            return System.BitConverter.ToDouble(EmbeddedBytes, src);
        }
        /// <summary>
        /// Reads a variable-width length at src, then copies that many bytes from just after it
        /// into dst starting at index 0.
        /// </summary>
        internal static void CopyPackedBlock(System.Array dst, int src)
        {
            var csh = 0;
            // A clear top bit means a one-byte length from 0 to 127.
            if ((EmbeddedBytes[src] & 128) == 0)
            {
                csh = EmbeddedBytes[src];
                src++;
            }
            else if ((EmbeddedBytes[src] & 64) == 0)
            {
                // Prefix 10 means a 14-bit length over two bytes, e.g. 0x81 0x02 gives (1 << 8) |
                // 2 = 258.
                csh = (EmbeddedBytes[src] & ~128) << 8;
                csh |= EmbeddedBytes[src + 1];
                src += 2;
            }
            else
            {
                // Prefix 11 means a 30-bit length over four bytes, taken from the low six bits of
                // the first byte and the three bytes after it.
                csh = (EmbeddedBytes[src] & ~192) << 24;
                csh |= EmbeddedBytes[src + 1] << 16;
                csh |= EmbeddedBytes[src + 2] << 8;
                csh |= EmbeddedBytes[src + 3];
                src += 4;
            }

            // A zero length leaves dst untouched.
            if (csh < 1)
                return;
            System.Buffer.BlockCopy(EmbeddedBytes, src, dst, 0, csh);
        }
    }
}
