using System.IO;
using System.Reflection;
using System.Text;

namespace Applicazione.Language
{
	/// <summary>
	/// The hidden string table that ResStringhe and ResErrorMessages read their base names and keys
	/// from: length-prefixed UTF-16 strings in the embedded resource "Applicazione$", in the form of
	/// App.Documents' StringTable and decoded by the same ResourceDecryptor.
	/// </summary>
	internal static partial class EncodedStrings
	{
		internal sealed partial class Table
		{
			private static readonly byte[] data;

			static Table()
			{
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Applicazione$");
				Table.data = App.Documents.ResourceDecryptor.DecodeWithFallback(97L, stream);
			}

			/// <summary>
			/// Reads the string whose length prefix starts at the given byte offset.
			/// </summary>
			internal static string Get(int offset)
			{
				int length;
				byte first = Table.data[offset];
				if ((first & 0x80) == 0)
				{
					length = first;
					offset += 1;
				}
				else if ((first & 0x40) == 0)
				{
					length = ((first & ~0x80) << 8) | Table.data[offset + 1];
					offset += 2;
				}
				else
				{
					length = ((first & ~0xC0) << 24) | (Table.data[offset + 1] << 16) | (Table.data[offset + 2] << 8) | Table.data[offset + 3];
					offset += 4;
				}
				if (length < 1)
				{
					return string.Empty;
				}
				return string.Intern(Encoding.Unicode.GetString(Table.data, offset, length));
			}

			internal static string GetString(int offset)
			{
				return Table.Get(offset);
			}
		}
	}
}
