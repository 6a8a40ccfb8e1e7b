/*
 * Drives the estimate panel end to end: each test builds the wizard's TV plant, opens the panel by
 * focusing the estimate's node in a real CtrlDati navigator, then presses private button handlers
 * by reflection and checks the document's estimate rows, the grids and the totals. The modal
 * windows a handler opens are answered by callbacks registered through CataloghiTests.AllaFinestra
 * before the press. Private fields and properties (the estimate, its row list, grid views, spin
 * editors) are reached through the small reflection helpers at the top. Tests that search the
 * program catalogue start and close the application's data folder around their body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Common;
using Applicazione.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests
{
    // The estimate screen as the navigator shows it (CtrlDati, Preventivo node), driven through its buttons;
    // the dialogs it opens are answered as a person would (CataloghiTests.AllaFinestra).
    public class CtrlPreventivoTests
    {
        /// <summary>
        /// Reads a non-public instance field by name. GetField returns null for a wrong name, so a
        /// misspelt field fails here with a NullReferenceException rather than an assertion.
        /// </summary>
        private static T Campo<T>(object oggetto, string nome) =>
            (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);

        /// <summary>
        /// Calls a private event handler directly, with the panel itself as sender and
        /// EventArgs.Empty, as if its button had been clicked.
        /// </summary>
        private static void Premi(object pannello, string gestore) =>
            pannello.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannello, new object[] { pannello, EventArgs.Empty });

        /// <summary>
        /// Every descendant control of type T: first the parent's direct children that match, then,
        /// child by child, the matches found recursively below each one.
        /// </summary>
        private static IEnumerable<T> Tutti<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(Tutti<T>));

        /// <summary>
        /// The estimate lives in a non-public property of Documento, so it is read by reflection on
        /// each call.
        /// </summary>
        private static Preventivo PreventivoDi(Documento documento) =>
            (Preventivo)typeof(Documento).GetProperty("Preventivo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documento);

        /// <summary>
        /// Returns the estimate's own list object, so rows added to it in a test are seen by the
        /// panel and the estimate.
        /// </summary>
        private static List<RigaPreventivo> Righe(Preventivo preventivo) =>
            (List<RigaPreventivo>)typeof(Preventivo).GetProperty("RighePreventivo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preventivo);

        private static Documento ImpiantoTV()
        {
            // Starts from the wizard-built TV plant shared with ImpiantoWizardTests; every test
            // here works on this plant with its default TV fixing accessory codes cleared.
            Documento documento = ImpiantoWizardTests.ImpiantoTV();
            documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodesAccessoriFissaggioTV = string.Empty;
            return documento;
        }

        // The navigator's panel for the node whose tag is the given object.
        private static T Pannello<T>(Form host, Documento documento, object dato) where T : Control
        {
            // The navigator needs a DocManager over the document and a handle on screen, so it is
            // added to the host form and shown before any node is focused.
            var navigatore = new CtrlDati { Dock = DockStyle.Fill };
            navigatore.SetDocManager(new Applicazione.Biz.DocManager(documento), null);
            host.Controls.Add(navigatore);
            host.Show();
            // The navigator's tree and its tree manager are private; the manager's
            // SearchInTreeByTag finds the node whose tag is the given object.
            var albero = Campo<DevExpress.XtraTreeList.TreeList>(navigatore, "treeList");
            object gestore = Campo<object>(navigatore, "treeViewManager");
            albero.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)gestore.GetType().GetMethod("SearchInTreeByTag", new[] { typeof(object) }).Invoke(gestore, new[] { dato });
            // Focusing the node is what makes the navigator put the matching panel in
            // CurrentControl; IsType fails the test if a different panel came up.
            return Assert.IsType<T>(navigatore.CurrentControl);
        }

        private static CtrlPreventivo Preventivo(Form host, Documento documento) => Pannello<CtrlPreventivo>(host, documento, PreventivoDi(documento));

        private static void Genera(CtrlPreventivo pannello)
        {
            // The answer to the confirmation message is registered before the press, as every
            // dialog answer in these tests is.
            CataloghiTests.AllaFinestra(f => f.Close());   // "estimate generated"
            Premi(pannello, "btnGeneraPreventivo_Click");
        }

        [Fact]
        public void GenerateFillsTheGridWithThePlantsComponentsAndTheTotals()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);

                var vista = Campo<GridView>(pannello, "gridViewPreventivo");
                List<RigaPreventivo> righe = Righe(PreventivoDi(documento));
                // The grid's rows, read back through the view, hold the six plant component codes,
                // compared in sorted order so the grid's own order does not matter.
                Assert.Equal(new[] { "AN", "CE", "CX", "D1", "P2", "PR" }, Enumerable.Range(0, vista.RowCount).Select(i => ((RigaPreventivo)vista.GetRow(i)).Codice).OrderBy(c => c));
                // CX is the one code whose quantity is checked; the regenerate test below reuses
                // the same 206 to show it is not doubled.
                Assert.Equal(206, righe.Single(r => r.Codice == "CX").Quantita);
                // The panel's total spin shows the estimate's own GetImporto value, converted
                // because the spin's EditValue is not a double.
                Assert.Equal(PreventivoDi(documento).GetImporto(), Convert.ToDouble(Campo<SpinEdit>(pannello, "seTotaleImporto").EditValue));
            }
        }

        // Regenerating asks first when the estimate holds typed lines, keeps them and rebuilds the plant's rows once.
        [Fact]
        public void RegenerateKeepsTheTypedLinesAndDoesNotDoubleThePlantsRows()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                List<RigaPreventivo> righe = Righe(PreventivoDi(documento));
                // GeneratoUtente marks the row as typed by the user, not produced from the plant;
                // it is this flag that regeneration has to respect.
                var digitata = new RigaPreventivo { Codice = "MANO", Prezzo = 40, GeneratoUtente = true };
                righe.Add(digitata);

                string domanda = null;
                // The outer callback answers the regenerate question; the nested one is registered
                // before Yes is clicked, because the "estimate generated" message follows the Yes.
                CataloghiTests.AllaFinestra(f =>
                {
                    domanda = f.Text;
                    CataloghiTests.AllaFinestra(g => g.Close());   // "estimate generated"
                    ((Button)f.AcceptButton).PerformClick();       // Yes
                });
                Premi(pannello, "btnGeneraPreventivo_Click");

                Assert.NotNull(domanda);
                righe = Righe(PreventivoDi(documento));
                // Seven rows are the six plant rows plus the typed MANO row; a doubled plant would
                // give thirteen, and CX would read 412 instead of 206.
                Assert.Equal(7, righe.Count);
                Assert.Contains(digitata, righe);
                Assert.Equal(206, righe.Single(r => r.Codice == "CX").Quantita);
            }
        }

        [Fact]
        public void ALineChosenInTheCatalogueSearchIsAddedAndItsItemEntersTheDocument()
        {
            // The catalogue search needs the program archive loaded; Avvia prepares a folder for
            // it and the finally block always hands that folder back to Chiudi.
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = ImpiantoTV();
                // Any first accessory of the program archive will do; the test only follows it by
                // object identity through the search grid.
                DeAccessorio scelto = Applicazione.Biz.DataStoreManager.ArchivioProgramma.Accessori.First();
                using (var host = new Form())
                {
                    CtrlPreventivo pannello = Preventivo(host, documento);
                    CataloghiTests.AllaFinestra(f =>
                    {
                        // Single also proves the search dialog contains exactly one search
                        // control.
                        var cerca = Tutti<CtrlCercaDataElement>(f).Single();
                        GridView vista = Campo<Applicazione.Archivi.UserControls.GridExt.GridDataElements>(cerca, "gridDataElements").GridView;
                        // The row is found by comparing each grid row with the chosen element by
                        // reference, so it must be the same instance the archive returned.
                        int riga = Enumerable.Range(0, vista.RowCount).First(i => vista.GetRow(i) == scelto);
                        vista.FocusedRowHandle = riga;
                        // A double-click on the row chooses it (the select button is off until something is chosen).
                        var griglia = vista.GridControl;
                        // The row is scrolled into view and the cursor placed at the middle of its
                        // first cell before the protected OnDoubleClick is raised by reflection,
                        // so the click falls on that row.
                        griglia.FirstDisplayedScrollingRowIndex = riga;
                        var cella = griglia.GetCellDisplayRectangle(0, riga, false);
                        Cursor.Position = griglia.PointToScreen(new System.Drawing.Point(cella.X + cella.Width / 2, cella.Y + cella.Height / 2));
                        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { EventArgs.Empty });
                        CataloghiTests.Ok(f);
                    });
                    Premi(pannello, "btnAggiungiDaRicerca_Click");

                    RigaPreventivo riga = Assert.Single(Righe(PreventivoDi(documento)));
                    Assert.Equal(scelto.Codice, riga.Codice);
                    Assert.Equal(scelto.Prezzo, riga.Prezzo);
                    Assert.True(riga.GeneratoUtente);
                    // Choosing from the program catalogue also copies the item into the document's
                    // own archive, marked ArchivioDocumento, matched here by code.
                    Assert.Contains(documento.Archivio.Accessori, a => a.Codice == scelto.Codice && a.TipoArchivio == DataElement.TipiArchivio.ArchivioDocumento);
                    // The panel's grid is refreshed after the add: one row for the one estimate
                    // line.
                    Assert.Equal(1, Campo<GridView>(pannello, "gridViewPreventivo").RowCount);
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void TheCatalogueSearchsButtonsWorkWhileItListsItemsOnly()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = ImpiantoTV();
                DeAccessorio scelto = Applicazione.Biz.DataStoreManager.ArchivioProgramma.Accessori.First();
                using (var host = new Form())
                using (var cerca = new CtrlCercaDataElement())
                {
                    host.Controls.Add(cerca);
                    host.Show();
                    // SelezioneLibera is set on the filter in this first load, which lists
                    // accessories; the second load below uses a series filter instead.
                    cerca.SetData(documento, null, new Applicazione.Archivi.Filtri.FiltroDataElement { TipoElementoDaCercare = DataElement.Tipi.ACCESSORIO, SelezioneLibera = true });
                    cerca.LoadData();
                    GridView vista = Campo<Applicazione.Archivi.UserControls.GridExt.GridDataElements>(cerca, "gridDataElements").GridView;
                    // Focusing the chosen row is enough for the select button to become enabled,
                    // which the next assertion checks before clicking it.
                    vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).First(i => vista.GetRow(i) == scelto);
                    var seleziona = Campo<SimpleButton>(cerca, "btnSeleziona");
                    Assert.True(seleziona.Enabled);
                    seleziona.PerformClick();
                    // After the select button, GetRigaPreventivo returns a line built from the
                    // focused element.
                    Assert.Equal(scelto.Codice, cerca.GetRigaPreventivo().Codice);

                    // A series no accessory has leaves the list empty: nothing to select or show.
                    cerca.SetData(documento, null, new Applicazione.Archivi.Filtri.FiltroDataElement { TipoElementoDaCercare = DataElement.Tipi.ACCESSORIO, Serie = "NESSUNA" });
                    cerca.LoadData();
                    // The same view object is read again; LoadData refills the existing grid
                    // rather than replacing it.
                    Assert.Equal(0, vista.RowCount);
                    Assert.False(seleziona.Enabled);
                    Assert.False(Campo<SimpleButton>(cerca, "btnVisualizzaDettagli").Enabled);
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void ALineTypedInItsDialogIsAddedOnOkOnly()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                // A code typed and then cancelled must leave the estimate untouched, so Cancel is
                // pressed with the field already filled.
                CataloghiTests.AllaFinestra(f => { CataloghiTests.Trova<TextEdit>(f, "txtCodice").Text = "ALTRO"; f.CancelButton.PerformClick(); });
                Premi(pannello, "btnAggiungiRigaPreventivo_Click");
                Assert.Empty(Righe(PreventivoDi(documento)));

                object imponibile = null;
                CataloghiTests.AllaFinestra(f =>
                {
                    CataloghiTests.Trova<TextEdit>(f, "txtCodice").Text = "POSA";
                    CataloghiTests.Trova<TextEdit>(f, "txtDescrizione").Text = "Posa in opera";
                    // SpinEdit values are set as decimals, the type the editors use for numbers
                    // here.
                    CataloghiTests.Trova<SpinEdit>(f, "sePrezzoPubblico").EditValue = 25m;
                    CataloghiTests.Trova<SpinEdit>(f, "seQuantita").EditValue = 3m;
                    // Read while the dialog is still open: 25 x 3 = 75 is computed by the dialog
                    // from price and quantity, before OK.
                    imponibile = CataloghiTests.Trova<SpinEdit>(f, "seImponibile").EditValue;   // shown as soon as the quantity is typed
                    CataloghiTests.Ok(f);
                });
                Premi(pannello, "btnAggiungiRigaPreventivo_Click");
                // Six decimal places absorb rounding from the decimal to double conversion.
                Assert.Equal(75.0, Convert.ToDouble(imponibile), 6);

                RigaPreventivo riga = Assert.Single(Righe(PreventivoDi(documento)));
                // Codice, description and taxable amount come from the dialog; GeneratoUtente true
                // marks the line as typed rather than generated.
                Assert.Equal(new object[] { "POSA", "Posa in opera", 75.0, true }, new object[] { riga.Codice, riga.Descrizione, riga.Imponibile, riga.GeneratoUtente });
                // 91.5 is 75 x 1.22, so the panel's total carries tax on top of the line's 75
                // taxable amount.
                Assert.Equal(91.5, Convert.ToDouble(Campo<SpinEdit>(pannello, "seTotaleImporto").EditValue), 6);
            }
        }

        // In the line dialog no editor lies over another, so the category combo's button can be clicked.
        [Fact]
        public void TheLineDialogsEditorsDoNotCoverOneAnother()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                List<BaseEdit> editori = null;
                // The editors are collected while the dialog is open, since they are disposed once
                // it closes.
                CataloghiTests.AllaFinestra(f => { editori = Tutti<BaseEdit>(f).ToList(); f.CancelButton.PerformClick(); });
                Premi(pannello, "btnAggiungiRigaPreventivo_Click");

                // Checking that the category combo was found keeps the overlap test from passing
                // on an empty list.
                Assert.Contains(editori, e => e.Name == "cmbCategoriaElemento");
                // Every ordered pair of distinct editors whose bounds intersect is named as "a/b";
                // an empty result means no editor overlaps another.
                Assert.Empty(editori.SelectMany(a => editori.Where(b => a != b && a.Bounds.IntersectsWith(b.Bounds)).Select(b => a.Name + "/" + b.Name)));
            }
        }

        // A line's VAT rate, a whole percentage, shows as typed in the line dialog.
        [Fact]
        public void ALinesVatRateShowsAsTypedInItsDialog()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                string aliquota = null;
                CataloghiTests.AllaFinestra(f =>
                {
                    var iva = CataloghiTests.Trova<SpinEdit>(f, "seIva");
                    iva.EditValue = 22m;
                    aliquota = iva.DisplayText;
                    f.CancelButton.PerformClick();
                });
                Premi(pannello, "btnAggiungiRigaPreventivo_Click");

                // The text is compared with 22 formatted as "n2" in the current culture, so it
                // fails if the editor scales the value, for example to 0.22 or 2200.
                Assert.Equal(22m.ToString("n2"), aliquota);
            }
        }

        // The rate chosen in the VAT dialog reaches every row, the grid's VAT column and the totals.
        [Fact]
        public void VatAppliedToAllRowsShowsInTheGridAndTheTotals()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                List<RigaPreventivo> righe = Righe(PreventivoDi(documento));
                // A price is given to every row so the taxable total, and with it the VAT below,
                // is not zero.
                righe.ForEach(r => r.Prezzo = 10);

                // The VAT dialog is expected to hold exactly one spin editor, the rate; 10 is
                // typed there and confirmed.
                CataloghiTests.AllaFinestra(f => { Tutti<SpinEdit>(f).Single().EditValue = 10m; CataloghiTests.Ok(f); });
                Premi(pannello, "btnApplicaIva_Click");

                // The rate is written onto each row object of the estimate's list, not only shown
                // in the grid.
                Assert.All(righe, r => Assert.Equal(10, r.AliquotaIva));
                var vista = Campo<GridView>(pannello, "gridViewPreventivo");
                Assert.Equal(10.0, Convert.ToDouble(vista.GetRowCellValue(0, Campo<DevExpress.XtraGrid.Columns.GridColumn>(pannello, "gcIVA"))));
                // At a 10 percent rate the VAT spin shows a tenth of the estimate's taxable total:
                // with a 500 taxable total it would read 50.
                Assert.Equal(PreventivoDi(documento).GetImponibile() * 0.1, Convert.ToDouble(Campo<SpinEdit>(pannello, "seIva").EditValue), 6);
            }
        }

        // The update-price button gives each line the price its item has now in the document's catalogue.
        [Fact]
        public void UpdatePriceGivesEachLineItsCataloguePrice()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                RigaPreventivo divisore = Righe(PreventivoDi(documento)).Single(r => r.Codice == "P2");
                // The price changes in the document's own archive, not the program's, and the line
                // is set to a different price so the update is visible.
                documento.Archivio.Divisori.Single(d => d.Codice == "P2").Prezzo = 12;
                divisore.Prezzo = 10;

                Premi(pannello, "btnAggiornaPrezzo_Click");

                // The same row object is updated in place, so the reference taken before the press
                // sees the new price.
                Assert.Equal(12, divisore.Prezzo);
            }
        }

        // Duplicate adds a second line like the focused one that is edited apart from it.
        [Fact]
        public void DuplicateAddsACopyOfTheFocusedLineThatIsEditedApart()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                var vista = Campo<GridView>(pannello, "gridViewPreventivo");
                // Row handle 0 is the first visible row; its object is the line the duplicate
                // handler copies.
                vista.FocusedRowHandle = 0;
                var focalizzata = (RigaPreventivo)vista.GetFocusedRow();

                Premi(pannello, "btnDuplica_Click");
                // The copy is appended at the end of the estimate's list.
                RigaPreventivo copia = Righe(PreventivoDi(documento)).Last();
                // Changing only the copy's quantity and then finding it different from the
                // original shows the two rows are separate objects.
                copia.Quantita = focalizzata.Quantita + 1;

                // Seven rows: the six generated plus the duplicate.
                Assert.Equal(7, Righe(PreventivoDi(documento)).Count);
                Assert.Equal(focalizzata.Codice, copia.Codice);
                Assert.NotEqual(focalizzata.Quantita, copia.Quantita);
            }
        }

        // Copy puts the estimate's rows on the clipboard; paste adds them to another document's estimate.
        // Text that is no estimate is refused with a message and changes nothing.
        [Fact]
        public void RowsCopiedFromOneEstimatePasteIntoAnother()
        {
            // The destination is a new empty document, so every row it ends with comes from the
            // paste.
            Documento origine = ImpiantoTV(), destinazione = new Documento();
            using (var host = new Form())
            using (var altro = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, origine);
                Genera(pannello);
                // The copy handler shows a message once the rows are on the clipboard; it is
                // closed as it opens.
                CataloghiTests.AllaFinestra(f => f.Close());
                Premi(pannello, "btnCopiaPreventivo_Click");

                CtrlPreventivo incolla = Preventivo(altro, destinazione);
                CataloghiTests.AllaFinestra(f => f.Close());
                Premi(incolla, "btnIncollaPreventivo_Click");

                List<RigaPreventivo> copiate = Righe(PreventivoDi(destinazione));
                // Code and quantity joined per row, in list order, must match between source and
                // destination, so order and quantities both survive the trip.
                Assert.Equal(Righe(PreventivoDi(origine)).Select(r => r.Codice + r.Quantita), copiate.Select(r => r.Codice + r.Quantita));
                Assert.Equal(copiate.Count, Campo<GridView>(incolla, "gridViewPreventivo").RowCount);

                // The system clipboard is replaced by plain text that is not an estimate.
                Clipboard.SetText("non un preventivo");
                string errore = null;
                CataloghiTests.AllaFinestra(f => { errore = f.Text; f.Close(); });
                Premi(incolla, "btnIncollaPreventivo_Click");
                Assert.NotNull(errore);
                // Six is still the count from the first paste; the refused paste added nothing.
                Assert.Equal(6, Righe(PreventivoDi(destinazione)).Count);
            }
        }

        // Grouping materials shows (and hands export and print) one line per code with the summed quantity.
        // Export itself stops here: its file-type list is a hidden text (blank), so Mono's dialog answers no type.
        [Fact]
        public void GroupedMaterialsShowOneLinePerCodeAndExportAsksWhereToSave()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                // A typed CX line of 4 is added beside the generated CX line of 206, so grouping
                // has two lines with the same code to merge.
                Righe(PreventivoDi(documento)).Add(new RigaPreventivo { Codice = "CX", Quantita = 4, Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE, GeneratoUtente = true });
                // Checking the box is what swaps the visible grid; no handler is invoked directly.
                Campo<CheckEdit>(pannello, "chkRaggruppaMateriali").Checked = true;

                var vista = Campo<GridView>(pannello, "gridViewPreventivoRaggruppato");
                Assert.True(vista.GridControl.Visible);
                Assert.False(Campo<GridView>(pannello, "gridViewPreventivo").GridControl.Visible);
                // Still six rows, because the two CX lines become one.
                Assert.Equal(6, vista.RowCount);
                // 206 + 4 = 210, the summed quantity on the grouped row read at index 2.
                Assert.Equal(210.0, Convert.ToDouble(vista.GetRowCellValue(2, vista.Columns["Quantita"])));

                // The dialog opens in the folder last saved in: an empty one of the test's (Mono's dialog hangs on a
                // folder that no longer exists, and may deadlock closing while it draws a folder's pictures).
                Applicazione.Global.Core.ApplicationData.DefaultFolder = DocumentEditorTests.NewFolder();
                Form dialogo = null;
                CataloghiTests.AllaFinestra(f => { dialogo = f; f.CancelButton.PerformClick(); });
                Premi(pannello, "btnEsporta_Click");
                // Only that a save dialog form opened is checked; it was cancelled, so no file is
                // written.
                Assert.IsAssignableFrom<Form>(dialogo);
            }
        }

        [Fact]
        public void PrintOpensThePreviewOfTheEstimate()
        {
            Documento documento = ImpiantoTV();
            using (var host = new Form())
            {
                CtrlPreventivo pannello = Preventivo(host, documento);
                Genera(pannello);
                System.Drawing.Printing.PrintDocument documentoStampa = null;
                // The preview dialog's Document is captured before the dialog is closed; a null
                // Document would fail the final assertion.
                CataloghiTests.AllaFinestra(f => { documentoStampa = Assert.IsType<PrintPreviewDialog>(f).Document; f.Close(); });
                Premi(pannello, "btnStampa_Click");
                Assert.NotNull(documentoStampa);
            }
        }

        // The outlet summary, as the navigator shows it for the Riepilogo node, previews its tree for printing.
        [Fact]
        public void OutletSummaryPrintOpensThePreviewOfItsTree()
        {
            Documento documento = ImpiantoTV();
            // Riepilogo is looked up as public or non-public, since either binding finds it.
            object riepilogo = typeof(Documento).GetProperty("Riepilogo", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(documento);
            using (var host = new Form())
            {
                // The same navigator helper opens the summary panel by using the summary object as
                // the node's tag.
                CtrlRiepilogo pannello = Pannello<CtrlRiepilogo>(host, documento, riepilogo);
                System.Drawing.Printing.PrintDocument documentoStampa = null;
                CataloghiTests.AllaFinestra(f => { documentoStampa = Assert.IsType<PrintPreviewDialog>(f).Document; f.Close(); });
                Premi(pannello, "btnStampa_Click");
                Assert.NotNull(documentoStampa);
            }
        }
    }
}
