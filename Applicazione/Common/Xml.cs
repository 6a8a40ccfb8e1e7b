/*
 * Child-element values of the mast and head-splitter records under the names they call: each value
 * is the text of a child element named by its key, written and read with the invariant culture; a
 * missing or unreadable child reads 0, or the default given.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Applicazione
{
    public static class Xml
    {
        public static XmlNode CreateAndAppendNode(XmlNode parent, string name)
        {
            return parent.AppendChild(parent.OwnerDocument.CreateElement(name));
        }

        public static void AppendChild(XmlNode parent, string name, object value)
        {
            CreateAndAppendNode(parent, name).InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static int GetValue(XmlNode xmlNode, string name) => GetInt(xmlNode, name);

        public static int GetInt(XmlNode xmlNode, string name)
        {
            int.TryParse(xmlNode[name]?.InnerText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static double GetValue(XmlNode xmlNode, string name, double defaultValue)
        {
            return double.TryParse(xmlNode[name]?.InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : defaultValue;
        }
    }
}
