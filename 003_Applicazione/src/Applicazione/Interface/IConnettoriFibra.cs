/*
 * A catalogue item with a fibre connector, which the node factory reads to join fibre links.
 */
using Applicazione.Common;

namespace Applicazione.Interface
{
    public interface IConnettoriFibra
    {
        ConnettoriFibra Connettore { get; }
    }
}
