/*
 * Utilità XML dei dati anagrafici e dei componenti: valori come elementi figli (SetValue/GetValue)
 * o come attributi (Write/Read*, *Attribute). I numeri e le date usano la cultura invariante; un
 * valore assente dà stringa vuota, 0 o il default indicato.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione.Utils
{
    /// <summary>
    /// A value goes either into a child element's text (SetValue/GetValue) or into an attribute; a
    /// value written one way reads back only the same way.
    /// </summary>
    public static class XmlUtils
    {
        /// <summary>
        /// A DateTime is written in the round-trip "o" form, which keeps its Kind and full
        /// precision for ReadDateAttribute. Other values go through Convert.ToString in the
        /// invariant culture, and null becomes an empty string.
        /// </summary>
        private static string Testo(object value)
        {
            return value is DateTime data ? data.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <summary>
        /// Crea un elemento nel documento di xmlNode senza aggiungerlo: lo aggiunge il chiamante.
        /// </summary>
        public static XmlNode CreateNode(XmlNode xmlNode, string name)
        {
            // If xmlNode is the XmlDocument itself, its OwnerDocument is null, hence the cast
            // first.
            return (xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateElement(name);
        }

        public static void SetValue(XmlNode xmlNode, string name, object value)
        {
            // xmlNode[name] finds the first child element with that name, so repeated calls
            // overwrite that one element instead of adding duplicates.
            XmlNode figlio = xmlNode[name] ?? xmlNode.AppendChild(CreateNode(xmlNode, name));
            figlio.InnerText = Testo(value);
        }

        public static string GetValue(XmlNode xmlNode, string name)
        {
            XmlNode figlio = xmlNode[name];
            // InnerText joins the text of all the child's descendants.
            return figlio != null ? figlio.InnerText : string.Empty;
        }

        public static void SetStringAttribute(XmlNode xmlNode, string name, object value)
        {
            // SetNamedItem replaces any attribute already holding this name, so writing twice
            // leaves one attribute with the last value.
            XmlAttribute attribute = (xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateAttribute(name);
            attribute.Value = Testo(value);
            xmlNode.Attributes.SetNamedItem(attribute);
        }

        public static void WriteNodeAttribute(XmlNode xmlNode, string name, object value)
        {
            SetStringAttribute(xmlNode, name, value);
        }

        public static void Write(XmlNode xmlNode, string name, object value)
        {
            SetStringAttribute(xmlNode, name, value);
        }

        public static string GetStringAttribute(XmlNode xmlNode, string name)
        {
            XmlAttribute attribute = xmlNode.Attributes?[name];
            return attribute != null ? attribute.Value : string.Empty;
        }

        public static string ReadStringAttribute(XmlNode xmlNode, string name)
        {
            return GetStringAttribute(xmlNode, name);
        }

        public static string ReadString(XmlNode xmlNode, string name)
        {
            return GetStringAttribute(xmlNode, name);
        }

        public static int GetIntAttribute(XmlNode xmlNode, string name)
        {
            // "12" gives 12; "1.5", "" or an absent attribute give 0.
            int.TryParse(GetStringAttribute(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static int ReadInt(XmlNode xmlNode, string name)
        {
            return GetIntAttribute(xmlNode, name);
        }

        public static double ReadDouble(XmlNode xmlNode, string name)
        {
            // NumberStyles.Float allows a decimal point and an exponent but no thousands
            // separator, so "0.5" gives 0.5 while "0,5" fails and gives 0.
            double.TryParse(GetStringAttribute(xmlNode, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public static DateTime ReadDateAttribute(XmlNode xmlNode, string name, DateTime defaultValue)
        {
            // RoundtripKind restores the Kind that Testo's "o" format wrote, so a UTC value reads
            // back as UTC; absent or unparsable text gives defaultValue.
            return DateTime.TryParse(GetStringAttribute(xmlNode, name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime value) ? value : defaultValue;
        }
    }
}
