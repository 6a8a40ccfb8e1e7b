using System;
using System.IO;
using Applicazione.Biz;
using Applicazione.Global;
using Xunit;

namespace Tests
{
    // Core.Initialise stops at its first registry read (a blank hidden table names the keys), so
    // these run the file-system step of the start-up on its own, with the archives App ships.
    public class CoreTests
    {
        [Fact]
        public void StartUpUnpacksTheShippedTemplatesAndProgrammeArchiveAndClosedownCleansUp()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "t-core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string zendaro = Path.Combine(cartella, "Zendaro.gz"), archivio = Path.Combine(cartella, "ArchivioProgramma.gz");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zendaro.gz"), zendaro);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArchivioProgramma.gz"), archivio);
            try
            {
                FileSystemManager.Initialise(zendaro, archivio, string.Empty);
                Assert.True(File.Exists(ZendaroPathManager.FilePathTemplate));
                Assert.True(File.Exists(ZendaroPathManager.FilePathDefaultConstants));
                Assert.True(File.Exists(ZendaroPathManager.FilePathPreventivoXPWE));
                Assert.True(File.Exists(Path.Combine(ZendaroPathManager.FolderPathZendaro, "..", "ArchivioProgramma", "Cavi.xml")));

                FileSystemManager.Closedown(archivio, string.Empty);
                Assert.False(Directory.Exists(ZendaroPathManager.FolderPathZendaro));
            }
            finally
            {
                Directory.Delete(cartella, true);
            }
        }

        // With a user archive (IsCyvelia) Closedown packs its working folder back into the archive
        // file, so what was saved there is unpacked again at the next start.
        [Fact]
        public void AUserArchiveSavedInItsWorkingFolderIsThereAgainAfterARestart()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "t-core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string zendaro = Path.Combine(cartella, "Zendaro.gz"), archivio = Path.Combine(cartella, "ArchivioProgramma.gz"), utente = Path.Combine(cartella, "ArchivioUtente.gz");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zendaro.gz"), zendaro);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArchivioProgramma.gz"), archivio);
            File.Copy(archivio, utente);
            string caviUtente = Path.Combine(ZendaroPathManager.FolderPathZendaro, "..", "ArchivioUtente", "Cavi.xml");
            Core.ApplicationInfo.IsCyvelia = true;
            try
            {
                FileSystemManager.Initialise(zendaro, archivio, utente);
                File.WriteAllText(caviUtente, File.ReadAllText(caviUtente).Replace("Prezzo=\"0.45\"", "Prezzo=\"12.34\""));
                FileSystemManager.Closedown(archivio, utente);
                Assert.False(File.Exists(caviUtente));

                FileSystemManager.Initialise(zendaro, archivio, utente);
                Assert.Contains("Prezzo=\"12.34\"", File.ReadAllText(caviUtente));
                FileSystemManager.Closedown(archivio, utente);
            }
            finally
            {
                Core.ApplicationInfo.IsCyvelia = false;
                Directory.Delete(cartella, true);
            }
        }
    }
}
