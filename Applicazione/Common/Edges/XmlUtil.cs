/*
 * Attribute reads and writes of the cables (their catalogue item and adapters), through
 * XmlNodeHelper (invariant culture); a missing attribute reads as an empty string or 0.
 */
using System.Xml;

namespace Applicazione.Common.Edges
{
    internal static class XmlUtil
    {
        public static void SetAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string GetAttribute(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static int GetAttributeInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);
    }
}
