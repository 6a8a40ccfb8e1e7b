/*
 * Names under which signals and cables are saved (one child element per signal level, attributes
 * for the rest), the separator of a fibre link's adapter list (code;quantity;code;quantity...) and
 * the quantity of one adapter.
 */
namespace Applicazione.Common
{
    internal static class Costanti
    {
        internal const string ADATTATORI = "ADATTATORI";
        internal const string BAD_DTT_3 = "BAD_DTT_3";
        internal const string BAD_DTT_4 = "BAD_DTT_4";
        internal const string BAD_DTT_5 = "BAD_DTT_5";
        internal const string BAD_SAT_1350 = "BAD_SAT_1350";
        internal const string BAD_SAT_1750 = "BAD_SAT_1750";
        internal const string BAD_SAT_2150 = "BAD_SAT_2150";
        internal const string BAD_SAT_950 = "BAD_SAT_950";
        internal const string DATAELEMENTID = "DATAELEMENTID";
        internal const string LIVELLO_1350 = "LIVELLO_1350";
        internal const string LIVELLO_1750 = "LIVELLO_1750";
        internal const string LIVELLO_2150 = "LIVELLO_2150";
        internal const string LIVELLO_3 = "LIVELLO_3";
        internal const string LIVELLO_4 = "LIVELLO_4";
        internal const string LIVELLO_5 = "LIVELLO_5";
        internal const string LIVELLO_950 = "LIVELLO_950";
        internal const string LIVELLO_OPTICAL = "LIVELLO_OPTICAL";
        internal const string SAT_950 = "SAT_950";
        internal const string TIPO_USCITA_SWITCH = "TIPO_USCITA_SWITCH";
        internal const char CHARSEP = ';';

        internal const int UNIT_QTA_DEFAULT = 1;
    }
}
