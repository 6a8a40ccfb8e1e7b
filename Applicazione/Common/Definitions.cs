/*
 * Names of the attributes under which the plant's default catalogue items and distances are saved,
 * and the distances they fall back to: the programme's default constants.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// Holds two kinds of member that work in pairs: string constants whose text is identical to
    /// their own identifier, and read-only properties that forward to DefaultConstants. Each of the
    /// five ATTRIBUTE_DEFAULT_DISTANZA... names ends with the name of one distance property in this
    /// class, so a name and its fallback match by suffix. For example,
    /// ATTRIBUTE_DEFAULT_DISTANZATRAPIANI pairs with DISTANZATRAPIANI, which returns
    /// DefaultConstants.DISTANZA_PIANI.
    /// </summary>
    internal static class Definitions
    {
        internal const string ARCHIVIORIGINEFIBRA = "ARCHIVIORIGINEFIBRA";
        internal const string ATTRIBUTE_DEFAULT_DISTANZACENTRALETESTASCALA = "ATTRIBUTE_DEFAULT_DISTANZACENTRALETESTASCALA";
        internal const string ATTRIBUTE_DEFAULT_DISTANZADISTRIBUTOREPRESE = "ATTRIBUTE_DEFAULT_DISTANZADISTRIBUTOREPRESE";
        internal const string ATTRIBUTE_DEFAULT_DISTANZAMONTANTEDISTRIBUTORE = "ATTRIBUTE_DEFAULT_DISTANZAMONTANTEDISTRIBUTORE";
        internal const string ATTRIBUTE_DEFAULT_DISTANZASORGENTECENTRALE = "ATTRIBUTE_DEFAULT_DISTANZASORGENTECENTRALE";
        internal const string ATTRIBUTE_DEFAULT_DISTANZATRAPIANI = "ATTRIBUTE_DEFAULT_DISTANZATRAPIANI";
        /// <summary>
        /// Like every name here, this text must stay as it is: XML attribute names match exactly
        /// and case-sensitively, so changing one would leave the attributes in files already saved
        /// unread.
        /// </summary>
        internal const string DEFAULTAMPLIFICATORESATID = "DEFAULTAMPLIFICATORESATID";
        internal const string DEFAULTAMPLIFICATORETVID = "DEFAULTAMPLIFICATORETVID";
        internal const string DEFAULTANTENNA345ID = "DEFAULTANTENNA345ID";
        internal const string DEFAULTANTENNA34ID = "DEFAULTANTENNA34ID";
        internal const string DEFAULTANTENNA3ID = "DEFAULTANTENNA3ID";
        internal const string DEFAULTANTENNA45ID = "DEFAULTANTENNA45ID";
        internal const string DEFAULTANTENNA4ID = "DEFAULTANTENNA4ID";
        internal const string DEFAULTANTENNA5ID = "DEFAULTANTENNA5ID";
        internal const string DEFAULTCAVODISTRIBUZIONEID = "DEFAULTCAVODISTRIBUZIONEID";
        internal const string DEFAULTCAVOMONTANTEID = "DEFAULTCAVOMONTANTEID";
        internal const string DEFAULTCAVOSORGENTEID = "DEFAULTCAVOSORGENTEID";
        internal const string DEFAULTDERIVATOREID = "DEFAULTDERIVATOREID";
        internal const string DEFAULTDERIVATOREOTTICOID = "DEFAULTDERIVATOREOTTICOID";
        internal const string DEFAULTDIVISOREID = "DEFAULTDIVISOREID";
        internal const string DEFAULTDIVISOREOTTICOID = "DEFAULTDIVISOREOTTICOID";
        internal const string DEFAULTMIXDEMIXID = "DEFAULTMIXDEMIXID";
        internal const string DEFAULTPRESASATID = "DEFAULTPRESASATID";
        internal const string DEFAULTPRESASATTVID = "DEFAULTPRESASATTVID";
        internal const string DEFAULTPRESATVID = "DEFAULTPRESATVID";
        internal const string DEFAULTRICEVITOREOTTICOID = "DEFAULTRICEVITOREOTTICOID";
        internal const string DEFAULTSWITCHID = "DEFAULTSWITCHID";
        internal const string DEFAULTTRASMETTITOREOTTICOID = "DEFAULTTRASMETTITOREOTTICOID";
        internal const string MARCAFIBRA = "MARCAFIBRA";
        internal const string MARCASERIEGENERICA = "MARCASERIEGENERICA";
        internal const string SERIEFIBRA = "SERIEFIBRA";

        /// <summary>
        /// Each of these properties evaluates DefaultConstants on every read and keeps no value of
        /// its own.
        /// </summary>
        internal static double DISTANZACENTRALETESTASCALA => DefaultConstants.DISTANZA_CENTRALE_TESTASCALA;
        /// <summary>
        /// This default and DISTANZAMONTANTEDISTRIBUTORE both return
        /// DefaultConstants.DISTANZA_DISTRIBUZIONE, so they are always equal. Giving them different
        /// values means changing one of these two lines, not that constant.
        /// </summary>
        internal static double DISTANZADISTRIBUTOREPRESE => DefaultConstants.DISTANZA_DISTRIBUZIONE;
        internal static double DISTANZAMONTANTEDISTRIBUTORE => DefaultConstants.DISTANZA_DISTRIBUZIONE;
        internal static double DISTANZASORGENTECENTRALE => DefaultConstants.DISTANZA_ANTENNA_CENTRALE;
        internal static double DISTANZATRAPIANI => DefaultConstants.DISTANZA_PIANI;
    }
}
