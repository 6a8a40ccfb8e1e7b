/*
 * Drives MainForm through its non-public handlers by reflection. One test opens a plant copied
 * from the template, declines to convert an older-version copy, saves a change, closes the plant,
 * reopens it from the recent list, and then checks the save prompt on closing. The other test
 * builds the window with a save reminder interval of 0. Each test gets a folder from
 * CoreTests.Avvia and ends with CoreTests.Chiudi and deleting that folder. The lambdas given to
 * CataloghiTests.AllaFinestra set the DialogResult of the question window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Config;
using App.Documents;
using Applicazione;
using Applicazione.Biz;
using Applicazione.Global;
using Xunit;

namespace Tests
{
    // The main window over the start-up state it reads (the application info handed to App.Config, the
    // unpacked templates and programme archive). Core.Initialise itself stops at its registry
    // read (a blank hidden table names the keys), so its file-system and archive steps run alone.
    public class MainFormTests
    {
        /// <summary>
        /// Finds a non-public instance handler by name and invokes it with the form as sender and
        /// argomenti as the second argument. A renamed handler makes GetMethod return null, and the
        /// call then throws.
        /// </summary>
        private static void Comando(MainForm finestra, string gestore, object argomenti)
        {
            finestra.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, new[] { finestra, argomenti });
        }

        [Fact]
        public void APlantOpenedFromDiskIsSavedClosedAndOpensAgainFromTheRecentListWithItsChange()
        {
            // App.Config reads the application info, so it is set before the archive start-up and
            // the window.
            AppInfoProvider.SetApplicationInfo(Core.ApplicationInfo);
            string cartella = CoreTests.Avvia();
            string impianto = Path.Combine(cartella, "Condominio" + Core.ApplicationInfo.FileExtension);
            // Copying the template gives a valid plant file and leaves the template itself
            // unchanged.
            File.Copy(ZendaroPathManager.FilePathTemplate, impianto);
            try
            {
                using (MainForm finestra = new MainForm(new string[0]))
                {
                    finestra.Show();
                    // A plant of an older file version asks to be converted; answering No leaves it closed.
                    string vecchio = Path.Combine(cartella, "Vecchio" + Core.ApplicationInfo.FileExtension), dati = Path.Combine(cartella, "Vecchio");
                    // The plant is unpacked, its Versione.txt gets FileBuildDate 1 and it is
                    // packed again as another file, so it opens as an older file version. In the
                    // pattern ".*" stops at the line end, so only that value changes.
                    FileSequestCompress.UnGZipFile(dati, impianto);
                    string versione = Path.Combine(dati, "Versione.txt");
                    File.WriteAllText(versione, Regex.Replace(File.ReadAllText(versione), "FileBuildDate\t.*", "FileBuildDate\t1"));
                    FileSequestCompress.GZipFile(dati, vecchio);
                    CataloghiTests.AllaFinestra(domanda => domanda.DialogResult = DialogResult.No);
                    Comando(finestra, "OnBackstageItemSelected", new ObjectEventArgs(vecchio));
                    Assert.Empty(finestra.MdiChildren);
                    Comando(finestra, "OnBackstageItemSelected", new ObjectEventArgs(impianto));
                    DocumentForm documento = Assert.IsType<DocumentForm>(Assert.Single(finestra.MdiChildren));
                    Assert.Equal(impianto, documento.DocManager.FilePath);
                    // Opening the plant puts it in the recent list; the entry is kept so the plant
                    // can be reopened from it later.
                    DocumentoRecente recente = Assert.Single(ApplicationData.RecentFilesManager.RecentFiles, r => r.FilePath == impianto);

                    documento.DocManager.Documento.DatiImpianto.Denominazione = "Condominio Aurora";
                    documento.DocManager.Documento.IsModified = true;
                    // SaveCurrent writes the file and clears IsModified.
                    Comando(finestra, "SaveCurrent", null);
                    Assert.False(documento.DocManager.Documento.IsModified);
                    // CloseActiveDocument takes no parameters, so it is invoked with null instead
                    // of going through Comando.
                    finestra.GetType().GetMethod("CloseActiveDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, null);
                    Assert.Empty(finestra.MdiChildren);

                    // The same handler accepts a recent-list entry as well as a path string.
                    Comando(finestra, "OnBackstageItemSelected", new ObjectEventArgs(recente));
                    documento = Assert.IsType<DocumentForm>(Assert.Single(finestra.MdiChildren));
                    Assert.Equal("Condominio Aurora", documento.DocManager.Documento.DatiImpianto.Denominazione);

                    // Closing a changed plant asks to save it: Cancel keeps it open, No closes it unsaved.
                    documento.DocManager.Documento.IsModified = true;
                    CataloghiTests.AllaFinestra(domanda => domanda.DialogResult = DialogResult.Cancel);
                    finestra.GetType().GetMethod("CloseActiveDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, null);
                    Assert.Single(finestra.MdiChildren);
                    CataloghiTests.AllaFinestra(domanda => domanda.DialogResult = DialogResult.No);
                    finestra.GetType().GetMethod("CloseActiveDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, null);
                    Assert.Empty(finestra.MdiChildren);
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
                Directory.Delete(cartella, true);
            }
        }

        [Fact]
        public void TheMainWindowOpensWithTheSaveReminderOnAndAStoredIntervalOfZero()
        {
            AppInfoProvider.SetApplicationInfo(Core.ApplicationInfo);
            string cartella = CoreTests.Avvia();
            // The options are shared by later tests, so the stored values are kept and restored in
            // finally.
            bool attivo = Core.ApplicationOptions.AvvisoSalvataggioAttivo;
            int intervallo = Core.ApplicationOptions.AvvisoSalvataggioIntervallo;
            Core.ApplicationOptions.AvvisoSalvataggioAttivo = true;
            Core.ApplicationOptions.AvvisoSalvataggioIntervallo = 0;   // a reminder stored at 0 minutes
            try
            {
                // Building the window with a 0-minute interval must neither throw nor dispose it;
                // the window is not shown.
                using (MainForm finestra = new MainForm(new string[0]))
                    Assert.False(finestra.IsDisposed);
            }
            finally
            {
                Core.ApplicationOptions.AvvisoSalvataggioAttivo = attivo;
                Core.ApplicationOptions.AvvisoSalvataggioIntervallo = intervallo;
                CoreTests.Chiudi(cartella);
                Directory.Delete(cartella, true);
            }
        }
    }
}
