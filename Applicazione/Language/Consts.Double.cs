using System;

namespace Applicazione
{
	internal static partial class Consts
	{
		/// <summary>
		/// Reads the eight-byte number stored at the given byte offset, as Installation's
		/// EmbeddedData2.ReadDouble does.
		/// </summary>
		internal static double Double(int offset)
		{
			return Installation.EmbeddedData2.ReadDouble(offset);
		}
	}
}
