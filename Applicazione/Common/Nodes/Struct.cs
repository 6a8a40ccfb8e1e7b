/*
 * Values of a switch output node kept as the text of child elements named by their key, with the
 * invariant culture; a missing child reads as an empty string, 0 or false.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    internal static class Struct
    {
        public static void SetXmlNodeValue(XmlNode xmlNode, string name, object value)
        {
            xmlNode.AppendChild(xmlNode.OwnerDocument.CreateElement(name)).InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static string GetXmlNodeValueString(XmlNode xmlNode, string name) => xmlNode[name]?.InnerText ?? string.Empty;

        public static double GetXmlNodeValueDouble(XmlNode xmlNode, string name)
        {
            double.TryParse(GetXmlNodeValueString(xmlNode, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public static bool GetXmlNodeValueBool(XmlNode xmlNode, string name)
        {
            bool.TryParse(GetXmlNodeValueString(xmlNode, name), out bool value);
            return value;
        }
    }
}
