/*
 * Checks single calculation nodes and Signal itself. Each node gets its catalogue data through
 * AssegnaDataElement, is fed a Signal through CalcolaSegnale, and has its output levels compared
 * with the input minus the catalogue losses. Further tests cover saturation and low-level checks,
 * the satellite flags of a wideband outlet, and loading a signal saved as XML attributes.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Xunit;

namespace Tests
{
    // The rules the plant calculation rests on, node by node.
    public class SegnaliTests
    {
        /// <summary>
        /// Sets the three terrestrial bands to dtt and the four satellite bands to sat, and leaves
        /// the presence flags as Signal sets them.
        /// </summary>
        private static Signal Segnale(double dtt, double sat)
        {
            var s = new Signal();
            s.LivelloIIIBanda.Valore = s.LivelloIVBanda.Valore = s.LivelloVBanda.Valore = dtt;
            s.Livello950.Valore = s.Livello1350.Valore = s.Livello1750.Valore = s.Livello2150.Valore = sat;
            return s;
        }

        [Fact]
        public void TapSplitterAndOutletLossesFollowTheCatalogueFigures()
        {
            // These nodes are built with a null plant, so their losses come only from the data
            // element.
            var derivatore = new NodeDerivatore(null);
            derivatore.AssegnaDataElement(new DeDerivatore { NumeroUscite = 2, AttenuazioneTV = 12, PassaggioTV = 2, AttenuazioneSAT = 14, PassaggioSAT = 3 });
            derivatore.CalcolaSegnale(Segnale(80, 70));
            // NumeroUscite = 2 is expected to give two outputs.
            Assert.Equal(2, derivatore.Uscite.Count);
            Assert.Equal(78, derivatore.SegnaleOUT.LivelloIVBanda.Valore);   // through: 80 - 2
            Assert.Equal(67, derivatore.SegnaleOUT.Livello950.Valore);       // 70 - 3
            // Uscite[1] is the second output, where the tap-off loss applies rather than the
            // through loss.
            Assert.Equal(68, derivatore.Uscite[1].SegnaleIN.LivelloIVBanda.Valore);  // tap-off: 80 - 12
            Assert.Equal(56, derivatore.Uscite[1].SegnaleIN.Livello2150.Valore);     // 70 - 14

            var divisore = new NodeDivisore(null);
            divisore.AssegnaDataElement(new DeDivisore { NumeroUscite = 2, AttenuazioneTV = 4, AttenuazioneSAT = 5 });
            divisore.CalcolaSegnale(Segnale(80, 70));
            Assert.Equal(76, divisore.Uscite[1].SegnaleIN.LivelloIIIBanda.Valore);   // every output: 80 - 4
            Assert.Equal(65, divisore.Uscite[1].SegnaleIN.Livello1350.Valore);

            var ottico = new NodeDivisoreOttico(null);
            ottico.AssegnaDataElement(new DeDivisoreOttico { NumeroUscite = 4, Attenuazione = 7.2 });
            var luce = new Signal();
            luce.LivelloOptical.Valore = -2;
            ottico.CalcolaSegnale(luce);
            // Compared to six decimals, because -2 - 7.2 in double arithmetic need not come out as
            // exactly -9.2.
            Assert.Equal(-9.2, ottico.Uscite[3].SegnaleIN.LivelloOptical.Valore, 6);  // -2 dBm - 7.2 dB

            var presa = new NodePresa(null);
            presa.AssegnaDataElement(new DePresa { AttenuazioneTVOut = 21.75 });
            // The outlet is fed the tap's second output, 68 in the IV band, which chains the two
            // nodes.
            presa.CalcolaSegnale(derivatore.Uscite[1].SegnaleIN);
            Assert.Equal(46.2, presa.SegnaleUscita.LivelloIVBanda.Valore);   // 68 - 21.75 = 46.25, rounded to even
        }

        // In a wideband plant one satellite rides on the 950/1350 pair and a second one on 1750/2150:
        // with one satellite a low second pair is no low level, as it is no fault for LevelsOKSAT.
        [Fact]
        public void AWidebandOutletWithOneSatelliteChecksOnlyTheFirstPairOfBands()
        {
            // This outlet gets a real plant, because its satellite checks read the plant's
            // distribution type and satellite count.
            var impianto = new Applicazione.Documento().Impianto;
            impianto.TipoDistribuzione = Applicazione.Common.Impianto.TipiDistribuzione.WIDEBAND;
            impianto.ImpiantoWizard.NumeroSatelliti = 1;
            var presa = new NodePresa(impianto);
            Signal s = Segnale(60, 70);
            s.Livello1750.Valore = s.Livello2150.Valore = 30;   // below the 47 dBuV minimum
            presa.CalcolaSegnale(s);

            Assert.True(presa.LevelsOKSAT);
            Assert.False(presa.LowLevelsSAT);
            // The flags change without a new CalcolaSegnale, so they are worked out from the
            // plant's current satellite count each time they are read.
            impianto.ImpiantoWizard.NumeroSatelliti = 2;
            Assert.False(presa.LevelsOKSAT);
            Assert.True(presa.LowLevelsSAT);
        }

        [Fact]
        public void SaturationClampsOnlyPresentBandsAboveTheLimit()
        {
            // Only the IV band is marked present; the V band, also at 120, stays absent.
            Signal s = Segnale(120, 0);
            s.LivelloIVBanda.Presente = true;
            // Returns true when it acts: the present band, at 120 over the 118 limit, is set to
            // 118 and marked bad.
            Assert.True(s.VerificaSaturazione(s.LivelloIVBanda, 118, true));
            Assert.Equal(118, s.LivelloIVBanda.Valore);
            Assert.True(s.LivelloIVBanda.Bad);
            Assert.False(s.VerificaSaturazione(s.LivelloVBanda, 118, true));   // absent band: untouched
            Assert.Equal(120, s.LivelloVBanda.Valore);
            Assert.False(s.VerificaLow(s.LivelloIVBanda, 118));                // equal to the minimum is not low

            // The V band goes from 120 to 130 here, absent or not, and stays unflagged.
            s.AggiungiConSaturazioneDTT(10, 0, true);                           // a limit of 0 means no limit
            Assert.Equal(130, s.LivelloVBanda.Valore);
            Assert.False(s.LivelloVBanda.Bad);
            // 130 + 10 = 140, which is over 135.
            s.AggiungiConSaturazioneDTT(10, 135, false);                        // over the limit: flagged, not clamped
            Assert.Equal(140, s.LivelloVBanda.Valore);
            Assert.True(s.LivelloVBanda.Bad);
        }

        // A signal saved in the old layout keeps its levels as attributes: they load, bands present.
        [Fact]
        public void ASignalSavedInTheOldLayoutLoadsItsLevels()
        {
            // NuovoNodo from AnagraficaTests supplies the element named SegnaleIN.
            var nodo = (System.Xml.XmlElement)AnagraficaTests.NuovoNodo("SegnaleIN");
            nodo.SetAttribute("LIVELLO_3", "70");
            nodo.SetAttribute("LIVELLO_4", "71");
            nodo.SetAttribute("LIVELLO_5", "72");
            // Only the V band carries a bad-flag attribute.
            nodo.SetAttribute("BAD_DTT_5", "1");

            var s = new Signal();
            s.Load(nodo);

            Assert.True(s.LivelloIVBanda.Presente);
            Assert.Equal(71, s.LivelloIVBanda.Valore);
            Assert.Equal(72, s.LivelloVBanda.Valore);
            Assert.True(s.LivelloVBanda.Bad);
            // No satellite attribute was written, so the 950 band stays absent.
            Assert.False(s.Livello950.Presente);
        }
    }
}
