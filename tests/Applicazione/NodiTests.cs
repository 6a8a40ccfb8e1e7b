using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Xunit;

namespace Tests
{
    public class NodiTests
    {
        [Fact]
        public void TapOutputsAreNumberedAndASmallerTapDropsOnlyFreeOutputs()
        {
            var derivatore = new NodeDerivatore(null);
            derivatore.AssegnaDataElement(new DeDerivatore { NumeroUscite = 4 });
            Assert.Equal(new[] { "Uscita1", "Uscita2", "Uscita3", "Uscita4" }, derivatore.Uscite.Select(u => u.Denominazione));

            derivatore.Uscite[1].EdgeOut = new EdgeCO(null);
            derivatore.AssegnaDataElement(new DeDerivatore { NumeroUscite = 2 });

            Assert.Equal(new[] { "Uscita2", "Uscita4" }, derivatore.Uscite.Select(u => u.Denominazione));
        }

        // Cloning a node leaves the original's identity as it was.
        [Fact]
        public void CloningANodeKeepsTheOriginalsId()
        {
            var originale = new NodeDivisore(null);
            string id = originale.Id;

            Node copia = originale.Clone();

            Assert.Equal(id, originale.Id);
            Assert.Equal(id, copia.Id);
        }

        // A duplicated optical head splitter carries copies of the original's outputs.
        [Fact]
        public void AnOpticalHeadSplitterIsClonedWithItsOutputs()
        {
            var divisore = new NodeDivisoreTestaOttico(null);
            divisore.Uscite.Add(new NodeUscita(null) { Denominazione = "Uscita1" });

            var copia = (NodeDivisoreTestaOttico)divisore.Clone();

            Assert.Equal(new[] { "Uscita1" }, copia.Uscite.Select(u => u.Denominazione));
            Assert.NotSame(divisore.Uscite[0], copia.Uscite[0]);

            // A TV head splitter's copy is fed by the same headend, and the original keeps it.
            var centralino = new NodeCentralino(null);
            var divisoreTV = new NodeDivisoreTesta(null) { NodeCentralino = centralino };
            var copiaTV = (NodeDivisoreTesta)divisoreTV.Clone();
            Assert.Same(centralino, divisoreTV.NodeCentralino);
            Assert.Same(centralino, copiaTV.NodeCentralino);
        }

        // A switch copy has TV and second-LNB inputs of its own, each pointing back at the copy.
        [Fact]
        public void ASwitchCopyGetsItsOwnTvAndLnb2Inputs()
        {
            var originale = new NodeSwitch(null);

            var copia = (NodeSwitch)originale.Clone();

            Assert.NotSame(originale.NodeIngressoTV, copia.NodeIngressoTV);
            Assert.NotSame(originale.NodeIngressoLNB2, copia.NodeIngressoLNB2);
            Assert.Same(copia, copia.NodeIngressoTV.NodeSwitch);
            Assert.Same(copia, copia.NodeIngressoLNB2.NodeSwitch);
            Assert.Same(originale, originale.NodeIngressoTV.NodeSwitch);
        }

        // A switch copy's outputs carry as many SCR frequencies as the original's, so its SCR outlets are checked alike.
        [Fact]
        public void ASwitchCopysOutputsKeepTheirScrFrequencyCount()
        {
            var originale = new NodeSwitch(null);
            originale.Uscite.Add(new NodeUscitaSwitch(null) { TipoUscita = DeSwitch.TipiUscita.SCR, NumeroFrequenzeSCR = 8 });

            var copia = (NodeSwitch)originale.Clone();

            Assert.Equal(8, copia.Uscite.Single().NumeroFrequenzeSCR);
        }

        // An HV optical receiver with no cable on its output is quoted with a cap.
        [Fact]
        public void AnHvReceiverWithNoCableIsQuotedWithACap()
        {
            var ricevitore = new NodeRicevitoreOttico(new Applicazione.Documento().Impianto);
            ricevitore.AssegnaDataElement(new DeRicevitoreOttico { Tipo = Applicazione.Common.TipiRicevitore.SAT_TV_HVHV });

            Assert.Equal(1, ricevitore.GetAccessori().Single().Quantita);
        }

        // A splitter whose catalogue item was not found on load still quotes a cap for its free output.
        [Fact]
        public void ASplitterWithNoCatalogueItemIsQuotedWithACapOnItsFreeOutput()
        {
            var divisore = new NodeDivisore(new Applicazione.Documento().Impianto);
            divisore.Uscite.Add(new NodeUscita(divisore.Impianto) { Denominazione = "Uscita1" });

            Assert.Equal(1, divisore.GetAccessori().Single().Quantita);
        }

        // A transmitter with no device yet gives an output level, and a copy keeps its attenuator.
        [Fact]
        public void AnOpticalTransmitterWorksWithoutADeviceAndItsCopyKeepsTheAttenuator()
        {
            var attenuatore = new Applicazione.Common.AttenuatoreFibra { Codice = "AT5", Valore = 5 };
            var trasmettitore = new NodeTrasmettitoreOttico(new Applicazione.Documento().Impianto) { Attenuatore = attenuatore };

            Assert.True(trasmettitore.SegnaleOUT.LivelloOptical.Presente);
            Assert.Same(attenuatore, ((NodeTrasmettitoreOttico)trasmettitore.Clone()).Attenuatore);
        }
    }
}
