/*
 * Drives the equipment archive's lists, detail forms and search windows the way a user would. Each
 * test binds a list control or calls a helper on either a copy of the shipped programme archive or
 * a new user-archive document. It then answers the modal window that the code under test opens.
 * AllaFinestra has to be armed before the call that opens the window, because that call blocks
 * until the window closes; a timer then finds the window and runs the answer. Helpers that are not
 * public in the archive assembly are reached through reflection with Helper. Several tests load
 * the shipped archive into the shared DataStoreManager.ArchivioManagerProgramma, so that the
 * search windows list its items.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlElenco;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Xunit;

namespace Tests
{
    public class CataloghiTests
    {
        // The shipped programme archive, copied to a folder of its own so that saving leaves the source alone.
        private static ArchivioManager ArchivioSpedito(out string cartella, ArchivioManager manager = null)
        {
            // The source tree is four folders above the test assembly's own folder; CodeBase is a
            // URI, so it is turned into a local path first.
            string radice = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(CataloghiTests).Assembly.CodeBase).LocalPath), "../../../.."));
            string origine = Path.Combine(radice, "Applicazione/Data/ArchivioProgramma");
            // Every call uses this same temp folder. It is emptied first so that saved edits or
            // exports from an earlier test do not leak in, and because File.Copy without overwrite
            // would throw on a file that is still there.
            cartella = Path.Combine(Path.GetTempPath(), "CataloghiTests");
            if (Directory.Exists(cartella))
                Directory.Delete(cartella, true);
            Directory.CreateDirectory(cartella);
            foreach (string file in Directory.GetFiles(origine))
                File.Copy(file, Path.Combine(cartella, Path.GetFileName(file)));
            // When a manager is passed in, such as the shared programme one, it is loaded in place
            // so that the code that reads that manager sees the shipped items; otherwise a new one
            // is made.
            manager = manager ?? new ArchivioManager();
            manager.Load(Path.Combine(cartella, "ArchivioProgramma.gz"), cartella);
            return manager;
        }

        /// <summary>
        /// Depth-first search for a grid's main view: it looks at the direct GridControl children
        /// first, then recurses into each child in turn. It returns null when no grid is found.
        /// </summary>
        private static ColumnView Vista(Control parent) =>
            parent.Controls.OfType<GridControl>().Select(g => g.MainView as ColumnView).FirstOrDefault()
            ?? parent.Controls.Cast<Control>().Select(Vista).FirstOrDefault(v => v != null);

        /// <summary>
        /// Searches all descendants by Name. It throws if no control has that name or if the first
        /// match is not a T.
        /// </summary>
        internal static T Trova<T>(Control parent, string nome) where T : Control => (T)parent.Controls.Find(nome, true)[0];

        // What the user does in the next modal window (dialog or message box), once it is up: the first one
        // opened after this call, even when an error box already covers it. A window the action leaves open (a
        // refusal and its message) is closed, so that the test goes on and fails.
        internal static void AllaFinestra(Action<Form> azione)
        {
            // Set once the action has been handed a window; from then on, every modal window a
            // tick sees is closed.
            Form gestita = null;
            // Snapshot of the forms already open, so that a window opened after this call can be
            // told apart from older ones.
            var prima = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Picks the last modal, visible form in OpenForms; the tick does nothing until one
                // is up.
                Form finestra = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (finestra == null)
                    return;
                // After the answer, any modal window still showing is closed on each tick, whether
                // the answered window stayed open or the answer raised a message box. This lets
                // the blocked call return and the test fail instead of hanging.
                if (gestita != null)
                {
                    finestra.Close();
                    return;
                }
                // Prefers the first modal window that is new since the call, even if an error box
                // lies over it; if none is new, it falls back to the window found above.
                finestra = gestita = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !prima.Contains(f)) ?? finestra;
                // The timer keeps ticking until the answered window closes, so later boxes can
                // still be closed; disposing it stops the ticks.
                gestita.FormClosed += (a, b) => timer.Dispose();
                finestra.BeginInvoke((MethodInvoker)(() => azione(finestra)));   // after this tick, so that the timer goes on
            };
            timer.Start();
        }

        /// <summary>
        /// Works for any named descendant that implements IButtonControl, and clicks it with
        /// PerformClick.
        /// </summary>
        private static void Clic(Control parent, string pulsante) => ((IButtonControl)parent.Controls.Find(pulsante, true)[0]).PerformClick();

        /// <summary>
        /// Relies on the form having an AcceptButton; on a form without one this throws a
        /// NullReferenceException.
        /// </summary>
        internal static void Ok(Form finestra) => finestra.AcceptButton.PerformClick();

        /// <summary>
        /// Looks up a class by name under Applicazione.Archivi.Biz in the assembly that holds
        /// DataElementHelper, and invokes one of its static, non-public methods. Lookup is by name
        /// only, so an overloaded method would be ambiguous. Exceptions come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Helper(string classe, string metodo, params object[] argomenti) =>
            typeof(DataElementHelper).Assembly.GetType("Applicazione.Archivi.Biz." + classe)
                .GetMethod(metodo, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, argomenti);

        /// <summary>
        /// A blank document whose archive is of the user kind; items added through it are expected
        /// to be marked ArchivioUtente.
        /// </summary>
        private static Documento ArchivioUtente() => new Documento { TipoDocumento = TipoArchivio.Utente };

        [Fact]
        public void EachCategoryListShowsTheShippedItems()
        {
            ArchivioManager manager = ArchivioSpedito(out _);
            Archivio a = manager.Archivio;
            // Pairs each category list control with the archive collection it should show.
            var elenchi = new (CtrlBase, System.Collections.IList)[]
            {
                (new CtrlElencoAccessori(), a.Accessori), (new CtrlElencoAmplificatoriSAT(), a.AmplificatoriSAT),
                (new CtrlElencoAmplificatoriTV(), a.AmplificatoriTV), (new CtrlElencoAntenne(), a.Antenne),
                (new CtrlElencoCavi(), a.Cavi), (new CtrlElencoCentralini(), a.Centralini),
                (new CtrlElencoDerivatori(), a.Derivatori), (new CtrlElencoDerivatoriOttici(), a.DerivatoriOttici),
                (new CtrlElencoDivisori(), a.Divisori), (new CtrlElencoDivisoriOttici(), a.DivisoriOttici),
                (new CtrlElencoFibreOttiche(), a.FibreOttiche), (new CtrlElencoLNBOttici(), a.LNBOttici),
                (new CtrlElencoLNBs(), a.LNBs), (new CtrlElencoMixDemixes(), a.MixDemixes),
                (new CtrlElencoParabole(), a.Parabole), (new CtrlElencoPrese(), a.Prese),
                (new CtrlElencoRicevitoriOttici(), a.RicevitoriOttici), (new CtrlElencoSwitches(), a.Switches),
                (new CtrlElencoTrasmettitoriOttici(), a.TrasmettitoriOttici),
            };
            // For each pair the control is disposed at the end of the pass. The shipped collection
            // must be non-empty (the control's Name labels a failure), the grid must show one row
            // per item, and its first row must be the very same object as the first item.
            foreach (var (elenco, lista) in elenchi)
                using (elenco)
                {
                    elenco.SetData(manager.DocManager.Documento, lista);
                    ColumnView vista = Vista(elenco);
                    Assert.True(lista.Count > 0, elenco.Name);
                    Assert.Equal(lista.Count, vista.RowCount);
                    Assert.Same(lista[0], vista.GetRow(vista.GetRowHandle(0)));
                }
        }

        [Fact]
        public void TheOpticalLnbListNamesEachTypeApart()
        {
            Documento documento = ArchivioUtente();
            // Two items that differ only in Tipo, so each type's display text can be compared.
            documento.Archivio.LNBOttici.Add(new DeLNBOttico { Codice = "LO-P", Tipo = TipiLNBOttici.Passivo });
            documento.Archivio.LNBOttici.Add(new DeLNBOttico { Codice = "LO-A", Tipo = TipiLNBOttici.Alimentato });
            using (var elenco = new CtrlElencoLNBOttici())
            {
                elenco.SetData(documento, documento.Archivio.LNBOttici);
                ColumnView vista = Vista(elenco);
                var colonna = vista.Columns.ColumnByName("colTipo");
                // The descriptions the column's image-combo editor offers, one per item.
                var voci = ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)colonna.ColumnEdit).Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(v => v.Description).ToList();
                string passivo = vista.GetRowCellDisplayText(vista.GetRowHandle(0), colonna), alimentato = vista.GetRowCellDisplayText(vista.GetRowHandle(1), colonna);

                // Both texts must be entries of the editor and differ from each other, so each
                // type is shown under a name of its own.
                Assert.Contains(passivo, voci);
                Assert.Contains(alimentato, voci);
                Assert.NotEqual(passivo, alimentato);
            }
        }

        [Fact]
        public void AProgrammeItemCopiedToTheUserArchiveTakesItsImageAlong()
        {
            // A unique file name avoids clashing with real images; the "N" format gives 32 hex
            // digits with no dashes.
            string nome = "t-" + Guid.NewGuid().ToString("N") + ".png";
            string origine = Path.Combine(Applicazione.Global.PathManager.FolderPathImmaginiProgramma, nome);
            string copia = Path.Combine(Applicazione.Global.PathManager.FolderPathImmaginiUtente, nome);
            // The programme image folder may not exist yet on a fresh machine.
            Directory.CreateDirectory(Path.GetDirectoryName(origine));
            // The content is irrelevant; only the copy's existence is checked.
            File.WriteAllBytes(origine, new byte[] { 1 });
            try
            {
                // Armed before the helper, because the helper blocks on the message box it shows.
                AllaFinestra(f => f.Close());   // "copied to the user archive"
                var elemento = new DataElement { TipoElemento = DataElement.Tipi.NONE, Codice = "IM-1", Marca = "Antenne Italia", FileImmagine = nome };
                Helper("DataElementHelper", "CopiaDataElementInArchivioUtente", elemento);

                Assert.True(File.Exists(copia));
            }
            finally
            {
                // Both files are removed even when the assert fails; File.Delete does not throw
                // for a missing file.
                File.Delete(origine);
                File.Delete(copia);
            }
        }

        [Fact]
        public void ACableAddedThroughItsFormEntersTheListFocused()
        {
            Documento documento = ArchivioUtente();
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(documento, documento.Archivio.Cavi);
                // btnAdd opens the item form, which blocks, so the answer that fills the code,
                // brand and description and presses OK is set up before the click.
                AllaFinestra(f =>
                {
                    Trova<TextEdit>(f, "txtCodice").Text = "CX-9";
                    Trova<TextEdit>(f, "txtMarca").Text = "Antenne Italia";
                    Trova<TextEdit>(f, "txtDescrizione").Text = "Cavo coassiale 9 mm";
                    Ok(f);
                });
                Clic(elenco, "btnAdd");

                // The list was empty, so the single item is the one just added.
                DeCavo nuovo = Assert.Single(documento.Archivio.Cavi);
                Assert.Equal("CX-9", nuovo.Codice);
                Assert.Equal(DataElement.TipiArchivio.ArchivioUtente, nuovo.TipoArchivio);
                // The grid focuses the new row.
                Assert.Same(nuovo, Vista(elenco).GetFocusedRow());
            }
        }

        [Fact]
        public void AnItemEditedInItsFormKeepsTheChangeOnOkOnly()
        {
            // A cable outside any archive, edited in place by the form.
            var cavo = new DeCavo { Codice = "CX-5", Marca = "Antenne Italia", Descrizione = "Cavo 5 mm" };
            AllaFinestra(f => { Trova<TextEdit>(f, "txtDescrizione").Text = "Cavo 5 mm classe A"; Ok(f); });
            // With the final flag false the form is editable, and OK writes the new description
            // into the same object.
            Helper("CavoHelper", "Visualizza", ArchivioUtente(), cavo, false);
            Assert.Equal("Cavo 5 mm classe A", cavo.Descrizione);

            // The second round edits the field and then cancels, so the earlier value must stay.
            AllaFinestra(f => { Trova<TextEdit>(f, "txtDescrizione").Text = "altro"; f.CancelButton.PerformClick(); });
            Helper("CavoHelper", "Visualizza", ArchivioUtente(), cavo, false);
            Assert.Equal("Cavo 5 mm classe A", cavo.Descrizione);
        }

        [Fact]
        public void ASwitchShowsItsPassThroughAttenuationOnlyWhenItIsNotTerminal()
        {
            // Nullable, so that an answer that never runs leaves null and Assert.True fails.
            bool? visibile = null;
            AllaFinestra(f => { visibile = Trova<Control>(f, "pnlAttenuazionePassaggioSAT").Visible; f.Close(); });
            // The first switch is not terminal (default) and has a pass-through value; the second
            // is marked terminal.
            Helper("SwitchHelper", "Visualizza", ArchivioUtente(), new DeSwitch { Codice = "MS-5508", AttenuazioneDiPassaggioSAT = 2 }, false);
            Assert.True(visibile);

            AllaFinestra(f => { visibile = Trova<Control>(f, "pnlAttenuazionePassaggioSAT").Visible; f.Close(); });
            Helper("SwitchHelper", "Visualizza", ArchivioUtente(), new DeSwitch { Codice = "MS-5508", IsTerminale = true }, false);
            Assert.False(visibile);
        }

        [Fact]
        public void ASwitchShownReadOnlyLocksItsSatInputCount()
        {
            bool? bloccato = null;
            // Captures the ReadOnly flag of the SAT-input combo before closing the form; the true
            // passed at the end of the call below is the read-only request.
            AllaFinestra(f => { bloccato = Trova<ComboBoxEdit>(f, "cmbNumeroIngressiSAT").Properties.ReadOnly; f.Close(); });
            Helper("SwitchHelper", "Visualizza", ArchivioUtente(), new DeSwitch { Codice = "MS-5508", TipoConfigurazione = DeSwitch.TipiConfigurazione.RADIALE }, true);
            Assert.True(bloccato);
        }

        [Fact]
        public void TheListOpensTheFocusedItemsDetailsReadOnly()
        {
            ArchivioManager manager = ArchivioSpedito(out _);
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(manager.DocManager.Documento, manager.Archivio.Cavi);
                // The second row of the shipped cables, CX-7; the details button acts on the
                // focused row.
                Vista(elenco).FocusedRowHandle = 1;
                string codice = null;
                bool solaLettura = false;
                AllaFinestra(f =>
                {
                    codice = Trova<TextEdit>(f, "txtCodice").Text;
                    solaLettura = Trova<TextEdit>(f, "txtCodice").Properties.ReadOnly;
                    f.CancelButton.PerformClick();
                });
                Clic(elenco, "btnVisualizzaDettagli");
                Assert.Equal("CX-7", codice);
                Assert.True(solaLettura);
            }
        }

        [Fact]
        public void DuplicatingAnItemAddsACopyWithItsOwnId()
        {
            Documento documento = ArchivioUtente();
            // A fixed Id, so the copy's own Id can be told apart.
            var cavo = new DeCavo { Id = "c1", Codice = "CX-5", Marca = "Antenne Italia" };
            documento.Archivio.Cavi.Add(cavo);
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(documento, documento.Archivio.Cavi);
                // The duplicate acts on the focused row, which is the only one.
                Clic(elenco, "btnDuplica");

                Assert.Equal(2, documento.Archivio.Cavi.Count);
                DeCavo copia = documento.Archivio.Cavi[1];
                Assert.NotEqual("c1", copia.Id);
                Assert.Equal("Antenne Italia", copia.Marca);
                // The grid shows the new copy as well.
                Assert.Equal(2, Vista(elenco).RowCount);
            }
        }

        [Fact]
        public void DeletingAnItemIsRefusedWhileThePlantUsesItAndAskedOtherwise()
        {
            Documento documento = ArchivioUtente();
            var usato = new DeCavo { Id = "c1", Codice = "CX-5" };
            documento.Archivio.Cavi.Add(usato);
            documento.Archivio.Cavi.Add(new DeCavo { Id = "c2", Codice = "CX-7" });
            // Wires the first cable into the plant as the edge leaving the LNB node towards an
            // outlet, so it counts as in use.
            var lnb = new NodeLNB(documento.Impianto);
            lnb.EdgeOut = new EdgeCO(documento.Impianto) { DataElement = usato, NodeA = lnb, NodeB = new NodePresa(documento.Impianto) };
            documento.Impianto.NodeLNB = lnb;
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(documento, documento.Archivio.Cavi);
                // Focus starts on row 0, the used cable, so the delete is refused and both cables
                // stay.
                AllaFinestra(f => f.DialogResult = DialogResult.Yes);   // the warning; were it the question, this would delete
                Clic(elenco, "btnDel");
                Assert.Equal(2, documento.Archivio.Cavi.Count);

                // Moves focus to the unused c2. Answering No to the question keeps it; answering
                // Yes then deletes it.
                Vista(elenco).FocusedRowHandle = 1;
                AllaFinestra(f => f.DialogResult = DialogResult.No);
                Clic(elenco, "btnDel");
                Assert.Equal(2, documento.Archivio.Cavi.Count);

                AllaFinestra(f => f.DialogResult = DialogResult.Yes);
                Clic(elenco, "btnDel");
                // Only the used cable remains, and the grid drops the row.
                Assert.Same(usato, Assert.Single(documento.Archivio.Cavi));
                Assert.Equal(1, Vista(elenco).RowCount);
            }
        }

        [Fact]
        public void CopyingAnItemToTheUserArchiveAddsAUserCopyAndTellsTheHost()
        {
            ArchivioManager manager = ArchivioSpedito(out _);
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(manager.DocManager.Documento, manager.Archivio.Cavi);
                object copiaSegnalata = null;
                // Captures the object the list reports to its host.
                elenco.CopiaInArchivioUtenteEvent += (s, e) => copiaSegnalata = e.Obj;
                // Confirms the copy.
                AllaFinestra(f => f.DialogResult = DialogResult.OK);
                Clic(elenco, "btnCopiaInArchivioUtente");

                // The copy goes into the shared user archive, so it is the last cable there; it
                // takes a new Id, unlike the shipped CX-5 it came from.
                DeCavo copia = Applicazione.Biz.DataStoreManager.ArchivioUtente.Cavi.Last();
                Assert.Same(copia, copiaSegnalata);
                Assert.Equal("CX-5", copia.Codice);
                Assert.Equal(DataElement.TipiArchivio.ArchivioUtente, copia.TipoArchivio);
                Assert.NotEqual(manager.Archivio.Cavi[0].Id, copia.Id);
            }
        }

        [Fact]
        public void TheCableSearchFiltersTheListAndBringsThePickIntoTheDocument()
        {
            // The search reads the shared programme manager, so the shipped archive is loaded into
            // it.
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            var documento = new Documento();
            // A multicolour cable in the document, which the single-colour filter below must drop.
            documento.Archivio.Cavi.Add(new DeCavo { Codice = "CX-M", Marca = "B", TipoColore = DeCavo.TipiColore.MULTICOLORE });
            int righe = -1;
            AllaFinestra(f =>
            {
                ColumnView vista = Vista(f);
                righe = vista.RowCount;
                // Row 1 of the filtered list is CX-7; it is ticked with btnSeleziona and confirmed
                // with OK.
                vista.FocusedRowHandle = 1;
                var pannello = (CtrlCercaCavo)f.Controls[0];   // its designer leaves the buttons unnamed
                ((IButtonControl)typeof(CtrlCercaCavo).GetField("btnSeleziona", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pannello)).PerformClick();
                Ok(f);
            });
            var scelto = (DeCavo)Helper("CavoHelper", "Seleziona", documento, null, new FiltroCavi { SoloColoreSingolo = true }, true);

            Assert.Equal(2, righe);   // the programme's two cables; the document's multicolour one is filtered out
            Assert.Equal("CX-7", scelto.Codice);
            // The pick is added to the document's own archive as its last cable and marked
            // ArchivioDocumento.
            Assert.Same(scelto, documento.Archivio.Cavi.Last());
            Assert.Equal(DataElement.TipiArchivio.ArchivioDocumento, scelto.TipoArchivio);
        }

        [Fact]
        public void EachCategorySearchListsTheShippedItems()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            // Walks the categories in declaration order and stops at the first NONE, so only the
            // values declared before NONE are searched.
            foreach (DataElement.Tipi tipo in Enum.GetValues(typeof(DataElement.Tipi)).Cast<DataElement.Tipi>().TakeWhile(t => t != DataElement.Tipi.NONE))
            {
                int righe = -1;
                AllaFinestra(f => { righe = Vista(f).RowCount; f.CancelButton.PerformClick(); });
                // The outlet search is given a FiltroPrese; every other category passes null.
                Helper("DataElementHelper", "SelezionaDataElement", new Documento(), null, tipo, tipo == DataElement.Tipi.PRESA ? new FiltroPrese() : null);
                // Expects 1 outlet row, 13 accessories and 2 rows for every other category; the
                // failure message names the category and the count found.
                Assert.True(righe == (tipo == DataElement.Tipi.PRESA ? 1 : tipo == DataElement.Tipi.ACCESSORIO ? 13 : 2), tipo + ": " + righe);   // the outlet search starts on the SAT use; 11 accessories of the fibre boxes
            }
        }

        [Fact]
        public void TheArchiveManagerSavesTheEditsAndLoadsThemBack()
        {
            // The folder is kept so that the saved file can be read back from it.
            ArchivioManager manager = ArchivioSpedito(out string cartella);
            // Changes the first cable's price and adds a third outlet to the two shipped ones,
            // then saves.
            manager.Archivio.Cavi[0].Prezzo = 0.55;
            manager.Archivio.Prese.Add(new DePresa { Id = "p3", Codice = "PR-X", Marca = "Aerial", Descrizione = "Presa TV", Uso = DePresa.UsiPresa.TV });
            manager.Save();

            var riletto = new ArchivioManager();
            // A new manager reloads from the path the first one saved to.
            riletto.Load(manager.FilePath, cartella);
            Assert.Equal(0.55, riletto.Archivio.Cavi[0].Prezzo);
            Assert.Equal(3, riletto.Archivio.Prese.Count);
            // After reload the added outlet is the first one.
            DePresa presa = riletto.Archivio.Prese[0];   // sorted by brand
            Assert.Equal("PR-X", presa.Codice);
            Assert.Equal(DePresa.UsiPresa.TV, presa.Uso);
            // Antennas were not touched, and both shipped ones are still there after the round
            // trip.
            Assert.Equal(2, riletto.Archivio.Antenne.Count);
        }

        [Fact]
        public void TheListExportsItsRowsToTheChosenFolder()
        {
            ArchivioManager manager = ArchivioSpedito(out string cartella);
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(manager.DocManager.Documento, manager.Archivio.Cavi);
                AllaFinestra(f =>
                {
                    // The folder dialog's window holds the dialog it shows: the folder the user picks.
                    var dialogo = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(x => x.GetValue(f)).OfType<FolderBrowserDialog>().Single();
                    // Exports into the test's own temp folder.
                    dialogo.SelectedPath = cartella;
                    f.DialogResult = DialogResult.OK;
                });
                Clic(elenco, "btnEsportaExcel");
            }
            // The export is named after the category and read back as text lines.
            string[] righe = File.ReadAllLines(Path.Combine(cartella, "Cavi.xls"));
            // The third line holds CX-7, the second shipped cable.
            Assert.Equal(3, righe.Length);   // the header and the two cables
            Assert.Contains("CX-7", righe[2]);
        }

        [Fact]
        public void EachCategoryShowsAnItemsDetails()
        {
            ArchivioManager manager = ArchivioSpedito(out _);
            // Every Archivio property of a generic type whose first type argument derives from
            // DataElement; Distinct drops a list that more than one property returns.
            foreach (System.Collections.IList lista in typeof(Archivio).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && typeof(DataElement).IsAssignableFrom(p.PropertyType.GetGenericArguments()[0]))
                .Select(p => p.GetValue(manager.Archivio)).Distinct())
            {
                // The first item of each list is opened in its detail form.
                var elemento = (DataElement)lista[0];
                string codice = null;
                AllaFinestra(f => { codice = Trova<TextEdit>(f, "txtCodice").Text; f.Close(); });
                Helper("DataElementHelper", "VisualizzaDataElement", manager.DocManager.Documento, elemento);
                // The form's code field must show the item's code; the message names the item's
                // type.
                Assert.True(codice == elemento.Codice, elemento.TipoElemento + ": " + codice);
            }
        }

        [Fact]
        public void TheOutletSearchListsTheUsePickedInItsCombo()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            string prima = null, dopo = null;
            AllaFinestra(f =>
            {
                ColumnView vista = Vista(f);
                // Lists the codes of the visible rows, in order, joined by commas.
                string Codici() => string.Join(",", Enumerable.Range(0, vista.RowCount).Select(i => ((DataElement)vista.GetRow(vista.GetRowHandle(i))).Codice));
                prima = Codici();   // the search starts on the SAT outlets
                // The use combo holds int values, so the enum is cast to set the TV use.
                Trova<ImageComboBoxEdit>(f, "cmbTipoUso").EditValue = (int)DePresa.UsiPresa.TV;
                dopo = Codici();
                Clic(f, "btnSeleziona");
                Ok(f);
            });
            var scelta = (DePresa)Helper("PresaHelper", "Seleziona", new Documento(), null, new FiltroPrese(), false);

            // Only the SAT outlet shows at the start, and only the TV one after the switch.
            Assert.Equal("PR-SAT", prima);
            Assert.Equal("PR-TV", dopo);
            // The pick is the same instance held in the shared programme archive.
            Assert.Same(Applicazione.Biz.DataStoreManager.ArchivioProgramma.Prese.Single(x => x.Codice == "PR-TV"), scelta);
        }

        [Fact]
        public void TheTvOutletSearchNamesEachUseAsTheFullSearchDoes()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            // Opens the outlet search with the given filter, reads the use combo's entries as
            // value plus description, and cancels.
            string[] Usi(FiltroPrese filtro)
            {
                string[] voci = null;
                AllaFinestra(f =>
                {
                    voci = Trova<ImageComboBoxEdit>(f, "cmbTipoUso").Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(v => v.Value + " " + v.Description).ToArray();
                    f.CancelButton.PerformClick();
                });
                Helper("PresaHelper", "Seleziona", new Documento(), null, filtro, false);
                return voci;
            }
            string[] tutte = Usi(new FiltroPrese());

            // Every entry the TV-filtered search offers must also appear, with the same value and
            // description, in the unfiltered search.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(tutte), new System.Collections.Generic.HashSet<string>(Usi(new FiltroPrese { TipoUso = FiltroPrese.TipiUsoFiltro.TV })));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]   // a band picked after the tick keeps it
        public void TheAntennaListSearchBringsThePickedAntennasIntoTheDocument(bool cambiaBanda)
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            var documento = new Documento();
            AllaFinestra(f =>
            {
                // Ticks row 1, AN-VHF; in the second case the band is changed after the tick,
                // before OK.
                Vista(f).FocusedRowHandle = 1;
                Clic(f, "btnSeleziona");
                if (cambiaBanda)
                    Trova<ImageComboBoxEdit>(f, "cmbBanda").EditValue = (int)BandeAntenna.III;
                Ok(f);
            });
            var scelte = (System.Collections.Generic.List<DeAntenna>)Helper("AntennaHelper", "SelezionaLista", documento);

            // Exactly one antenna comes back, and it is the same object added to the document's
            // archive.
            DeAntenna antenna = Assert.Single(scelte);
            Assert.Equal("AN-VHF", antenna.Codice);
            Assert.Same(antenna, Assert.Single(documento.Archivio.Antenne));
        }

        [Theory]
        [InlineData("DivisoreHelper")]
        [InlineData("DerivatoreHelper")]
        public void TheDefaultPickedInTheSearchIsTheDocumentsCopyFromTheFirstCall(string helper)
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            var documento = new Documento();
            AllaFinestra(f =>
            {
                Control pannello = f.Controls[0];   // its designer leaves the buttons unnamed
                ((IButtonControl)pannello.GetType().GetField("btnSeleziona", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pannello)).PerformClick();
                Ok(f);
            });
            // GetDefault is found among the public members. The first call opens the search, which
            // the timer answers; the second call must return the same object without a new pick.
            MethodInfo getDefault = typeof(DataElementHelper).Assembly.GetType("Applicazione.Archivi.Biz." + helper).GetMethod("GetDefault");
            var primo = (DataElement)getDefault.Invoke(null, new object[] { documento });

            Assert.NotNull(primo);
            Assert.Same(getDefault.Invoke(null, new object[] { documento }), primo);
        }

        [Fact]
        public void TheRadialSwitchSearchBringsThePickIntoTheDocument()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            var documento = new Documento();
            AllaFinestra(f =>
            {
                // Row 1 is MS-9916, which is ticked and confirmed.
                Vista(f).FocusedRowHandle = 1;
                Clic(f, "btnSeleziona");
                Ok(f);
            });
            var scelto = (DeSwitch)Helper("SwitchHelper", "SelezionaRadiale", documento, null, null);

            Assert.Equal("MS-9916", scelto.Codice);
            // The chosen switch is the one added to the document's archive.
            Assert.Same(scelto, Assert.Single(documento.Archivio.Switches));
        }

        [Fact]
        public void TheOpticalSplitterSearchListsTheItemsItsFilterKeeps()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            int righe = -1;
            AllaFinestra(f => { righe = Vista(f).RowCount; f.CancelButton.PerformClick(); });
            // Counts the rows the optical-splitter search shows when the filter compares the
            // output count with GE, then cancels.
            Helper("DerivatoreOtticoHelper", "Seleziona", new Documento(), null, new FiltroDerivatoriOttici { CompareCriteriaNumeroUscite = Filtro.CompareValue.GE }, false);

            Assert.Equal(2, righe);   // both shipped optical splitters have at least 0 outputs
        }

        [Fact]
        public void TheRadialSwitchSearchShowsEachSwitchsOutputType()
        {
            ArchivioSpedito(out _, Applicazione.Biz.DataStoreManager.ArchivioManagerProgramma);
            string tipo = null;
            AllaFinestra(f =>
            {
                ColumnView vista = Vista(f);
                // The display text of the first row's output-type column must be the SCR name.
                tipo = vista.GetRowCellDisplayText(vista.GetRowHandle(0), vista.Columns.ColumnByName("colTipoUscita"));
                f.CancelButton.PerformClick();
            });
            Helper("SwitchHelper", "SelezionaRadiale", new Documento(), null, null);

            Assert.Equal(DeSwitch.TipiUscita.SCR.ToString(), tipo);
        }

        [Fact]
        public void TheOpticalReceiverShowsTheSatOutputPowerForSatTypesOnly()
        {
            using (var host = new Form())
            using (var pannello = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlRicevitoreOttico())
            {
                host.Controls.Add(pannello);
                host.Show();
                // A TV receiver, for which the SAT output power field starts hidden.
                pannello.SetData(new Documento(), new DeRicevitoreOttico { Tipo = TipiRicevitore.TV }, false);
                pannello.LoadData();
                T Campo<T>(string nome) => (T)pannello.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pannello);   // its designer leaves them unnamed
                var potenzaSAT = Campo<Control>("sePotenzaUscitaSAT");
                Assert.False(potenzaSAT.Visible);

                // Setting SelectedIndex from the enum's int assumes the combo lists the types in
                // enum order.
                Campo<ComboBoxEdit>("cmbTipo").SelectedIndex = (int)TipiRicevitore.SAT_TV_HVHV;   // the user picks a SAT type
                Assert.True(potenzaSAT.Visible);
            }
        }

        [Fact]
        public void TheFibreFormOffersTheMtpPatchTypesWithTheirCableCount()
        {
            using (var host = new Form())
            using (var pannello = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlFibraOttica())
            {
                host.Controls.Add(pannello);
                host.Show();
                var fibra = new DeFibraOttica { Codice = "FO-24" };
                pannello.SetData(new Documento(), fibra, false);
                pannello.LoadData();
                var tipo = Trova<ComboBoxEdit>(pannello, "cmbTipoBretella");
                // Selects the MTP entry by its text, which must show the cable-count field.
                tipo.SelectedIndex = tipo.Properties.Items.IndexOf("MTP 24 Fibre");   // the user picks the MTP type
                Assert.True(Trova<Control>(pannello, "seNumeroCavi").Visible);

                // Commit writes the picked type back to the fibre as the enum value.
                pannello.Commit();
                Assert.Equal(TipiBretellaFibra.MTP_24_FIBRE, fibra.TipoBretella);
            }
        }

        // A picked picture that can't be saved (the document folder is a file, so no picture folder can be made) is reported.
        [Fact]
        public void APickedPictureThatCannotBeSavedIsReported()
        {
            // GetTempFileName creates an empty file; set as the document's base folder, it makes
            // creating a picture folder under it fail.
            string file = Path.GetTempFileName();
            using (var pannello = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement())
            {
                var cavo = new DeCavo { Codice = "CX-5" };
                pannello.SetData(new Documento { FolderPathBase = file }, cavo, false);
                pannello.LoadData();
                // The picture and the private imageFile name together stand for a picture the user
                // has picked.
                Trova<PictureEdit>(pannello, "peImmagine").Image = new System.Drawing.Bitmap(4, 4);   // as btnCaricaImmagine leaves it
                pannello.GetType().GetField("imageFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pannello, "foto.png");
                bool avvisato = false;
                // The report is the modal window the commit raises; the answer just records that
                // it came and closes it.
                AllaFinestra(f => { avvisato = true; f.Close(); });
                pannello.Commit();

                Assert.True(avvisato);
                // The failed save leaves the cable without a picture file name.
                Assert.True(string.IsNullOrEmpty(cavo.FileImmagine));
            }
            File.Delete(file);
        }

        [Fact]
        public void EachCategoryAddsAnItemThroughItsForm()
        {
            // Every class in Applicazione.Archivi.Biz that has a static, non-public Aggiungi
            // method.
            foreach (Type helper in typeof(DataElementHelper).Assembly.GetTypes()
                .Where(t => t.Namespace == "Applicazione.Archivi.Biz" && t.GetMethod("Aggiungi", BindingFlags.Static | BindingFlags.NonPublic) != null))
            {
                // Each category starts from a new user-archive document.
                Documento documento = ArchivioUtente();
                AllaFinestra(f =>
                {
                    Trova<TextEdit>(f, "txtCodice").Text = "X1";
                    Trova<TextEdit>(f, "txtMarca").Text = "Aerial";
                    Trova<TextEdit>(f, "txtDescrizione").Text = "Nuovo";
                    Ok(f);
                });
                // The null-conditional makes a null return fail with the helper's name as the
                // message rather than throwing.
                var nuovo = (DataElement)Helper(helper.Name, "Aggiungi", documento);
                Assert.True(nuovo?.Codice == "X1", helper.Name);
            }
        }
    }
}
