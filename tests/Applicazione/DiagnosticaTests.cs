/*
 * Checks the plant editor's diagnostics on a small SAT+TV plant built in code: the diagnostics
 * grid inside CtrlImpianto lists the low outlets as errors and a double-click on a row selects
 * that outlet and its drawn figure. A second test runs the internal DiagnosticaManager by
 * reflection and finds the warning for a switch output asked for more SCR frequencies than it
 * carries. A third drives the mast panel and checks the computed bending moment and its warning
 * against the mast height. Diagnostic rows are reached through Proprieta because their type is not
 * used by name here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Diagnostica;
using Applicazione.UserControls;
using Xunit;

namespace Tests
{
    // The plant editor's diagnostics panel (CtrlDiagnostica), filled by CtrlImpianto from DiagnosticaManager.
    public class DiagnosticaTests
    {
        private static T Campo<T>(object oggetto, string nome)
        {
            // Reads a non-public instance field by name; a wrong name gives a
            // NullReferenceException here.
            return (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);
        }

        /// <summary>
        /// Reads a public property by name, which serves for objects such as diagnostic rows and
        /// results whose types are only known at run time.
        /// </summary>
        private static object Proprieta(object oggetto, string nome) => oggetto.GetType().GetProperty(nome).GetValue(oggetto);

        // SAT+TV: LNB, one SCR multiswitch a floor (two floors, two flats each), one SAT+TV outlet a flat.
        private static Documento ImpiantoSatTv(out List<NodePresa> prese)
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.SAT_TV;
            impianto.NodeLNB = new NodeLNB(impianto) { Denominazione = "LNB1" };
            // The LNB and centralino each get a data element with just a code, enough for the
            // plant to calculate.
            impianto.NodeLNB.AssegnaDataElement(new DeLNB { Codice = "LNB4" });
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            // DrawingTests.Montante calls the factory for each switch it places, so every floor
            // gets its own new multiswitch node rather than a shared one.
            prese = DrawingTests.Montante(impianto, impianto.NodeLNB, () =>
            {
                var multiswitch = new NodeSwitch(impianto) { Denominazione = "MS" };
                multiswitch.AssegnaDataElement(new DeSwitch { Codice = "MS58", NumeroUsciteDerivate = 2 });
                return multiswitch;
            }, DePresa.UsiPresa.SAT_E_TV);
            // Calcola fills each outlet's levels and flags, which the tests read as LowLevels
            // afterwards.
            impianto.Calcola();
            return documento;
        }

        [Fact]
        public void PlantEditorListsTheLowOutletAmongTheErrorsAndADoubleClickOnItsRowSelectsIt()
        {
            Documento documento = ImpiantoSatTv(out List<NodePresa> prese);
            // First throws if no outlet is low, so this plant must leave at least one outlet below
            // level.
            NodePresa presa = prese.First(p => p.LowLevels);
            using (var host = new Form { Size = new Size(1000, 700) })
            {
                CtrlImpianto ctrl = CtrlImpiantoTests.Mostra(host, documento);
                var diagnostica = Campo<CtrlDiagnostica>(ctrl, "ctrlDiagnostica");
                var griglia = Campo<DevExpress.XtraGrid.GridControl>(diagnostica, "gridDiagnostica");
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(diagnostica, "gridViewDiagnostica");

                // The list is grouped by severity, errors first: the low outlets (P004) before the switch warnings.
                int riga = Enumerable.Range(0, vista.RowCount).Single(r => Proprieta(vista.GetRow(r), "Data") == presa);
                Assert.Equal("P004", Proprieta(vista.GetRow(riga), "CodiceErrore"));
                Assert.StartsWith("Errori", vista.GetRowCellDisplayText(riga, vista.Columns.ColumnByFieldName("Gruppo")));
                // The P004 rows counted from the top of the grid, up to the first other code, must
                // equal the number of low outlets: all low outlets come first and in one block.
                Assert.Equal(prese.Count(p => p.LowLevels), Enumerable.Range(0, vista.RowCount).TakeWhile(r => (string)Proprieta(vista.GetRow(r), "CodiceErrore") == "P004").Count());

                // The point is taken 5 pixels inside the last column's cell of that row, so it
                // falls on the row and not on a border.
                Rectangle cella = griglia.GetCellDisplayRectangle(griglia.Columns.Count - 1, riga, false);
                var doppioClic = new MouseEventArgs(MouseButtons.Left, 2, cella.X + 5, cella.Y + 5, 0);
                // The handler is invoked directly with the grid as sender and a left-button event
                // with two clicks.
                typeof(CtrlDiagnostica).GetMethod("gridDiagnostica_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(diagnostica, new object[] { griglia, doppioClic });

                Assert.Same(presa, Campo<object>(ctrl, "currentObject"));
                var figura = Campo<VectorDraw.Professional.vdPrimaries.vdFigure>(ctrl, "currentFigure");
                // The selected figure is tied to the outlet through an XProperty holding the
                // outlet's Id.
                Assert.Contains(figura.XProperties, x => Equals(x.PropValue, presa.Id));
            }
        }

        [Fact]
        public void SwitchOutputFeedingMoreScrFrequenciesThanItCarriesIsWarned()
        {
            Documento documento = ImpiantoSatTv(out List<NodePresa> prese);
            // Only the first outlet is switched to SCR, so exactly one switch output should be
            // warned.
            prese[0].TipoPresaSAT = NodePresa.TipiPresaSAT.SCR;   // one frequency, on an output carrying none
            // The outlet's incoming edge starts at the switch output feeding it; that output node
            // is what the warning has to point to.
            var uscita = (NodeUscitaSwitch)prese[0].EdgeIn.NodeA;

            // CtrlImpianto runs the check through the internal DiagnosticaManager.
            System.Type tipo = typeof(Documento).Assembly.GetType("Applicazione.Diagnostica.DiagnosticaManager");
            // The manager's constructor, taking the plant, may be non-public, so CreateInstance is
            // given both public and non-public binding flags.
            object manager = System.Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { documento.Impianto }, null);
            object risultato = tipo.GetMethod("AvviaDiagnostica", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);

            // Single with a predicate also fails if the S003 warning appears twice.
            object segnalazione = Assert.Single(((IList)Proprieta(risultato, "Segnalazioni")).Cast<object>(), s => (string)Proprieta(s, "CodiceErrore") == "S003");
            Assert.Same(uscita, Proprieta(segnalazione, "Data"));
            Assert.Contains(uscita.Denominazione, (string)Proprieta(segnalazione, "Descrizione"));
        }

        [Fact]
        public void MastPanelShowsTheMomentOfTheEnteredAntennaAndWarnsPastTheLimit()
        {
            var sostegno = new SostegnoPerAntenne();
            // With the section moments cleared, the total moment comes from the antennas entered
            // in this test only.
            sostegno.MomentiTratta.Clear();   // the antennas alone
            using (var host = new Form())
            using (var pannello = new CtrlSostegnoPerAntenne())
            {
                host.Controls.Add(pannello);
                host.Show();
                // No document is passed; the panel works on the mast object alone.
                pannello.SetData(null, sostegno);
                pannello.LoadData();
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(pannello, "gridViewMba");
                System.Func<string, double> valore = nome => System.Convert.ToDouble(Campo<DevExpress.XtraEditors.SpinEdit>(pannello, nome).EditValue);
                var avviso = Campo<DevExpress.XtraEditors.LabelControl>(pannello, "lblWarningMbt");

                // The add button's handler appends a row; the new row is the last one, whose
                // distance and force are then set.
                pannello.GetType().GetMethod("btnMbaAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannello, new object[] { pannello, System.EventArgs.Empty });
                int riga = vista.RowCount - 1;
                vista.SetRowCellValue(riga, vista.Columns.ColumnByFieldName("Distanza"), 2.0);
                vista.SetRowCellValue(riga, vista.Columns.ColumnByFieldName("Forza"), 900.0);

                Assert.Equal(1620, valore("seMbt"));    // 2 m x 900 x 0.9 (mast up to 20 m): within 1650
                Assert.False(avviso.Visible);

                Campo<DevExpress.XtraEditors.ComboBoxEdit>(pannello, "cmbAltezzaDalSuolo").SelectedIndex = (int)SostegnoPerAntenne.AltezzeSostegno.OTRE_20_METRI;

                // Above 20 m the same antenna gives 2 x 900 = 1800 with no reduction factor, past
                // the 1650 limit, so the warning label turns visible.
                Assert.Equal(1800, valore("seMbt"));
                Assert.True(avviso.Visible);
            }
        }
    }
}
