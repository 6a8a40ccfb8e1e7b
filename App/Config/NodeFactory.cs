using System;
using System.Globalization;
using System.Xml;

namespace App.Config
{
    /// <summary>
    /// Reads and writes the values of the ADF objects as child elements of their XML node.
    /// </summary>
    public static class NodeFactory
    {
        /// <summary>
        /// Creates an element in the node's document without appending it.
        /// </summary>
        public static XmlNode CreateNode(XmlNode parent, string name)
        {
            XmlDocument document = parent as XmlDocument ?? parent.OwnerDocument;
            return document.CreateElement(name);
        }

        public static XmlNode AddElement(XmlNode parent, string name, string value)
        {
            XmlNode node = CreateNode(parent, name);
            node.InnerText = value ?? string.Empty;
            return parent.AppendChild(node);
        }

        public static XmlNode AddChildElement(XmlNode parent, string name, string value)
        {
            return AddElement(parent, name, value);
        }

        /// <summary>
        /// Writes the value into the child element of that name, creating it when missing.
        /// </summary>
        public static void SetValue(XmlNode parent, string name, string value)
        {
            XmlNode node = parent[name];
            if (node == null)
            {
                AddElement(parent, name, value);
            }
            else
            {
                node.InnerText = value ?? string.Empty;
            }
        }

        /// <summary>
        /// A date without value is written as an empty element.
        /// </summary>
        public static void SetValue(XmlNode parent, string name, DateTime? value)
        {
            SetValue(parent, name, value.HasValue ? value.Value.ToString("s", CultureInfo.InvariantCulture) : string.Empty);
        }

        /// <summary>
        /// Text of the child element of that name, empty when it is missing.
        /// </summary>
        public static string GetString(XmlNode parent, string name)
        {
            XmlNode node = parent[name];
            return node == null ? string.Empty : node.InnerText;
        }

        public static DateTime? GetNullableDateTime(XmlNode parent, string name, DateTime? defaultValue)
        {
            string text = GetString(parent, name);
            if (text.Length == 0)
            {
                return defaultValue;
            }
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
