using System.Xml;

namespace App.Config
{
    /// <summary>
    /// One measurement row of a work item: equal parts or length, held as text and summed by
    /// EstimateDocument.SumMeasurements.
    /// </summary>
    public sealed class Measurement
    {
        public string Id { get; set; } = string.Empty;
        public string PartiUguali { get; set; } = string.Empty;
        public string Lunghezza { get; set; } = string.Empty;

        /// <summary>
        /// The id is an attribute, as on the other estimate nodes, because NextChildIdFor reads it
        /// back from the last row.
        /// </summary>
        public XmlNode ToXmlNode(XmlDocument document)
        {
            XmlNode node = document.CreateElement("RGItem");
            XmlAttribute idAttribute = document.CreateAttribute(SettingsRegistry.ReadString(156));
            idAttribute.Value = Id;
            node.Attributes.Append(idAttribute);
            NodeFactory.AddElement(node, "PartiUguali", PartiUguali);
            NodeFactory.AddElement(node, "Lunghezza", Lunghezza);
            return node;
        }
    }
}
