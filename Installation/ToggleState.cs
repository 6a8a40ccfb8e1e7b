/*
 * Declares a two-member enum where Value0 equals 0 and is the default, and Value1 equals 1.
 */
namespace Installation
{
	public enum ToggleState
	{
		Value0,
		Value1
	}
}
