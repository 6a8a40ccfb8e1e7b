using System.Xml;

namespace App.Config
{
    /// <summary>
    /// The three category levels of an estimate (super category, category, sub category). Each
    /// writes one node with its id attribute, code and description; EstimateDocument appends it
    /// to the matching section.
    /// </summary>
    public class CacheProfile
    {
        public string Id { get; set; } = string.Empty;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        public XmlNode CreateNode(XmlDocument document)
        {
            XmlNode node = document.CreateElement(GetType().Name);
            XmlAttribute idAttribute = document.CreateAttribute(SettingsRegistry.ReadString(156));
            idAttribute.Value = Id;
            node.Attributes.Append(idAttribute);
            NodeFactory.AddElement(node, SettingsRegistry.ReadString(467), Codice);
            NodeFactory.AddElement(node, SettingsRegistry.ReadString(186), Descrizione);
            return node;
        }
    }

    public sealed class ConnectionProfile : CacheProfile
    {
    }

    public sealed class RetryProfile : CacheProfile
    {
    }
}
