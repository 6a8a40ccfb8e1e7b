/*
 * Exposes a single read-only string property named SegnaleOUT1350 on implementing types.
 */
namespace Installation
{
	public interface ISignalOutput1350
	{
		string SegnaleOUT1350 { get; }
	}
}
