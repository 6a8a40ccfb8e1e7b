namespace Installation
{
	/// <summary>
	/// Lets code reach the Node that contains this object without knowing its concrete type.
	/// </summary>
	internal interface IContainerNode
	{
		Node NodeContenitore { get; }
	}
}
