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
            formato.Formato = DatiFormatoFogli.Foglio.A4_Verticale;
            Assert.Equal("A4 Verticale", formato.FormatoTxt);
            Assert.Equal(290, DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile);
            Assert.Equal(213, DatiFormatoFogli.a4_Verticale_dxFinale);
        }
    }
}
