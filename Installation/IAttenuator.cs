/*
 * Exposes a settable presence flag and a settable double value, plus a read-only AttenuatoreCodice
 * string.
 */
namespace Installation
{
	public interface IAttenuator
	{
		bool AttenuatorePresente
		{
		    get;
		    set;
		}
		double AttenuatoreValue
		{
		    get;
		    set;
		}
		string AttenuatoreCodice { get; }
	}
}
