/*
 * Holds SequenceNumber, one static mutable int that starts at zero and is shared across the
 * process.
 */
namespace Installation
{
	internal static class PlantDefaults
	{
		public static int SequenceNumber;
	}
}
