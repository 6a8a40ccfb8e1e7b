/*
 * Lets a node expose the Node that contains it through the read-only NodeContenitore property.
 */
namespace Applicazione.Common.Nodes
{
	public interface INodeIngresso
	{
		Node NodeContenitore { get; }
	}
}
