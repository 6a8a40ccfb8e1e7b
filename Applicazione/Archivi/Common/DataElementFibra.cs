/*
 * Describes a catalogue item that has a fibre-optic connector, adding one connector value to the
 * base data element. The connector is held as an enum, shown through a short text label, and
 * persisted as its integer index. Load and Save both go through ConnettoreIdx, so the two must
 * stay symmetric.
 */
using System.Xml;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
    public class DataElementFibra : DataElement, Interface.IConnettoriFibra
    {
        // Attribute and child-node names of the optical records' Load and Save.
        protected const string AttenuatoreFibraXML = "Attenuatore";
        protected const string AttenuatoriCompatibiliXML = "AttenuatoriCompatibili";
        protected const string AttenuazioneXML = "Attenuazione";
        protected const string Connettore2XML = "Connettore2";
        protected const string ConsumoXML = "Consumo";
        protected const string LunghezzaCavoXML = "LunghezzaCavo";
        protected const string LunghezzaFissaXML = "LunghezzaFissa";
        protected const string NumeroCaviXML = "NumeroCavi";
        protected const string NumeroNodiOtticiSupportatiXML = "NumeroNodiOtticiSupportati";
        protected const string NumeroUsciteOpticheXML = "NumeroUsciteOttiche";
        protected const string NumeroUsciteXML = "NumeroUscite";
        protected const string PassaggioXML = "Passaggio";
        protected const string PotenzaOtticaXML = "PotenzaOttica";
        protected const string SpecificoCSOEXML = "SpecificoCSOE";
        protected const string TipoBretellaXML = "TipoBretella";
        protected const string TipoLNBOticoXML = "Tipo";

        protected static class XML
        {
            public const string Alimentatore = "Alimentatore";
            public const string Attenuatore = "Attenuatore";
            public const string AttenuatoriCompatibili = "AttenuatoriCompatibili";
            public const string Consumo = "Consumo";
            public const string NumeroNodiOtticiSupportati = "NumeroNodiOtticiSupportati";
            public const string NumeroUsciteMassimeApparato = "NumeroUsciteMassimeApparato";
            public const string NumeroUsciteOttiche = "NumeroUsciteOttiche";
            public const string PotenzaMassimaIngressoDbuv = "PotenzaMassimaIngressoDbuv";
            public const string PotenzaMassimaIngressoOtticoDbmw = "PotenzaMassimaIngressoOtticoDbmw";
            public const string PotenzaMassimaUscitaDTT = "PotenzaMassimaUscitaDTT";
            public const string PotenzaMassimaUscitaSAT = "PotenzaMassimaUscitaSAT";
            public const string PotenzaMinimaIngressoDbuv = "PotenzaMinimaIngressoDbuv";
            public const string PotenzaMinimaIngressoOtticoDbmw = "PotenzaMinimaIngressoOtticoDbmw";
            public const string PotenzaOttica = "PotenzaOttica";
            public const string Tipo = "Tipo";
        }

        public DataElementFibra()
        {
        }

        /// <summary>
        /// New items default to an FC/PC female connector until Load or Copy overwrites it.
        /// </summary>
        public ConnettoriFibra Connettore { get; set; } = ConnettoriFibra.FC_PC_FEMMINA;

        public string ConnettoreTxt
        {
            get { return GetTxtConnettore(Connettore); }
        }

        /// <summary>
        /// Maps any connector value, not just this item's own, to its short catalogue label; a
        /// value outside the six known members yields an empty string.
        /// </summary>
        public string GetTxtConnettore(ConnettoriFibra connettore)
        {
            switch (connettore)
            {
                case ConnettoriFibra.FC_PC_FEMMINA:
                    return "FC/PC F";
                case ConnettoriFibra.SC_APC_FEMMINA:
                    return "SC/APC F";
                case ConnettoriFibra.CLICK_FEMMINA:
                    return "Click F";
                case ConnettoriFibra.FC_PC_MASCHIO:
                    return "FC/PC M";
                case ConnettoriFibra.SC_APC_MASCHIO:
                    return "SC/APC M";
                case ConnettoriFibra.CLICK_MASCHIO:
                    return "Click M";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Integer bridge used for persistence; the setter casts without a range check, so an
        /// unknown index is kept as-is and ConnettoreTxt then returns an empty string.
        /// </summary>
        public int ConnettoreIdx
        {
            get { return (int) Connettore; }
            set { Connettore = (ConnettoriFibra) value; }
        }

        #region Operatori

        public override bool Equals(object obj)
        {
            // The as cast also accepts subclasses, and base equality must hold before the
            // connector is compared.
            DataElementFibra dataElementFibra = obj as DataElementFibra;
            if (dataElementFibra != null)
            {
                if (base.Equals(obj))
                {
                    return (Connettore == dataElementFibra.Connettore);
                }
                else
                    return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        public void Copy(DataElementFibra dataElementFibra)
        {
            base.Copy(dataElementFibra);
            Connettore = dataElementFibra.Connettore;
        }
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            ConnettoreIdx = XmlNodeHelper.GetAttributeInt(xmlNode, "Connettore");
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            XmlNodeHelper.SetAttribute(xmlNode, "Connettore", ConnettoreIdx);
        }
    }
}
