/*
 * The attribute reads and writes of the optical receiver and transmitter records under the names
 * they call (Common.Common.*); each goes through XmlNodeHelper, so numbers keep the invariant
 * culture. CreateChild appends a new child element and returns it. The namespace is
 * Archivi.Common.Common so that Common.Common names this class from inside Archivi.Common.
 */
using System.Xml;

namespace Applicazione.Archivi.Common.Common
{
    public static class Common
    {
        public static double GetAttributeValue(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static int GetAttributeValueInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static int GetAttributeValueInt(XmlNode xmlNode, string name, int defaultValue)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
        }

        public static string GetValue(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static void SetAttributeValue(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static XmlNode CreateChild(XmlNode xmlNode, string name) => xmlNode.AppendChild(xmlNode.OwnerDocument.CreateElement(name));
    }
}
