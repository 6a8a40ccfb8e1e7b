/*
 * One coloured conductor of a multi-colour cable (DeCavo.CaviColore): its code and colour, shown
 * and edited in CtrlCavo's grid (columns Codice and Colore) and saved as the attributes of one
 * child node of DatiCaviColore.
 */
using System;
using System.Xml;

namespace Applicazione.Archivi.Common
{
    public class CavoColore : ICloneable
    {
        public string Codice { get; set; } = string.Empty;

        public DeCavo.EnumColoriCavo Colore { get; set; } = DeCavo.EnumColoriCavo.GIALLO;

        public object Clone()
        {
            return new CavoColore { Codice = Codice, Colore = Colore };
        }

        public override bool Equals(object obj)
        {
            return obj is CavoColore other && Codice == other.Codice && Colore == other.Colore;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public void Load(XmlNode xmlNode)
        {
            Codice = XmlNodeHelper.GetAttributeString(xmlNode, "Codice");
            Colore = (DeCavo.EnumColoriCavo)XmlNodeHelper.GetAttributeInt(xmlNode, "Colore");
        }

        public void Save(XmlNode xmlNode)
        {
            XmlNodeHelper.SetAttribute(xmlNode, "Codice", Codice);
            XmlNodeHelper.SetAttribute(xmlNode, "Colore", (int)Colore);
        }
    }
}
