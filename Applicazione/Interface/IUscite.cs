/*
 * Exposes a read-only Uscite list of NodeUscita objects; callers can still add or remove items in
 * that list.
 */
namespace Applicazione.Interface
{
	using System.Collections.Generic;
	using Applicazione.Common.Nodes;
	
	public interface IUscite
	{
		System.Collections.Generic.List<NodeUscita> Uscite
		{
		    get;
		}
	}
}
