namespace Installation
{
	using System.Collections.Generic;
	
	public interface IOutputList
	{
		/// <summary>
		/// Returns the List itself, so callers can add or remove outputs in place.
		/// </summary>
		System.Collections.Generic.List<OutputPort> Uscite
		{
		    get;
		}
	}
}
