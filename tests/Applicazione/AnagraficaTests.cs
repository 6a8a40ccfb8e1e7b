/*
 * Round-trips a client and a technician through their XML Save and Load and checks that each field
 * comes back in a new instance. NuovoNodo gives each test an empty element to write into, and a
 * freshly constructed object then reads the same node back.
 */
using System.Drawing;
using System.Xml;
using Applicazione;
using Xunit;

namespace Tests
{
    public class AnagraficaTests
    {
        /// <summary>
        /// AppendChild returns the node it appended, so the caller gets the new document's root
        /// element, with no children yet, ready for Save to fill.
        /// </summary>
        internal static XmlNode NuovoNodo(string nome)
        {
            var doc = new XmlDocument();
            return doc.AppendChild(doc.CreateElement(nome));
        }

        [Fact]
        public void CommittenteGiuridicoKeepsPersonalAndCompanyDataApartThroughSaveAndLoad()
        {
            // The person and the company each have their own address and contact objects, and the
            // two hold different towns and emails, so a Load that mixed them up would fail the
            // asserts below.
            var committente = new Committente { Nome = "Mario", Cognome = "Rossi", TipoPersona = Committente.TipiPersona.GIURIDICA, RagioneSociale = "Rossi Impianti Srl", PartitaIVA = "01234567890" };
            committente.Recapito.Comune = "Roma";
            committente.Contatti.Email = "mario@example.it";
            committente.RecapitoGiuridica.Comune = "Milano";
            committente.ContattiGiuridica.Email = "ufficio@example.it";
            XmlNode nodo = NuovoNodo("Committente");
            committente.Save(nodo);

            var letto = new Committente();
            letto.Load(nodo);

            // Comparing Id shows that Load restores the identifier Save wrote.
            Assert.Equal(committente.Id, letto.Id);
            Assert.Equal(Committente.TipiPersona.GIURIDICA, letto.TipoPersona);
            Assert.Equal("Rossi Impianti Srl", letto.RagioneSociale);
            Assert.Equal("Roma", letto.Recapito.Comune);
            Assert.Equal("mario@example.it", letto.Contatti.Email);
            Assert.Equal("Milano", letto.RecapitoGiuridica.Comune);
            Assert.Equal("ufficio@example.it", letto.ContattiGiuridica.Email);
        }

        [Fact]
        public void TecnicoKeepsRegisterDataAndLogoThroughSaveAndLoad()
        {
            // The 8x4 picture is not square, so if width and height were swapped on reload the
            // Size check would catch it.
            var tecnico = new Tecnico { Nome = "Anna", Cognome = "Bianchi", Albo = "Periti industriali", ProvinciaAlbo = "TO", NumeroIscrizioneAlbo = "1234", Immagine = new Bitmap(8, 4) };
            XmlNode nodo = NuovoNodo("Tecnico");
            tecnico.Save(nodo);

            var letto = new Tecnico();
            letto.Load(nodo);

            Assert.Equal("Bianchi", letto.Cognome);
            Assert.Equal("Periti industriali", letto.Albo);
            Assert.Equal("1234", letto.NumeroIscrizioneAlbo);
            // Only the size is compared, because Load builds a new Bitmap from whatever Save
            // stored.
            Assert.Equal(new Size(8, 4), letto.Immagine.Size);
        }
    }
}
