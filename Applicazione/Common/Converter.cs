/*
 * Reads the default constants from the children of their XML node: each value is the text of the
 * child element named by its key, numbers with the invariant culture. A missing child gives the
 * default passed, else an empty string or 0.
 */
using System.Globalization;
using System.Xml;

namespace Applicazione.Common
{
    internal static class Converter
    {
        public static string GetStringValue(XmlNode xmlNode, string name, string defaultValue = "")
        {
            XmlElement element = xmlNode[name];
            return element != null ? element.InnerText : defaultValue;
        }

        public static double GetDoubleValue(XmlNode xmlNode, string name)
        {
            double.TryParse(GetStringValue(xmlNode, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public static int GetIntValue(XmlNode xmlNode, string name, int defaultValue = 0)
        {
            if (xmlNode[name] == null)
                return defaultValue;
            int.TryParse(GetStringValue(xmlNode, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }
    }
}
