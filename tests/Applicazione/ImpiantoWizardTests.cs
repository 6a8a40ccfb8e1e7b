using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Xunit;

namespace Tests
{
    public class ImpiantoWizardTests
    {
        // One flat with one TV outlet; one UHF antenna (60 dBuV in band IV, 56 in band V), a headend with a 40 dB
        // input, a 1-output tap, a coax cable losing 1 dB every 10 m in band IV (2 in band V, 1.5 at 950 MHz), 10 m links.
        internal static Documento Documento(Impianto.TipiImpianto tipo, out DeCentralino centralino, out IngressoAntennaWizard antenna)
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = tipo;
            ImpiantoWizard wizard = impianto.ImpiantoWizard;
            var cavo = new DeCavo { Id = "CX", Codice = "CX", CodiceTariffa = "CX", Marca = "M", Serie = "S" };
            cavo.Attenuazione.ValoreA470 = 10;
            cavo.Attenuazione.ValoreA862 = 20;
            cavo.Attenuazione.ValoreA950 = 15;
            wizard.CavoSorgenteCentrale = wizard.CavoMontante = wizard.CavoDistribuzione = cavo;
            wizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = wizard.TV_FIBRA_DistanzaDerivatoreDivisore = wizard.SAT_DistanzaPrese = 10;
            wizard.PresaTV = new DePresa { Id = "PR", Codice = "PR", CodiceTariffa = "PR", AttenuazioneTVOut = 1 };
            wizard.MarcaDerivatoriDiPianoTV = wizard.MarcaDivisori = wizard.MarcaFibra = "M";
            wizard.SerieDerivatoriDiPianoTV = wizard.SerieDivisori = wizard.SerieFibra = "S";
            documento.Archivio.Derivatori.Add(new DeDerivatore { Id = "D1", Codice = "D1", CodiceTariffa = "D1", Marca = "M", Serie = "S", NumeroUscite = 1, AttenuazioneTV = 12, PassaggioTV = 2 });
            centralino = new DeCentralino { Id = "CE", Codice = "CE", CodiceTariffa = "CE", MaxUscitaUHF = 120 };
            centralino.Ingressi.Add(new DeCentralino.IngressoCentralino { Banda = BandeAntenna.IV_V, MaxUHF = 40 });
            antenna = new IngressoAntennaWizard { Antenna = new DeAntenna { Id = "AN", Codice = "AN", CodiceTariffa = "AN", Bande = BandeAntenna.IV_V }, LivelloIV = 60, LivelloV = 56 };
            impianto.Edificio.SetEdificioWizardValues(1, 1, 1, 0, 0, 1, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
            return documento;
        }

        // Built and calculated as the wizard's finish does, with a 2-way head splitter losing 4 dB.
        internal static Documento ImpiantoTV()
        {
            Documento documento = Documento(Impianto.TipiImpianto.TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P2", Codice = "P2", CodiceTariffa = "P2", Marca = "M", Serie = "S", NumeroUscite = 2, AttenuazioneTV = 4 });
            var manager = new ManagerFromWizardTV(documento);
            documento.Impianto.ImpiantoWizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto();
            return documento;
        }

        [Fact]
        public void TvPlantBuiltByTheWizardIsCalculatedFromAntennaToOutlet()
        {
            Impianto impianto = ImpiantoTV().Impianto;

            // Each cable costs 3 dB of connection at both ends. Band IV: 60 - 3 - 1 - 3 = 53 at the headend input,
            // + 40 = 93 out; 10 m to the head splitter 86, - 4 = 82; 4 m to the riser tap 75.6, tapped - 12 = 63.6;
            // 10 m to the outlet 56.6, - 1 = 55.6. Band V: 56 - 8 = 48, + 40 = 88, 80, 76, 69.2, 57.2, 49.2, 48.2.
            NodePresa presa = Assert.Single(impianto.GetNodes().OfType<NodePresa>());
            Assert.Equal(93, impianto.NodeCentralino.SegnaleIN.LivelloIVBanda.Valore, 6);
            Assert.Equal("D1", impianto.GetNodes().OfType<NodeDerivatore>().Single().DataElement.Codice);
            Assert.Equal(55.6, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);
            Assert.Equal(48.2, presa.SegnaleUscita.LivelloVBanda.Valore, 6);
        }

        // Three floors of two flats: each riser tap feeds two outlets, and balancing reads both only after both are calculated.
        [Fact]
        public void RiserTapsFeedingTwoFlatsKeepACatalogueTapAfterBalancing()
        {
            Documento documento = Documento(Impianto.TipiImpianto.TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P2", Codice = "P2", CodiceTariffa = "P2", Marca = "M", Serie = "S", NumeroUscite = 2, AttenuazioneTV = 4 });
            documento.Archivio.Derivatori.Add(new DeDerivatore { Id = "D2", Codice = "D2", CodiceTariffa = "D2", Marca = "M", Serie = "S", NumeroUscite = 2, AttenuazioneTV = 14, PassaggioTV = 2 });
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 3, 2, 0, 0, 1, 1);
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            var manager = new ManagerFromWizardTV(documento);
            documento.Impianto.ImpiantoWizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto();

            List<NodeDerivatore> derivatori = documento.Impianto.GetNodes().OfType<NodeDerivatore>().ToList();
            Assert.Equal(3, derivatori.Count);
            Assert.All(derivatori, d => Assert.Equal("D2", d.DataElement?.Codice));
        }

        // A strong antenna (100 dBuV in band IV, 96 in V) gives 93 and 88 at the headend input; outlets 20.25 to 30 dB
        // away must get 45 to 70: even the least gain, 0.5, is too much, so the attenuator steps from 10 dB are
        // tried. With 10 dB the gain 7 gives 90 and 85 out, 60 to 69.75 at the outlets.
        [Fact]
        public void HeadendRegulationTriesTheAttenuatorStepsWhenNoGainFits()
        {
            Documento documento = Documento(Impianto.TipiImpianto.TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            antenna.LivelloIV = 100;
            antenna.LivelloV = 96;
            var manager = new ManagerFromWizardTV(documento);
            NodeCentralino nodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            ParametriImpianto parametri = documento.Impianto.ParametriImpianto;
            parametri.LivelloMinSegnalePreseTV = 45;
            parametri.LivelloMaxSegnalePreseTV = 70;
            parametri.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin = 10;
            parametri.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax = 20;

            Assert.True(nodeCentralino.AssegnaRegolazione(new LivelliTV { BandaIII = 30, BandaIV = 30, BandaV = 30 }, new LivelliTV { BandaIII = 20.25, BandaIV = 20.25, BandaV = 20.25 }, documento));

            Assert.True(nodeCentralino.AttenuatorePresente);
            Assert.Equal(10, nodeCentralino.AttenuatoreValue);
            Assert.Equal(7, nodeCentralino.IngressiUsati.Single().GuadagnoUHF);
        }

        [Fact]
        public void FibreTvPlantLevelsTheHeadendToTheTransmitterAndCarriesTheLevelsToTheOutlet()
        {
            Documento documento = Documento(Impianto.TipiImpianto.FIBRA_TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.CentralinoFibra = centralino;
            wizard.IngressiAntenna.Add(antenna);
            wizard.TrasmettitoreOttico = new DeTrasmettitoreOttico { Id = "TX", Codice = "TX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroNodiOtticiSupportati = 4, PotenzaMinimaIngresso = 70, PotenzaMassimaIngresso = 90, Attenuazione = 5, Gain = 20 };
            wizard.RicevitoreOtticoTV = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Connettore = ConnettoriFibra.SC_APC_FEMMINA, NumeroUscite = 2 };
            documento.Archivio.FibreOttiche.Add(new DeFibraOttica { Id = "BR", Codice = "BR", Marca = "M", Serie = "S", LunghezzaCavo = 2, Connettore = ConnettoriFibra.SC_APC_FEMMINA, Connettore2 = ConnettoriFibra.SC_APC_FEMMINA });

            new ManagerFromWizardFibraTV(documento).CostruisciImpianto();

            // Headend input 53 (IV) and 48 (V); the UHF gain brings the weaker band to the transmitter's mean input
            // (70 + 90) / 2 = 80: + 32, so 85 and 80 out. 10 m to the transmitter: 78 and 72; - 5 + 20 through the
            // optical link: 93 and 87 out of the receiver; 10 m to the tap 86 and 79, tapped 74 and 67; 10 m to
            // the outlet 67 and 59, - 1.
            Impianto impianto = documento.Impianto;
            Assert.Equal(80, impianto.NodeCentralino.SegnaleIN.LivelloVBanda.Valore, 6);
            Assert.Equal(93, impianto.GetNodes().OfType<NodeRicevitoreOttico>().Single().SegnaleIN.LivelloIVBanda.Valore, 6);
            NodePresa presa = Assert.Single(impianto.GetNodes().OfType<NodePresa>());
            Assert.Equal(66, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);
            Assert.Equal(58, presa.SegnaleUscita.LivelloVBanda.Valore, 6);
        }

        // A SAT+TV plant: one LNB at 80 dB on every band, TV+SAT outlets, brand M's multiswitch and PAR4 splitter.
        private static Documento DocumentoSatTV(out DeCentralino centralino, out IngressoAntennaWizard antenna)
        {
            Documento documento = Documento(Impianto.TipiImpianto.SAT_TV, out centralino, out antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.LNB = new DeLNB { Id = "LN", Codice = "LN" };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            wizard.PresaSATTV = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            wizard.MarcaMultiswitchSAT = "M";
            wizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.STANDARD;
            documento.Archivio.Switches.Add(new DeSwitch { Id = "MS", Codice = "MS", Marca = "M", TipoUscita = DeSwitch.TipiUscita.STANDARD, TipoGAC = DeSwitch.TipiGAC.ASSENTE, NumeroIngressiSAT = wizard.NumeroIngressiMultiswitchSAT, IngressoTVPresente = true, NumeroUsciteDerivate = 4, GuadagnoDiDerivazione = "0;4", AttenuazioneDiPassaggioSAT = 2, AttenuazioneDiPassaggioTV = 2, GuadagnoDerivazioneTV = -15 });
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P4", Codice = "P4", Marca = "M", Serie = "S", Tipo = TipologieDivisore.PAR4, NumeroUscite = 4, AttenuazioneSAT = 9 });
            return documento;
        }

        [Fact]
        public void SatTvPlantFeedsTheOutletFromTheLnbAndTheHeadendThroughTheMultiswitch()
        {
            Documento documento = DocumentoSatTV(out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 1, 1, 2, 0, 0, 1);   // one TV+SAT outlet
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);

            var manager = new ManagerFromWizardTVSAT(documento);
            wizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto(false);

            // 950 MHz: LNB 80, 10 m to the SAT head splitter 72.5, - 9 = 63.5; 7 m (4 m to the stair + one 3 m floor)
            // to the multiswitch 56.45, output gain 0; 13 m to the outlet 48.5, - 2 = 46.5.
            // Band IV: headend 93, 14 m to the multiswitch TV input 85.6, - 15 to the output 70.6, 13 m 63.3, - 1 = 62.3.
            NodePresa presa = Assert.Single(documento.Impianto.GetNodes().OfType<NodePresa>());
            Assert.Equal(46.5, presa.SegnaleUscita.Livello950.Valore, 6);
            Assert.Equal(62.3, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);
        }

        // Three floors in cascade: each floor closes a line of its own, and each line takes an output of the PAR4.
        [Fact]
        public void SatTvCascadeFeedsEveryFloorFromTheHeadSplitter()
        {
            Documento documento = DocumentoSatTV(out DeCentralino centralino, out IngressoAntennaWizard antenna);
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            documento.Impianto.PosizioneMultiswitch = Impianto.PosizioniMultiswitch.Cascata;
            documento.Impianto.Edificio.SetEdificioWizardValues(1, 3, 1, 2, 0, 0, 1);   // one TV+SAT outlet a floor
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);

            var manager = new ManagerFromWizardTVSAT(documento);
            wizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto(false);

            List<NodePresa> prese = documento.Impianto.GetNodes().OfType<NodePresa>().ToList();
            Assert.Equal(3, prese.Count);
            Assert.All(prese, p => Assert.True(p.SegnaleUscita.Livello950.Valore > 0));
        }

        [Fact]
        public void AFlatWhoseOutletsOutnumberEveryDividerGetsItsReceiverWithThatOutputLeftFree()
        {
            Documento documento = Documento(Impianto.TipiImpianto.FIBRA_TV_SAT, out _, out _);
            documento.Impianto.ImpiantoWizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", NumeroUscite = 1 };
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P2", Codice = "P2", Marca = "M", Serie = "S", NumeroUscite = 2 });
            var scala = ((List<Applicazione.Common.Structural.Scala>)typeof(Applicazione.Common.Structural.Edificio)
                .GetProperty("Scale", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(documento.Impianto.Edificio)).Single();
            var ui = scala.Piani[0].UnitaImmobiliari[0];
            ui.NumeroPreseTV = 3;   // one receiver output, three TV outlets, and no divider with three outputs

            NodeRicevitoreOttico ricevitore = new ManagerFromWizardTVSAT(documento).GetNodeRicevitorePerUI(scala, scala.Piani[0], ui);

            Assert.True(ricevitore.EsisteUscitaLibera);
        }

        // A fibre TV+SAT plant's defaults: the optical LNB looked up is the 32-output one, and so is the type the LNB picker filters by.
        [Fact]
        public void FibreTvSatDefaultsGiveTheOpticalLnbTypeOfTheLnbLookedUp()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                var documento = new Documento();
                documento.Impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_TV_SAT;
                ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
                wizard.ApplyDefaultData();
                Assert.Equal(documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodLNBOtticoODU32, wizard.LNBOttico.Codice);
                Assert.Equal(TipiLNBOttici.ODU_32, wizard.TipoLNBOttico);
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void DiagnosticsWarnAboutAnOutletAboveTheMaximumLevel()
        {
            Impianto impianto = ImpiantoTV().Impianto;
            impianto.ParametriImpianto.LivelloMaxSegnalePreseTV = 55;   // the outlet gets 55.6 in band IV
            impianto.Calcola();

            System.Type tipo = typeof(Documento).Assembly.GetType("Applicazione.Diagnostica.DiagnosticaManager");
            object manager = System.Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { impianto }, null);
            object risultato = tipo.GetMethod("AvviaDiagnostica", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
            object segnalazione = Assert.Single((IList)risultato.GetType().GetProperty("Segnalazioni").GetValue(risultato));
            Assert.Equal("F003", segnalazione.GetType().GetProperty("CodiceErrore").GetValue(segnalazione));
            Assert.Equal("WARNING", risultato.GetType().GetProperty("Esito").GetValue(risultato).ToString());
        }

        [Fact]
        public void EstimateRowsComeFromThePlantsComponentsAndCables()
        {
            Documento documento = ImpiantoTV();
            documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodesAccessoriFissaggioTV = string.Empty;  // as the shipped defaults give
            var preventivo = new Preventivo();
            // CtrlPreventivo fills the estimate through the internal PreventivoManager.
            System.Type tipo = typeof(Documento).Assembly.GetType("Applicazione.Biz.PreventivoManager");
            object manager = System.Activator.CreateInstance(tipo, true);
            var righe = (List<RigaPreventivo>)tipo.GetMethod("CreaPreventivo").Invoke(manager, new object[] { documento.Impianto, preventivo });
            Assert.Equal(new[] { "AN", "CE", "P2" }, preventivo.GetRighePreventivo(RigaPreventivo.Categorie.CENTRALE_TESTA_TV).Select(x => x.Codice).OrderBy(x => x));
            Assert.Equal(new[] { "CX", "D1", "PR" }, preventivo.GetRighePreventivo(RigaPreventivo.Categorie.DISTRIBUZIONE).Select(x => x.Codice).OrderBy(x => x));
            Assert.All(righe.Where(x => x.Codice != "CX"), x => Assert.Equal(1, x.Quantita));
            // The cable is billed by length: each line counts 4 cables, the riser into the head splitter 10 + 1 for TV,
            // so 4 x (10 + 4 + 10) + 11 x 10 = 206 m, one row.
            Assert.Equal(206, righe.Single(x => x.Codice == "CX").Quantita);
        }
    }
}
