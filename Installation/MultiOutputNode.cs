/*
 * Gives a node a variable list of output ports, with queries for free and connected ports, syncing
 * to a required count, graph walking and XML persistence. It takes the same steps as the divided
 * node and also implements IOutputList and IOutputBearing. Here new ports get no NodeParent,
 * CopyFrom acts only on another MultiOutputNode, and LoadXml does not put ports into the nodes
 * list before loading them.
 */
namespace Installation {
public abstract class MultiOutputNode : Node, IOutputList, IOutputBearing {
    /// <summary>
    /// Backing list for Uscite, assigned only in the constructor through the private setter.
    /// </summary>
    private System.Collections.Generic.List<OutputPort> uscite;
    public MultiOutputNode(Plant plant) : base(plant) {
        this.Uscite = new System.Collections.Generic.List<OutputPort>();
    }
    public System.Collections.Generic.List<OutputPort> Uscite {
        get {
            return this.uscite;
        }
        private set {
            this.uscite = value;
        }
    }
    public bool EsisteUscitaLibera {
        get {
            return this.Uscite.Exists(delegate(OutputPort output) {
                return output.EdgeOut == null;
            });
        }
    }
    /// <summary>
    /// Counts connected ports by building the UsciteUsate list each time it is read.
    /// </summary>
    public int NumeroUsciteUsate {
        get {
            return this.UsciteUsate.Count;
        }
    }
    /// <summary>
    /// First unconnected port in list order, or null when every port is connected.
    /// </summary>
    public OutputPort UscitaLibera {
        get {
            return this.Uscite.Find(delegate(OutputPort output) {
                return output.EdgeOut == null;
            });
        }
    }
    public System.Collections.Generic.List<OutputPort> UsciteUsate {
        get {
            return this.Uscite.FindAll(delegate(OutputPort output) {
                return output.EdgeOut != null;
            });
        }
    }
    /// <summary>
    /// Required port count that SyncOutputs moves the list toward.
    /// </summary>
    public abstract int NumeroUscite {
        get;
    }
    public override void SyncOutputs(CatalogItem2 item) {
        base.SyncOutputs(item);
        // With 1 port and NumeroUscite 3, two ports are appended; with 4 ports and 2 required, up
        // to two unconnected ports are removed.
        int required = this.NumeroUscite;
        if (this.Uscite.Count < required) {
            for (int missing = required - this.Uscite.Count, i = EmbeddedData2.ReadInt32(110967); i < missing; i += EmbeddedData2.ReadInt32(110975)) {
                // Each label is built from the count before the add, so numbering tracks list
                // position; the new port starts at this node's position.
                OutputPort output = new OutputPort(this.Impianto) {
                    Denominazione = string.Format(NodeLabels.NodeUscita, (this.Uscite.Count + EmbeddedData2.ReadInt32(110971)))
                };
                output.Posizione.CopyFrom(this.Posizione);
                this.Uscite.Add(output);
            }
            return;
        }
        if (this.Uscite.Count > required) {
            // Each pass removes the first free port and breaks, so the list is never changed while
            // the foreach continues; connected ports are kept even if that leaves more than
            // NumeroUscite.
            for (int excess = this.Uscite.Count - required, i = EmbeddedData2.ReadInt32(110979); i < excess; i += EmbeddedData2.ReadInt32(110983)) {
                foreach (OutputPort output in this.Uscite) {
                    if (output.EdgeOut == null) {
                        this.Uscite.Remove(output);
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Appends every port's edges to the base edges.
    /// </summary>
    public override System.Collections.Generic.List<PlantNode> GetEdges() {
        System.Collections.Generic.List<PlantNode> edges = base.GetEdges();
        using (System.Collections.Generic.List<OutputPort>.Enumerator enumerator = this.Uscite.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                OutputPort output = enumerator.Current;
                edges.AddRange(output.GetEdges());
            }
        }
        return edges;
    }
    /// <summary>
    /// Collects each port and then, through its connection's NodeB, every node downstream of it by
    /// recursive GetNodes.
    /// </summary>
    public override System.Collections.Generic.List<Node> GetNodes() {
        System.Collections.Generic.List<Node> nodes = base.GetNodes();
        using (System.Collections.Generic.List<OutputPort>.Enumerator enumerator = this.Uscite.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                OutputPort output = enumerator.Current;
                nodes.Add(output);
                if (output.EdgeOut != null) {
                    nodes.AddRange(output.EdgeOut.NodeB.GetNodes());
                }
            }
        }
        return nodes;
    }
    public override void CopyFrom(Node source) {
        base.CopyFrom(source);
        // A source of another type leaves the ports unchanged after the base copy.
        MultiOutputNode other = source as MultiOutputNode;
        if (other != null) {
            this.Uscite.Clear();
            using (System.Collections.Generic.List<OutputPort>.Enumerator enumerator = other.Uscite.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    OutputPort copy = enumerator.Current.Clone() as OutputPort;
                    this.Uscite.Add(copy);
                }
            }
        }
    }
    public override void LoadXml(System.Xml.XmlNode xmlNode, QuoteDocument document, System.Collections.Generic.List<Node> nodes) {
        base.LoadXml(xmlNode, document, nodes);
        // Clearing first means the loaded ports replace the current ones; if the container element
        // is missing, the node ends up with none.
        this.Uscite.Clear();
        System.Xml.XmlElement outputsElement = xmlNode[ResourceDataReader.ReadPackedString(139434)];
        if (outputsElement != null) {
            System.Collections.IEnumerator enumerator = outputsElement.ChildNodes.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    System.Xml.XmlNode outputNode = (System.Xml.XmlNode)enumerator.Current;
                    OutputPort output = new OutputPort(this.Impianto);
                    output.LoadXml(outputNode, document, nodes);
                    this.Uscite.Add(output);
                }
            }
            finally {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
        }
    }
    public override void SaveXml(System.Xml.XmlNode xmlNode, System.Collections.Generic.List<Node> nodes) {
        base.SaveXml(xmlNode, nodes);
        // Container and per-port element names match what LoadXml reads, and ports are written in
        // list order, so saving and loading keeps their order.
        System.Xml.XmlNode outputsNode = XmlHelper.CreateNode(xmlNode, ResourceDataReader.ReadPackedString(139434));
        using (System.Collections.Generic.List<OutputPort>.Enumerator enumerator = this.Uscite.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                OutputPort output = enumerator.Current;
                System.Xml.XmlNode outputNode = XmlHelper.CreateNode(outputsNode, ResourceDataReader.ReadPackedString(66326));
                output.SaveXml(outputNode, nodes);
                outputsNode.AppendChild(outputNode);
            }
        }
        xmlNode.AppendChild(outputsNode);
    }
}
}
