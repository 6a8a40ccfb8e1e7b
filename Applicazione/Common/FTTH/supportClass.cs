/*
 * Names of the attributes of a basement box's splitters and transmitters, and the separator of their id lists.
 */
namespace Applicazione.Common.FTTH
{
    internal static class supportClass
    {
        internal const string DivisoreSAT1 = "DivisoreSAT1";
        internal const string DivisoreSAT2 = "DivisoreSAT2";
        internal const string DivisoreSATTV = "DivisoreSATTV";
        internal const string DivisoreTV = "DivisoreTV";
        internal const string DivisoriSAT1 = "DivisoriSAT1";
        internal const string DivisoriSAT2 = "DivisoriSAT2";
        internal const string DivisoriTV = "DivisoriTV";
        internal const string TrasmettitoriSAT1 = "TrasmettitoriSAT1";
        internal const string TrasmettitoriSAT2 = "TrasmettitoriSAT2";
        internal const string TrasmettitoriTV = "TrasmettitoriTV";
        internal const string separator = ";";
        internal const char separator1 = ';';
    }
}
