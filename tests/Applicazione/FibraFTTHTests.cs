using System.Linq;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // The multiservice (FTTH) plant takes its box accessories by the codes of the shipped default constants,
    // found in the shipped programme archive, so these start the data store on the shipped data first.
    public class FibraFTTHTests
    {
        // Two floors of two flats; a transmitter serving up to 4 optical nodes, a 4-way splitter; built as the wizard's finish does.
        private static Documento ImpiantoFTTH(ImpiantoWizard.TipiImpiantoFTTH tipo, int preseMiste, int preseTV)
        {
            Documento documento = ImpiantoWizardTests.Documento(Impianto.TipiImpianto.FIBRA_MULTISERVIZI, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.TipoImpiantoFTTH = tipo;
            wizard.CentralinoFibra = centralino;
            wizard.IngressiAntenna.Add(antenna);
            wizard.TrasmettitoreOttico = new DeTrasmettitoreOttico { Id = "TX", Codice = "TX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroNodiOtticiSupportati = 4 };
            wizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Tipo = TipiRicevitore.SAT_TV_STANDARD, Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            wizard.RicevitoreOtticoTV = new DeRicevitoreOttico { Id = "RT", Codice = "RT", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            wizard.MarcaDivisoriOttici = "M";
            wizard.SerieDivisoriOttici = "S";
            documento.Archivio.DivisoriOttici.Add(new DeDivisoreOttico { Id = "DO", Codice = "DO", Marca = "M", Serie = "S", NumeroUscite = 4, Attenuazione = 7 });
            wizard.LNB = new DeLNB { Id = "LN", Codice = "LN" };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            wizard.PresaSATTV = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 2, 2, preseMiste, 0, preseTV, 1);
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            new ManagerFromWizardFibraFTTH(documento).CostruisciImpianto();
            return documento;
        }

        [Fact]
        public void FtthTvPlantIsBuiltWithItsBoxesCalculatedAndDrawn()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = ImpiantoFTTH(ImpiantoWizard.TipiImpiantoFTTH.FTTH_TV, 0, 1);

                // Basement: the fibre box and the antenna module, a user module per flat, the 8-way CSOE box for 4 flats
                // and the splitter; attic: the transmitter and its SC/APC patch cord.
                ComponentiFTTH ftth = documento.Impianto.ComponentiFTTH;
                Assert.Equal(new[] { "AC-BGF 1", "AC-MA 1", "AC-MU 4", "AC-CS8 1", "DO 1" }, ftth.BoxScantinato.ListaAccessoriQuantita.Select(a => a.DataElement.Codice + " " + a.Quantita));
                Assert.Equal(new[] { "AC-BSS 1", "TX 1" }, ftth.BoxSottotetto.ListaAccessoriQuantita.Select(a => a.DataElement.Codice + " " + a.Quantita));
                Assert.Equal("FO-12", ftth.CavoMultifibraSottotettoScantinato.Codice);   // the long multifibre cable of the constants

                // Band IV: headend 93, 1 m to the transmitter 86.9 (0.1 + 3 dB a connection), carried as it is to each
                // flat's receiver; 10 m to the tap 79.9, tapped - 12 = 67.9, 10 m to the outlet 60.9, - 1.
                documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV = 55;
                documento.Impianto.Calcola();
                Assert.All(documento.Impianto.GetNodes().OfType<NodePresa>(), p => Assert.Equal(59.9, p.SegnaleUscita.LivelloIVBanda.Valore, 6));

                vdDocument doc = DrawingTests.DisegnaPerStampa(documento);
                var blocchi = DrawingTests.Blocchi(doc);
                Assert.Equal(new[] { 1, 1, 1, 4, 4 }, new[] { "Scantinato", "Sottotetto", "Centralino", "BoxAppartemento", "RicevitoreOtticoTV" }.Select(n => blocchi.Count(b => b == n)));
                var testi = doc.ActiveLayOut.Entities.OfType<vdText>().Select(t => t.TextString).ToList();
                Assert.Contains("FO-12", testi);   // the multifibre run from the attic to the basement
                foreach (NodePresa presa in documento.Impianto.GetNodes().OfType<NodePresa>())
                    Assert.Contains(presa.Segnalazioni + "\n" + presa.Denominazione, testi);   // above the maximum: warned
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void FtthSatTvPlantFeedsTheTransmitterFromTheLnbAndTheHeadendAndDrawsTheDish()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = ImpiantoFTTH(ImpiantoWizard.TipiImpiantoFTTH.FTTH_SAT_TV, 1, 0);

                // 950 MHz: LNB 80, 1 m to the transmitter 73.85 (0.15 + 6), carried to each flat's receiver; 16 m to the
                // outlets of the first floor 65.45, 13 m to those of the second 65.9. Band IV as in the TV plant: 86.9.
                NodeRicevitoreOttico ricevitore = documento.Impianto.GetNodes().OfType<NodeRicevitoreOttico>().First();
                Assert.Equal(73.85, ricevitore.SegnaleIN.Livello950.Valore, 6);
                Assert.Equal(86.9, ricevitore.SegnaleIN.LivelloIVBanda.Valore, 6);
                Assert.Equal(new[] { 65.45, 65.45, 65.9, 65.9 }, documento.Impianto.GetNodes().OfType<NodePresa>().Select(p => System.Math.Round(p.SegnaleIN.Livello950.Valore, 6)));

                var blocchi = DrawingTests.Blocchi(DrawingTests.DisegnaPerStampa(documento));
                Assert.Equal(new[] { 1, 1, 1, 4 }, new[] { "Parabola", "Sottotetto", "Centralino", "RicevitoreOtticoDCSS" }.Select(n => blocchi.Count(b => b == n)));
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        // A one-satellite plant's receiver shows no upper satellite levels; a TV plant's receiver, with no LNB, shows its TV level.
        [Fact]
        public void FtthReceiverShowsItsLevelsWithoutASecondOrAnyLnb()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                NodeRicevitoreOttico ricevitoreSAT = ImpiantoFTTH(ImpiantoWizard.TipiImpiantoFTTH.FTTH_SAT_TV, 1, 0).Impianto.GetNodes().OfType<NodeRicevitoreOttico>().First();
                Assert.NotEmpty(ricevitoreSAT.SegnaleOUT950);
                Assert.Equal(new[] { "", "" }, new[] { ricevitoreSAT.SegnaleOUT1750, ricevitoreSAT.SegnaleOUT2150 });

                NodeRicevitoreOttico ricevitoreTV = ImpiantoFTTH(ImpiantoWizard.TipiImpiantoFTTH.FTTH_TV, 0, 1).Impianto.GetNodes().OfType<NodeRicevitoreOttico>().First();
                Assert.Equal(ricevitoreTV.SegnaleOUT.LivelloIVBanda.ValoreSePresente, ricevitoreTV.SegnaleOUT470);
                Assert.NotEmpty(ricevitoreTV.SegnaleOUT470);
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void FibreSatTvPlantCarriesTheLnbAndTheHeadendThroughTheTransmitterToTheOutlet()
        {
            // One flat with one TV+SAT outlet; LNB and terrestrial headend into the transmitter (5 dB loss, 20 dB gain).
            Documento documento = ImpiantoWizardTests.Documento(Impianto.TipiImpianto.FIBRA_TV_SAT, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.CentralinoFibra = centralino;
            wizard.IngressiAntenna.Add(antenna);
            wizard.FibraSATTVTipoLNB = ImpiantoWizard.FibraSATTVTipiLNB.Legacy;
            wizard.TrasmettitoreOttico = new DeTrasmettitoreOttico { Id = "TX", Codice = "TX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroNodiOtticiSupportati = 4, PotenzaMinimaIngresso = 70, PotenzaMassimaIngresso = 90, Attenuazione = 5, Gain = 20 };
            wizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Tipo = TipiRicevitore.SAT_TV_STANDARD, Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            documento.Archivio.FibreOttiche.Add(new DeFibraOttica { Id = "BR", Codice = "BR", Marca = "M", Serie = "S", LunghezzaCavo = 2, Connettore = ConnettoriFibra.SC_APC_FEMMINA, Connettore2 = ConnettoriFibra.SC_APC_FEMMINA });
            wizard.LNB = new DeLNB { Id = "LN", Codice = "LN" };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            wizard.PresaSATTV = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 1, 1, 1, 0, 0, 1);
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            new ManagerFromWizardFibraTVSAT(documento).CostruisciImpianto();

            // The headend brings the weaker band V (48) to the transmitter's mean input 80: + 32, so 85 (IV) and 80 out;
            // the transmitter's inputs lie beside it, 6 dB of connections: 79, 74, and 74 at 950 MHz from the LNB's 80.
            // - 5 + 20: 94, 89, 89 out of the receiver; 13 m to the outlet (1.3, 2.6, 1.95 dB + 6): 86.7, 80.4, 81.05;
            // its outputs lose 1 (TV) and 2 (SAT): 85.7, 79.4, 79.05 shown to one decimal.
            Impianto impianto = documento.Impianto;
            Assert.Equal(94, impianto.GetNodes().OfType<NodeRicevitoreOttico>().Single().SegnaleIN.LivelloIVBanda.Valore, 6);
            NodePresa presa = Assert.Single(impianto.GetNodes().OfType<NodePresa>());
            Assert.Equal(85.7, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);
            Assert.Equal(79.4, presa.SegnaleUscita.LivelloVBanda.Valore, 6);
            Assert.Equal(79.0, presa.SegnaleUscita.Livello950.Valore, 6);
        }

        // A fibre link's adapters list each catalogue item once, counted as many times as it is listed.
        [Fact]
        public void FibreLinkAdaptersAreCountedOnceEach()
        {
            var documento = new Documento();
            documento.Archivio.FibreOttiche.Add(new DeFibraOttica { Id = "BR", Codice = "BR" });
            var tratta = new Applicazione.Common.Edges.EdgeFO(documento.Impianto) { Adattatori = "BR" };

            Assert.Equal(new[] { "BR 1" }, tratta.ListaAccessori.Select(a => a.DataElement.Codice + " " + a.Quantita));
        }
    }
}
