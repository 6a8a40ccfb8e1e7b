/*
 * Names of the attributes and elements of a node's signal, outgoing edge and switch output settings.
 */
namespace Applicazione.Common.Nodes
{
    internal static class Tags
    {
        internal const string AttenuatorePresenteUscitaSwitch = "AttenuatorePresenteUscitaSwitch";
        internal const string AttenuatoreValueUscitaSwitch = "AttenuatoreValueUscitaSwitch";
        internal const string EDGEOUT = "EDGEOUT";
        internal const string IdNodoParent = "IdNodoParent";
        internal const string SIGNAL = "SIGNAL";
        internal const string ValoreImpostatoSwitch = "ValoreImpostatoSwitch";
    }
}
