/*
 * Legge e scrive gli attributi di un nodo XML. I numeri sono scritti e letti con la cultura
 * invariante, così un file salvato su un sistema si rilegge su ogni altro; un attributo assente
 * o illeggibile dà il valore di default del tipo (stringa vuota, 0, false).
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione
{
    public static class XmlNodeHelper
    {
        public static void SetAttribute(XmlNode xmlNode, string name, object value)
        {
            XmlAttribute attribute = xmlNode.Attributes[name];
            if (attribute == null)
                attribute = xmlNode.Attributes.Append(xmlNode.OwnerDocument.CreateAttribute(name));
            attribute.Value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public static string GetAttributeString(XmlNode xmlNode, string name)
        {
            XmlAttribute attribute = xmlNode?.Attributes?[name];
            return attribute != null ? attribute.Value : string.Empty;
        }

        public static int GetAttributeInt(XmlNode xmlNode, string name)
        {
            int.TryParse(GetAttributeString(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static double GetAttributeDouble(XmlNode xmlNode, string name)
        {
            double.TryParse(GetAttributeString(xmlNode, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public static bool GetAttributeBool(XmlNode xmlNode, string name)
        {
            bool.TryParse(GetAttributeString(xmlNode, name), out bool value);
            return value;
        }
    }
}
