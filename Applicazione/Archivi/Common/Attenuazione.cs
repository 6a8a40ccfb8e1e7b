/*
 * Holds a cable's attenuation at seven fixed frequencies as plain doubles: three in the 200–862
 * MHz band and four in the 950–2150 MHz band. A new instance starts with every value at one shared
 * default. Instances can be compared value by value, filled from another instance, and written to
 * or read from an XML node, with one element name per frequency. Save and Load use the same seven
 * element names, so renaming an element in one method means renaming it in the other.
 */
namespace Applicazione.Archivi.Common {
    using System.Xml;
    using Applicazione.Common;

    /// <summary>
    /// Descrive i valori di attenuazione
    /// </summary>
    public class Attenuazione {

        /// <summary>
        /// All seven values start from the same default, so a new record is complete before any
        /// Load or Copy; without these assignments every value would be 0.
        /// </summary>
        public Attenuazione()
        {
            this.ValoreA950 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA1350 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA1750 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA2150 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA200 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA470 = Applicazione.Tratta.Costanti.AttDefault;
            this.ValoreA862 = Applicazione.Tratta.Costanti.AttDefault;
        }


        /// <summary>
        /// Valore dell'attenuazione @ 950 MHz
        /// </summary>
        public double ValoreA950 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 1350 MHz
        /// </summary>
        public double ValoreA1350 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 1750 MHz
        /// </summary>
        public double ValoreA1750 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 2150 MHz
        /// </summary>
        public double ValoreA2150 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 200 MHz
        /// </summary>
        public double ValoreA200 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 470 MHz
        /// </summary>
        public double ValoreA470 { get; set; }

        /// <summary>
        /// Valore dell'attenuazione @ 862 MHz
        /// </summary>
        public double ValoreA862 { get; set; }


        /// <summary>
        /// Two records are equal only when all seven doubles match exactly with ==, so 1.5 and
        /// 1.5000001 differ; a null argument or an object of another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Attenuazione DatiAtt = obj as Attenuazione;

            if (DatiAtt != null)
            {
                if (ValoreA950 == DatiAtt.ValoreA950 && ValoreA1350 == DatiAtt.ValoreA1350 &&
                    ValoreA1750 == DatiAtt.ValoreA1750 && ValoreA2150 == DatiAtt.ValoreA2150 &&
                    ValoreA200 == DatiAtt.ValoreA200 && ValoreA470 == DatiAtt.ValoreA470 && ValoreA862 == DatiAtt.ValoreA862)
                    return true;
                return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();

        }

        /// <summary>
        /// Copy a Attenuation class
        /// </summary>
        public void Copy(Attenuazione at)
        {
            // Overwrites all seven values in place, so this instance keeps its identity and takes
            // the other's data; a null argument throws NullReferenceException on this first read.
            this.ValoreA200 = at.ValoreA200;
            this.ValoreA470 = at.ValoreA470;
            this.ValoreA862 = at.ValoreA862;
            this.ValoreA950 = at.ValoreA950;
            this.ValoreA1350 = at.ValoreA1350;
            this.ValoreA1750 = at.ValoreA1750;
            this.ValoreA2150 = at.ValoreA2150;
        }
        /// <summary>
        /// carica i dati dal nodo xml
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            // Every property is reassigned from the node, so the constructor defaults never
            // survive a call; the element names must match the ones written by Save.
            ValoreA950 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA950");
            ValoreA1350 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA1350");
            ValoreA1750 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA1750");
            ValoreA2150 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA2150");
            ValoreA200 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA200");
            ValoreA470 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA470");
            ValoreA862 = Formattazione.OttieniValoreXmlDouble(xmlNode, "ValoreA862");
        }
        /// <summary>
        /// salva i dati nel nodo xml
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            // Writes each value under the same element name that Load reads, one element per
            // frequency, in the same order as Load.
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA950", ValoreA950);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA1350", ValoreA1350);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA1750", ValoreA1750);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA2150", ValoreA2150);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA200", ValoreA200);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA470", ValoreA470);
            Formattazione.ModificaValoreXml(xmlNode, "ValoreA862", ValoreA862);
        }
    }
}
