/*
 * Utilità XML dei dati di impianto: nodi figli e attributi. I numeri sono scritti e letti con la
 * cultura invariante; un attributo assente dà il default del tipo o quello indicato dal chiamante.
 */
using System;
using System.Globalization;
using System.Xml;

namespace ProgettoXmlLibrary
{
    public static class XmlUtility
    {
        /// <summary>
        /// Crea un elemento nel documento di parent senza aggiungerlo: il chiamante lo aggiunge
        /// dopo averlo riempito.
        /// </summary>
        public static XmlNode NewNode(XmlNode parent, string name)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            return doc.CreateElement(name);
        }

        /// <summary>
        /// Crea un elemento e lo aggiunge subito in coda ai figli di parent.
        /// </summary>
        public static XmlNode CreateElement(XmlNode parent, string name)
        {
            return parent.AppendChild(NewNode(parent, name));
        }

        public static void SetAttributeValue(XmlNode xmlNode, string name, object value)
        {
            XmlAttribute attribute = xmlNode.Attributes[name];
            if (attribute == null)
                attribute = xmlNode.Attributes.Append(xmlNode.OwnerDocument.CreateAttribute(name));
            attribute.Value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public static void AppendAttribute(XmlNode xmlNode, string name, object value)
        {
            SetAttributeValue(xmlNode, name, value);
        }

        public static void AddAttributo(XmlNode xmlNode, string name, object value)
        {
            SetAttributeValue(xmlNode, name, value);
        }

        public static string AttributoDaXMLNode(XmlNode xmlNode, string name)
        {
            XmlAttribute attribute = xmlNode?.Attributes?[name];
            return attribute != null ? attribute.Value : string.Empty;
        }

        public static int GetAttributeValueInt32(XmlNode xmlNode, string name)
        {
            int.TryParse(AttributoDaXMLNode(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static int CastInt(XmlNode xmlNode, string name)
        {
            return GetAttributeValueInt32(xmlNode, name);
        }

        public static bool GetAttributeValueBool(XmlNode xmlNode, string name)
        {
            return GetBoolFromAttribute(xmlNode, name, false);
        }

        public static bool GetBoolFromAttribute(XmlNode xmlNode, string name, bool defaultValue)
        {
            return bool.TryParse(AttributoDaXMLNode(xmlNode, name), out bool value) ? value : defaultValue;
        }
    }
}
