/*
 * A node whose outputs are NodeUscita children.
 */
using System.Collections.Generic;
using Applicazione.Common.Nodes;
namespace Applicazione.Interface
{
    public interface IUscite
    {
        List<NodeUscita> Uscite { get; }
    }
}
