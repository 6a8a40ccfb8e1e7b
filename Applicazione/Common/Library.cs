/*
 * Attribute reads and writes of the plant's default catalogue items and distances, through
 * XmlNodeHelper (invariant culture); a missing attribute gives the default passed, else an empty
 * string or 0.
 */
using System.Xml;

namespace Applicazione.Common
{
    internal static class Library
    {
        internal static class XmlDoc
        {
            public static void WriteAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

            public static string ReadAttribute(XmlNode xmlNode, string name, string defaultValue = "")
            {
                return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeString(xmlNode, name);
            }

            public static int ReadIntegerAttribute(XmlNode xmlNode, string name, int defaultValue = 0)
            {
                return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
            }

            public static double ReadCultureSafeDoubleAttribute(XmlNode xmlNode, string name, double defaultValue)
            {
                return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeDouble(xmlNode, name);
            }
        }
    }
}
