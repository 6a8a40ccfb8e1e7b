/*
 * The attribute reads and writes of the optical catalogue records under the names they call;
 * each goes through XmlNodeHelper, so numbers keep the invariant culture. CreaNodo appends a
 * new child element and returns it.
 */
using System.Xml;

namespace Applicazione
{
    public static class UtilityXML
    {
        public static int TrovaIntInNodo(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static int TrovaIntInNodo(XmlNode xmlNode, string name, int defaultValue)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
        }

        public static double TrovaDoubleInNodo(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static bool TrovaBoolInNodo(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);

        public static void ScriviIntInNodo(XmlNode xmlNode, string name, int value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void ScriviDoubleInNodo(XmlNode xmlNode, string name, double value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void ScriviBoolInNodo(XmlNode xmlNode, string name, bool value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static XmlNode CreaNodo(XmlNode parent, string name) => parent.AppendChild(parent.OwnerDocument.CreateElement(name));
    }
}
