/*
 * Exposes a single read-only bool named LowInput on implementing types.
 */
namespace Installation
{
	public interface ILowInputStatus
	{
		bool LowInput { get; }
	}
}
