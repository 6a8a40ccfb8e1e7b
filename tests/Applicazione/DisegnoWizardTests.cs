/*
 * Builds three-stair plants with the wizard's managers, TV alone or SAT with multiswitches, then
 * draws them for printing and checks the drawing's blocks and each outlet's label. Building values
 * are set on the Edificio and the building is constructed before a manager adds the headend and
 * the rest of the plant, which is the order both builders follow. Disegna draws a plant, checks
 * that every one of its six outlets carries the expected label text, tied to the outlet by its Id,
 * and returns the block names for each test to count. The last test goes through the print screen
 * control and checks that a change of sheet redraws a plant edited after loading.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Formati;
using Applicazione.Common.Nodes;
using Applicazione.UserControls;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // Plants built by the wizard's managers for three stairs (a head splitter output per stair), drawn by the
    // print screen through ImpiantoDrawer.
    public class DisegnoWizardTests
    {
        // Three stairs of one floor with two flats, one outlet each; 2- and 4-way splitters, a 2-output tap.
        private static Documento ImpiantoTV()
        {
            Documento documento = ImpiantoWizardTests.Documento(Impianto.TipiImpianto.TV, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            // The 4-way splitter and 2-output tap are added to the document's archive so the
            // manager has them to choose when it builds the distribution.
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "P4", Codice = "P4", CodiceTariffa = "P4", Marca = "M", Serie = "S", NumeroUscite = 4, AttenuazioneTV = 8 });
            documento.Archivio.Derivatori.Add(new DeDerivatore { Id = "D2", Codice = "D2", CodiceTariffa = "D2", Marca = "M", Serie = "S", NumeroUscite = 2, AttenuazioneTV = 14, PassaggioTV = 2 });
            documento.Impianto.Edificio.SetEdificioWizardValues(3, 1, 2, 0, 0, 1, 1);
            // The building must be constructed from the values just set before the manager builds
            // the plant on it.
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            var manager = new ManagerFromWizardTV(documento);
            // The headend built from the centralino and antenna is stored on the wizard before
            // CostruisciImpianto runs.
            documento.Impianto.ImpiantoWizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            manager.CostruisciImpianto();
            return documento;
        }

        // The same building with multiswitches on each stair; SAT alone leaves the terrestrial headend out.
        private static Documento ImpiantoSAT(Impianto.TipiImpianto tipo, Impianto.PosizioniMultiswitch posizione)
        {
            Documento documento = ImpiantoWizardTests.Documento(tipo, out DeCentralino centralino, out IngressoAntennaWizard antenna);
            documento.Impianto.PosizioneMultiswitch = posizione;
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            wizard.LNB = new DeLNB { Id = "LN", Codice = "LN" };
            wizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            // The same level, 80, is set on all four satellite bands.
            wizard.LivelloSegnale950 = wizard.LivelloSegnale1350 = wizard.LivelloSegnale1750 = wizard.LivelloSegnale2150 = 80;
            // One outlet element serves both as the SAT+TV and the SAT-only outlet.
            wizard.PresaSATTV = wizard.PresaSAT = new DePresa { Id = "PM", Codice = "PM", AttenuazioneTVOut = 1, AttenuazioneSATOut = 2 };
            wizard.MarcaMultiswitchSAT = "M";
            wizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.STANDARD;
            // The multiswitch's SAT input count is taken from the wizard, so the switch offered in
            // the archive matches what the wizard expects.
            documento.Archivio.Switches.Add(new DeSwitch { Id = "MS", Codice = "MS", Marca = "M", TipoUscita = DeSwitch.TipiUscita.STANDARD, TipoGAC = DeSwitch.TipiGAC.ASSENTE, NumeroIngressiSAT = wizard.NumeroIngressiMultiswitchSAT, IngressoTVPresente = true, NumeroUsciteDerivate = 4, GuadagnoDiDerivazione = "0;4", AttenuazioneDiPassaggioSAT = 2, AttenuazioneDiPassaggioTV = 2, GuadagnoDerivazioneTV = -15 });
            documento.Archivio.Divisori.Add(new DeDivisore { Id = "S4", Codice = "S4", Marca = "M", Serie = "S", NumeroUscite = 4, AttenuazioneSAT = 8, AttenuazioneTV = 8 });
            bool soloSAT = tipo == Impianto.TipiImpianto.SAT;
            // SAT alone and SAT+TV differ only in two of the building values and in whether the
            // headend is built.
            documento.Impianto.Edificio.SetEdificioWizardValues(3, 1, 2, soloSAT ? 0 : 2, soloSAT ? 1 : 0, 0, 1);
            documento.Impianto.Edificio.CostruisciEdificioDaDatiWizard(documento.Impianto);
            var manager = new ManagerFromWizardTVSAT(documento);
            if (!soloSAT)
                wizard.NodeCentralino = manager.CostruisciCentralinoConAntenne(centralino, new List<IngressoAntennaWizard> { antenna });
            // The flag tells the manager whether it builds without the terrestrial headend skipped
            // above.
            manager.CostruisciImpianto(soloSAT);
            return documento;
        }

        // Each outlet is drawn once with its label: the warnings of its computed levels before its name.
        private static List<string> Disegna(Documento documento)
        {
            vdDocument doc = DrawingTests.DisegnaPerStampa(documento);
            List<NodePresa> prese = documento.Impianto.GetNodes().OfType<NodePresa>().ToList();
            // Six outlets: three stairs, one floor, two flats, one outlet each.
            Assert.Equal(6, prese.Count);
            foreach (NodePresa presa in prese)
            {
                // An outlet's label is any text entity tagged with its Id through XProperties.
                var testi = doc.ActiveLayOut.Entities.OfType<vdText>().Where(t => t.XProperties.Any(x => Equals(x.PropValue, presa.Id))).Select(t => t.TextString);
                // A well-levelled outlet shows only its name; otherwise the label is its warnings,
                // a newline, then its name.
                Assert.Contains(presa.LevelsOK ? presa.Denominazione : presa.Segnalazioni + "\n" + presa.Denominazione, testi);
            }
            return DrawingTests.Blocchi(doc);
        }

        [Fact]
        public void TvPlantDrawsADropPerStairUnderTheHeadSplitter()
        {
            List<string> blocchi = Disegna(ImpiantoTV());
            // One headend, and one tap per stair, so three taps under the head splitter.
            Assert.Equal(1, blocchi.Count(b => b == "Centralino"));
            Assert.Equal(3, blocchi.Count(b => b == "Derivatore"));
            Assert.Equal(6, blocchi.Count(b => b.StartsWith("PresaSAT_TV")));
        }

        [Fact]
        public void SatTvPlantDrawsAMultiswitchPerStairInCascade()
        {
            Documento documento = ImpiantoSAT(Impianto.TipiImpianto.SAT_TV, Impianto.PosizioniMultiswitch.PIANO);
            List<string> blocchi = Disegna(documento);
            // The drawing has one multiswitch block for each switch node in the plant, however
            // many the manager built.
            Assert.Equal(documento.Impianto.GetNodes().OfType<NodeSwitch>().Count(), blocchi.Count(b => b == "Multiswitch"));
            Assert.Equal(1, blocchi.Count(b => b == "Parabola"));
            Assert.Equal(6, blocchi.Count(b => b.StartsWith("PresaSAT_TV")));
        }

        [Fact]
        public void SatPlantDrawsTheBasementMultiswitchesRadially()
        {
            Documento documento = ImpiantoSAT(Impianto.TipiImpianto.SAT, Impianto.PosizioniMultiswitch.SCANTINATO);
            List<string> blocchi = Disegna(documento);
            Assert.Equal(documento.Impianto.GetNodes().OfType<NodeSwitch>().Count(), blocchi.Count(b => b == "Multiswitch"));
            Assert.Equal(1, blocchi.Count(b => b == "Parabola"));
            // Without the terrestrial headend the drawing holds no Centralino block.
            Assert.DoesNotContain("Centralino", blocchi);
            Assert.Equal(6, blocchi.Count(b => b.StartsWith("PresaSAT_TV")));
        }

        // The print screen redraws on a change of sheet: an outlet cable changed in the model and a new sheet frame show.
        [Fact]
        public void PrintScreenRedrawsTheEditedPlantOnTheNewSheet()
        {
            Documento documento = ImpiantoTV();
            using (var form = new Form())
            {
                var ctrl = new CtrlStampaImpianto();
                form.Controls.Add(ctrl);
                ctrl.SetData(documento);
                ctrl.LoadData();
                form.Show();
                // Showing the form and pumping messages lets the control draw the plant once
                // before it is edited.
                Application.DoEvents();

                NodePresa presa = documento.Impianto.GetNodes().OfType<NodePresa>().First();
                var cavo = new DeCavo { Id = "CY", Codice = "CY" };
                // A cable with 60 attenuation at 470 on the outlet's incoming edge, followed by
                // Calcola, drives that outlet's levels out of range.
                cavo.Attenuazione.ValoreA470 = 60;
                presa.EdgeIn.DataElement = cavo;
                documento.Impianto.Calcola();
                // A stand-alone combo with the four sheet formats is passed as the handler's
                // sender, set to the index of A4_Orizzontale.
                var combo = new DevExpress.XtraEditors.ComboBoxEdit();
                combo.Properties.Items.AddRange(new object[] { "A4V", "A4O", "A3V", "A3O" });
                combo.SelectedIndex = (int)DatiFormatoFogli.Foglio.A4_Orizzontale;
                typeof(CtrlStampaImpianto).GetMethod("beCmbFormato_SelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { combo, System.EventArgs.Empty });

                vdDocument doc = ctrl.DocumentoVDraw;
                List<string> blocchi = DrawingTests.Blocchi(doc);
                // After the redraw there is exactly one A4 frame and one title block and no A3
                // frame.
                Assert.Equal(new[] { "A4", "Cartiglio" }, blocchi.Where(b => b == "A4" || b == "A3" || b == "Cartiglio").OrderBy(b => b));
                // The new cable's text appears once, showing the drawing was rebuilt from the
                // edited model.
                Assert.Single(doc.ActiveLayOut.Entities.OfType<vdText>(), t => t.TextString.StartsWith("CY"));
                Assert.False(presa.LevelsOK);
                // The outlet's label now starts with its warnings, as Disegna expects for an
                // outlet whose levels are not OK.
                Assert.Contains(doc.ActiveLayOut.Entities.OfType<vdText>(), t => t.TextString == presa.Segnalazioni + "\n" + presa.Denominazione);
            }
        }
    }
}
