/*
 * The attribute reads and writes of the plant's parameter, mast and basement-box records, under
 * the names they call; each goes through XmlNodeHelper, so numbers keep the invariant culture.
 * GetAttributeInt with a default returns it when the attribute is absent.
 */
using System.Xml;

namespace Applicazione
{
    public static class XmlTools
    {
        public static void SetAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void SetAttributeString(XmlNode xmlNode, string name, string value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void SetAttributeInt(XmlNode xmlNode, string name, int value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void SetAttributeDouble(XmlNode xmlNode, string name, double value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string GetAttribute(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static string GetAttributeString(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static double GetAttributeDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static int GetAttributeInt(XmlNode xmlNode, string name, int defaultValue)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
        }
    }
}
