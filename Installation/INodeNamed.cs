/*
 * Exposes a single read-only string property named SegnaleOUT1750 on implementing nodes.
 */
namespace Installation
{
	public interface INodeNamed
	{
		string SegnaleOUT1750 { get; }
	}
}
