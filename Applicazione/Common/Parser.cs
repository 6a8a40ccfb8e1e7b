/*
 * Values of the print list and the building parts kept as the text of child elements named by
 * their key, with the invariant culture (dates in round-trip form). A missing child reads as an
 * empty string, 0, false or the minimum date.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione.Common
{
    internal static class Parser
    {
        public static void AppendExtendedNode(XmlNode xmlNode, string name, object value)
        {
            string text = value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            xmlNode.AppendChild((xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateElement(name)).InnerText = text;
        }

        // A new element named name in xmlNode's document, not yet attached: the caller appends it.
        public static XmlNode GetXmlNode(XmlNode xmlNode, string name) => (xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateElement(name);

        public static string GetValue(XmlNode xmlNode, string name) => xmlNode[name]?.InnerText ?? string.Empty;

        public static int GetInt(XmlNode xmlNode, string name)
        {
            int.TryParse(GetValue(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static bool GetBool(XmlNode xmlNode, string name)
        {
            bool.TryParse(GetValue(xmlNode, name), out bool value);
            return value;
        }

        public static DateTime GetDateTime(XmlNode xmlNode, string name)
        {
            DateTime.TryParse(GetValue(xmlNode, name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime value);
            return value;
        }
    }
}
