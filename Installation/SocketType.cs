/*
 * Declares a four-member enum with values 0 to 3; Value0 is the default.
 */
namespace Installation
{
	public enum SocketType
	{
		Value0,
		Value1,
		Value2,
		Value3
	}
}
