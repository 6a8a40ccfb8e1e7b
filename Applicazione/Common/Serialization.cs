/*
 * Reads and writes the wizard's default data as attributes of its XML node, through XmlNodeHelper
 * (invariant culture). A missing attribute reads as an empty string, 0 or the default passed.
 * CreateNode makes a child element that the caller appends.
 */
using System.Xml;

namespace Applicazione.Common
{
    internal static class Serialization
    {
        public static XmlNode CreateNode(XmlNode parent, string name)
        {
            return (parent as XmlDocument ?? parent.OwnerDocument).CreateElement(name);
        }

        public static void WriteString(XmlNode xmlNode, string name, string value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void WriteDouble(XmlNode xmlNode, string name, double value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void WriteInt(XmlNode xmlNode, string name, int value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string ReadString(XmlNode xmlNode, string name, string defaultValue = "")
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeString(xmlNode, name);
        }

        public static double ReadDouble(XmlNode xmlNode, string name, double defaultValue = 0)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeDouble(xmlNode, name);
        }

        public static int ReadInt(XmlNode xmlNode, string name, int defaultValue)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
        }
    }
}
