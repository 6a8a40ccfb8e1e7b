/*
 * Builds an estimate's XML by hand, reads it back with Load, and checks how row amounts are
 * rounded, taxed and grouped by category. A second test merges two estimates through the
 * non-public manager, reached by reflection. Rows are appended under the element that Save writes,
 * so Load reads them as saved rows. The inspection price round-trips but stays out of the totals.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Applicazione.Common;
using Xunit;

namespace Tests
{
    public class PreventivoTests
    {
        [Fact]
        public void EstimateTotalsRoundEachRowBeforeVatAndGroupByCategory()
        {
            var doc = new XmlDocument();
            XmlNode nodo = doc.AppendChild(doc.CreateElement("Preventivo"));
            var vuoto = new Preventivo();
            vuoto.Sopralluogo.Prezzo = 100;
            // Save creates the child element that the rows below are appended to, so it must run
            // before them.
            vuoto.Save(nodo);
            // CE: 10.5 x 3 = 31.50 taxable, and 22% of that is 6.93. F has no Quantita set and is
            // expected at one unit. AN: 2.5 x 4 = 10, taxed at its own 10% rate, giving 1.
            var righe = new[]
            {
                new RigaPreventivo { Codice = "CE", Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV, Prezzo = 10.5, Quantita = 3 },
                new RigaPreventivo { Codice = "F", Categoria = RigaPreventivo.Categorie.CONNETTORI, Prezzo = 0.125 },
                new RigaPreventivo { Codice = "AN", Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV, Prezzo = 2.5, Quantita = 4, AliquotaIva = 10 },
            };
            foreach (RigaPreventivo riga in righe)
                riga.Save(nodo.FirstChild.AppendChild(doc.CreateElement("Riga")));

            var preventivo = new Preventivo();
            preventivo.Load(nodo);

            Assert.Equal(2, preventivo.GetRighePreventivo(RigaPreventivo.Categorie.CENTRALE_TESTA_TV).Count);
            Assert.Equal(0.12, righe[1].Imponibile);                   // 0.125 rounds to even
            Assert.Equal(0.03, righe[1].Iva);                          // 22% of 0.12 = 0.0264
            Assert.Equal(41.62, preventivo.GetImponibile(), 2);        // 31.50 + 0.12 + 10
            Assert.Equal(7.96, preventivo.GetIva(), 2);                // 6.93 + 0.03 + 1
            Assert.Equal(49.43, preventivo.GetImportoCategoria(RigaPreventivo.Categorie.CENTRALE_TESTA_TV), 2);
            // 41.62 + 7.96 = 49.58, with no part of the 100 from the inspection.
            Assert.Equal(49.58, preventivo.GetImporto(), 2);           // the inspection row is kept apart
            Assert.Equal(100, preventivo.Sopralluogo.Prezzo);
        }

        // Two estimates holding the same row folded into a third (as pasting does): the third sums them, the sources keep theirs.
        [Fact]
        public void AppendingTwoEstimatesSumsTheSharedRowAndLeavesTheSourcesAsTheyWere()
        {
            PropertyInfo righe = typeof(Preventivo).GetProperty("RighePreventivo", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Type tipo = typeof(Preventivo).Assembly.GetType("Applicazione.Biz.PreventivoManager");
            object manager = System.Activator.CreateInstance(tipo, true);
            var destinazione = new Preventivo();
            // Select is lazy, so the appends happen only as ToList enumerates it, quantity 2
            // first, then 3, and both finish before the asserts read the lists.
            var sorgenti = new[] { 2.0, 3.0 }.Select(q =>
            {
                var sorgente = new Preventivo();
                ((List<RigaPreventivo>)righe.GetValue(sorgente)).Add(new RigaPreventivo { Id = "CX", Codice = "CX", Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE, Quantita = q });
                // Both rows share the Id "CX", which is what lets the second append add to the
                // existing row instead of adding a second one.
                tipo.GetMethod("AppendPreventivo").Invoke(manager, new object[] { destinazione, sorgente });
                return sorgente;
            }).ToList();

            Assert.Equal(5, Assert.Single((List<RigaPreventivo>)righe.GetValue(destinazione)).Quantita);
            // The first source still reads 2 while the destination's row reads 5, so the
            // destination does not hold that source's own row object.
            Assert.Equal(new[] { 2.0, 3.0 }, sorgenti.Select(p => ((List<RigaPreventivo>)righe.GetValue(p)).Single().Quantita));
        }
    }
}
