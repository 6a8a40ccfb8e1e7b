/*
 * Decodes a second embedded resource once in the static constructor and returns interned strings
 * stored in it at given byte offsets.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Documents
{
	internal sealed class StringTable
	{
		internal static readonly byte[] data;

		static StringTable()
		{
			if (StringTable.data == null)
			{
				string resourceName = "TVMtQ0FEJA==";
				byte[] nameBytes = Convert.FromBase64String(resourceName);
				resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				StringTable.data = ResourceDecryptor.DecodeWithFallback(97L, stream);
			}
		}

		public StringTable()
		{
		}

		/// <summary>
		/// Each entry starts with a big-endian length prefix. A clear top bit gives a 7-bit length
		/// in one byte, bits 10 give 14 bits over two bytes, and bits 11 give 30 bits over four
		/// bytes. The text is UTF-16LE, so a 5-character string has length 10, and length zero
		/// returns the empty string.
		/// </summary>
		internal static string ReadString(int offset)
		{
			int length;
			byte first = StringTable.data[offset];
			if ((first & 0x80) == 0)
			{
				length = first;
				offset += 1;
			}
			else if ((first & 0x40) == 0)
			{
				length = ((first & ~0x80) << 8) | StringTable.data[offset + 1];
				offset += 2;
			}
			else
			{
				length = ((first & ~0xC0) << 24)
					| (StringTable.data[offset + 1] << 16)
					| (StringTable.data[offset + 2] << 8)
					| StringTable.data[offset + 3];
				offset += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			string text = Encoding.Unicode.GetString(StringTable.data, offset, length);
			return string.Intern(text);
		}
	}
}
