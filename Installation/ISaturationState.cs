/*
 * Exposes a single read-only bool named InSaturazione on implementing types.
 */
namespace Installation
{
	public interface ISaturationState
	{
		bool InSaturazione { get; }
	}
}
