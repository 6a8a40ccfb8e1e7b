/*
 * Contract for changing an XML node: set a decimal value, or remove it.
 */
using System.Xml;

namespace App.Config {
    public interface IXmlNodeEditor {
        // Methods
        void SetDecimalValue(XmlNode node, decimal value);
        void RemoveNode(XmlNode node);

    }
}
