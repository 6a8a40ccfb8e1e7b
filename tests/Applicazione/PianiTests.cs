/*
 * Exercises floor and unit creation in CtrlImpianto: a plant with one tap comes from
 * CtrlImpiantoTests.Impianto, CtrlImpiantoTests.Mostra hosts the control on a sized, shown form,
 * and the tap is selected by calling the private tree handler as a click would. The dialogs the
 * actions open, new floor, question and unit picker, are answered through
 * CataloghiTests.AllaFinestra, registered before the action that opens them. The last test drives
 * FrmSelezionaUI on its own.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using Applicazione.Events;
using Applicazione.Forms;
using Applicazione.UserControls;
using Applicazione.UserControls.CtrlProperty;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Xunit;

namespace Tests
{
    // Floors and units added while editing the plant in CtrlImpianto.
    public class PianiTests
    {
        /// <summary>
        /// Scale is non-public on Edificio and read by reflection; Single throws unless the
        /// building has exactly one staircase.
        /// </summary>
        private static Scala Scala(Documento documento) =>
            ((System.Collections.Generic.List<Scala>)typeof(Edificio).GetProperty("Scale", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(documento.Impianto.Edificio)).Single();

        [Fact]
        public void FloorAddedFromTheTapsFloorRowJoinsTheStairAndHoldsTheTap()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            Scala scala = Scala(documento);
            foreach (Node node in derivatore.GetNodes())   // the tap, its outputs and the outlet on the ground floor
                node.SetDataPosizione(scala, scala.Piani[0], scala.Piani[0].UnitaImmobiliari[0]);
            using (var host = new Form { Width = 1200, Height = 900 })
            {
                CtrlImpianto ctrl = CtrlImpiantoTests.Mostra(host, documento);
                // Calling the selection handler directly loads the tap into the property panels as
                // a tree click would.
                typeof(CtrlImpianto).GetMethod("ctrlAlberoImpianto_NodeSelected", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ctrl, new object[] { ctrl, new NodeSelectedEventArgs(derivatore) });
                var pannello = ModificaImpiantoTests.Campo<CtrlPropertyDerivatore>(ModificaImpiantoTests.Campo<CtrlPropertyOggetto>(ctrl, "ctrlPropertyOggetto"), "ctrlPropertyDerivatore");
                var griglia = ModificaImpiantoTests.Campo<PropertyGridControl>(pannello, "propGrid");
                // Focusing the floor row and showing its editor makes the floor combo the active
                // editor.
                griglia.FocusedRow = ModificaImpiantoTests.Campo<EditorRow>(pannello, "erPiano");
                griglia.ShowEditor();
                var combo = (ImageComboBoxEdit)griglia.ActiveEditor;

                // Picking the last combo item opens FrmNuovoPiano; this callback names the floor
                // Attico, asks for 3 units and confirms.
                CataloghiTests.AllaFinestra(finestra =>
                {
                    var dialogo = (FrmNuovoPiano)finestra;
                    ModificaImpiantoTests.Campo<TextEdit>(dialogo, "txtNome").Text = "Attico";
                    ModificaImpiantoTests.Campo<SpinEdit>(dialogo, "seNumeroUI").Value = 3;
                    ModificaImpiantoTests.Campo<SimpleButton>(dialogo, "btnConferma").PerformClick();
                });
                combo.SelectedIndex = combo.Properties.Items.Count - 1;   // "add floor"

                Piano attico = scala.Piani.Single(p => p.Nome == "Attico");
                // One floor before and the new one after make two, Attico has the three units
                // asked for, and the tap now sits in the first of them.
                Assert.Equal(2, scala.Piani.Count);
                Assert.Equal(3, attico.UnitaImmobiliari.Count);
                Assert.Same(attico, derivatore.Piano);
                Assert.Equal(attico.UnitaImmobiliari[0].Id, derivatore.Posizione.IdUnitaImmobiliare);
            }
        }

        // A splitter on a tap whose through line is free goes there once the user says so, in the unit picked in FrmSelezionaUI.
        [Fact]
        public void SplitterOnTheTapsThroughLineTakesTheUnitPickedByTheUser()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            documento.Impianto.DefaultDataElements.Divisore = new DeDivisore { Codice = "DIV4", NumeroUscite = 4, AttenuazioneTV = 8 };
            documento.Impianto.DefaultDataElements.CavoDistribuzione = new DeCavo { Codice = "C100" };
            Scala scala = Scala(documento);
            Piano piano = scala.Piani[0];
            var interno2 = new UnitaImmobiliare { Nome = "Interno 2" };
            // Interno 2 becomes the floor's second unit, index 1, the one the picker selects
            // below.
            piano.UnitaImmobiliari.Add(interno2);
            foreach (Node node in derivatore.GetNodes())
                node.SetDataPosizione(scala, piano, piano.UnitaImmobiliari[0]);
            using (var host = new Form { Width = 1200, Height = 900 })
            {
                CtrlImpianto ctrl = CtrlImpiantoTests.Mostra(host, documento);
                typeof(CtrlImpianto).GetMethod("ctrlAlberoImpianto_NodeSelected", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ctrl, new object[] { ctrl, new NodeSelectedEventArgs(derivatore) });

                // Nested handlers: the outer one answers the question, and the inner one, armed
                // inside it, catches the FrmSelezionaUI that follows.
                CataloghiTests.AllaFinestra(domanda =>
                {
                    CataloghiTests.AllaFinestra(finestra =>
                    {
                        var dialogo = (FrmSelezionaUI)finestra;
                        // Index 1 picks Interno 2, the units being listed in the floor's order.
                        ModificaImpiantoTests.Campo<ComboBoxEdit>(dialogo, "cmbListaUI").SelectedIndex = 1;
                        ModificaImpiantoTests.Campo<SimpleButton>(dialogo, "btnConferma").PerformClick();
                    });
                    // Setting DialogResult on a modal form closes it with that result, here Yes.
                    domanda.DialogResult = DialogResult.Yes;
                });
                ctrl.AggiungiOggetto(new ButtonTag(TipiElemento.DIVISORE));

                // The new splitter hangs on the tap's through line, sits in the unit picked, and
                // is the only splitter in the plant.
                var divisore = Assert.IsType<NodeDivisore>(derivatore.EdgeOut.NodeB);
                Assert.Same(interno2, divisore.UnitaImmobiliare);
                Assert.Equal(1, documento.Impianto.GetNodes().Count(n => n is NodeDivisore));
            }
        }

        // On a floor with no units the picker has nothing to pick: Conferma picks no unit and leaves the dialog open.
        [Fact]
        public void UnitPickerOnAFloorWithoutUnitsConfirmsNothing()
        {
            using (var dialogo = new FrmSelezionaUI())
            {
                // A floor given only a name has no units for the combo to list.
                dialogo.SetData(new Piano { Nome = "Attico" });
                // Shown modelessly, so the click below returns at once and DialogResult can be
                // read.
                dialogo.Show();
                ModificaImpiantoTests.Campo<SimpleButton>(dialogo, "btnConferma").PerformClick();

                // No unit is chosen and the result is not OK, so a caller waiting on ShowDialog
                // would see no confirmation.
                Assert.Null(dialogo.UI);
                Assert.NotEqual(DialogResult.OK, dialogo.DialogResult);
            }
        }
    }
}
