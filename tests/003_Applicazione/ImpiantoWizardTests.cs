using System.Collections.Generic;
using System.Linq;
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
        // One flat with one TV outlet, built and calculated as the wizard's finish does.
        private static Documento ImpiantoTV()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.TV;
            ImpiantoWizard wizard = impianto.ImpiantoWizard;
            var cavo = new DeCavo { Id = "CX", Codice = "CX", CodiceTariffa = "CX", Marca = "M", Serie = "S" };
            cavo.Attenuazione.ValoreA470 = 10;               // 1 dB every 10 m in band IV
            cavo.Attenuazione.ValoreA862 = 20;
            wizard.CavoSorgenteCentrale = wizard.CavoMontante = wizard.CavoDistribuzione = cavo;
            wizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = 10;
            wizard.TV_FIBRA_DistanzaDerivatoreDivisore = 10;
            wizard.PresaTV = new DePresa { Id = "PR", Codice = "PR", CodiceTariffa = "PR", AttenuazioneTVOut = 1 };
            wizard.MarcaDerivatoriDiPianoTV = wizard.MarcaDivisori = "M";
            wizard.SerieDerivatoriDiPianoTV = wizard.SerieDivisori = "S";
            documento.Archivio.Derivatori.Add(new DeDerivatore { Id = "D1", Codice = "D1", CodiceTariffa = "D1", Marca = "M", Serie = "S", NumeroUscite = 1, AttenuazioneTV = 12, PassaggioTV = 2 });
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P2", Codice = "P2", CodiceTariffa = "P2", Marca = "M", Serie = "S", NumeroUscite = 2, AttenuazioneTV = 4 });
            var centralino = new DeCentralino { Id = "CE", Codice = "CE", CodiceTariffa = "CE", MaxUscitaUHF = 120 };
            centralino.Ingressi.Add(new DeCentralino.IngressoCentralino { Banda = BandeAntenna.IV_V, MaxUHF = 40 });
            var antenna = new IngressoAntennaWizard { Antenna = new DeAntenna { Id = "AN", Codice = "AN", CodiceTariffa = "AN", Bande = BandeAntenna.IV_V }, LivelloIV = 60, LivelloV = 60 };
            impianto.Edificio.SetEdificioWizardValues(1, 1, 1, 0, 0, 1, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);

            var manager = new ManagerFromWizardTV(documento);
            wizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto();
            return documento;
        }

        [Fact]
        public void TvPlantBuiltByTheWizardIsCalculatedFromAntennaToOutlet()
        {
            Impianto impianto = ImpiantoTV().Impianto;

            // Each cable costs 3 dB of connection at both ends. Band IV: 60 - 3 - 1 - 3 = 53 at the headend input,
            // + 40 = 93 out; 10 m to the head splitter 86, - 4 = 82; 4 m to the riser tap 75.6, tapped - 12 = 63.6;
            // 10 m to the outlet 56.6, - 1 = 55.6. Band V loses twice as much on each cable: 52.2.
            NodePresa presa = Assert.Single(impianto.GetNodes().OfType<NodePresa>());
            Assert.Equal(93, impianto.NodeCentralino.SegnaleIN.LivelloIVBanda.Valore, 6);
            Assert.Equal("D1", impianto.GetNodes().OfType<NodeDerivatore>().Single().DataElement.Codice);
            Assert.Equal(55.6, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);
            Assert.Equal(52.2, presa.SegnaleUscita.LivelloVBanda.Valore, 6);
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
