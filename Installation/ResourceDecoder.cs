/*
 * Turns a resource stream into plain bytes. It reads a short header, then, according to two flag
 * bits in it, DES-decrypts the rest, inflates it with Deflate, does both, or does neither.
 * Decryption and inflation write into two static MemoryStreams that every call reuses, so
 * ReadLocked serializes calls with syncRoot. ReadSafe calls DecodeResource directly only when
 * taking that path throws HostProtectionException.
 */
namespace Installation {
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Security.Cryptography;
    
    
    internal class ResourceDecoder {
        
        // Fields
        private static readonly object syncRoot;
        /// <summary>
        /// Holds decrypted bytes; it is cleared with SetLength(0) before each decryption and then
        /// read by the inflate step.
        /// </summary>
        private static readonly MemoryStream decryptBuffer;
        /// <summary>
        /// Receives inflated output, which is copied out with ToArray before the method returns.
        /// </summary>
        private static readonly MemoryStream inflateBuffer;

        // Methods
        static ResourceDecoder()
        {
            decryptBuffer = new MemoryStream(0);
            inflateBuffer = new MemoryStream(0);
            syncRoot = new object();
        }

        /// <summary>
        /// Returns the eight token bytes in the order they appear in the hex text. Returns null
        /// when the name has no token, the token is null, or parsing throws.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                // Skips the 15 characters of the PublicKeyToken= label to reach the value.
                index += 15;
                if ((fullName[index] == 'n') || (fullName[index] == 'N'))
                {
                    return null;
                }
                long token = long.Parse(fullName.Substring(index, 16), System.Globalization.NumberStyles.HexNumber);
                byte[] buffer = BitConverter.GetBytes(token);
                // BitConverter gives the least significant byte first on little-endian machines,
                // so reversing restores text order: token 0123456789abcdef becomes 01 23 45 67 89
                // AB CD EF.
                Array.Reverse(buffer);
                return buffer;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] ReadLocked(Stream stream)
        {
            byte[] result;
            object lockObject;
            System.Threading.Monitor.Enter(lockObject = syncRoot);
            try
            {
                // The stream is decoded while syncRoot is held, which keeps the shared buffers to
                // this call alone.
                result = DecodeResource(97L, stream);
            }
            finally
            {
                System.Threading.Monitor.Exit(lockObject);
            }
            return result;
        }

        internal static byte[] ReadSafe(long seed, Stream stream)
        {
            try
            {
                return ReadLocked(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                return DecodeResource(97L, stream);
            }
        }

        internal static byte[] DecodeResource(long seed, Stream stream)
        {
            Stream source = stream;
            MemoryStream result = null;
            // Discards the first three header bytes; only the fourth, complemented, carries the
            // flags.
            for (int i = 1; i < 4; i++)
            {
                stream.ReadByte();
            }
            ushort flags = (ushort) stream.ReadByte();
            // Example: a stored byte 0xF5 becomes 0xFF0A, which sets bit 2 (decrypt) and bit 8
            // (inflate). A stored 0xFF becomes 0xFF00, which sets neither bit.
            flags = (ushort) ~flags;
            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] iv = new byte[8];
                // The 8-byte IV comes first and the 8-byte key follows it. When both are read in
                // full, decryption starts 20 bytes into the stream.
                stream.Read(iv, 0, 8);
                provider.IV = iv;
                byte[] key = new byte[8];
                stream.Read(key, 0, 8);
                bool keyIsEmpty = true;
                foreach (byte value in key)
                {
                    if (value != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                if (keyIsEmpty)
                {
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                provider.Key = key;
                decryptBuffer.SetLength(0L);
                ICryptoTransform transform = provider.CreateDecryptor();
                int inputBlockSize = transform.InputBlockSize;
                byte[] output = new byte[transform.OutputBlockSize];
                byte[] input = new byte[transform.InputBlockSize];
                int position = (int) stream.Position;
                // Whole blocks pass through here while more bytes follow them; the last block goes
                // to TransformFinalBlock, which strips the padding. Example: with position 20,
                // length 44 and 8-byte blocks, the blocks at 20 and 28 go through here and the one
                // at 36 is final.
                for (; position + inputBlockSize < stream.Length; position += inputBlockSize)
                {
                    stream.Read(input, 0, inputBlockSize);
                    int written = transform.TransformBlock(input, 0, inputBlockSize, output, 0);
                    decryptBuffer.Write(output, 0, written);
                }
                stream.Read(input, 0, (int) (stream.Length - position));
                byte[] finalBlock = transform.TransformFinalBlock(input, 0, (int) (stream.Length - position));
                decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                source = decryptBuffer;
                // Rewinding lets the inflate step read the decrypted bytes from the start.
                source.Position = 0L;
                result = decryptBuffer;
            }
            if ((flags & 8) != 0)
            {
                inflateBuffer.SetLength(0L);
                // Reads from the decrypted buffer when decryption ran; otherwise it reads the
                // input stream from just past the flag byte.
                DeflateStream inflater = new DeflateStream(source, CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] chunk = new byte[chunkSize];
                int read;
                // The loop ends after the first read that returns fewer than 1000 bytes.
                do
                {
                    read = inflater.Read(chunk, 0, chunkSize);
                    if (read > 0)
                    {
                        inflateBuffer.Write(chunk, 0, read);
                    }
                }
                while (read >= chunkSize);
                result = inflateBuffer;
            }
            if (result != null)
            {
                // ToArray copies the shared buffer, so the returned array stays intact when later
                // calls reuse it.
                return result.ToArray();
            }
            // With neither flag set, the bytes after the flag byte are returned unchanged.
            byte[] data = new byte[stream.Length - stream.Position];
            stream.Read(data, 0, data.Length);
            return data;
        }
    }
}
