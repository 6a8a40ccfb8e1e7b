/*
 * Sets the report's accent colour, font family and font size, and holds one reference per kind of
 * current component. Every new instance writes the styling values into shared static settings on
 * Costantes, so the most recent construction decides the values that any later report code reads.
 * The composition hook is overridden to do nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Archivi.Common;

namespace Applicazione.RTF
{
    public partial class RTFManager : GenericRTFManager
    {
        /// <summary>
        /// Each instance keeps its own current component of each kind; the accessory field is held
        /// only as the general DataElement type.
        /// </summary>
        private Common.Comune comuneCorrente;
        private DeLNB lnbCorrente;
        private DeLNBOttico lnbOtticoCorrente;
        private DeAmplificatoreSAT amplificatoreSATCorrente;
        private DeAmplificatoreTV amplificatoreTVCorrente;
        private DeSwitch switchCorrente;
        private DeDivisore divisoreCorrente;
        private DeDivisoreOttico divisoreOtticoCorrente;
        private DeDerivatore derivatoreCorrente;
        private DeDerivatoreOttico derivatoreOtticoCorrente;
        private DeAntenna antennaCorrente;
        private DeCentralino centralinoCorrente;
        private DePresa presaCorrente;
        private DeCavo cavoCorrente;
        private DeFibraOttica fibraOtticaCorrente;
        private DeRicevitoreOttico ricevitoreOtticoCorrente;
        private DeTrasmettitoreOttico trasmettitoreOtticoCorrente;
        private DeParabola parabolaCorrente;
        private DeMixDemix mixDemixCorrente;
        private DataElement accessorioCorrente;

        /// <summary>
        /// These are static, so every instance shares the same three values.
        /// </summary>
        private static Allineamento LEFT;
        private static Allineamento CENTER;
        private static Allineamento RIGHT;

        /// <summary>
        /// Color.FromArgb with three arguments gives a fully opaque colour. The settings are static
        /// and overwritten on each construction, so a value changed elsewhere is reset here.
        /// </summary>
        public RTFManager()
        {
            Costantes.COLOR_ORANGE_RTF = Color.FromArgb(250, 119, 27);
            Costantes.FONT_FAMILY_RTF = "Tahoma";
            Costantes.FONT_SIZE_RTF = 9;
        }

        /// <summary>
        /// An empty override, so calling it through the base type does nothing for this class.
        /// </summary>
        protected override void InitComposizione()
        {
        }
    }
}
