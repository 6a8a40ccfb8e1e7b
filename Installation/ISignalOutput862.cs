/*
 * Exposes a single read-only string property named SegnaleOUT862 on implementing types.
 */
namespace Installation
{
	public interface ISignalOutput862
	{
		string SegnaleOUT862 { get; }
	}
}
