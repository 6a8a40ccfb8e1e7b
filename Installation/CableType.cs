/*
 * Declares a six-member enum with values 0 to 5; Value0 is the default.
 */
namespace Installation
{
	public enum CableType
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5
	}
}
