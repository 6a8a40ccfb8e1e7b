using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlElenco;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Xunit;

namespace Tests
{
    public class CataloghiTests
    {
        // The shipped programme archive, copied to a folder of its own so that saving leaves the source alone.
        private static ArchivioManager ArchivioSpedito(out string cartella)
        {
            string radice = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(CataloghiTests).Assembly.CodeBase).LocalPath), "../../../.."));
            string origine = Path.Combine(radice, "003_Applicazione/src/Applicazione/Data/ArchivioProgramma");
            cartella = Path.Combine(Path.GetTempPath(), "tarch-" + Path.GetRandomFileName());
            Directory.CreateDirectory(cartella);
            foreach (string file in Directory.GetFiles(origine))
                File.Copy(file, Path.Combine(cartella, Path.GetFileName(file)));
            var manager = new ArchivioManager();
            manager.Load(Path.Combine(cartella, "ArchivioProgramma.gz"), cartella);
            return manager;
        }

        private static ColumnView Vista(Control parent) =>
            parent.Controls.OfType<GridControl>().Select(g => g.MainView as ColumnView).FirstOrDefault()
            ?? parent.Controls.Cast<Control>().Select(Vista).FirstOrDefault(v => v != null);

        [Fact]
        public void TheCablesListShowsTheShippedCables()
        {
            ArchivioManager manager = ArchivioSpedito(out _);
            using (var elenco = new CtrlElencoCavi())
            {
                elenco.SetData(manager.DocManager.Documento, manager.Archivio.Cavi);
                ColumnView vista = Vista(elenco);
                Assert.Equal(2, vista.RowCount);
                Assert.Equal("CX-5", ((DeCavo)vista.GetRow(vista.GetRowHandle(0))).Codice);
            }
        }
    }
}
