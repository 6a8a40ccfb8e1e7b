/*
 * Each test runs in a working folder made by CoreTests.Avvia and removed by CoreTests.Chiudi in
 * its finally block, so the folder is cleared even when an assertion fails. DocManager loads,
 * edits and saves documents made from the shipped template. The first test follows a save with
 * backup and a reopen, and the second rewrites the version line inside a saved document so that
 * the next load treats it as older. The third builds a bill of quantities from a loaded document
 * through PriMusDCFManager.CreaComputo.
 */
using System.IO;
using System.Linq;
using A;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Impianto = Applicazione.Common.Impianto;
using Applicazione.Global;
using Xunit;

namespace Tests
{
    public class DocumentoTests
    {
        // The shipped template, opened as a plant document (as MainForm opens it), saved with a backup,
        // closed and opened again.
        [Fact]
        public void APlantDocumentKeepsItsContentThroughSaveWithBackupAndReopen()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                string file = Path.Combine(cartella, "Impianto" + Core.ApplicationInfo.FileExtension);
                // The test works on a copy so that the save below overwrites the copy, not the
                // shipped template.
                File.Copy(ZendaroPathManager.FilePathTemplate, file);
                var docManager = new DocManager();
                docManager.Load(file, false, false, Impianto.TipiImpianto.TV);
                docManager.Documento.Committente.Cognome = "Rossi";
                docManager.Documento.Impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_TV;
                // The document is marked dirty so that the DocumentoModificato check after Save
                // shows that saving clears the flag.
                docManager.Documento.IsModified = true;
                // Backup options live in the shared Core.ApplicationOptions, so the finally block
                // turns BackupAttivo off again for the other tests.
                Core.ApplicationOptions.BackupAttivo = true;
                // The backup folder sits inside the working folder, so Chiudi removes it with
                // everything else.
                Core.ApplicationOptions.CartellaBackup = Path.Combine(cartella, "Backup");

                Assert.True(docManager.Save(false, false));
                Assert.False(docManager.DocumentoModificato());
                // The backup is named after the document file with ".bak1" appended, for example
                // "Impianto" plus the extension plus ".bak1", inside the Backup folder.
                Assert.True(File.Exists(Path.Combine(cartella, "Backup", Path.GetFileName(file) + ".bak1")));

                var riaperto = new DocManager();
                riaperto.Load(file, false, false, Impianto.TipiImpianto.TV);
                Assert.Equal("Rossi", riaperto.Documento.Committente.Cognome);
                Assert.Equal(Impianto.TipiImpianto.FIBRA_TV, riaperto.Documento.Impianto.TipoImpianto);
                Assert.Equal(file, riaperto.FilePath);
            }
            finally
            {
                Core.ApplicationOptions.BackupAttivo = false;
                CoreTests.Chiudi(cartella);
            }
        }

        // A document saved in an older format is brought up to date as it opens (DocConverter): its
        // LNB gets the default dish and the wizard the default SAT levels.
        [Fact]
        public void AnOlderDocumentIsConvertedWhenOpened()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                // The second path is a folder with the same name but no extension, which receives
                // the unpacked content of the saved document.
                string file = Path.Combine(cartella, "Vecchio" + Core.ApplicationInfo.FileExtension), contenuto = Path.Combine(cartella, "Vecchio");
                File.Copy(ZendaroPathManager.FilePathTemplate, file);
                var docManager = new DocManager();
                docManager.Load(file, false, false, Impianto.TipiImpianto.SAT);
                // The SAT plant gets a bare LNB node, and the conversion on reopening has to
                // supply the defaults checked below.
                docManager.Documento.Impianto.NodeLNB = new NodeLNB(docManager.Documento.Impianto);
                Assert.True(docManager.Save(false, false));
                // This unpacks the saved document into the folder so that Versione.txt can be
                // edited as plain text.
                Applicazione.FileSequestCompress.UnGZipFile(contenuto, file);
                string versione = Path.Combine(contenuto, "Versione.txt");
                // Replace changes the text only if the file holds exactly "FileBuildDate", a tab
                // and "6.1"; the lower value makes the reopened document look like one from an
                // older build.
                File.WriteAllText(versione, File.ReadAllText(versione).Replace("FileBuildDate\t6.1", "FileBuildDate\t0.5"));
                // The edited folder is packed back into the same document path that the next Load
                // reads.
                Applicazione.FileSequestCompress.GZipFile(contenuto, file);

                var vecchio = new DocManager();
                vecchio.Load(file, false, false, Impianto.TipiImpianto.SAT);

                Assert.Equal("PRIMUS720", vecchio.Documento.Impianto.ImpiantoWizard.Parabola.Codice);
                Assert.Equal(73, vecchio.Documento.Impianto.ImpiantoWizard.LivelloSegnale950);
                // The document is not flagged as modified after conversion, even though conversion
                // changed its content.
                Assert.False(vecchio.DocumentoModificato());
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        // The default fixing accessories of a satellite plant, looked up in the programme archive,
        // become bill-of-quantities entries, each linked to its price-list entry; unknown codes are skipped.
        [Fact]
        public void TheBillOfQuantitiesListsTheDefaultAccessoriesFoundInTheProgrammeArchive()
        {
            string cartella = CoreTests.Avvia();
            try
            {
                var docManager = new DocManager();
                // The template is loaded in place without a copy, because this test never saves.
                docManager.Load(ZendaroPathManager.FilePathTemplate, false, true, Impianto.TipiImpianto.SAT);
                Impianto impianto = docManager.Documento.Impianto;
                // The type is set to SAT because the accessory codes below come from the SAT list.
                impianto.TipoImpianto = Impianto.TipiImpianto.SAT;
                // There are three semicolon-separated codes, and the middle one is not in the
                // archive, so only two price-list entries and two bill entries are expected.
                impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodesAccessoriFissaggioSAT = "AC-ST;NON-ESISTE;AC-CF";

                XPWEDataManager computo = PriMusDCFManager.CreaComputo(new XPWEDataManager(), docManager.Documento);

                Assert.Equal(2, computo.VociElencoPrezzi.Count);
                Assert.Equal(2, computo.VociComputo.Count);
                // Each bill entry has exactly one component, its link to the matching price-list
                // entry.
                Assert.All(computo.VociComputo, v => Assert.Single(v.Componenti));
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }
    }
}
