/*
 * Composes reports through RTFManager from the shipped templates, and drives the licence, home and
 * main-window panels by invoking their private handlers through reflection. Report tests bracket
 * their work with CoreTests.Avvia and CoreTests.Chiudi, handing the folder the first returns to
 * the second in a finally block. Dialog tests start a WinForms timer before the blocking call,
 * because its ticks still run inside a modal window's message loop. Each tick finds the topmost
 * visible modal form, records what the test needs and closes it, which lets the blocking call
 * return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Common;
using Applicazione.Global;
using Applicazione.RTF;
using DocumentEditor;
using Xunit;

namespace Tests
{
    // The reports (CtrlStampa's job): RTFManager composes the print from the template the program
    // ships, for the document's client, technician, site and plant, and the text opens in the editor.
    // CtrlStampa's own editor (DocumentEditor's DocumentForm) stops on a blank hidden table, so the text opens in
    // DocumentEditor2, the editor it derives from.
    public class RelazioniTests
    {
        /// <summary>
        /// Reads a non-public instance field by name. A wrong name makes GetField return null, and
        /// the call then fails with a NullReferenceException.
        /// </summary>
        private static T Campo<T>(object oggetto, string nome) =>
            (T)oggetto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oggetto);

        /// <summary>
        /// Does the same for a non-public instance property, the way the tests reach a document's
        /// estimate, mast and row list.
        /// </summary>
        private static T Interno<T>(object oggetto, string nome) =>
            (T)oggetto.GetType().GetProperty(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oggetto);

        /// <summary>
        /// Fills the client, technician, plant name and plant address, whose values the report
        /// tests then look for in the composed text.
        /// </summary>
        private static Documento Documento()
        {
            var documento = new Documento();
            documento.Committente.Cognome = "Bianchi";
            documento.Committente.Nome = "Anna";
            documento.Tecnico.RagioneSociale = "Rossi Impianti Srl";
            documento.DatiImpianto.Denominazione = "Condominio Aurora";
            documento.DatiImpianto.Recapito.Indirizzo = "Via Verdi 3";
            return documento;
        }

        private static string Componi(Documento documento, Stampa.TipiStampe tipo, string modello)
        {
            // A fixed print date keeps the expected closing line stable; the first test checks
            // that line at the end of the text.
            var stampa = new Stampa { TipoStampa = tipo, CodiceComuneDiStampa = "015146", DataDiStampa = new DateTime(2024, 3, 5) };
            // FilePath names the template, and Componi returns the composed text as a string.
            var manager = new RTFManager { Documento = documento, Stampa = stampa, FilePath = modello };
            return manager.Componi();
        }

        [Fact]
        public void TechnicalReportIsComposedFromTheTemplateWithTheDocumentsDataAndOpensInTheEditor()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = Documento();
                var sostegno = Interno<SostegnoPerAntenne>(documento, "SostegnoDiAntenna");
                // One antenna on the mast gives the mast check section a row to print.
                sostegno.MomentiAntenna.Add(new MomentoAntenna { Descrizione = "Antenna UHF", Distanza = 2, Forza = 30 });

                using (var editor = new DocumentEditor2())
                {
                    // Setting TestoCorrente loads the composed text into the editor, and the
                    // assertions read it back as plain text through TextEditor.Text.
                    editor.TestoCorrente = Componi(documento, Stampa.TipiStampe.RELAZIONE_TECNICA, ZendaroPathManager.FilePathRelazioneTecnica);

                    string testo = editor.TextEditor.Text;
                    Assert.StartsWith("Relazione tecnica", testo);
                    Assert.Contains("Bianchi", testo);
                    Assert.Contains("Rossi Impianti Srl", testo);
                    Assert.Contains("Condominio Aurora", testo);
                    Assert.Contains("Via Verdi 3", testo);
                    Assert.Contains("Antenna UHF", testo);
                    Assert.Single(testo.Split('\n'), riga => riga.Trim() == "DatiGenerali");   // its title once, then blank separators
                    Assert.Contains("TitleTotaliMbt", testo);   // the mast check's results
                    Assert.Single(Regex.Matches(testo, "TitleTotaliMba").Cast<Match>());   // one totals row
                    // The text the mast itself gives through MbtTxtUM must appear unchanged in the
                    // report.
                    Assert.Contains(sostegno.MbtTxtUM, testo);
                    // TrimEnd drops trailing whitespace, so the place-and-date line can be matched
                    // as the very end of the text.
                    Assert.EndsWith("Milano, 05/03/2024", testo.TrimEnd());
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        // The estimate writes its rows and totals instead of the mast check; the declaration neither.
        [Fact]
        public void EstimateWritesItsRowsAndTotalsAndTheDeclarationNoTable()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                Documento documento = Documento();
                var preventivo = Interno<Preventivo>(documento, "Preventivo");
                // The row goes into the list the estimate's property returns, so the estimate
                // composed below prints it: 100 x 0.5.
                Interno<List<RigaPreventivo>>(preventivo, "RighePreventivo").Add(new RigaPreventivo { Codice = "CX-5", Descrizione = "Cavo coassiale", Quantita = 100, Prezzo = 0.5 });

                // Both prints come from the same document, so whatever the declaration leaves out
                // is left out by its type and template, not by missing data.
                string stima = Componi(documento, Stampa.TipiStampe.PREVENTIVO, ZendaroPathManager.FilePathPreventivo);
                string dichiarazione = Componi(documento, Stampa.TipiStampe.DICHIARAZIONE3708, ZendaroPathManager.FilePathDichiarazione3708);

                // The estimate is checked as raw RTF, so its bold title is matched as an RTF
                // group.
                Assert.Contains(@"{\b Preventivo}", stima);
                Assert.Contains("CX-5", stima);
                Assert.Contains("Cavo coassiale", stima);
                // The total is matched in the estimate's own text form, so the report and the
                // estimate must format it the same way.
                Assert.Contains(preventivo.GetImpotoTxt(), stima);
                Assert.DoesNotContain("DatiGenerali", stima);
                Assert.Contains("Bianchi", dichiarazione);
                Assert.DoesNotContain("CX-5", dichiarazione);
                Assert.DoesNotContain("DatiGenerali", dichiarazione);
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        // The licence panel's activation opens its dialog, whole, on the panel's licence; with no company or
        // VAT number entered, Attiva asks the key service nothing: the user is told, the dialog stays
        // open, and the panel tells its host nothing. (With both entered, Attiva first reads the WMI
        // fingerprint, which Mono's System.Management does not implement: ActivationTests runs the
        // refusing key service without it.)
        [Fact]
        public void LicencePanelActivationWithoutCompanyIsStoppedInItsDialog()
        {
            string avviso = null;
            Exception errore = null;
            // The timer callbacks and the event handler set these flags; they are read only after
            // the blocking click returns.
            bool premuto = false, intera = false, restaAperta = false, modificata = false;
            using (var host = new Form())
            using (var pannello = new Applicazione.UserControls.CtrlLicenza())
            using (var timer = new Timer { Interval = 50 })
            {
                // Attached before anything runs, so any notice the panel raises during the attempt
                // is caught.
                pannello.LicenseDataModified += (s, e) => modificata = true;
                host.Controls.Add(pannello);
                host.Show();
                // LoadData gives the panel its licence before the activation button is pressed.
                pannello.LoadData();
                timer.Tick += (s, e) =>
                {
                    // Polls for the topmost visible modal window: FrmActivation first, then the
                    // warning opened on top of it.
                    Form finestra = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // premuto makes the press happen on the first tick only; later ticks that
                    // still see the dialog skip this branch.
                    if (finestra is Applicazione.Activation.FrmActivation && !premuto)
                    {
                        premuto = true;
                        var attivazione = Campo<Control>(finestra, "ctrlActivation");
                        // The registration panel counts as whole only if its bounds fit inside the
                        // activation control's client area.
                        intera = attivazione.ClientRectangle.Contains(Campo<Control>(attivazione, "pnlDatiRegistrazione").Bounds);
                        // Pressed from the dialog's own loop, so that the ticks can answer its message.
                        finestra.BeginInvoke(() =>
                        {
                            try
                            {
                                // BtnAttiva_Click is private. Reflection wraps any exception it
                                // throws in a TargetInvocationException, which the catch unwraps
                                // into errore.
                                finestra.GetType().GetMethod("BtnAttiva_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(finestra, new object[] { null, EventArgs.Empty });
                            }
                            catch (TargetInvocationException ex)
                            {
                                errore = ex.InnerException;
                            }
                            // Read right after the handler returns and before Close, so it tells
                            // whether Attiva itself closed the dialog.
                            restaAperta = finestra.Visible;
                            finestra.Close();
                        });
                    }
                    else if (finestra != null && !(finestra is Applicazione.Activation.FrmActivation))
                    {
                        // Any other modal window at this point is taken as the warning Attiva
                        // shows, and its title is kept as proof that it appeared.
                        avviso = finestra.Text;
                        finestra.Close();
                    }
                };
                timer.Start();
                // This call blocks while the dialog is modal and returns once the callback above
                // closes it, so the asserts below see the final state.
                pannello.GetType().GetMethod("btnAttivaLicenzaUtente_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pannello, new object[] { null, EventArgs.Empty });

                Assert.True(premuto);
                Assert.True(intera);   // the dialog shows the whole registration panel
                Assert.Null(errore);
                Assert.NotNull(avviso);
                Assert.True(restaAperta);
                // Core.ActivationInfo is shared static state, and it staying inactive shows that
                // the refused attempt activated nothing.
                Assert.False(Core.ActivationInfo.IsActive);
                Assert.False(modificata);
            }
        }

        // The home screen's browse tab lists the recent folders; a click hands the folder to the host
        // (MainForm opens its file dialog there).
        [Fact]
        public void HomeBrowseTabHandsTheClickedRecentFolderToItsHost()
        {
            string cartella = DocumentEditorTests.NewFolder();
            // The folder exists on disk and is added to the shared recent list; the finally block
            // removes it, so other tests see the list as before.
            ApplicationData.RecentFoldersManager.Add(cartella);
            try
            {
                using (var host = new Form())
                using (var pannello = new Applicazione.UserControls.CtrlsHome.CtrlHomeApri())
                {
                    object scelto = null;
                    pannello.SelectedObject += (s, e) => scelto = e.Obj;
                    host.Controls.Add(pannello);
                    host.Show();
                    pannello.LoadData();

                    // Checking the browse button is what shows the computer panel with the
                    // recent-folders grid.
                    Campo<DevExpress.XtraEditors.CheckButton>(pannello, "chkBtnSfoglia").Checked = true;
                    var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(pannello, "gridViewCartelleRecenti");
                    Assert.True(Campo<Control>(pannello, "pnlComputer").Visible);
                    // The test expects the folder it just added at row 0 of the grid.
                    Assert.Equal(cartella, Assert.IsType<DocumentoRecenteCartella>(vista.GetRow(0)).FolderPath);

                    // Stands for a single left click on row handle 0, passed in together with the
                    // view as the sender.
                    var clic = new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, null);
                    pannello.GetType().GetMethod("gridViewCartelleRecenti_RowClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pannello, new object[] { vista, clic });

                    Assert.Equal(cartella, Assert.IsType<DocumentoRecenteCartella>(scelto).FolderPath);
                }
            }
            finally
            {
                ApplicationData.RecentFoldersManager.Remove(cartella);
            }
        }

        // A recent folder that is gone: the main window warns and drops it from the list instead of
        // opening its file dialog.
        [Fact]
        public void ARecentFolderThatIsGoneIsDroppedWithAWarning()
        {
            string cartella = CoreTests.Avvia();
            // This path under the test folder is never created, so the recent entry points at a
            // folder that is gone.
            string sparita = System.IO.Path.Combine(cartella, "Impianti 2023");
            ApplicationData.RecentFoldersManager.Add(sparita);
            string avviso = null;
            try
            {
                App.Config.AppInfoProvider.SetApplicationInfo(Core.ApplicationInfo);
                using (var finestra = new App.Documents.MainForm(new string[0]))
                using (var timer = new Timer { Interval = 50 })
                {
                    finestra.Show();
                    timer.Tick += (s, e) =>
                    {
                        // Any visible modal window is taken as the warning; the tick records its
                        // title and closes it so the selection call can return.
                        Form aperta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (aperta == null)
                            return;
                        avviso = aperta.Text;
                        aperta.Close();
                    };
                    timer.Start();
                    // The event args wrap the entry itself from the recent list, as the backstage
                    // would hand it over.
                    var scelta = new App.Config.ObjectEventArgs(ApplicationData.RecentFoldersManager.RecentFolders.First(c => c.FolderPath == sparita));
                    // Invoked with the window as sender, and it returns after the modal warning
                    // has been closed by the timer.
                    finestra.GetType().GetMethod("OnBackstageItemSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(finestra, new object[] { finestra, scelta });
                }
                Assert.NotNull(avviso);
                Assert.DoesNotContain(ApplicationData.RecentFoldersManager.RecentFolders, c => c.FolderPath == sparita);
            }
            finally
            {
                // Removed again even when the window has already dropped it, so a failed run
                // leaves no stale entry behind.
                ApplicationData.RecentFoldersManager.Remove(sparita);
                CoreTests.Chiudi(cartella);
            }
        }

        // Composed from the navigator of an open document (as CtrlDati hands itself to the report
        // panel), the technical report carries the plant's schematic as a picture.
        [Fact]
        public void TechnicalReportCarriesThePlantsSchematicDrawnByTheNavigator()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                // Builds a document with a plant through CtrlImpiantoTests; the out value is not
                // needed here.
                Documento documento = CtrlImpiantoTests.Impianto(out _);
                using (var host = new Form())
                using (var navigatore = new Applicazione.UserControls.CtrlDati())
                {
                    // The navigator receives the document through a DocManager and is shown in a
                    // form before the report asks it to draw.
                    navigatore.SetDocManager(new Applicazione.Biz.DocManager(documento), null);
                    host.Controls.Add(navigatore);
                    host.Show();
                    var stampa = new Stampa { TipoStampa = Stampa.TipiStampe.RELAZIONE_TECNICA, DataDiStampa = new DateTime(2024, 3, 5) };
                    // The navigator itself serves as DrawingExporter, drawing the plant's
                    // schematic for the report.
                    var manager = new RTFManager { Documento = documento, Stampa = stampa, FilePath = ZendaroPathManager.FilePathRelazioneTecnica, DrawingExporter = navigatore };

                    // \pict with \pngblip opens an RTF group holding an embedded PNG picture, so
                    // finding it shows the drawing was placed in the text.
                    Assert.Contains(@"{\pict\pngblip", manager.Componi());
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }
    }
}
