/*
 * Attribute reads and writes of the estimate's fixed rows and of a building position, through
 * XmlNodeHelper (invariant culture). CreateNode makes a child element that the caller appends.
 */
using System.Xml;

namespace Applicazione.Common
{
    internal static class Funzioni
    {
        public static XmlNode CreateNode(XmlNode parent, string name) => (parent as XmlDocument ?? parent.OwnerDocument).CreateElement(name);

        public static void SetAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string GetAttributeString(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);
    }
}
