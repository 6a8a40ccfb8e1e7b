/*
 * An edge or node that may be virtual: it stands in the plant but is no physical component, so it
 * adds no estimate row.
 */
namespace Applicazione.Interface
{
    public interface IVirtual
    {
        bool IsVirtual { get; }
    }
}
