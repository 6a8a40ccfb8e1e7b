namespace Installation
{
	public interface IConnectable
	{
		/// <summary>
		/// Connettore and ConnettoreIdx are set separately; nothing here keeps them consistent.
		/// </summary>
		ConnectorItem Connettore
		{
		    get;
		    set;
		}
		string ConnettoreTxt { get; }
		int ConnettoreIdx
		{
		    get;
		    set;
		}
	}
}
