/*
 * Each test builds a fibre plant on top of ImpiantoWizardTests.Documento, adding a transmitter, a
 * patch fibre and an optical splitter, and builds the building from the wizard values. It then
 * runs the wizard manager's CostruisciImpianto for the plant type and draws through
 * DrawingTests.DisegnaPerStampa. Disegna checks the label of each outlet and the number of
 * fibre-link labels, and returns the insert count for each block name asked for.
 */
using System.Collections.Generic;
using System.Linq;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // The fibre plants are built as the wizard's finish builds them, then drawn by the print screen (ImpiantoDrawer
    // picks the drawer by plant type).
    public class FibraDrawingTests
    {
        // Two floors of two flats, a transmitter serving up to 4 optical nodes, a 4-way optical splitter, 2 m patch fibres.
        private static Documento Documento(Impianto.TipiImpianto tipo, int preseMiste, int preseTV)
        {
            // The headend and antenna input returned here are fed back into the wizard on the next
            // lines.
            Documento documento = ImpiantoWizardTests.Documento(tipo, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.CentralinoFibra = centralino;
            wizard.IngressiAntenna.Add(antenna);
            // The transmitter serves up to 4 optical nodes, which covers the four flats.
            wizard.TrasmettitoreOttico = new DeTrasmettitoreOttico { Id = "TX", Codice = "TX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroNodiOtticiSupportati = 4, PotenzaMinimaIngresso = 70, PotenzaMassimaIngresso = 90, Attenuazione = 5, Gain = 20 };
            // The patch fibre goes into the document archive, not onto the wizard, with the same
            // SC/APC connector at both ends.
            documento.Archivio.FibreOttiche.Add(new DeFibraOttica { Id = "BR", Codice = "BR", Marca = "M", Serie = "S", LunghezzaCavo = 2, Connettore = ConnettoriFibra.SC_APC_FEMMINA, Connettore2 = ConnettoriFibra.SC_APC_FEMMINA });
            // The brand and series set on the wizard match those of the DO splitter added to the
            // archive below.
            wizard.MarcaDivisoriOttici = "M";
            wizard.SerieDivisoriOttici = "S";
            documento.Archivio.DivisoriOttici.Add(new DeDivisoreOttico { Id = "DO", Codice = "DO", Marca = "M", Serie = "S", NumeroUscite = 4, Attenuazione = 7 });
            // preseMiste and preseTV give the mixed and TV outlet counts per unit in the wizard
            // values.
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 2, 2, preseMiste, 0, preseTV, 1);
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            return documento;
        }

        // Counts the symbols by block name; each outlet's label shows the warnings of its computed levels before its name.
        private static IEnumerable<int> Disegna(Documento documento, params string[] blocchi)
        {
            vdDocument doc = DrawingTests.DisegnaPerStampa(documento);
            foreach (NodePresa presa in documento.Impianto.GetNodes().OfType<NodePresa>())
            {
                var testi = doc.ActiveLayOut.Entities.OfType<vdText>().Where(t => t.XProperties.Any(x => Equals(x.PropValue, presa.Id))).Select(t => t.TextString);
                // The label is the outlet name when its levels pass; otherwise it is the warnings,
                // a newline and then the name.
                Assert.Contains(presa.LevelsOK ? presa.Denominazione : presa.Segnalazioni + "\n" + presa.Denominazione, testi);
            }
            Assert.Equal(5, doc.ActiveLayOut.Entities.OfType<vdText>().Count(t => t.TextString == "BR"));   // the fibre links
            // The counts come back in the same order as the block names passed in.
            return blocchi.Select(n => DrawingTests.Blocchi(doc).Count(b => b == n)).ToList();
        }

        [Fact]
        public void FibreTvPlantDrawsTheTransmitterOverItsSplitterAndAReceiverPerFlat()
        {
            // A fibre TV plant with no mixed outlets and one TV outlet per flat.
            Documento documento = Documento(Impianto.TipiImpianto.FIBRA_TV, 0, 1);
            documento.Impianto.ImpiantoWizard.RicevitoreOtticoTV = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            new ManagerFromWizardFibraTV(documento).CostruisciImpianto();
            documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV = 60;   // the outlets get 66 dBuV in band IV
            // The calculation runs after the maximum is lowered, so the outlet levels are checked
            // against 60.
            documento.Impianto.Calcola();

            // The expected counts are one headend, one transmitter, one head splitter, a receiver
            // for each of the 4 flats, and 4 outlets drawn with the error symbol, since every
            // level is above the maximum.
            Assert.Equal(new[] { 1, 1, 1, 4, 4 }, Disegna(documento, "Centralino", "Trasmettitore ottico TV", "DivisoreTesta", "RicevitoreOtticoTV", "PresaSAT_TV_Err1"));
            Assert.All(documento.Impianto.GetNodes().OfType<NodePresa>(), p => Assert.False(p.LevelsOK));
        }

        [Fact]
        public void FibreSatTvPlantDrawsTheRoofBoxWithTheDishAndTheHeadend()
        {
            Documento documento = Documento(Impianto.TipiImpianto.FIBRA_TV_SAT, 1, 0);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.FibraSATTVTipoLNB = ImpiantoWizard.FibraSATTVTipiLNB.Legacy;   // LNB and terrestrial headend into the transmitter
            wizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Tipo = TipiRicevitore.SAT_TV_STANDARD, Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            wizard.LNB = new DeLNB { Id = "LN", Codice = "LN" };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            // The chained assignment sets all four SAT band levels to 80.
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            wizard.PresaSATTV = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            // Unlike the TV test, this test and the next one do not call Calcola before drawing.
            new ManagerFromWizardFibraTVSAT(documento).CostruisciImpianto();

            // The expected counts are one roof box, one dish, one headend, one head splitter, and
            // four receivers, one per flat.
            Assert.Equal(new[] { 1, 1, 1, 1, 4 }, Disegna(documento, "Sottotetto", "Parabola", "Centralino", "DivisoreTesta", "RicevitoreOtticoDCSS"));
        }

        [Fact]
        public void FibreSatTvPlantWithTheOpticalLnbKitFeedsItsOneSplitterFromTheKit()
        {
            Documento documento = Documento(Impianto.TipiImpianto.FIBRA_TV_SAT, 1, 0);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.FibraSATTVTipoLNB = ImpiantoWizard.FibraSATTVTipiLNB.SEPARATO;   // the optical LNB kit, two outputs
            // The kit has two optical outputs and supports up to 32 optical nodes; no separate LNB
            // is set in this case.
            wizard.LNBOttico = new DeLNBOttico { Id = "LO", Codice = "LO", NumeroUsciteOttiche = 2, NumeroNodiOtticiSupportati = 32 };
            wizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Tipo = TipiRicevitore.SAT_TV_STANDARD, Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            wizard.PresaSATTV = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            new ManagerFromWizardFibraTVSAT(documento).CostruisciImpianto();

            // The four receivers hang from one optical splitter, which alone is linked to the kit.
            Assert.Equal(new[] { 1, 1, 1, 4 }, Disegna(documento, "Parabola", "Centralino", "DivisoreTesta", "RicevitoreOtticoDCSS"));
        }
    }
}
