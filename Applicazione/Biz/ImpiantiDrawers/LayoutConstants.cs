/*
 * Layout values the drawers and the D* symbols read by name and that no file of the program
 * declares. Distances are in drawing units (a riser element is about 1.5 apart, see
 * DrawUtility.DistanzaVerticaleMontante); texts are plain labels. CLogger writes the drawers'
 * errors to the trace output.
 */

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>Index of the document selection that collects the drawn network.</summary>
    public enum Selection { SelectionNetwork }

    /// <summary>
    /// Converts degrees to radians by multiplying by π/180: 90 gives about 1.5708, 180 gives π, and
    /// negative angles stay negative.
    /// </summary>
    public static class Utility
    {
        public static double DegToRad(double gradi) { return gradi * System.Math.PI / 180; }
    }

    /// <summary>
    /// The V1/H1 pairs equal the plain V/H pair, and each second pair sits 0.6 beyond the first
    /// (0.9 = 0.3 + 0.6, 1.2 = 0.6 + 0.6).
    /// </summary>
    public static class SottotettoConstants
    {
        public const double offsetSingolaParabolaV = 0.3, offsetSingolaParabolaH = 0.6;
        public const double offsetSingolaParabolaV1 = 0.3, offsetSingolaParabolaH1 = 0.6;
        public const double offsetSingolaParabolaV2 = 0.9, offsetSingolaParabolaH2 = 1.2;
        public const double offsetDoppiaParabolaV1 = 0.3, offsetDoppiaParabolaH1 = 0.6;
        public const double offsetDoppiaParabolaV2 = 0.9, offsetDoppiaParabolaH2 = 1.2;
        public const double offsetCentralino = 1.8;
    }

    public static class SimboliConstants
    {
        /// <summary>
        /// At 1, multiplying a size by this factor leaves it unchanged.
        /// </summary>
        public const double ScaleFactor = 1;
    }

    public static class Background
    {
        /// <summary>
        /// Const values are copied into each caller at compile time, so code built against them
        /// keeps the old numbers until it is rebuilt.
        /// </summary>
        public const double KSpaceWidth = 1, KSpaceHeight = 1;
        public const double KAppoggioPCWidth = 1, KAppoggioPCHeight = 0.5;
        public const double KStemmaOffSetX = 0.2, KStemmaOffSetY = 0.2, KStemmaSideTextHeight = 0.15;
    }

    public static class EDificioConstants
    {
        public const double LunghezzaCavoBreveOrizzontale = 0.5;
        public static class BloccoLNB { public const double WIDTH = 0.6; }
    }

    public static class EDrawConstants
    {
        /// <summary>
        /// A row height of 0.3; ten rows take 3 drawing units.
        /// </summary>
        public const double RIGA_ALTEZZA = 0.3;
        /// <summary>
        /// SelectionNetwork is the enum's first member, so this is 0; inserting a member before it
        /// would change the value.
        /// </summary>
        public const int VdLayerDraw = (int)Selection.SelectionNetwork;
    }

    public static class Ccs
    {
        public static class Layout
        {
            public const double LABEL_LUNG_CAVI_H = 0.2;
            public static class DDivisore { public const double ALTEZZA_TESTO = 0.15; }
        }
    }

    public static class StringheComuni
    {
        /// <summary>
        /// A single line feed, not a carriage-return/line-feed pair.
        /// </summary>
        public const string CapoCarrello = "\n";
    }

    public static class FrameField
    {
        public const string Codice = "CODICE";
    }

    public enum ELogType { ERROR }

    public static class CLogger
    {
        /// <summary>
        /// Concatenating the enum gives its name, so WriteLog(ELogType.ERROR, "x") writes "ERROR:
        /// x". System.Diagnostics.Trace calls are compiled only when the TRACE symbol is defined,
        /// and the text goes to the configured trace listeners.
        /// </summary>
        public static void WriteLog(ELogType tipo, string messaggio)
        {
            System.Diagnostics.Trace.WriteLine(tipo + ": " + messaggio);
        }
    }

    public static class CAlbero
    {
        public const string ErrTrovataUnaConnessioneAltroNodo = "Trovata una connessione verso un nodo che non si sa disegnare";
    }

    public static class TextBlocksAttributes
    {
        public const string IDODUIn = "ODUIN";
    }

    public static class GeometryUtility
    {
        /// <summary>
        /// Offsets in drawing units; for example, with DISTANCE_BETWEEN_CALATE at 3 and
        /// OFFSETCALATEINIZIALE at 1, three evenly spaced elements starting at the initial offset
        /// fall at 1, 4 and 7.
        /// </summary>
        public const double OFFSETLNB = 2, OFFSETLNBWB_ALBERGO = 1, OFFSETLNBWB_CONDOMINIO = 1.5;
        public const double OFFSET_LNB_MULTI_PARABOLA = 1.5, OFFSETMINIMOTRADLNBELCALATE = 2;
        public const double OFFSETCALATEINIZIALE = 1, OFFSETDIVISOREINIZIALE = 1, DISTANCE_BETWEEN_CALATE = 3;
        public const double OFFSET_INIZIALE_AMP_TESTA = 1, OFFSET_TESTABASE = 2, OFFSETTESTATVSAT = 2;
        public const double OFFSETSWITCHUPSOURINGRESSO = 0.5, OFFSETTDTVVERSOECENTRALINO = 1, OFFSETTESTATVCALATARADIALE = 1;
    }
}
