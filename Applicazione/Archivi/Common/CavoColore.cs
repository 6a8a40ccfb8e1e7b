/*
 * One colour of a cable sold in several colours: its code, colour and price, as the cable's colour
 * grid shows and edits them. DeCavo saves each one in its own child node and loads it back.
 */
using System;
using System.Xml;

namespace Applicazione.Archivi.Common
{
    public class CavoColore : ICloneable
    {
        public CavoColore()
        {
            Codice = string.Empty;
        }

        public string Codice { get; set; }

        public DeCavo.EnumColoriCavo Colore { get; set; }

        public double Prezzo { get; set; }

        public object Clone()
        {
            return new CavoColore { Codice = Codice, Colore = Colore, Prezzo = Prezzo };
        }

        public override bool Equals(object obj)
        {
            return obj is CavoColore other && Codice == other.Codice && Colore == other.Colore && Prezzo == other.Prezzo;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public void Save(XmlNode xmlNode)
        {
            XmlNodeHelper.SetAttribute(xmlNode, "Codice", Codice);
            XmlNodeHelper.SetAttribute(xmlNode, "Colore", (int)Colore);
            XmlNodeHelper.SetAttribute(xmlNode, "Prezzo", Prezzo);
        }

        public void Load(XmlNode xmlNode)
        {
            Codice = XmlNodeHelper.GetAttributeString(xmlNode, "Codice");
            Colore = (DeCavo.EnumColoriCavo)XmlNodeHelper.GetAttributeInt(xmlNode, "Colore");
            Prezzo = XmlNodeHelper.GetAttributeDouble(xmlNode, "Prezzo");
        }
    }
}
