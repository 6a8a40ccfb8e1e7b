/*
 * Exposes a single read-only string property named SegnaleOUT470 on implementing nodes.
 */
namespace Installation
{
	public interface IElectricalNode
	{
		string SegnaleOUT470 { get; }
	}
}
