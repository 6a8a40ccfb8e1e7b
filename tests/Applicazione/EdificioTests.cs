/*
 * The tests check how Edificio names floors and units by building type and renames hotel risers,
 * and how PosizioneEdificio and UnitaImmobiliare read XML saved in older layouts. XML elements
 * come from AnagraficaTests.NuovoNodo, and the list of staircases is read through reflection,
 * since Scale is non-public.
 */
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
            // A new building holds one placeholder floor with one unit; Single would throw
            // otherwise.
            var edificio = new Edificio();

            edificio.SetTipoEdificio(Edificio.TipiEdificio.Condominio);
            Piano piano = edificio.GetPiani().Single();
            Assert.Equal(new[] { "Piano 1", "Unità 1" }, new[] { piano.Nome, piano.UnitaImmobiliari.Single().Nome });

            // Changing the type renames the placeholder and still leaves a single floor.
            edificio.SetTipoEdificio(Edificio.TipiEdificio.Hotel);
            piano = edificio.GetPiani().Single();
            Assert.Equal(new[] { "Gruppo stanze 1", "Stanza 1" }, new[] { piano.Nome, piano.UnitaImmobiliari.Single().Nome });
        }

        // A plant saved by an older version gives a node's position as Piano, Scala and UnitaImmobiliare attributes.
        [Fact]
        public void APositionSavedInTheOlderLayoutLoadsItsIds()
        {
            // NuovoNodo's result is cast to XmlElement so that attributes can be set on it.
            var nodo = (System.Xml.XmlElement)AnagraficaTests.NuovoNodo("Nodo");
            nodo.SetAttribute("Piano", "P1");
            nodo.SetAttribute("Scala", "S1");
            nodo.SetAttribute("UnitaImmobiliare", "U1");

            var posizione = new Applicazione.Common.PosizioneEdificio();
            posizione.Load(nodo);

            Assert.Equal(new[] { "P1", "S1", "U1" }, new[] { posizione.IdPiano, posizione.IdScala, posizione.IdUnitaImmobiliare });
        }

        // A hotel with two staircases of two risers each: renaming gives each staircase's risers
        // their own group number.
        [Fact]
        public void HotelRisersAreNamedAfterTheirOwnStaircase()
        {
            var documento = new Applicazione.Documento();
            Applicazione.Common.Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Applicazione.Common.Impianto.TipiImpianto.TV;
            impianto.Edificio.SetTipoEdificio(Edificio.TipiEdificio.Hotel);
            // These values build two staircases with two risers each, as the test comment above
            // describes.
            impianto.Edificio.SetEdificioWizardValues(2, 2, 1, 0, 0, 1, 2);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);

            impianto.Edificio.RinominaEdificio(impianto);

            var scale = (System.Collections.Generic.List<Scala>)typeof(Edificio)
                .GetProperty("Scale", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(impianto.Edificio);
            // The list of four is in order: both risers of the first staircase are named "Piano
            // 1", and both of the second are named "Piano 2".
            Assert.Equal(new[] { "Piano 1", "Piano 1", "Piano 2", "Piano 2" }, scale.Select(s => s.Nome));
        }

        // A unit saved by an older version keeps its outlet counts under the legacy keys: they are converted on load.
        [Fact]
        public void AUnitSavedWithTheLegacyOutletKeysLoadsItsCounts()
        {
            var nodo = (System.Xml.XmlElement)AnagraficaTests.NuovoNodo("UnitaImmobiliare");
            nodo.SetAttribute("NumeroPreseUtenza", "2");
            nodo.SetAttribute("NumeroPreseMaster", "1");
            nodo.SetAttribute("NumeroPreseTerMaster", "4");

            var unita = new UnitaImmobiliare();
            unita.Load(nodo);

            // The legacy counts are merged: 2 user outlets plus 1 master gives 3 SAT outlets, and
            // the 4 terrestrial master outlets become the TV count.
            Assert.Equal(3, unita.NumeroPreseSAT);
            Assert.Equal(4, unita.NumeroPreseTV);
        }
    }
}
