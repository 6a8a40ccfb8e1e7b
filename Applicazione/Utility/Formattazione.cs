/*
 * The attribute reads and writes of the attenuation and F-connector records under the names they
 * call; each goes through XmlNodeHelper, so numbers keep the invariant culture.
 */
using System.Xml;

namespace Applicazione
{
    public static class Formattazione
    {
        public static string OttieniStringaXml(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static double OttieniValoreXmlDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static void ModificaValoreXml(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);
    }
}
