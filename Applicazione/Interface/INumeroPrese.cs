/*
 * The outlets a floor or a flat needs, per kind.
 */
namespace Applicazione.Interface
{
    public interface INumeroPrese
    {
        int NumeroPreseSAT { get; }
        int NumeroPreseTV { get; }
        int NumeroPreseDemiscelate { get; }
    }
}
