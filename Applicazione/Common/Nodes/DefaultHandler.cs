/*
 * Attribute reads and writes of the SAT amplifier node's gains, overload flags and settings,
 * through XmlNodeHelper (invariant culture); a missing attribute reads as an empty string, 0 or
 * false.
 */
using System.Xml;

namespace Applicazione.Common.Nodes
{
    internal static class DefaultHandler
    {
        public static void SaveXmlNode(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string ReadStringFromXmlNode(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static int ReadIntFromXmlNode(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static double ReadDoubleFromXmlNode(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static bool ReadBoolFromXmlNode(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);
    }
}
