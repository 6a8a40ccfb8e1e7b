/*
 * Exposes a single read-only string property named SegnaleOUT200 on implementing types.
 */
namespace Installation
{
	public interface ISignalOutput200
	{
		string SegnaleOUT200 { get; }
	}
}
