/*
 * Attribute reads and writes of an outlet node's settings, through XmlNodeHelper (invariant
 * culture); a missing attribute gives the default passed, else 0.
 */
using System.Xml;

namespace Applicazione.Common.Nodes
{
    internal static class Functions
    {
        public static void AddAttribute(XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static int ReadIntAttribute(XmlNode xmlNode, string name, int defaultValue = 0)
        {
            return xmlNode.Attributes?[name] == null ? defaultValue : XmlNodeHelper.GetAttributeInt(xmlNode, name);
        }
    }
}
