/*
 * Names of the attributes of an amplifier node's gain and overload flags.
 */
namespace Applicazione.Common.Nodes
{
    internal static class NodiConstants
    {
        internal const string GUADAGNO_NODO = "GUADAGNO_NODO";
        internal const string IN_SATURAZIONE_III = "IN_SATURAZIONE_III";
        internal const string IN_SATURAZIONE_IV = "IN_SATURAZIONE_IV";
        internal const string IN_SATURAZIONE_V = "IN_SATURAZIONE_V";
    }
}
