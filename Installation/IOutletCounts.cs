/*
 * Exposes three read-only integer counts: NumeroPreseSAT, NumeroPreseDemiscelate and
 * NumeroPreseTV.
 */
namespace Installation
{
	public interface IOutletCounts
	{
		int NumeroPreseSAT { get; }
		int NumeroPreseDemiscelate { get; }
		int NumeroPreseTV { get; }
	}
}
