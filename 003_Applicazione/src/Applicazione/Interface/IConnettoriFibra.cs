/*
 * A catalogue element with a fibre connector (DataElementFibra): NodeFactory.GetConnettoreNodo
 * reads the connector of a node's element through it.
 */
namespace Applicazione.Interface
{
    public interface IConnettoriFibra
    {
        Common.ConnettoriFibra Connettore { get; set; }
    }
}
