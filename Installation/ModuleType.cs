/*
 * Declares a thirteen-member enum with values 0 to 12; Value0 is the default.
 */
namespace Installation
{
	public enum ModuleType
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5,
		Value6,
		Value7,
		Value8,
		Value9,
		Value10,
		Value11,
		Value12
	}
}
