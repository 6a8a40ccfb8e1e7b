using System.Linq;
using Applicazione.Common.Structural;
using Xunit;

namespace Tests
{
    public class EdificioTests
    {
        [Fact]
        public void PlaceholderFloorAndUnitAreNumberedAndNamedByBuildingType()
        {
            var edificio = new Edificio();

            edificio.SetTipoEdificio(Edificio.TipiEdificio.Condominio);
            Piano piano = edificio.GetPiani().Single();
            Assert.Equal(new[] { "Piano 1", "Unità 1" }, new[] { piano.Nome, piano.UnitaImmobiliari.Single().Nome });

            edificio.SetTipoEdificio(Edificio.TipiEdificio.Hotel);
            piano = edificio.GetPiani().Single();
            Assert.Equal(new[] { "Gruppo stanze 1", "Stanza 1" }, new[] { piano.Nome, piano.UnitaImmobiliari.Single().Nome });
        }
    }
}
