namespace Applicazione
{
	/// <summary>
	/// The hidden number table that the catalogue grids read their column flags from: the embedded
	/// resource "Applicazione%", which Installation's EmbeddedData2 already loads and reads.
	/// </summary>
	internal static partial class Consts
	{
		/// <summary>
		/// Reads the number stored at the given byte offset, in the machine's byte order.
		/// </summary>
		internal static int Int(int offset)
		{
			return Installation.EmbeddedData2.ReadInt32(offset);
		}

		internal static int GetInt(int offset)
		{
			return Consts.Int(offset);
		}

		internal static float GetFloat(int offset)
		{
			return Installation.EmbeddedData2.ReadSingle(offset);
		}
	}
}
