/*
 * Names of the attributes and elements under which nodes save their links to other nodes.
 */
namespace Applicazione.Common.Nodes
{
    internal static class StrCache
    {
        internal const string AttributoNodeCollegato = "AttributoNodeCollegato";
        internal const string AttributoNodeLNB = "AttributoNodeLNB";
        internal const string AttributoNodeSwitch = "AttributoNodeSwitch";
        internal const string AttributoNodeTrasmettitore = "AttributoNodeTrasmettitore";
        internal const string AttributoParabolaId = "AttributoParabolaId";
        internal const string AttributoTipo = "AttributoTipo";
        internal const string AttributoType = "AttributoType";
        internal const string NodeNodo = "NodeNodo";
    }
}
