/*
 * Holds a byte table that the static constructor decodes once from an embedded manifest resource
 * through ResourceDecryptor.DecodeWithFallback. The readers interpret the bytes at a given offset
 * with BitConverter, in machine byte order, or copy a length-prefixed run into a caller's array.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Documents
{
	internal sealed class EmbeddedDataReader
	{
		internal static readonly byte[] data;

		static EmbeddedDataReader()
		{
			if (EmbeddedDataReader.data == null)
			{
				string resourceName = "TVMtQ0FEJQ==";
				byte[] nameBytes = Convert.FromBase64String(resourceName);
				resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				EmbeddedDataReader.data = ResourceDecryptor.DecodeWithFallback(97L, stream);
			}
		}

		public EmbeddedDataReader()
		{
		}

		internal static int ReadInt32(int offset)
		{
			return BitConverter.ToInt32(EmbeddedDataReader.data, offset);
		}

		internal static long ReadInt64(int offset)
		{
			return BitConverter.ToInt64(EmbeddedDataReader.data, offset);
		}

		internal static float ReadSingle(int offset)
		{
			return BitConverter.ToSingle(EmbeddedDataReader.data, offset);
		}

		internal static double ReadDouble(int offset)
		{
			return BitConverter.ToDouble(EmbeddedDataReader.data, offset);
		}

		/// <summary>
		/// Uses the same 1-, 2- or 4-byte length prefix as StringTable.ReadString. For example,
		/// bytes 0x81 0x02 give length 258 (0x102), and copying starts two bytes later. The length
		/// counts bytes, so destination must hold at least that many.
		/// </summary>
		internal static void CopyPrefixedBytes(Array destination, int offset)
		{
			int length;
			byte first = EmbeddedDataReader.data[offset];
			if ((first & 0x80) == 0)
			{
				length = first;
				offset += 1;
			}
			else if ((first & 0x40) == 0)
			{
				length = ((first & ~0x80) << 8) | EmbeddedDataReader.data[offset + 1];
				offset += 2;
			}
			else
			{
				length = ((first & ~0xC0) << 24)
					| (EmbeddedDataReader.data[offset + 1] << 16)
					| (EmbeddedDataReader.data[offset + 2] << 8)
					| EmbeddedDataReader.data[offset + 3];
				offset += 4;
			}
			if (length < 1)
			{
				return;
			}
			Buffer.BlockCopy(EmbeddedDataReader.data, offset, destination, 0, length);
		}
	}
}
