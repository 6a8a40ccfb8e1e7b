/*
 * The reads and writes that the plant's classes call on their XML nodes. Attributes are written and
 * read with the invariant culture through XmlNodeHelper; AddTextNode and GetTextNode (GetTextNodeDouble for numbers) keep a value as
 * the text of a child element; ids (AddAttributeGuid, GetAttributeGuid, GetId) are attribute text. AttributeValue and GetAttributeValue give an XmlAttributeValue that the caller
 * assigns to the type it stores (text, integer, number or flag); a missing attribute reads as 0,
 * false or an empty string.
 */
using System.Globalization;
using System.Xml;

namespace Applicazione
{
    public static class XmlNodeAttributeExtensions
    {
        public static XmlElement CreateElement(this XmlNode xmlNode, string name)
        {
            return (xmlNode as XmlDocument ?? xmlNode.OwnerDocument).CreateElement(name);
        }

        public static void AddAttribute(this XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void SetAttributeValue(this XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static void AppendAttribute(this XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);

        public static XmlAttributeValue AttributeValue(this XmlNode xmlNode, string name) => new XmlAttributeValue(XmlNodeHelper.GetAttributeString(xmlNode, name));

        public static XmlAttributeValue GetAttributeValue(this XmlNode xmlNode, string name) => AttributeValue(xmlNode, name);

        public static string GetString(this XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static double Attr(this XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeDouble(xmlNode, name);

        public static bool ExistsAttribute(this XmlNode xmlNode, string name) => xmlNode.Attributes?[name] != null;

        public static void AddTextNode(this XmlNode xmlNode, string name, object value)
        {
            xmlNode.AppendChild(CreateElement(xmlNode, name)).InnerText = System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static string GetTextNode(this XmlNode xmlNode, string name) => xmlNode[name]?.InnerText ?? string.Empty;

        /// <summary>
        /// Number written by AddTextNode (invariant culture); a missing or unreadable child reads as 0.
        /// </summary>
        public static double GetTextNodeDouble(this XmlNode xmlNode, string name)
        {
            double.TryParse(GetTextNode(xmlNode, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        public static void AddAttributeGuid(this XmlNode xmlNode, string name, object id) => XmlNodeHelper.SetAttribute(xmlNode, name, id);

        public static string GetAttributeGuid(this XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static string GetId(this XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static string GetAttribute(this XmlNode xmlNode, string name) => XmlNodeHelper.GetAttributeString(xmlNode, name);

        public static void SetAttribute(this XmlNode xmlNode, string name, object value) => XmlNodeHelper.SetAttribute(xmlNode, name, value);
    }

    /// <summary>
    /// The text of an attribute, converted to the type it is assigned to.
    /// </summary>
    public struct XmlAttributeValue
    {
        private readonly string text;

        public XmlAttributeValue(string text)
        {
            this.text = text ?? string.Empty;
        }

        public static implicit operator string(XmlAttributeValue value) => value.text;

        public static implicit operator int(XmlAttributeValue value)
        {
            int.TryParse(value.text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result);
            return result;
        }

        public static implicit operator double(XmlAttributeValue value)
        {
            double.TryParse(value.text, NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
            return result;
        }

        public static implicit operator bool(XmlAttributeValue value)
        {
            bool.TryParse(value.text, out bool result);
            return result;
        }
    }
}
