/*
 * Round-trips a print entry through Save and Load and checks its text forms. The print date shows
 * as day/month/year, and the compilation time shows only once the entry is marked generated, on a
 * clone too.
 */
using System;
using System.Xml;
using Applicazione.Common;
using Xunit;

namespace Tests
{
    public class StampaTests
    {
        [Fact]
        public void PrintEntryIsSavedWithTheDocumentAndShowsItsCompilationOnceGenerated()
        {
            var stampa = new Stampa { Id = Guid.NewGuid().ToString(), TipoStampa = Stampa.TipiStampe.PREVENTIVO, Descrizione = "Preventivo", FileName = "prev.rtf", CodiceComuneDiStampa = "H501", DataDiStampa = new DateTime(2024, 3, 5), DataCompilazione = new DateTime(2024, 3, 6, 14, 30, 0) };
            // Generata is still false, so the compilation text is empty even though a date is set.
            Assert.Equal(string.Empty, stampa.CompilazioneTxt);
            stampa.Generata = true;
            var doc = new XmlDocument();
            XmlNode nodo = doc.AppendChild(doc.CreateElement("Stampa"));
            stampa.Save(nodo);

            var letta = new Stampa();
            letta.Load(nodo);
            Assert.Equal(stampa.Id, letta.Id);
            Assert.Equal(Stampa.TipiStampe.PREVENTIVO, letta.TipoStampa);
            Assert.Equal("prev.rtf", letta.FileName);
            Assert.Equal("H501", letta.CodiceComuneDiStampa);
            Assert.Equal("05/03/2024", letta.DataDiStampaTxt);
            // Generata was saved and read back as well, since the compilation text is no longer
            // empty.
            Assert.Equal("06/03/2024 14:30", letta.CompilazioneTxt);
        }

        // A copied print entry shows the original's compilation, not the time of the copy.
        [Fact]
        public void ACopiedPrintEntryShowsTheOriginalsCompilation()
        {
            var stampa = new Stampa { Generata = true, DataCompilazione = new DateTime(2024, 3, 6, 14, 30, 0) };

            // Clone carries over both Generata and DataCompilazione.
            Assert.Equal("06/03/2024 14:30", stampa.Clone().CompilazioneTxt);
        }
    }
}
