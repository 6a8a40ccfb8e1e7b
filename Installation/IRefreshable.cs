/*
 * Internal contract with a single parameterless Refresh method that returns nothing.
 */
namespace Installation
{
	internal interface IRefreshable
	{
		void Refresh();
	}
}
