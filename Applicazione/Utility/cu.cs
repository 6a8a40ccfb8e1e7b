/*
 * The attribute reads and writes of the tap and splitter records under the names they call;
 * each goes through XmlNodeHelper, so numbers keep the invariant culture.
 */
using System.Xml;

namespace Applicazione
{
    public static class cu
    {
        public static int XmlReadInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

        public static double XmlReadFloat(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static void XmlSaveInt(XmlNode xmlNode, string name, int value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void XmlSaveFloat(XmlNode xmlNode, string name, double value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);
    }
}
