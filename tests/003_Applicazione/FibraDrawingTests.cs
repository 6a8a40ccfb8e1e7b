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
        // Each outlet's label shows the warnings of its computed levels before its name.
        private static void PreseConLivelli(vdDocument doc, Impianto impianto)
        {
            foreach (NodePresa presa in impianto.GetNodes().OfType<NodePresa>())
            {
                var testi = doc.ActiveLayOut.Entities.OfType<vdText>().Where(t => t.XProperties.Any(x => Equals(x.PropValue, presa.Id))).Select(t => t.TextString);
                Assert.Contains(presa.LevelsOK ? presa.Denominazione : presa.Segnalazioni + "\n" + presa.Denominazione, testi);
            }
        }

        [Fact]
        public void FibreTvPlantDrawsATransmitterPerSplitterAndAReceiverPerFlat()
        {
            Documento documento = ImpiantoWizardTests.Documento(Impianto.TipiImpianto.FIBRA_TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.CentralinoFibra = centralino;
            wizard.IngressiAntenna.Add(antenna);
            wizard.TrasmettitoreOttico = new DeTrasmettitoreOttico { Id = "TX", Codice = "TX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroNodiOtticiSupportati = 4, PotenzaMinimaIngresso = 70, PotenzaMassimaIngresso = 90, Attenuazione = 5, Gain = 20 };
            wizard.RicevitoreOtticoTV = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            documento.Archivio.FibreOttiche.Add(new DeFibraOttica { Id = "BR", Codice = "BR", Marca = "M", Serie = "S", LunghezzaCavo = 2, Connettore = ConnettoriFibra.SC_APC_FEMMINA, Connettore2 = ConnettoriFibra.SC_APC_FEMMINA });
            wizard.MarcaDivisoriOttici = "M";
            wizard.SerieDivisoriOttici = "S";
            documento.Archivio.DivisoriOttici.Add(new DeDivisoreOttico { Id = "DO", Codice = "DO", Marca = "M", Serie = "S", NumeroUscite = 4, Attenuazione = 7 });
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 2, 2, 0, 0, 1, 1);   // two floors of two flats
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            new ManagerFromWizardFibraTV(documento).CostruisciImpianto();
            documento.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV = 60;
            documento.Impianto.Calcola();

            vdDocument doc = DrawingTests.DisegnaPerStampa(documento);

            List<string> blocchi = DrawingTests.Blocchi(doc);
            // The centre, the transmitter, the 4-way optical splitter it feeds and one receiver per flat; the
            // outlets (66 dBuV in band IV, above the 60 allowed) are drawn flagged.
            Assert.Equal(new[] { 1, 1, 1, 4, 4 }, new[] { "Centralino", "Trasmettitore ottico TV", "DivisoreTesta", "RicevitoreOtticoTV", "PresaSAT_TV_Err1" }.Select(n => blocchi.Count(b => b == n)));
            Assert.Equal(5, doc.ActiveLayOut.Entities.OfType<vdText>().Count(t => t.TextString == "BR"));   // the fibre links
            Assert.All(documento.Impianto.GetNodes().OfType<NodePresa>(), p => Assert.False(p.LevelsOK));
            PreseConLivelli(doc, documento.Impianto);
        }
    }
}
