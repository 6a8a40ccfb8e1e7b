/*
 * The head-end records' attribute reads and writes (DeCentralino): LoadOrDef gives an attribute's
 * value, or the type's default when it is absent, as the property it is assigned to (number, text,
 * flag); SetAttributeOrDef writes one; SetNode makes a child element for the caller to append.
 * Numbers keep the invariant culture, through XmlNodeHelper.
 */
using System.Xml;

namespace Applicazione
{
    public static class XmlNodeExtensions
    {
        public struct XmlValue
        {
            private readonly XmlNode xmlNode;
            private readonly string name;

            public XmlValue(XmlNode xmlNode, string name)
            {
                this.xmlNode = xmlNode;
                this.name = name;
            }

            public static implicit operator double(XmlValue v) => XmlNodeHelper.GetAttributeDouble(v.xmlNode, v.name);

            public static implicit operator string(XmlValue v) => XmlNodeHelper.GetAttributeString(v.xmlNode, v.name);

            public static implicit operator bool(XmlValue v) => XmlNodeHelper.GetAttributeBool(v.xmlNode, v.name);

            public static explicit operator int(XmlValue v) => XmlNodeHelper.GetAttributeInt(v.xmlNode, v.name);
        }

        public static XmlValue LoadOrDef(this XmlNode xmlNode, string name) => new XmlValue(xmlNode, name);

        public static void SetAttributeOrDef(this XmlElement xmlElement, string name, object value) => XmlNodeHelper.SetAttribute(xmlElement, name, value);

        public static XmlNode SetNode(this XmlElement xmlElement, string name) => xmlElement.OwnerDocument.CreateElement(name);
    }
}
