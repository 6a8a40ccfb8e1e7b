/*
 * Attribute reads and writes of the TV amplifier and antenna nodes, through XmlNodeHelper
 * (invariant culture); a missing attribute reads as an empty string, 0 or false.
 */
using System.Xml;

namespace Applicazione.Common.Nodes
{
    internal static class XmlHelpers
    {
        public static void SetAttributeValue(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static double GetAttributeValue(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static string GetAttributeValueString(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static bool GetAttributeValueBool(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);
    }
}
