/*
 * Exposes a ConnettoriFibra value together with a settable ConnettoreIdx index and a read-only
 * ConnettoreTxt text.
 */
using Applicazione.Common;

namespace Applicazione.Interface
{
	public interface IConnettoriFibra
	{
		ConnettoriFibra Connettore
		{
		    get;
		    set;
		}
		string ConnettoreTxt { get; }
		int ConnettoreIdx
		{
		    get;
		    set;
		}
	}
}
