using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Edges;
using Applicazione.Common.Formati;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // A whole plant can't be drawn here: Impianto's constructor reaches DataStoreManager, whose archive
    // documents read ResStringhe, and ResStringhe takes its resource name from the blank EncodedStrings table.
    public class DrawingTests
    {
        private static DrawUtility NuovoDisegno(vdDocument doc)
        {
            doc.Selections.Add(new vdSelection());
            return new DrawUtility(doc, new List<DescrizioneLegenda>());
        }

        [Fact]
        public void CableLabelShowsCodeAndLengthBesideTheCableTaggedWithTheEdge()
        {
            var doc = new vdDocument();
            DrawUtility drawUtility = NuovoDisegno(doc);
            var edge = new EdgeCO(null) { DataElement = new DeCavo { Codice = "C100" }, Lunghezza = 12.5 };

            drawUtility.DrawTextLunghezzaEdgeVert(edge, new gPoint(10, 0));
            drawUtility.DrawTextLunghezzaEdgeVert(edge, new gPoint(10, 0), VdConstHorJust.Left);

            var testi = doc.ActiveLayOut.Entities.OfType<vdText>().ToList();
            Assert.Equal(new[] { "C100", 12.5.ToString("#,##0.00") + "m", "C100", 12.5.ToString("#,##0.00") + "m" }, testi.Select(t => t.TextString));
            Assert.Equal(new[] { 9.4, 9.4, 10.6, 10.6 }, testi.Select(t => t.InsertionPoint.x));
            Assert.All(testi, t => Assert.Contains(t.XProperties, p => Equals(p.PropValue, edge.Id)));
        }

        [Fact]
        public void FittingScalesTheDrawingIntoTheSheetAreaLeftForTheTitleBlock()
        {
            var doc = new vdDocument();
            DrawUtility drawUtility = NuovoDisegno(doc);
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(10, 0));
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(0, 20));

            DrawerFormato.DrawFormato(doc, DatiFormatoFogli.Foglio.A4_Orizzontale, false, true, false);
            Assert.Equal(20, doc.ActiveLayOut.Entities.GetBoundingBox(true, false).Height, 6);

            DrawerFormato.DrawFormato(doc, DatiFormatoFogli.Foglio.A4_Orizzontale, false, true, true);
            Box box = doc.ActiveLayOut.Entities.GetBoundingBox(true, false);
            // 6666 drawing units to the millimetre; the height is the limit: 203 mm less 120 for the title block, 200 units margin
            double scala = (DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile * 6666 - 120 - 200) * 0.99 / 20;
            Assert.Equal(20 * scala, box.Height, 3);
            Assert.Equal(10 * scala, box.Width, 3);
            Assert.Equal(2, doc.ActiveLayOut.Entities.Count);
        }

        [Fact]
        public void RedrawStartsFromABlankSheetAndKeepsOneSelection()
        {
            var doc = new vdDocument();
            NuovoDisegno(doc).DrawLine(new gPoint(0, 0), new gPoint(5, 5));
            var drawer = new DrawerBase(null);

            drawer.Draw(doc);
            drawer.Draw(doc);

            Assert.Empty(doc.ActiveLayOut.Entities);
            Assert.Single(doc.Selections);
        }
    }
}
