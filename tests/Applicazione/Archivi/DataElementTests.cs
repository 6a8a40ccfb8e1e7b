/*
 * Saves archive items into a fresh XML element and loads them back into new instances, expecting
 * equal objects. Other tests feed hand-built older layouts to Load: old SAT amplifier gains, and a
 * dish without its nominal diameter read under a comma-decimal culture. They also cover how the
 * tariff code is taken from the code, whether Equals sees a clone's changed attenuator, and how
 * switch gain steps are parsed.
 */
using System.Xml;
using Applicazione.Archivi.Common;
using Xunit;

namespace Tests
{
    public class DataElementTests
    {
        /// <summary>
        /// A new XmlDocument for each node keeps attributes from one save out of the next item's
        /// load.
        /// </summary>
        private static XmlNode NuovoNodo()
        {
            var doc = new XmlDocument();
            return doc.AppendChild(doc.CreateElement("Element__Dettaglio"));
        }

        [Fact]
        public void CatalogueItemsComeBackEqualAfterSaveAndLoad()
        {
            // The cable fills nested data (attenuation, F connectors, coloured variants), so the
            // round trip and Equals must cover those parts too.
            var cavo = new DeCavo { Codice = "C100", Marca = "ACME", Descrizione = "Cavo coassiale", Prezzo = 1.25, Diametro = 6.8, LunghezzaFissa = true, LunghezzaCavo = 100 };
            cavo.Attenuazione.ValoreA862 = 19.5;
            cavo.ConnettoriF = new DatiConnettoriF { AVite = "F1", AViteProfessionale = "F2", ACrimpare = "F3", ACrimpareProfessionale = "F4", ACompressione = "F5" };
            cavo.CaviColore.Add(new CavoColore { Codice = "C100B", Colore = DeCavo.EnumColoriCavo.BIANCO, Prezzo = 1.3 });
            var derivatore = new DeDerivatore { Codice = "D4", Marca = "ACME", NumeroUscite = 4, AttenuazioneTV = 12.5 };
            var fibra = new DeFibraOttica { Codice = "F1", Marca = "ACME", Connettore = Applicazione.Common.ConnettoriFibra.SC_APC_FEMMINA };
            var elementi = new DataElement[] { cavo, derivatore, fibra, new DeSwitch { Codice = "MS58" }, new DePresa { Codice = "P1" } };

            foreach (DataElement elemento in elementi)
            {
                elemento.CodiceTariffa = "T-" + elemento.Codice;
                // Id is also asserted on its own after loading, so the test does not depend on
                // Equals comparing it.
                elemento.Id = "id-" + elemento.Codice;
                XmlNode nodo = NuovoNodo();
                elemento.Save(nodo);
                // The item is rebuilt through its runtime type, so each subclass needs a public
                // parameterless constructor, and its own Load override is the one that runs.
                var letto = (DataElement)System.Activator.CreateInstance(elemento.GetType());
                letto.Load(nodo);
                Assert.True(elemento.Equals(letto), elemento.GetType().Name);
                Assert.Equal(elemento.Id, letto.Id);
            }
        }

        [Fact]
        public void AmplifierGainsLoadFromTheCurrentAndTheOlderLayout()
        {
            XmlNode nodoTV = NuovoNodo();
            new DeAmplificatoreTV { Codice = "AT-30", GuadagnoMin = 28, GuadagnoMax = 40 }.Save(nodoTV);
            var tv = new DeAmplificatoreTV();
            tv.Load(nodoTV);
            Assert.Equal(28, tv.GuadagnoMin);
            Assert.Equal(40, tv.GuadagnoMax);

            // An older SAT amplifier: Gain is the span below the top gains GainSat and GainTerr.
            XmlNode nodoSAT = NuovoNodo();
            // Only the common attributes are saved; the old gain attributes are then added by
            // hand. Loading gives min IO1 = 30 + (-10) = 20, max IO2 = 30 and min IO3 = 25 + (-10)
            // = 15.
            new DataElement { Codice = "AS-30" }.Save(nodoSAT);
            // Append returns the attribute it added, so its value can be set on the same line.
            foreach (var (nome, valore) in new[] { ("Gain", "-10"), ("GainSat", "30"), ("GainTerr", "25") })
                nodoSAT.Attributes.Append(nodoSAT.OwnerDocument.CreateAttribute(nome)).Value = valore;
            var sat = new DeAmplificatoreSAT();
            sat.Load(nodoSAT);
            Assert.Equal(20, sat.GuadagnoMinIO1);
            Assert.Equal(30, sat.GuadagnoMaxIO2);
            Assert.Equal(15, sat.GuadagnoMinIO3);
        }

        [Fact]
        public void LoadTakesTheTariffCodeFromTheCodeAndTrimsTrailingParentheses()
        {
            XmlNode nodo = NuovoNodo();
            // The stored code "ABC()" is kept as the tariff code, while Codice loses its trailing
            // "()" and becomes "ABC".
            new DataElement { Codice = "ABC()" }.Save(nodo);

            var letto = new DataElement();
            letto.Load(nodo);

            Assert.Equal("ABC", letto.Codice);
            Assert.Equal("ABC()", letto.CodiceTariffa);
        }

        [Fact]
        public void AnOlderDishTakesItsNominalDiameterFromADottedDiameterUnderACommaCulture()
        {
            XmlNode nodo = NuovoNodo();
            new DeParabola { Codice = "PB-80", Diametro = "80.5" }.Save(nodo);
            // Without DiametroNominale the node looks like an older file, so Load has to derive it
            // from the text "80.5".
            nodo.Attributes.RemoveNamedItem("DiametroNominale");
            var letta = new DeParabola();
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under it-IT the decimal separator is a comma, so reading "80.5" with the current
            // culture would not give 80.5; the assert expects the dot to be read as a decimal
            // point.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            try
            {
                letta.Load(nodo);
            }
            finally
            {
                // Restored in finally so a failed load does not leave the culture changed for
                // later tests on this thread.
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }

            Assert.Equal(80.5, letta.DiametroNominale);
        }

        [Fact]
        public void OpticalTransmittersWithOtherAttenuatorsAreNotEqual()
        {
            var trasmettitore = new DeTrasmettitoreOttico { Codice = "TX-1" };
            trasmettitore.AttenuatoriCompatibili.Add(new Applicazione.Common.AttenuatoreFibra { Codice = "AT-5", Valore = 5 });
            // Changing the copy's attenuator must make the two unequal, so Clone has to copy the
            // attenuator list and its items, not share them.
            var copia = (DeTrasmettitoreOttico)trasmettitore.Clone();
            Assert.True(trasmettitore.Equals(copia));

            copia.AttenuatoriCompatibili[0].Valore = 10;
            Assert.False(trasmettitore.Equals(copia));
        }

        [Fact]
        public void SwitchBranchGainStepsAreParsedFromTheSemicolonList()
        {
            // An empty gain string yields one step of 0; "4.5;8" yields 4.5 and 8.0.
            Assert.Equal(new[] { 0.0 }, new DeSwitch().GetGuadagni());
            Assert.Equal(new[] { 4.5, 8.0 }, new DeSwitch { GuadagnoDiDerivazione = "4.5;8" }.GetGuadagni());
        }
    }
}
