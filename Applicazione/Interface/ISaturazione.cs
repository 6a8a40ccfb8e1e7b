/*
 * A node that can be driven into overload by its input level.
 */
namespace Applicazione.Interface
{
    public interface ISaturazione
    {
        bool InSaturazione { get; }
    }
}
