/*
 * Writes an archive with two cables and one fibre into an XML element, then loads it into a new
 * archive. The test checks the revision, the section count, the order of cables after loading and
 * that an unused category comes back empty.
 */
using System.Xml;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Xunit;

namespace Tests
{
    public class ArchivioTests
    {
        [Fact]
        public void DocumentArchiveKeepsEachCategoryThroughSaveAndLoad()
        {
            var archivio = new Archivio { Revisione = "3" };
            // The cables are added out of order: brand B before brand A. Sorting by brand
            // therefore puts c1 ahead of c2 once the archive is loaded.
            archivio.Cavi.Add(new DeCavo { Id = "c2", Marca = "B", Codice = "2" });
            archivio.Cavi.Add(new DeCavo { Id = "c1", Marca = "A", Codice = "9" });
            archivio.FibreOttiche.Add(new DeFibraOttica { Id = "f1", Marca = "A", Codice = "F1" });
            var doc = new XmlDocument();
            XmlNode nodo = doc.AppendChild(doc.CreateElement("Archivio"));

            archivio.Save(nodo);
            var letto = new Archivio();
            letto.Load(nodo);

            // Each category has its own section, written sorted by brand and code.
            Assert.Equal(19, nodo.ChildNodes.Count);
            Assert.Equal("3", letto.Revisione);
            Assert.Equal(new[] { "c1", "c2" }, letto.Cavi.ConvertAll(x => x.Id).ToArray());
            Assert.Equal("F1", Assert.Single(letto.FibreOttiche).Codice);
            // A category that held nothing when saved loads as an empty list, not null.
            Assert.Empty(letto.Prese);
        }
    }
}
