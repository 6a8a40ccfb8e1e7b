/*
 * Base node of a signal distribution chain. Each node holds one incoming and one outgoing edge,
 * and the base class walks downstream through EdgeOut.NodeB and upstream through EdgeIn.NodeA.
 * Derived nodes override the virtual members to compute signals, name their drawing blocks, list
 * accessories or follow other branches. On top of these walks the class builds whole-branch
 * operations: fresh ids, building position, warning flags from downstream switches, amplifiers and
 * outlets, and quote rows. Save and Load go down the same chain, because each outgoing edge writes
 * and reads the node at its far end.
 */
namespace Applicazione.Common.Nodes {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Xml;
  using Archivi.Biz;
  using Archivi.Common;
  using Common.Edges;
  using Common.Segnali;
  using Common.Structural;
  using Language;
  using VectorDraw.Geometry;
  using VectorDraw.Professional.vdObjects;

  /// <summary>Rappresentazione Astratta di un Nodo generico.</summary>
  public class Node : EntityBase {
    public static string BAD_TXT;
    public static string SATURO_TXT;
    public static string LOW_TXT;
    public static string HIGH_TXT;

    /// <summary>
    /// The numbers are stored as int in the XML "type" attribute and used by NodeFactory.Create, so
    /// existing values must keep their meaning.
    /// </summary>
    public enum Types {
      AMPLIFICATORE_SAT = 0, DIVISORE = 1, DIVISORE_DI_TESTA = 2, LNB = 4,
      PRESA = 5, SWITCH = 6, USCITA = 7, USCITA_SWITCH = 8, CENTRALINO = 9, INGRESSO_CENTRALINO = 10,
      ANTENNA = 11, MIX_DEMIX = 12, INGRESSO_TV = 13, DERIVATORE = 14, AMPLIFICATORE_TV = 15,
      LNB_OTTICO = 16, DIVISORE_OTTICO = 17, DERIVATORE_OTTICO = 18, TRASMETTITORE_OTTICO = 19, RICEVITORE_OTTICO = 20,
      DIVISORE_TESTA_OTTICO = 21, INGRESSO_TRASMETTITORE_OTTICO = 22, INGRESSO_LNB2 = 23, ACCESSORIO = 28,
      Amplificatore = AMPLIFICATORE_TV, AmplificatoreSAT = AMPLIFICATORE_SAT, Divisore = DIVISORE, DivisoreTesta = DIVISORE_DI_TESTA,
      Divisore_testa_ottico = DIVISORE_TESTA_OTTICO, Presa = PRESA, Uscita = USCITA, Accessorio = ACCESSORIO
    }

    /// <summary>State of a node's check before IVerifica reports one.</summary>
    public enum EnumStato { DA_VERIFICARE }

    /// <summary>
    /// Posizione and SegnaleIN are always created here, so code that reaches them after
    /// construction finds them non-null unless a setter replaces them.
    /// </summary>
    public Node(Impianto impianto) {
      Impianto = impianto;
      Id = Guid.NewGuid().ToString();
      Denominazione = string.Empty;
      DataElement = null;
      EdgeIn = null;
      EdgeOut = null;
      Posizione = new PosizioneEdificio();
      SegnaleIN = new Signal();
    }

    #region Properties

    public Types Type { get; protected set; }

    public Impianto Impianto { get; private set; }

    public string Denominazione { get; set; }

    public DataElement DataElement { get; protected set; }

    public Edge EdgeIn { get; set; }

    public Edge EdgeOut { get; set; }

    public Signal SegnaleIN { get; set; }

    public PosizioneEdificio Posizione { get; set; }

    public string TitoloAlbero => string.Format(Language.UserControls.ResCtrlAlberoImpianto.Per, Denominazione);

    /// <summary>
    /// With no signal, a node counts as not SAT but as TV.
    /// </summary>
    public bool IsSAT => SegnaleIN?.IsSAT ?? false;

    public virtual bool IsTV => SegnaleIN?.IsTV ?? true;

    public virtual vdColor NodeColor => new vdColor(Color.Black);

    public string ScalaNome => Posizione != null ? Posizione.GetNomeScala(Impianto) : string.Empty;

    public string PianoNome => Posizione != null ? Posizione.GetNomePiano(Impianto) : string.Empty;

    public string UnitaImmobiliareNome => Posizione != null ? Posizione.GetNomeUnitaImmobiliare(Impianto) : string.Empty;

    /// <summary>
    /// Unlike the name properties above, these three resolve the position directly, with no null
    /// check on Posizione.
    /// </summary>
    public Scala Scala => Posizione.GetScala(Impianto);

    public Piano Piano => Posizione.GetPiano(Impianto);

    public UnitaImmobiliare UnitaImmobiliare => Posizione.GetUnitaImmobiliare(Impianto);

    #endregion

    #region Methods and functions

    /// <summary>Imposta la Posizione assegnata al Nodo.</summary>
    /// <param name="scala"> </param>
    /// <param name="piano"> </param>
    /// <param name="unitaImmobiliare"> </param>
    public virtual void SetDataPosizione(Scala scala, Piano piano, UnitaImmobiliare unitaImmobiliare) {
      Posizione.SetData(scala, piano, unitaImmobiliare);
    }

    /// <summary>Assegna un Data Element Corrente ai nodi che implementato tabelle.</summary>
    /// <param name="de"> </param>
    public virtual void AssegnaDataElement(DataElement de) {
      // Virtual, so derived nodes can react to the assignment; AssegnaDataElementDocumento below
      // only stores the element and skips any override.
      DataElement = de;
    }

    /// <summary>Assegna un Data Element Corrente ai nodi che implementato tabelle.</summary>
    /// <param name="de"> </param>
    public void AssegnaDataElementDocumento(DataElement de) {
      DataElement = de;
    }

    /// <summary>Ritorna un elenco di DataElement alla fine del ramo del nodo di partenza.</summary>
    public virtual List<DataElement> GetDataElementUsati() {
      return new List<DataElement>();
    }

    /// <summary>
    /// GetNodes puts this node first, so it is filtered out there, since it was already given its
    /// new GUID. Every downstream node and edge of the branch then gets a new identifier too.
    /// </summary>
    public void AssegnaNuovoId() {
      Id = Guid.NewGuid().ToString();
      foreach (Node node in GetNodes().FindAll(x => x != this)) {
        node.Id = Guid.NewGuid().ToString();
      }

      foreach (Edge edge in GetEdges()) {
        edge.Id = Guid.NewGuid().ToString();
      }
    }

    public void AssegnaScala(string idScala) {
      if (Posizione != null) {
        Posizione.IdScala = idScala;

        // Each recursive call walks its own downstream branch again, so a node k levels down is
        // assigned k+1 times; the final value is the same.
        foreach (Node node in GetNodes().FindAll(x => x != this)) {
          node.AssegnaScala(idScala);
        }
      }
    }

    public virtual void AssegnaPiano(string idPiano) {
      if (Posizione != null) {
        // IdPiano must be set first, because Piano resolves the floor from it. The unit is then
        // reset to the first unit of the new floor, which must have at least one.
        Posizione.IdPiano = idPiano;
        Posizione.IdUnitaImmobiliare = Piano.UnitaImmobiliari[0].Id;

        foreach (Node node in GetNodes().FindAll(x => x != this)) {
          node.AssegnaPiano(idPiano);
        }
      }
    }

    public void AssegnaUnitaImmobiliare(string idUnitaImmobiliare) {
      if (Posizione != null) {
        Posizione.IdUnitaImmobiliare = idUnitaImmobiliare;

        foreach (Node node in GetNodes().FindAll(x => x != this)) {
          node.AssegnaUnitaImmobiliare(idUnitaImmobiliare);
        }
      }
    }

    /// <summary>Calcola il segnale in uscita.</summary>
    public virtual void CalcolaSegnale(Signal segnaleIN) {
      // Copies into the existing SegnaleIN instead of replacing it, so the object keeps its
      // identity.
      SegnaleIN.Copy(segnaleIN);
    }

    /// <summary>Ritorna il nome del Block.</summary>
    public virtual string GetBlockName() { return string.Empty; }

    /// <summary>Ritorna il nome del Block da aggiungenere in legenda.</summary>
    public virtual string GetDescrizioneLegenda() {
      return string.Empty;
    }

    /// <summary>Ritorna elenco Edge di tutti i rami del nodo, quindi anche degli altri nodi della struttura.</summary>
    public virtual List<Edge> GetEdges() {
      // Collects edges in chain order: the outgoing edge, then everything below its end node,
      // stopping at the first edge with no NodeB.
      List<Edge> edges = new List<Edge>();

      if (EdgeOut != null) {
        edges.Add(EdgeOut);

        if (EdgeOut.NodeB != null) {
          edges.AddRange(EdgeOut.NodeB.GetEdges());
        }
      }

      return edges;
    }

    /// <summary>Ritorna elenco Nodi di tutti i rami del nodo, quindi anche degli altri nodi della struttura.</summary>
    public virtual List<Node> GetNodes() {
      // Starts with this node, so a node with no outgoing edge returns a list of one. Every
      // downstream query below is built on this list.
      List<Node> nodes = new List<Node> {
        this
      };

      if (EdgeOut != null) {
        nodes.AddRange(EdgeOut.NodeB.GetNodes());
      }

      return nodes;
    }

    /// <summary>Ritorna tutti i Nodi Valle Switch</summary>
    public List<NodeSwitch> NodiSwitchValle => GetNodes().OfType<NodeSwitch>().ToList();

    #region Info a Valle

    /// <summary>
    /// True as soon as any switch anywhere downstream reports a low input in that band.
    /// </summary>
    public virtual bool LowSuInput950 => NodiSwitchValle.Any(x => x.LowInput950);

    public virtual bool LowSuInput1350 => NodiSwitchValle.Any(x => x.LowInput1350);

    public virtual bool LowSuInput1750 => NodiSwitchValle.Any(x => x.LowInput1750);

    public virtual bool LowSuInput2150 => NodiSwitchValle.Any(x => x.LowInput2150);

    /// <summary>
    /// Saturation also looks at downstream SAT amplifiers, not only switches.
    /// </summary>
    public virtual bool Saturazione950 =>
        NodiSwitchValle.Any(x => x.InSaturazione950) || GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione950);

    public virtual bool Saturazione1350 =>
        NodiSwitchValle.Any(x => x.InSaturazione1350) || GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione1350);

    public virtual bool Saturazione1750 =>
        NodiSwitchValle.Any(x => x.InSaturazione1750) || GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione1750);

    public virtual bool Saturazione2150 =>
        NodiSwitchValle.Any(x => x.InSaturazione2150) || GetNodes().OfType<NodeAmplificatoreSAT>().Any(x => x.InSaturazione2150);

    /// <summary>
    /// An outlet counts only when its LevelOK flag for the band is true and its output level for
    /// that band is Bad.
    /// </summary>
    public virtual bool PreseNonVerificate950 => GetPreseValle().Any(x => x.LevelOK950 && x.SegnaleUscita.Livello950.Bad);

    public virtual bool PreseNonVerificate1350 => GetPreseValle().Any(x => x.LevelOK1350 && x.SegnaleUscita.Livello1350.Bad);

    public virtual bool PreseNonVerificate1750 => GetPreseValle().Any(x => x.LevelOK1750 && x.SegnaleUscita.Livello1750.Bad);

    public virtual bool PreseNonVerificate2150 => GetPreseValle().Any(x => x.LevelOK2150 && x.SegnaleUscita.Livello2150.Bad);

    public virtual bool PreseNonVerificateIII => GetPreseValle().Any(x => x.LevelOK200 && x.SegnaleUscita.LivelloIIIBanda.Bad);

    public virtual bool PreseNonVerificateIV => GetPreseValle().Any(x => x.LevelOK470 && x.SegnaleUscita.LivelloIVBanda.Bad);

    public virtual bool PreseNonVerificateV => GetPreseValle().Any(x => x.LevelOK862 && x.SegnaleUscita.LivelloVBanda.Bad);

    public List<NodePresa> GetPreseValle() {
      return GetNodes().OfType<NodePresa>().ToList();
    }

    /// <summary>
    /// The loop stops at the first outlet whose SAT levels fail or whose output is BadSAT. With no
    /// downstream outlets the result stays true.
    /// </summary>
    public virtual bool VerificaOKPreseValleHVHV {
      get {
        bool ok = true;
        List<NodePresa> nodiPresa = GetPreseValle();

        for (int i = 0; i < nodiPresa.Count && ok; i++) {
          if (!nodiPresa[i].LevelsOKSAT || nodiPresa[i].SegnaleOUT.BadSAT) {
            ok = false;
          }
        }

        return ok;
      }
    }
    #endregion
    #region Info a Monte

    public List<Node> GetNodesIN() {
      // Walks upstream through the virtual GetNodeConnessoIn: this node first, then each
      // predecessor up to the node that has no incoming edge.
      List<Node> nodes = new List<Node> {
        this
      };

      if (GetNodeConnessoIn() != null) {
        nodes.AddRange(GetNodeConnessoIn().GetNodesIN());
      }

      return nodes;
    }

    public virtual Node GetNodeConnessoIn() {
      if (EdgeIn != null) {
        return EdgeIn.NodeA;
      } else {
        return null;
      }
    }

    public virtual Node GetNodeConnessoOut() {
      if (EdgeOut != null)
      {
        Node node = EdgeOut.NodeB;
        // When the edge ends on an input node, the input's container is returned instead. For
        // example, an edge into a central unit input yields the central unit.
        if (node is INodeIngresso ingrCentralino)
        {
          node = ingrCentralino.NodeContenitore;
        }
        return node;
      }
      else
      {
        return null;
      }
    }

    #endregion

    public List<RigaPreventivo> GetRigheAccessori() {
      List<RigaPreventivo> righe = new List<RigaPreventivo>();

      foreach (AccessorioPreventivo accessorio in GetAccessori()) {
        // Looked up by code, ignoring case, first in the document's own archive and then in the
        // program archive.
        DeAccessorio deAccessorio = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice.Equals(accessorio.Codice, StringComparison.OrdinalIgnoreCase));

        if (deAccessorio == null) {
          deAccessorio = Biz.DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice.Equals(accessorio.Codice, StringComparison.OrdinalIgnoreCase));

          if (deAccessorio != null) {
            // An element found only in the program archive is turned into its document counterpart
            // before use.
            deAccessorio = DataElementHelper.GetDataElementDocumento(Impianto.Documento, deAccessorio) as DeAccessorio;
          }
        }

        // Codes found in neither archive add no row.
        if (deAccessorio != null) {
          RigaPreventivo rigaPreventivo = new RigaPreventivo {
            Id = deAccessorio.Codice , Codice = deAccessorio.Codice , CodiceTariffa = deAccessorio.CodiceTariffa ,
            TipoElemento = DataElement.Tipi.ACCESSORIO , Categoria = accessorio.Categoria ,
            Descrizione = deAccessorio.Descrizione , DescrizioneEstesa = deAccessorio.DescrizioneEstesa , Prezzo = deAccessorio.Prezzo ,
            UnitaMisura = ResStringheComputo.Pezzo , Quantita = accessorio.Quantita , TipoElementoTxt = ResStringheComputo.Accessorio
          };

          righe.Add(rigaPreventivo);
        }
      }

      return righe;
    }

    public virtual List<RigaPreventivo> GetRighePreventivo() {
      List<RigaPreventivo> righe = new List<RigaPreventivo>();
      if (DataElement != null) {
        // One row for the node itself, then one row per accessory.
        righe.Add(new RigaPreventivo {
          Id = DataElement.Id , CodiceTariffa = DataElement.CodiceTariffa , Codice = DataElement.Codice , Descrizione = DataElement.Descrizione ,
          DescrizioneEstesa = DataElement.DescrizioneEstesa , Prezzo = DataElement.Prezzo , UnitaMisura = ResStringheComputo.Pezzo
        });
      } else {
        // With no catalogue element, the row is a placeholder identified by Denominazione, with
        // empty codes and price 0.
        righe.Add(new RigaPreventivo {
          Id = Denominazione , Codice = string.Empty , CodiceTariffa = string.Empty , Descrizione = string.Empty ,
          DescrizioneEstesa = string.Empty , Prezzo = 0 , UnitaMisura = ResStringheComputo.Pezzo
        });
      }

      righe.AddRange(GetRigheAccessori());

      return righe;
    }

    /// <summary>Ritorna Elenco Accessori del nodo.</summary>
    public virtual List<AccessorioPreventivo> GetAccessori() {
      return new List<AccessorioPreventivo>();
    }

    #region Clone/Copy

    /// <summary>Ritorna la copia del nodo.</summary>
    public Node Clone() {
      // The factory picks the concrete class from Type, and the virtual Copy then fills in the
      // derived fields.
      Node node = NodeFactory.Create(Type, Impianto);
      node.Copy(this);
      node.Id = Id;

      return node;
    }

    /// <summary>Copia i parametri del nodo passato.</summary>
    public virtual void Copy(Node node) {
      Impianto = node.Impianto;

      Denominazione = node.Denominazione;

      DataElement = node.DataElement;

      // The outgoing edge is cloned and re-anchored so its NodeA is this copy and not the source
      // node. EdgeIn is not copied.
      if (node.EdgeOut != null) {
        EdgeOut = node.EdgeOut.Clone();
        EdgeOut.NodeA = this;
      } else {
        EdgeOut = null;
      }

      SegnaleIN.Copy(node.SegnaleIN);

      // Position values are copied into the existing Posizione object.
      if (Posizione != null) {
        Posizione.Copy(node.Posizione);
      }
    }

    #endregion

    #region Xml

    public virtual void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati) {
      // Type is restored from the attribute, overriding whatever the constructor of the concrete
      // class set.
      Type = (Types)XmlNodeHelper.GetAttributeInt(xmlNode, "type");
      Id = XmlNodeHelper.GetAttributeString(xmlNode, "id");
      Denominazione = XmlNodeHelper.GetAttributeString(xmlNode, "denominazione");

      // Reset first, so a node without an EDGEOUT element ends up with no outgoing edge.
      EdgeOut = null;
      XmlElement edgeOutNode = xmlNode[Tags.EDGEOUT];

      if (edgeOutNode != null)
      {
        Edge.Types tipoEdgeOut = (Edge.Types)XmlNodeHelper.GetAttributeInt(edgeOutNode, "type");
        // The edge class comes from the edge's own "type" attribute. Edge.Load gets this node as
        // its start and the shared nodiDeserializzati list, so the rest of the chain loads through
        // the edge.
        EdgeOut = EdgeFactory.CreateInstanse(tipoEdgeOut, Impianto);
        EdgeOut.Load(edgeOutNode, this, documento, nodiDeserializzati);
      }

      XmlElement signalNode = xmlNode[Tags.SIGNAL];

      if (signalNode != null) {
        SegnaleIN.Load(signalNode);
      }

      if (Posizione != null)
      {
        // Position is read from attributes of this same element, matching Save.
        Posizione.Load(xmlNode);
      }
    }

    /// <summary>Salva il nodo al Documento Xml.</summary>
    public virtual void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
    {
      // The node is added to the shared list before its edge is saved, so the downstream nodes
      // that EdgeOut.Save writes come after it in the list.
      nodiSerializzati.Add(this);
      xmlNode.SetAttributeValue("type", (int)Type);
      xmlNode.SetAttributeValue("id", Id);
      xmlNode.SetAttributeValue("denominazione", Denominazione);

      if (DataElement != null)
      {
        // Only the element's Id is written, under "deCod".
        xmlNode.SetAttributeValue("deCod", DataElement.Id);
      }

      if (EdgeOut != null)
      {
        // The EDGEOUT child is appended before SIGNAL.
        XmlNode edgeNode = UtilityXML.CreaNodo(xmlNode, Tags.EDGEOUT);
        EdgeOut.Save(edgeNode, nodiSerializzati);
        xmlNode.AppendChild(edgeNode);
      }

      XmlNode signalNode = UtilityXML.CreaNodo(xmlNode, Tags.SIGNAL);
      SegnaleIN.Save(signalNode);
      xmlNode.AppendChild(signalNode);

      if (Posizione != null)
      {
        Posizione.Save(xmlNode);
      }
    }

    #endregion Xml

    #endregion

    public Box GetBoundingBox(vdDocument vdDocument) {
      // Finds the VectorDraw block by the name from GetBlockName; the base class returns an empty
      // name.
      return vdDocument.Blocks.FindName(GetBlockName()).BoundingBox();
    }
  }
}
