/*
 * Keeps a node's list of output ports and the graph walking and XML persistence built on it.
 * SyncOutputs grows or shrinks the list toward the count the subclass reports in NumeroUscite, and
 * the free and used queries sort ports by whether EdgeOut is set. GetNodes and GetEdges go from
 * each port through its connection into the downstream node, so one call covers the whole branch
 * below this node. SaveXml writes a container element that LoadXml reads back, rebuilding the list
 * in stored order.
 */
namespace Installation {
public abstract class DividedOutputNode : Node {
    /// <summary>
    /// Backing list for Uscite; only the constructor assigns it, since the setter is private.
    /// </summary>
    private System.Collections.Generic.List<OutputPort> uscite;
    public DividedOutputNode(Plant plant) : base(plant) {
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
    /// <summary>
    /// Counts connected ports by building a fresh list through UsciteUsate on each read.
    /// </summary>
    public int NumeroUsciteUsate {
        get {
            return this.UsciteUsate.Count;
        }
    }
    /// <summary>
    /// First port in list order with no EdgeOut, or null when every port is connected, because
    /// List.Find returns the default when nothing matches.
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
    /// Uses the same test as UscitaLibera, so a true result means UscitaLibera is not null.
    /// </summary>
    public bool EsisteUscitaLibera {
        get {
            return this.Uscite.Exists(delegate(OutputPort output) {
                return output.EdgeOut == null;
            });
        }
    }
    /// <summary>
    /// Target port count that SyncOutputs moves the list toward; each concrete subclass supplies
    /// it.
    /// </summary>
    public abstract int NumeroUscite {
        get;
    }
    public override void SyncOutputs(CatalogItem2 item) {
        base.SyncOutputs(item);
        // The base sync runs first and then the port list is adjusted: with 2 ports and
        // NumeroUscite 4, two ports are appended; with 5 ports and 3 required, up to two free
        // ports are removed.
        int required = this.NumeroUscite;
        if (this.Uscite.Count < required) {
            for (int missing = required - this.Uscite.Count, i = EmbeddedData2.ReadInt32(110987); i < missing; i += EmbeddedData2.ReadInt32(110995)) {
                // Each new port's label is built from the count before it is added, so labels
                // follow list position; the port starts at this node's position and links back to
                // this node through NodeParent.
                OutputPort output = new OutputPort(this.Impianto) {
                    Denominazione = string.Format(NodeLabels.NodeUscita, (this.Uscite.Count + EmbeddedData2.ReadInt32(110991))),
                    NodeParent = this
                };
                output.Posizione.CopyFrom(this.Posizione);
                this.Uscite.Add(output);
            }
            return;
        }
        // Only free ports are dropped: each pass removes the first port without EdgeOut and breaks
        // at once, so the foreach never continues over a changed list. If connected ports
        // outnumber the target, the list stays longer than NumeroUscite.
        if (this.Uscite.Count > required) {
            for (int excess = this.Uscite.Count - required, i = EmbeddedData2.ReadInt32(110999); i < excess; i += EmbeddedData2.ReadInt32(111003)) {
                foreach (OutputPort output in this.Uscite) {
                    if (output.EdgeOut == null) {
                        this.Uscite.Remove(output);
                        break;
                    }
                }
            }
        }
    }
    public override string GetHeaderText() {
        return ResourceStrings.DivisoreTesta;
    }
    public override string GetFooterText() {
        return DescriptionNames.DivisoreTesta;
    }
    /// <summary>
    /// Appends each port's edges after the base edges.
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
    /// Order is base nodes, then for each port the port itself followed by everything reached from
    /// the node at the far end of its connection, through recursive GetNodes.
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
    /// <summary>
    /// Replaces the port list with the Clone results of the source's ports, in the same order; the
    /// source is read as a SplitterNode.
    /// </summary>
    public override void CopyFrom(Node source) {
        base.CopyFrom(source);
        SplitterNode other = source as SplitterNode;
        this.Uscite.Clear();
        using (System.Collections.Generic.List<OutputPort>.Enumerator enumerator = other.Uscite.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                OutputPort copy = enumerator.Current.Clone() as OutputPort;
                this.Uscite.Add(copy);
            }
        }
    }
    public override void LoadXml(System.Xml.XmlNode xmlNode, QuoteDocument document, System.Collections.Generic.List<Node> nodes) {
        base.LoadXml(xmlNode, document, nodes);
        // DataElement becomes the divider in the document archive whose Id equals the text read
        // from this XML node, or null when none matches.
        this.DataElement = document.Archivio.Divisori.Find((SplitterUnit divider) => {
            return divider.Id == XmlHelper.ReadText(xmlNode, ResourceDataReader.ReadPackedString(141016));
        });
        // Clearing first means the loaded ports replace any current ones; a missing container
        // element leaves the node with no ports.
        this.Uscite.Clear();
        System.Xml.XmlElement outputsElement = xmlNode[ResourceDataReader.ReadPackedString(139434)];
        if (outputsElement != null) {
            // The finally block disposes the enumerator when it supports IDisposable, as a foreach
            // would.
            System.Collections.IEnumerator enumerator = outputsElement.ChildNodes.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    System.Xml.XmlNode outputNode = (System.Xml.XmlNode)enumerator.Current;
                    OutputPort output = new OutputPort(this.Impianto);
                    // The port goes into the shared nodes list before its own LoadXml runs, so the
                    // list already holds it while it loads.
                    nodes.Add(output);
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
        // Uses the same container name that LoadXml looks for, with one child per port in list
        // order; LoadXml reads every child of that container back as a port.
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
