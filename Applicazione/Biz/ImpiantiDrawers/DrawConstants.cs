/*
 * Holds drawing settings shared by all schematic drawers as static fields. Only the two bretella
 * colours are given values here. Every other field is a plain mutable static, so it reads 0, null
 * or false until some code assigns it, and any assignment affects every drawer in the process. The
 * fields cover spacings, text heights and margins, cable offsets, and layout flags.
 */
using System.Drawing;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawConstants
    {

        /// <summary>
        /// These two colours are static readonly, so unlike every other field here they cannot be
        /// reassigned after type initialisation.
        /// </summary>
        public static readonly Color COLORE_BRETELLA_MONOFIBRA = Color.Blue;
        public static readonly Color COLORE_BRETELLA_MULTIFIBRA = System.Drawing.Color.FromArgb(255, 0x8C, 0);

        /// <summary>
        /// The spacing fields start at 0, and a layout computed before they are set would put
        /// elements on top of each other.
        /// </summary>
        public static double DistanzaVerticaleElementi;
        public static double DistanzaVerticaleMontanteRadiale;

        public static double DistanzaTraGruppiOrizzontale;
        public static double DistanzaTraGruppiVerticale;

        public static double DistanzaTraDivisoriTesta;

        /// <summary>
        /// The text heights and margins are zero until set, and one value set here serves every
        /// text written by the drawers.
        /// </summary>
        public static double AltezzaTesto;
        public static double VerTextMarginFromEdge; // Margine dai bordi in verticale
        public static double HorTextMarginFromEdge; // Margine dai bordi in orizzontale
        /// <summary>
        /// Null until assigned, like StrSaturazione below.
        /// </summary>
        public static string VDNewLineString;       // va a capo nei testi VD
        public static double DistanzaYTesti;        // distanza tra righe di testo multielemento
        public static double AltezzaTestoSaturazione;
        public static string StrSaturazione;

        /// <summary>
        /// These antenna offsets are zero by default, like every double field here.
        /// </summary>
        public static double OffsetYMinAntenne;
        public static double DeltaYAntenne;

        public static double DeltaXCalate;    // larghezza di ciascuna delle calate su SAT
        public static double DISTANZA_USCITA_DERIVATA_GRUPPO;
        public static double DistanzaYLNBInseritore;
        public static double OffsetXCaviSAT;
        public static double AltezzaTestoSegnalazioniPresa;
        public static double AltezzaTestoPiani;
        public static double DistanzaTestoDaBox;       // distanza del testo "Piano n" dal box del piano
        public static double DistanzaTraDerivatoriOrizzontali;   // distanza tra derivato terminali orizzontali
        public static double DistanzaTraCalateOrizzontali;
        public static double LunghezzaTestoCavoDerivate;
        public static double LunghezzaTestoCavo;
        public static double LunghezzaUscitaVuota;

        /// <summary>
        /// Used as the x interval over which horizontal lines are bent; it is 0 until assigned.
        /// </summary>
        public static double IntervalloXPerCurvaturaLinee;      // Utilizzato per curvare le linee orizzontali.

        public static double DistVertElementiDerivazione;

        //Distanza dei punti di intersezioni per le teste ottiche su cavo Bretella Attestazione CSOA e il cavo in ingresso
        public static double OFFSET_X_BRETELLE_COLLEGAMENTO_CSOA;

        public static double OFFSET_X_PUNTO_INSERIMENTO_TV;    // Offset X (dalla scatola del derivato) del punto in cui si attesta il cavo coax proveniente da derivato TV
        public static double OFFSET_X_PUNTO_INSERIMENTO_TV_RADIALE; // Offset X (dalla scatola del derivato/amplificatore) del punto in cui si attesta il cavo coax proveniente da derivato/amplificatore TV
        public static double OFFSET_Y_PUNTO_INSERIMENTO_TV;    // Offset Y (dalla scatola del derivato) del punto in cui si attesta il cavo coax proveniente da derivato TV
        public static double OFFSET_Y_INGRESSO_TV_SWITCH;
        /// <summary>
        /// DivisoreConFigli.InsertionPoint reads this value to push the head-splitter cable
        /// junction away from the children's midpoint.
        /// </summary>
        public static double OFFSET_Y_CAVI_DIVISORI_TESTA; // Offset Y per spostare verso il basso i cavi dei divisori di testa che si attestano nel Divisore di testa
        public static double DISTANZA_LNB;
        /// <summary>
        /// These layout flags are false until some code sets them.
        /// </summary>
        public static bool DISEGNA_BOX_PIANI_RADIALE;

        public static bool DISEGNA_TESTA_ORIZZONTALE_TV_SAT_COMPATTA; // Flag per disegnare Testa orizzontale TV+Sat compatta

        public static double DISTANZA_CAVI_CALATE_ORIZZONTALE_COMPATTA; // DA EVITARE ASSOLUTAMENTE
        public static double DISTANZA_CAVI_CALATE_ORIZZONTALE_NORMALE; // Distanza tra le seghette dei cavi calate in testa orizzontale compatta
        public static double DISTANZA_PUNTI_CALATE_ORIZZONTALE_NORMALE; // Distanza tra i punti di attestamneto delle calate in testa orizzontale compatta
        public static double DISTANZA_PUNTI_CALATE_ORIZZONTALE_COMPATTA; // DA EVITARE ASSOLUTAMENTE
        /// <summary>
        /// Zero by default, like the other distances.
        /// </summary>
        public static double DISTANZA_CENTRALE_HOSPITALITY_DA_CENTRALINO;

        public static double MARGINE_BOX = 0.3;
        public static double OFFSET_Y_PIANO = 0.5;
        public static double ALTEZZA_TESTO_LEGENDA = 0.25;
        public static double BRETELLA_OFFSET_Y_CALATA_TV = 0.3;
        public static double DISTANZA_Y_PRESA_DERIVATORE_MONTANTE = 0.8;
        public static double DISTANZA_CAVI_CALATE_VERTICALI = 0.2;
        public static double HEIGTH_BRETELLA = 0.3;
        public static double OFFSET_RED_CABLE = 0.1;
        public static int NUMERO_CAVI_CALATE_BASE = 2;
        public static int VETTORIALE = (int)Selection.SelectionNetwork;
        public static string LINETYPE_NORMAL = "CONTINUOUS";
        public static string AMPLIAMPENTO_LABEL_TV_CHIOCCIOLA = "TV";
    }
}
