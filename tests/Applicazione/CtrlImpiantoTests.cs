/*
 * Builds a small TV plant in code and shows it in the plant editor, plant tree and outlet summary.
 * Private fields and methods are reached by reflection to read the drawing, select a node, read
 * tree captions and read the summary's rows. Impianto must run before the editor is shown, because
 * the control draws and lists a plant that has already been calculated.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Events;
using Applicazione.UserControls;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // The plant editor as CtrlDati shows it: added hidden, SetData, then made visible (its Load
    // loads the drawing template and draws the plant).
    public class CtrlImpiantoTests
    {
        /// <summary>
        /// Links a to b with a cable edge stored as a's EdgeOut; any earlier out-edge of a is
        /// replaced.
        /// </summary>
        private static void Collega(Node a, Node b, double lunghezza)
        {
            var cavo = new DeCavo { Codice = "C100" };
            cavo.Attenuazione.ValoreA470 = 10;   // 1 dB every 10 m in band IV
            a.EdgeOut = new EdgeCO(a.Impianto) { DataElement = cavo, NodeA = a, NodeB = b, Lunghezza = lunghezza };
        }

        // Headend, one riser tap on the ground floor, one TV outlet.
        internal static Documento Impianto(out NodeDerivatore derivatore)
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Applicazione.Common.Impianto.TipiImpianto.TV;
            // The building is built from the wizard values before any node exists, so the outlet
            // can later be placed in one of its flats.
            impianto.Edificio.SetEdificioWizardValues(1, 1, 1, 0, 0, 1, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            derivatore = new NodeDerivatore(impianto) { IsMontante = true, Denominazione = "D1" };
            derivatore.AssegnaDataElement(new DeDerivatore { Codice = "DER2", NumeroUscite = 2, AttenuazioneTV = 12, PassaggioTV = 2 });
            // The tap takes a copy of the headend's position, so both start at the same point.
            derivatore.Posizione.Copy(impianto.NodeCentralino.Posizione);
            Collega(impianto.NodeCentralino, derivatore, 3);
            var presa = new NodePresa(impianto) { Denominazione = "P1" };
            presa.AssegnaDataElement(new DePresa { Codice = "PR1", Uso = DePresa.UsiPresa.TV });
            // Scale is non-public; Single throws unless the wizard has built exactly one stair.
            var scala = ((System.Collections.Generic.List<Applicazione.Common.Structural.Scala>)typeof(Applicazione.Common.Structural.Edificio)
                .GetProperty("Scale", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(impianto.Edificio)).Single();
            presa.SetDataPosizione(scala, scala.Piani[0], scala.Piani[0].UnitaImmobiliari[0]);
            // The outlet goes on the tap's free output, after it has been linked to the headend.
            Collega(derivatore.UscitaLibera, presa, 5);
            // Calcola fills the signal levels that the later asserts and the summary read.
            impianto.Calcola();
            return documento;
        }

        /// <summary>
        /// The control is shown only after SetData, so its Load already has the document to draw.
        /// </summary>
        internal static CtrlImpianto Mostra(Form host, Documento documento)
        {
            var ctrl = new CtrlImpianto { Visible = false };
            host.Controls.Add(ctrl);
            host.Show();
            ctrl.SetData(documento, documento.Impianto);
            ctrl.Visible = true;
            return ctrl;
        }

        internal static vdDocument Disegno(CtrlImpianto ctrl)
        {
            // Follows private vdraw, then BaseControl, then ActiveDocument; renaming any of them
            // breaks this chain at run time.
            object vdraw = typeof(CtrlImpianto).GetField("vdraw", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctrl);
            object baseControl = vdraw.GetType().GetProperty("BaseControl").GetValue(vdraw);
            return (vdDocument)baseControl.GetType().GetProperty("ActiveDocument").GetValue(baseControl);
        }

        /// <summary>
        /// A node counts as drawn when some block insert in the active layout has an extended
        /// property equal to the node's Id.
        /// </summary>
        private static bool Disegnato(vdDocument doc, Node node) =>
            doc.ActiveLayOut.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Any(i => i.XProperties.Any(x => Equals(x.PropValue, node.Id)));

        [Fact]
        public void TapAddedBelowTheSelectedTapIsLinkedCalculatedAndDrawn()
        {
            Documento documento = Impianto(out NodeDerivatore derivatore);
            // The new default tap (DER4, four outputs) is what AggiungiOggetto is expected to
            // place.
            documento.Impianto.DefaultDataElements.Derivatore = new DeDerivatore { Codice = "DER4", NumeroUscite = 4, AttenuazioneTV = 14, PassaggioTV = 2 };
            using (var host = new Form())
            {
                CtrlImpianto ctrl = Mostra(host, documento);
                Assert.True(Disegnato(Disegno(ctrl), derivatore));
                // Calls the private tree handler directly, as a click on the tap in the tree
                // would, so the add goes below that tap.
                typeof(CtrlImpianto).GetMethod("ctrlAlberoImpianto_NodeSelected", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ctrl, new object[] { ctrl, new NodeSelectedEventArgs(derivatore) });

                ctrl.AggiungiOggetto(new ButtonTag(TipiElemento.DERIVATORE));

                // The added node must be connected on the tap's output and be a tap itself.
                var nuovo = Assert.IsType<NodeDerivatore>(derivatore.GetNodeConnessoOut());
                Assert.Equal("DER4", nuovo.DataElement.Codice);
                // A non-zero band IV input level shows the plant was recalculated after the add.
                Assert.True(nuovo.SegnaleIN.LivelloIVBanda.Valore != 0);
                Assert.True(Disegnato(Disegno(ctrl), nuovo));
                Assert.True(documento.IsModified);
            }
        }

        // An accessory after an outlet with nothing on its own output yet: the plant tree still lists the rest.
        [Fact]
        public void PlantTreeListsThePlantPastAnAccessoryWithNothingOnItsOutput()
        {
            // The SAT plant is borrowed from a private static builder in DisegnoWizardTests.
            var documento = (Documento)typeof(DisegnoWizardTests).GetMethod("ImpiantoSAT", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { Applicazione.Common.Impianto.TipiImpianto.SAT_TV, Applicazione.Common.Impianto.PosizioniMultiswitch.PIANO });
            var prese = documento.Impianto.GetNodes().OfType<NodePresa>().ToList();
            // The accessory hangs off the first outlet and has nothing on its own output.
            Collega(prese[0], new NodeAccessorio(documento.Impianto), 2);
            using (var host = new Form())
            using (var albero = new CtrlAlberoImpianto())
            {
                host.Controls.Add(albero);
                host.Show();

                albero.SetData(documento);

                // Selecting the last outlet only works if the tree also listed the nodes beyond
                // the accessory.
                albero.SelectedNode = prese[prese.Count - 1];
                Assert.Same(prese[prese.Count - 1], albero.SelectedNode);
            }
        }

        // A plant that is wideband no more shows the designer captions of its SAT columns again.
        [Fact]
        public void PlantTreeCaptionsFollowTheDistributionType()
        {
            Documento documento = Impianto(out _);
            using (var albero = new CtrlAlberoImpianto())
            {
                // The same column object is read before and after each SetData, so its caption can
                // be compared directly.
                var colonna = (DevExpress.XtraTreeList.Columns.TreeListColumn)typeof(CtrlAlberoImpianto).GetField("tlcSegnaleOUT950", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(albero);
                string progetto = colonna.Caption;
                documento.Impianto.TipoDistribuzione = Applicazione.Common.Impianto.TipiDistribuzione.WIDEBAND;
                albero.SetData(documento);
                // Switching to WIDEBAND changes the caption; going back to CASCATA must restore
                // the designer's text.
                Assert.NotEqual(progetto, colonna.Caption);
                documento.Impianto.TipoDistribuzione = Applicazione.Common.Impianto.TipiDistribuzione.CASCATA;
                albero.SetData(documento);
                Assert.Equal(progetto, colonna.Caption);
            }
        }
    
        // The outlet summary lists building, stair, floor, flat and, under its flat, the outlet with its levels.
        [Fact]
        public void OutletSummaryShowsEachOutletWithItsLevelsUnderItsFlat()
        {
            Documento documento = Impianto(out NodeDerivatore derivatore);
            var presa = (NodePresa)derivatore.GetNodes().Find(n => n is NodePresa);
            using (var pannello = new CtrlRiepilogo())
            {
                // The Riepilogo type is looked up by name and built with the plant as its
                // constructor argument.
                pannello.SetData(documento, System.Activator.CreateInstance(typeof(Documento).Assembly.GetType("Applicazione.Common.Riepilogo"), documento.Impianto));

                var righe = (System.Collections.Generic.List<EdificioWizardRow>)typeof(CtrlRiepilogo).GetField("rows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pannello);
                // Five rows: building, stair, floor and flat, then the single outlet at index 4.
                Assert.Equal(5, righe.Count);
                Assert.Equal(presa.Segnale470TxtUM, righe[4].ValoreA470);
                // The outlet row points to the flat row as its parent.
                Assert.Equal(righe[3].ID, righe[4].ParentID);
            }
        }
    }
}
