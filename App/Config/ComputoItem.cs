using System.Collections.Generic;
using System.Xml;

namespace App.Config
{
    /// <summary>
    /// One work item of the estimate: the price-list entry (IdEP) and category (IdCat) it refers
    /// to and its measurement rows. Values are held as strings, as in PriceItem.
    /// </summary>
    public sealed class ComputoItem
    {
        public string Id { get; set; } = string.Empty;
        public string IdEP { get; set; } = string.Empty;
        public string IdCat { get; set; } = string.Empty;
        public string DataMis { get; set; } = string.Empty;
        public List<Measurement> ListaRighiMisura { get; } = new List<Measurement>();

        /// <summary>
        /// The node carries the id as an attribute and holds the measurement element that
        /// EstimateDocument.AddMeasurement appends to; it is not inserted into the document.
        /// </summary>
        public XmlNode ToXmlNode(XmlDocument document)
        {
            XmlNode node = document.CreateElement("VoceComputo");
            XmlAttribute idAttribute = document.CreateAttribute(SettingsRegistry.ReadString(156));
            idAttribute.Value = Id;
            node.Attributes.Append(idAttribute);
            NodeFactory.AddElement(node, "IDEP", IdEP);
            NodeFactory.AddElement(node, SettingsRegistry.ReadString(467), IdCat);
            NodeFactory.AddElement(node, "DataMis", DataMis);
            XmlNode rows = NodeFactory.AddElement(node, SettingsRegistry.ReadString(286), string.Empty);
            foreach (Measurement measurement in ListaRighiMisura)
            {
                rows.AppendChild(measurement.ToXmlNode(document));
            }
            return node;
        }
    }
}
