/*
 * The attribute reads and writes of the dish and mix/demix records under the names they call;
 * each goes through XmlNodeHelper, so numbers keep the invariant culture.
 */
using System.Xml;

namespace Applicazione.Tools
{
    public static class XML
    {
        public static string GetAttribute(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static double GetAttributeFloat(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static void SetAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);
    }
}
