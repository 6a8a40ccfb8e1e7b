/*
 * Attribute reads and writes of the estimate rows and the wizard's antenna inputs, through
 * XmlNodeHelper (invariant culture); a missing attribute reads as an empty string, 0 or false.
 */
using System.Xml;

namespace Applicazione
{
    internal static class Util
    {
        internal static class Utilities
        {
            public static void XmlAttributeSet(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

            public static string XmlAttributeGetString(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

            public static double XmlAttributeGetDouble(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

            public static int XmlAttributeGetInt(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeInt(xmlNode, name);

            public static bool XmlAttributeGetBool(XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeBool(xmlNode, name);
        }
    }
}
