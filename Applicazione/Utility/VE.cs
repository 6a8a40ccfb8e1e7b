/*
 * The attribute reads and writes of the catalogue records (DataElement and others) under the names
 * they call; each goes through XmlNodeHelper, so numbers keep the invariant culture.
 */
using System.Xml;

namespace Applicazione
{
    public static class VE
    {
        public static void Add(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static string Get(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static double GetD(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static int GetI(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);
    }
}
