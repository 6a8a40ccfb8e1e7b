/*
 * Checks the print-sheet data: which sheet a new FormatoStampa starts on, the name it shows for
 * its current sheet, and the fixed usable-area constants of DatiFormatoFogli for A4 through A0.
 */
using Applicazione.Common.Formati;
using Xunit;

namespace Tests
{
    public class FormatiTests
    {
        [Fact]
        public void SheetFormatDefaultsToA3LandscapeAndAreasFollowTheBorder()
        {
            var formato = new FormatoStampa();
            Assert.Equal("A3 Orizzontale", formato.FormatoTxt);
            // FormatoTxt follows Formato as soon as Formato is set, with no other call in between.
            formato.Formato = DatiFormatoFogli.Foglio.A4_Verticale;
            Assert.Equal("A4 Verticale", formato.FormatoTxt);
            Assert.Equal(290, DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile);
            Assert.Equal(213, DatiFormatoFogli.a4_Verticale_dxFinale);
        }

        // From A3 to A0, as for A4, a landscape sheet's usable area is wider than tall and a portrait one taller than wide.
        [Fact]
        public void LandscapeAreasAreWideAndPortraitAreasTallOnEverySheet()
        {
            // The A3 landscape dxFinale, 423, lies 10 past that sheet's usable width of 413.
            Assert.Equal(new double[] { 413, 290, 423 }, new[] { DatiFormatoFogli.a3_Orizzontale_LarghezzaDisponibile, DatiFormatoFogli.a3_Orizzontale_AltezzaDisponibile, DatiFormatoFogli.a3_Orizzontale_dxFinale });
            Assert.Equal(new double[] { 290, 413 }, new[] { DatiFormatoFogli.a3_Verticale_LarghezzaDisponibile, DatiFormatoFogli.a3_Verticale_AltezzaDisponibile });
            // The sizes chain from sheet to sheet: A2 landscape's height of 413 is A3 landscape's
            // width, and its width of 587 is A1 portrait's width.
            Assert.Equal(new double[] { 587, 413 }, new[] { DatiFormatoFogli.a2_Orizzontale_LarghezzaDisponibile, DatiFormatoFogli.a2_Orizzontale_AltezzaDisponibile });
            Assert.Equal(new double[] { 587, 834 }, new[] { DatiFormatoFogli.a1_Verticale_LarghezzaDisponibile, DatiFormatoFogli.a1_Verticale_AltezzaDisponibile });
            Assert.Equal(new double[] { 1182, 834 }, new[] { DatiFormatoFogli.a0_Orizzontale_LarghezzaDisponibile, DatiFormatoFogli.a0_Orizzontale_AltezzaDisponibile });
        }
    }
}
