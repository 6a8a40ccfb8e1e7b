/*
 * An input port node that belongs to a containing node (head-end or transmitter), which walks
 * upstream continue from.
 */
namespace Applicazione.Common.Nodes
{
    public interface INodeIngresso
    {
        Node NodeContenitore { get; }
    }
}
