/*
 * Marks an edge that is not a physical cable.
 */
namespace Applicazione.Interface
{
    public interface IVirtual
    {
    }
}
