/*
 * Models a TV input node that passes its incoming signal through unchanged and adds no quote rows.
 * It keeps two node references, the connected node and the switch-side node, and saves them as
 * GUID attributes. On load, it resolves those ids only against nodes already deserialized, and
 * links a NodeSwitch back to this input.
 */
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Resources;
using Applicazione.Utility;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public class NodeIngressoTV : Node
    {
        public NodeIngressoTV(Impianto impianto) : base(impianto)
        {
            Type = Types.INGRESSO_TV;
        }

        public Node NodeCollegato { get; set; } = null;

        /// <summary>
        /// A seconda del tipo di nodo a cui è collegato, contiene il riferimento del nodo corrispondente.
        /// Ad esempio, in caso di nodo LNB, il riferimento a NodeSwitch sarà il riferimento al suo NodeLNB
        /// </summary>
        public Node NodeSwitch { get; set; } = null;

        public Signal SegnaleOUT
        {
            get
            {
                // The same signal object is returned, so any change made by a caller also changes
                // this node's input.
                return SegnaleIN;
            }
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            return new List<RigaPreventivo>();
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // List.Find returns null when no node with that id has been loaded yet, so the switch
            // must be deserialized before this node or the reference stays unset.
            NodeSwitch = nodiDeserializzati.Find(n => n.Id == xmlNode.GetAttributeGuid("idNodeSwitch"));
            // The back-link is set only when the resolved node really is a NodeSwitch, which keeps
            // both sides pointing at each other.
            if (NodeSwitch is NodeSwitch ns)
                ns.NodeIngressoTV = this;
            NodeCollegato = nodiDeserializzati.Find(n => n.Id == xmlNode.GetAttributeGuid("idNodeCollegato"));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            if (NodeSwitch != null)
                xmlNode.AddAttributeGuid("idNodeSwitch", NodeSwitch.Id);
            if (NodeCollegato != null)
                xmlNode.AddAttributeGuid("idNodeCollegato", NodeCollegato.Id);
        }
    }
}
