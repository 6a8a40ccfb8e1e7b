/*
 * Turns an embedded resource stream into a byte array, optionally DES-decrypting and then
 * inflating the payload according to a flag byte in a four-byte header. Decoding writes through
 * two static MemoryStreams that are reused between calls, so DecodeLocked serializes access on
 * syncRoot. DecodeWithFallback tries that locked path and, on HostProtectionException, decodes
 * again without the lock.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;

namespace App.Documents
{
	internal sealed class ResourceDecryptor
	{
		private static readonly object syncRoot;

		private static readonly MemoryStream decryptBuffer;

		private static readonly MemoryStream inflateBuffer;

		static ResourceDecryptor()
		{
			ResourceDecryptor.decryptBuffer = new MemoryStream(0);
			ResourceDecryptor.inflateBuffer = new MemoryStream(0);
			ResourceDecryptor.syncRoot = new object();
		}

		public ResourceDecryptor()
		{
		}

		/// <summary>
		/// Takes the 16 hex digits after "PublicKeyToken=" in the assembly's full name and parses
		/// them as a long. It then reverses BitConverter's bytes so that, on a little-endian
		/// machine, they follow the digits' written order. A "null" token, a missing marker or any
		/// parse failure gives null.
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
				index += 15;
				if (fullName[index] == 'n' || fullName[index] == 'N')
				{
					return null;
				}
				string token = fullName.Substring(index, 16);
				long value = long.Parse(token, NumberStyles.HexNumber);
				byte[] bytes = BitConverter.GetBytes(value);
				Array.Reverse(bytes);
				return bytes;
			}
			catch
			{
			}
			return null;
		}

		internal static byte[] DecodeLocked(Stream source)
		{
			lock (ResourceDecryptor.syncRoot)
			{
				return ResourceDecryptor.DecodeStreamContents(97L, source);
			}
		}

		internal static byte[] DecodeWithFallback(long seed, Stream source)
		{
			try
			{
				return ResourceDecryptor.DecodeLocked(source);
			}
			catch (HostProtectionException)
			{
				return ResourceDecryptor.DecodeStreamContents(97L, source);
			}
		}

		internal static byte[] DecodeStreamContents(long seed, Stream source)
		{
			Stream current = source;
			MemoryStream result = null;

			// Skips three header bytes. The fourth holds the flags, stored inverted: a stored 0xF5
			// becomes 0xFF0A, which sets bit 2 (decrypt) and bit 8 (inflate).
			for (int skipped = 1; skipped < 4; skipped++)
			{
				source.ReadByte();
			}
			ushort flags = (ushort)source.ReadByte();
			flags = (ushort)~flags;

			if ((flags & 2) != 0)
			{
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] iv = new byte[8];
				source.Read(iv, 0, 8);
				des.IV = iv;

				byte[] key = new byte[8];
				source.Read(key, 0, 8);
				bool keyIsEmpty = true;
				foreach (byte value in key)
				{
					if (value != 0)
					{
						keyIsEmpty = false;
						break;
					}
				}
				// When all eight stored key bytes are zero, the public key token is used as the
				// key instead.
				if (keyIsEmpty)
				{
					key = ResourceDecryptor.GetPublicKeyToken(Assembly.GetExecutingAssembly());
				}
				des.Key = key;

				ResourceDecryptor.decryptBuffer.Position = 0L;
				ICryptoTransform decryptor = des.CreateDecryptor();
				int blockSize = decryptor.InputBlockSize;
				byte[] output = new byte[decryptor.OutputBlockSize];
				byte[] input = new byte[blockSize];
				// The IV and key took 16 bytes, so the cipher text runs from here to the end of
				// the stream. The loop leaves at least one block for TransformFinalBlock, which
				// also strips padding. For example, 24 remaining bytes with 8-byte blocks give two
				// looped blocks and a final block of 8.
				int position = (int)source.Position;
				for (; position + blockSize < source.Length; position += blockSize)
				{
					source.Read(input, 0, blockSize);
					int written = decryptor.TransformBlock(input, 0, blockSize, output, 0);
					ResourceDecryptor.decryptBuffer.Write(output, 0, written);
				}
				int remaining = (int)(source.Length - position);
				source.Read(input, 0, remaining);
				byte[] lastBlock = decryptor.TransformFinalBlock(input, 0, remaining);
				ResourceDecryptor.decryptBuffer.Write(lastBlock, 0, lastBlock.Length);

				current = ResourceDecryptor.decryptBuffer;
				current.Position = 0L;
				result = ResourceDecryptor.decryptBuffer;
			}

			// Reads from the decrypted buffer when decryption ran, and otherwise straight from the
			// source. Reading continues while each call fills a whole 1000-byte chunk.
			if ((flags & 8) != 0)
			{
				ResourceDecryptor.inflateBuffer.Position = 0L;
				DeflateStream inflater = new DeflateStream(current, CompressionMode.Decompress);
				int chunkSize = 1000;
				byte[] chunk = new byte[chunkSize];
				int read;
				do
				{
					read = inflater.Read(chunk, 0, chunkSize);
					if (read > 0)
					{
						ResourceDecryptor.inflateBuffer.Write(chunk, 0, read);
					}
				}
				while (read >= chunkSize);
				result = ResourceDecryptor.inflateBuffer;
			}

			if (result != null)
			{
				return result.ToArray();
			}

			// With neither flag set, the bytes after the header are returned unchanged.
			byte[] raw = new byte[source.Length - source.Position];
			source.Read(raw, 0, raw.Length);
			return raw;
		}
	}
}
