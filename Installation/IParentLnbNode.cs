/*
 * Internal contract that exposes a read-only BranchNode named NodeLNBPadre on implementing types.
 */
namespace Installation
{
	internal interface IParentLnbNode
	{
		BranchNode NodeLNBPadre { get; }
	}
}
