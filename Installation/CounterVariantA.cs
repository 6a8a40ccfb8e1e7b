/*
 * Declares a NamedCounter subtype that adds no members of its own.
 */
namespace Installation
{
	public class CounterVariantA : NamedCounter
	{
	}
}
