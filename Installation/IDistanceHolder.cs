/*
 * Internal contract that exposes a single settable double, Distanza, on implementing types.
 */
namespace Installation
{
	internal interface IDistanceHolder
	{
		double Distanza
		{
		    get;
		    set;
		}
	}
}
