using System;
using System.IO;
using Applicazione.Biz;
using Applicazione.Global;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        // Core.Initialise stops at its first registry read (a blank hidden table names the keys), so
        // this runs the file-system step of the start-up on its own, with the archives App ships.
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
    }
}
