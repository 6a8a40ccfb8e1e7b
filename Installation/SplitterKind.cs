/*
 * Declares a three-member enum with values 0 to 2; Value0 is the default.
 */
namespace Installation
{
	public enum SplitterKind
	{
		Value0,
		Value1,
		Value2
	}
}
