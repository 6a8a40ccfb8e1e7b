/*
 * Internal contract that exposes a settable IsVirtual flag as a bool.
 */
namespace Installation
{
	internal interface IVirtualizable
	{
		bool IsVirtual
		{
		    get;
		    set;
		}
	}
}
