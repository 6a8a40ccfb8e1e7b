using System;
using System.IO;
using System.Reflection;

namespace Applicazione
{
	/// <summary>
	/// The hidden number table that the catalogue grids read their column flags from: the embedded
	/// resource "Applicazione%", in the form of Installation's EmbeddedData2 and decoded by the same
	/// ResourceDecryptor as EncodedStrings.
	/// </summary>
	internal static partial class Consts
	{
		private static readonly byte[] data;

		static Consts()
		{
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Applicazione%");
			Consts.data = App.Documents.ResourceDecryptor.DecodeWithFallback(97L, stream);
		}

		/// <summary>
		/// Reads the number stored at the given byte offset, in the machine's byte order.
		/// </summary>
		internal static int Int(int offset)
		{
			return BitConverter.ToInt32(Consts.data, offset);
		}

		internal static int GetInt(int offset)
		{
			return Consts.Int(offset);
		}

		internal static float GetFloat(int offset)
		{
			return BitConverter.ToSingle(Consts.data, offset);
		}
	}
}
