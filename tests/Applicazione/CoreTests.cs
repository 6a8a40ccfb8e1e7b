using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Biz;
using Applicazione.Global;
using Applicazione.ImportazioneDatiArchivi;
using Xunit;

namespace Tests
{
    // Core.Initialise stops at its first registry read (a blank hidden table names the registry keys),
    // so these run the start-up steps that follow it, file system and data store, with the data App ships.
    public class CoreTests
    {
        internal static string Avvia(bool archivioUtente = false)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "t-core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            foreach (string nome in new[] { "Zendaro.gz", "ArchivioProgramma.gz" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nome), Path.Combine(cartella, nome));
            File.Copy(Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "ArchivioUtente.gz"));
            Core.ApplicationInfo.IsCyvelia = archivioUtente;
            Riavvia(cartella);
            return cartella;
        }

        private static void Riavvia(string cartella)
        {
            FileSystemManager.Initialise(Path.Combine(cartella, "Zendaro.gz"), Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "ArchivioUtente.gz"));
            DataStoreManager.Initialise(Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "ArchivioUtente.gz"));
        }

        internal static void Chiudi(string cartella)
        {
            DataStoreManager.Closedown();
            FileSystemManager.Closedown(Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "ArchivioUtente.gz"));
            Core.ApplicationInfo.IsCyvelia = false;
        }

        [Fact]
        public void StartUpUnpacksTheShippedDataLoadsTheProgrammeArchiveAndClosedownCleansUp()
        {
            string cartella = Avvia();
            try
            {
                Assert.True(File.Exists(ZendaroPathManager.FilePathTemplate));
                Assert.True(File.Exists(ZendaroPathManager.FilePathPreventivoXPWE));
                Assert.Equal("5.0", DataStoreManager.VersioneArchivio);
                Assert.Contains(DataStoreManager.ArchivioProgramma.Cavi, c => c.Codice == "CX-5");
                Assert.NotEmpty(DataStoreManager.ArchivioProgramma.Accessori);
            }
            finally
            {
                Chiudi(cartella);
            }
            Assert.False(Directory.Exists(ZendaroPathManager.FolderPathZendaro));
        }

        // With a user archive (IsCyvelia) Closedown saves it and packs it back, so an edit is there
        // at the next start; the programme archive keeps its shipped price.
        [Fact]
        public void AnEditOfTheUserArchiveSurvivesARestart()
        {
            string cartella = Avvia(archivioUtente: true);
            DataStoreManager.ArchivioUtente.Cavi.Find(c => c.Codice == "CX-5").Prezzo = 12.34;
            Chiudi(cartella);

            Core.ApplicationInfo.IsCyvelia = true;
            Riavvia(cartella);
            try
            {
                Assert.Equal(12.34, DataStoreManager.ArchivioUtente.Cavi.Find(c => c.Codice == "CX-5").Prezzo);
                Assert.Equal(0.45, DataStoreManager.ArchivioProgramma.Cavi.Find(c => c.Codice == "CX-5").Prezzo);
            }
            finally
            {
                Chiudi(cartella);
            }
        }

        // A user archive that can't be written is reported, not lost in silence; the work folder
        // stays, so a second Closedown still saves it.
        [Fact]
        public void AUserArchiveThatCannotBeSavedIsReported()
        {
            string cartella = Avvia(archivioUtente: true);
            DataStoreManager.Closedown();
            try
            {
                Assert.Throws<SystemException>(() => FileSystemManager.Closedown(Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "manca", "ArchivioUtente.gz")));
            }
            finally
            {
                FileSystemManager.Closedown(Path.Combine(cartella, "ArchivioProgramma.gz"), Path.Combine(cartella, "ArchivioUtente.gz"));
                Core.ApplicationInfo.IsCyvelia = false;
            }
        }

        // One price-list line per item: code;description;list price. The summary message is closed.
        // A price that doesn't read as a number leaves the item's price as it was.
        [Fact]
        public void ThePriceListFileUpdatesTheMatchingArchiveItem()
        {
            string cartella = Avvia();
            try
            {
                string listino = Path.Combine(cartella, "listino.csv");
                File.WriteAllLines(listino, new[] { "CX-5;Cavo coassiale;EUR 2", "NON-ESISTE;Altro;EUR 3", "CX-7;Cavo coassiale;n.d." });
                var timer = new Timer { Interval = 20 };
                timer.Tick += (s, e) =>
                {
                    Form finestra = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (finestra == null)
                        return;
                    timer.Dispose();
                    finestra.Close();
                };
                timer.Start();

                Assert.True(AggiornaArchiviEVVOTROHelper.AggiornaArchiviDaFile(DataStoreManager.ArchivioManagerProgramma.DocManager.Documento, listino));
                File.WriteAllText(listino, string.Empty);   // the read file is released

                Assert.Equal(2, DataStoreManager.ArchivioProgramma.Cavi.Find(c => c.Codice == "CX-5").Prezzo);
                Assert.Equal(0.8, DataStoreManager.ArchivioProgramma.Cavi.Find(c => c.Codice == "CX-7").Prezzo);
            }
            finally
            {
                Chiudi(cartella);
            }
        }

        // The file's prices have a dot for decimals; on a machine whose culture has one too they are read the same.
        [Fact]
        public void ThePriceListPriceReadsTheSameWhateverTheMachinesCulture()
        {
            string cartella = Avvia();
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                string listino = Path.Combine(cartella, "listino.csv");
                File.WriteAllLines(listino, new[] { "CX-5;Cavo coassiale;EUR 12.50" });
                CataloghiTests.AllaFinestra(f => f.Close());
                AggiornaArchiviEVVOTROHelper.AggiornaArchiviDaFile(DataStoreManager.ArchivioManagerProgramma.DocManager.Documento, listino);

                Assert.Equal(12.5, DataStoreManager.ArchivioProgramma.Cavi.Find(c => c.Codice == "CX-5").Prezzo);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                Chiudi(cartella);
            }
        }

        // A price-list file that isn't there shows the error message (closed here) and the update reports failure.
        [Fact]
        public void APriceListFileThatCannotBeReadReportsFailure()
        {
            string cartella = Avvia();
            try
            {
                CataloghiTests.AllaFinestra(f => f.Close());
                Assert.False(AggiornaArchiviEVVOTROHelper.AggiornaArchiviDaFile(DataStoreManager.ArchivioManagerProgramma.DocManager.Documento, Path.Combine(cartella, "manca.csv")));
            }
            finally
            {
                Chiudi(cartella);
            }
        }
    }
}
