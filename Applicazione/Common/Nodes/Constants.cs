/*
 * Defaults of a switch output (NodeUscitaSwitch): gain, automatic gain control, level window,
 * output type and the amplifier's own deviation. They are hidden numbers, read from the
 * "Applicazione%" table at the offsets Installation's twin of this node reads them from.
 */
namespace Applicazione.Common.Nodes
{
    internal static class Constants
    {
        internal static double DefaultLivelloBorderline => Consts.Double(112795);
        internal static int DefaultValueControlloAutomaticoGuadagno => Consts.Int(112803);
        internal static double DefaultValueLivelloMaxUscita => Consts.Double(112807);
        internal static double DefaultValueLivelloMinIngresso => Consts.Double(112815);
        internal static double DefaultValueLivelloMaxUscitaDTT => Consts.Double(112823);
        internal static double DefaultValueLivelloMinIngressoDTT => Consts.Double(112831);
        internal static int DefaultIdTipoUscita => Consts.Int(112839);
        internal static double DefaultValueDevStdAmplificatore => Consts.Double(112763);
    }
}

namespace Applicazione.Common.Nodes
{
    /// <summary>
    /// Catalogue codes NodeCentralino names: the head-end that needs its separate accessory, and
    /// that accessory.
    /// </summary>
    internal static class Codici
    {
        internal const string CE346P = "CE346P";
        internal const string TM06L2 = "TM06L2";
    }
}
