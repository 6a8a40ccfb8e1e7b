/*
 * Models an optical satellite receiver head with a list of fibre outputs, an optional fibre
 * attenuator and a linked TV input whose terrestrial signal it merges in. Assigning a catalogue
 * element resizes the outputs to the catalogue count and checks that the current attenuator is
 * still compatible. CalcolaSegnale copies the TV input's signal, then pushes the computed output
 * signal to every output and to the outgoing edge. Quote code adds an attenuator per used output
 * and either an F connector or a cap for the TV input. Save embeds the TV input only if it was not
 * already written, and Load either reuses it or rebuilds it.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using Applicazione.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public class NodeLNBOttico : NodeLNBBase, IComponenteFibra, ISegnaleOttico, IAttenuatoreFibra
    {
        public NodeLNBOttico(Impianto impianto) : base(impianto)
        {
            Type = Types.LNB_OTTICO;
            // The input optical level is marked present as soon as the node is created, and the
            // node starts with no outputs; AssegnaDataElement creates them.
            SegnaleIN.LivelloOptical.Presente = true;
            Uscite = new List<NodeUscita>();
        }

        public List<NodeUscita> Uscite { get; private set; }

        public NodeIngressoTVLNB NodeIngressoTV { get; set; } = null;

        public AttenuatoreFibra Attenuatore { get; set; } = AttenuatoreFibra.AttenuatoreAssente;

        public override void AssegnaDataElement(DataElement de)
        {
            base.AssegnaDataElement(de);

            DeLNBOttico lnbOttico = de as DeLNBOttico;

            //adatto il numero delle uscite al n. richiesto
            int numUscite = NumeroUscite;

            // For example, with 4 catalogue outputs and 2 existing ones, two outputs are added,
            // named with 3 and 4, because Uscite.Count + 1 is read before each Add. Each new
            // output starts at the LNB's position.
            if (Uscite.Count < numUscite)
            {
                //aggiungi uscite
                int dif = numUscite - Uscite.Count;
                for (int i = 0; i < dif; i++)
                {
                    NodeUscita nodeUscita = new NodeUscita(Impianto) { Denominazione = string.Format(ResSigle.NodeUscita, Uscite.Count + 1) };
                    nodeUscita.Posizione.Copy(Posizione);
                    nodeUscita.NodeParent = this;
                    Uscite.Add(nodeUscita);
                }
            }
            else if (Uscite.Count > numUscite)
            {
                // Only outputs with no outgoing edge are removed, one per pass. If fewer outputs
                // are free than the surplus, the connected ones stay, so the list can remain
                // longer than the catalogue count.
                int dif = Uscite.Count - numUscite;
                //elimina uscite libere
                for (int i = 0; i < dif; i++)
                {
                    foreach (NodeUscita nodeUscita in Uscite)
                    {
                        if (nodeUscita.EdgeOut == null)
                        {
                            bool bRemoved = Uscite.Remove(nodeUscita);
                            // The loop stops right after Remove, so the list is never changed
                            // while it is still being enumerated.
                            break;
                        }
                    }
                }
            }

            //load attenuatore
            Attenuatore = lnbOttico.AttenuatoriCompatibili.Find(x => x.Equals(Attenuatore));
            // The previous attenuator is kept only if an equal entry is in the new element's
            // compatible list. Otherwise Find gives null and the attenuator falls back to the
            // absent value, so later reads of Attenuatore.Valore always have an object.
            if (Attenuatore == null)
            {
                Attenuatore = AttenuatoreFibra.AttenuatoreAssente;
            }
        }

        #region IComponenteFibra

        /// <summary>
        /// Componente Attivo: LNB Ottico
        /// </summary>
        public bool IsComponenteAttivo { get { return true; } }

        public bool EsisteUscitaLibera
        {
            get
            {
                // An output counts as free when it has no outgoing edge.
                return Uscite.Exists(u => u.EdgeOut == null);
            }
        }

        public int NumeroUsciteUsate
        {
            get
            {
                return UsciteUsate.Count;
            }
        }

        public List<NodeUscita> UsciteUsate
        {
            get
            {
                // A new list is built on every read, and NumeroUsciteUsate counts this list.
                return Uscite.FindAll(u => u.EdgeOut != null);
            }
        }

        public NodeUscita UscitaLibera
        {
            get
            {
                // Returns the first free output in list order, or null when every output is
                // connected.
                return Uscite.Find(u => u.EdgeOut == null);
            }
        }

        public override int NumeroUscite
        {
            get
            {
                // The count is 0 unless the data element is an optical LNB, so with no catalogue
                // element AssegnaDataElement removes the free outputs.
                int Valore = 0;
                if (DataElement is DeLNBOttico)
                {
                    Valore = ((DeLNBOttico)DataElement).NumeroUsciteOttiche;
                }
                return Valore;
            }
        }
        #endregion

        public override Signal SegnaleOUT
        {
            get
            {
                // The output is recomputed from a clone on every read, so SegnaleIN is never
                // changed. For example, if the optical level after AggiungiFibra is 10 and the
                // attenuator value is 3, the output level is 7.
                Signal Risultato = SegnaleIN.Clone();
                if (DataElement is DeLNBOttico)
                {
                    Risultato.AggiungiFibra(((DeLNBOttico)DataElement).PotenzaOttica);
                    Risultato.LivelloOptical.Valore = Risultato.LivelloOptical.Valore - Attenuatore.Valore;
                }

                return Risultato;
            }
        }

        public DeLNBOttico DeLNBOttico
        {
            get
            {
                return DataElement as DeLNBOttico;
            }
        }

        public string PotenzaOttica
        {
            get
            {
                return $"{DeLNBOttico.PotenzaOttica} dB";
            }
        }

        /// <summary>
        /// Works from the node's own SegnaleIN rather than the argument. The TV input's signal must
        /// be copied first because SegnaleOUT is derived from SegnaleIN, and each output and the
        /// edge get a newly computed copy.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            if (NodeIngressoTV != null)
                SegnaleIN.CopyDTT(NodeIngressoTV.SegnaleOUT);

            foreach (NodeUscita uscita in Uscite)
            {
                uscita.CalcolaSegnale(SegnaleOUT);
            }

            if (EdgeOut != null)
            {
                EdgeOut.CalcolaSegnale(SegnaleOUT);
            }
        }

        public void CollegaTV(Node nodeDaCollegare)
        {
            // Replaces any earlier TV input with a new node linked both ways to this LNB and to
            // the given node.
            NodeIngressoTV = new NodeIngressoTVLNB(Impianto)
            {
                NodeCollegato = nodeDaCollegare,
                NodeLNB = this
            };
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> result = base.GetRighePreventivo();
            // Only the first row returned by the base class is relabelled, as an optical LNB row.
            result[0].TipoElemento = DataElement.Tipi.LNB_OTTICO;
            result[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;
            result[0].TipoElementoTxt = ResStringheComputo.LNBOttico;

            return result;
        }

        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> result = new List<AccessorioPreventivo>();

            var categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;

            //Attenuatore
            if (Attenuatore.Valore != AttenuatoreFibra.AttenuatoreAssente.Valore)
            {
                result.Add(new AccessorioPreventivo(Attenuatore.Codice, NumeroUsciteUsate, categoria));
            }

            // The cap for an unconnected TV input is added at the end only if its quantity is
            // positive after the increment in the else branch.
            var tappo = new AccessorioPreventivo
            {
                Categoria = categoria,
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo
            };
            //NodeIngressoTV

            if (NodeIngressoTV?.EdgeIn?.DataElement is DeCavo cavoIngresso)
            {
                // The connector code depends on the plant's F connector type. If that code is
                // empty, neither a connector nor a cap is added for a cabled input.
                string conn = cavoIngresso.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                if (!string.IsNullOrEmpty(conn))
                {
                    var connettore = new AccessorioPreventivo
                    {
                        Categoria = categoria,
                        Codice = conn,
                        Quantita = 1
                    };
                    result.Add(connettore);
                }
            }
            else
            {
                tappo.Quantita++;
            }

            if (tappo.Quantita > 0)
            {
                result.Add(tappo);
            }

            return result;
        }

        public override List<DataElement> GetDataElementUsati()
        {
            List<DataElement> Result = new List<DataElement>();

            // Uses Equals here, not a value comparison.
            if (Attenuatore.Equals(AttenuatoreFibra.AttenuatoreAssente) == false)
            {
                // The document archive is searched first. If the code is not there, the program
                // archive is searched, and the match is passed through GetDataElementDocumento for
                // this document.
                DeAccessorio deAccessorio = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == (Attenuatore.Codice));
                if (deAccessorio == null)
                {
                    //recupera
                    deAccessorio = Biz.DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == Attenuatore.Codice);
                    if (deAccessorio != null)
                    {
                        deAccessorio = Archivi.Biz.DataElementHelper.GetDataElementDocumento(Impianto.Documento, deAccessorio) as DeAccessorio;
                    }
                }
                if (deAccessorio != null)
                {
                    Result.Add(deAccessorio);
                }
            }

            return Result;
        }

        public override void Copy(Node node)
        {
            base.Copy(node);

            NodeLNBOttico nLNBO = node as NodeLNBOttico;
            if (nLNBO != null)
            {
                // The TV input is shared by reference with the source node, while each output is
                // cloned.
                NodeIngressoTV = nLNBO.NodeIngressoTV;
                Attenuatore = nLNBO.Attenuatore;
                Uscite.Clear();
                foreach (NodeUscita nodeUscita in nLNBO.Uscite)
                {
                    NodeUscita newNU = nodeUscita.Clone() as NodeUscita;
                    Uscite.Add(newNU);
                }
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // The catalogue element is resolved by id from the document's optical LNB archive.
            DataElement = documento.Archivio.LNBOttici.Find(x => x.Id == xmlNode.GetAttributeGuid("idDataElement"));

            // A TV input already deserialized under the saved id is reused. Otherwise it is
            // rebuilt from the child element written by Save and added to the list, so later nodes
            // can resolve it.
            NodeIngressoTV = nodiDeserializzati.Find(n => n.Id == xmlNode.GetAttributeGuid("idNodeIngressoTV")) as NodeIngressoTVLNB;
            if (NodeIngressoTV == null)
            {
                var node = xmlNode["NodeIngressoTV"];
                if (node != null)
                {
                    NodeIngressoTV = new NodeIngressoTVLNB(documento.Impianto);
                    NodeIngressoTV.Load(node, documento, nodiDeserializzati);
                    nodiDeserializzati.Add(NodeIngressoTV);
                }
            }

            // The outputs are rebuilt entirely from XML, in saved order, with any existing ones
            // dropped.
            Uscite.Clear();
            XmlElement xmlNodeUscite = xmlNode["Uscite"];
            if (xmlNodeUscite != null)
            {
                foreach (XmlNode childNode in xmlNodeUscite.ChildNodes)
                {
                    NodeUscita nodeUscita = new NodeUscita(Impianto);
                    nodeUscita.Load(childNode, documento, nodiDeserializzati);
                    Uscite.Add(nodeUscita);
                }
            }
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            if (NodeIngressoTV != null)
            {
                xmlNode.AddAttributeGuid("idNodeIngressoTV", NodeIngressoTV.Id);
                // The id is always written so Load can link the node either way, but the node body
                // is embedded only if it is not already in the serialized list.
                if (nodiSerializzati.Find(n => n.Id == NodeIngressoTV.Id) == null)
                {
                    XmlNode xmlNodeNodeIngressoTV = UtilityXML.CreaNodo(xmlNode, "NodeIngressoTV");
                    NodeIngressoTV.Save(xmlNodeNodeIngressoTV, nodiSerializzati);
                    XmlNode nodeIngressoTV = xmlNode.AppendChild(xmlNodeNodeIngressoTV);
                }
            }

            // Outputs are written in list order, and Load reads them back in that same order.
            XmlNode xmlNodeUscite = UtilityXML.CreaNodo(xmlNode, "Uscite");
            foreach (NodeUscita nodeUscita in Uscite)
            {
                XmlNode xmlNodeUscita = UtilityXML.CreaNodo(xmlNodeUscite, "Uscita");
                nodeUscita.Save(xmlNodeUscita, nodiSerializzati);
                xmlNodeUscite.AppendChild(xmlNodeUscita);
            }
            xmlNode.AppendChild(xmlNodeUscite);
        }

        public override string GetBlockName()
        {
            //override valore di default in base al tipo LNB
            var deLnbOttico = DataElement as DeLNBOttico;
            if (deLnbOttico != null)
            {
                // Only the 32-output ODU type gets its own drawing block; every other type uses
                // the base block.
                if (deLnbOttico.Tipo == TipiLNBOttici.ODU_32)
                {
                    return BlockNames.LNB_ODU32;
                }
            }
            return base.GetBlockName();
        }

        public override string GetDescrizioneLegenda()
        {
            //override valore di default in base al tipo LNB
            var deLnbOttico = DataElement as DeLNBOttico;
            if (deLnbOttico != null)
            {
                // The legend text follows the same rule as the drawing block: only the 32-output
                // ODU type differs from the base.
                if (deLnbOttico.Tipo == TipiLNBOttici.ODU_32)
                {
                    return ResDescrizioneLegenda.KitODU32;
                }
            }
            return base.GetDescrizioneLegenda();
        }

        public override List<Edge> GetEdges()
        {
            List<Edge> Risultato = base.GetEdges();
            
            // Edges of the outputs are appended after the base edges.
            foreach (NodeUscita nUscita in Uscite)
            {
                Risultato.AddRange(nUscita.GetEdges());
            }
            return Risultato;
        }

        public override List<Node> GetNodes()
        {
            List<Node> NodiValidati = base.GetNodes();

            foreach (NodeUscita nUscita in Uscite)
            {
                // Each output is listed first, followed recursively by the nodes reached through
                // its edge, so the whole tree below the LNB is collected.
                NodiValidati.Add(nUscita);

                if (nUscita.EdgeOut != null)
                {
                    NodiValidati.AddRange(nUscita.EdgeOut.NodeB.GetNodes());
                }
            }

            return NodiValidati;
        }
    }
}
