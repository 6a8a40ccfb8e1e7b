/*
 * Lets a component report, read-only, the IsComponenteAttivo flag as a bool.
 */
namespace Installation
{
	public interface IActiveComponent
	{
		bool IsComponenteAttivo { get; }
	}
}
