/*
 * Attributi XML dei dati di attivazione. I valori sono scritti con la cultura invariante (le date
 * nel formato di andata e ritorno "o"); un attributo assente o illeggibile dà il default indicato.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione.Global.Tools.XMLStorage
{
    public static class XMLBase
    {
        public static void AddAttribute(XmlNode xmlNode, string name, object value)
        {
            // Dates use the round-trip "o" format and other values use the invariant culture, so
            // 1.5 is written as "1.5" whatever the locale. A null value becomes empty.
            string testo = value is DateTime data ? data.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            XmlAttribute attribute = xmlNode.OwnerDocument.CreateAttribute(name);
            attribute.Value = testo ?? string.Empty;
            // SetNamedItem replaces any attribute with the same name, so writing the same name
            // again overwrites the old value.
            xmlNode.Attributes.SetNamedItem(attribute);
        }

        public static string GetAttribute(XmlNode xmlNode, string name)
        {
            // A missing attribute, or a node without attributes, yields the empty string. The
            // typed overloads below then fall back to their default.
            XmlAttribute attribute = xmlNode.Attributes?[name];
            return attribute != null ? attribute.Value : string.Empty;
        }

        public static bool GetAttribute(XmlNode xmlNode, string name, bool defaultValue)
        {
            // Bool values are written as "True" or "False" and read back case-insensitively; any
            // other text gives defaultValue.
            return bool.TryParse(GetAttribute(xmlNode, name), out bool value) ? value : defaultValue;
        }

        public static int GetAttribute(XmlNode xmlNode, string name, int defaultValue)
        {
            return int.TryParse(GetAttribute(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }

        public static DateTime GetAttribute(XmlNode xmlNode, string name, DateTime defaultValue)
        {
            // RoundtripKind keeps the Kind stored by "o", so a UTC value reads back as UTC.
            return DateTime.TryParse(GetAttribute(xmlNode, name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime value) ? value : defaultValue;
        }
    }
}
