/*
 * Models an optical transmitter node that gathers a terrestrial input and up to two satellite
 * inputs into one signal, applies the device's losses, gain and attenuator, and passes the result
 * to its own outgoing edge and to every optical output. CalcolaSegnale fills SegnaleIN from the
 * input nodes' outputs and sets the low-level flag. It then pushes SegnaleOUT downstream.
 * SegnaleOUT is worked out anew from SegnaleIN each time it is read. AssegnaDataElement resizes
 * the output list to the chosen device and re-picks the attenuator. Load and Save keep the input
 * nodes as ids, with a nested copy when needed, and keep the outputs as child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;

namespace Applicazione.Common.Nodes
{
    /// <summary>
    /// Classe per la gestione del SN152 - Trasmettitore di segnale DTT e/o satellitare su fibra ottica.
    /// </summary>
    public class NodeTrasmettitoreOttico : Node, IComponenteFibra, ISegnaleOttico, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150, ISegnalazione, IAttenuatoreFibra
    {
        #region [......... PROPRIETA' / VARIABILI ...............................]

        /// <summary>
        /// Starts as the absent attenuator, so SegnaleOUT, GetAccessori and AssegnaDataElement can
        /// read Attenuatore.Valore before any device is assigned; AssegnaDataElement falls back to
        /// the same value when no compatible attenuator matches.
        /// </summary>
        public AttenuatoreFibra Attenuatore { get; set; } = AttenuatoreFibra.AttenuatoreAssente;

        #endregion [......... PROPRIETA' / VARIABILI ............................]

        #region [........... COSTRUTTORI / DISTRUTTORI .........................]

        public NodeTrasmettitoreOttico(Impianto impianto)
            : base(impianto)
        {
            // The output list starts empty; AssegnaDataElement or Load fills it, so the
            // output-based properties return nothing until one of them has run.
            Type = Types.TRASMETTITORE_OTTICO;
            Uscite = new List<NodeUscita>();
        }

        #endregion [........... COSTRUTTORI / DISTRUTTORI ........................]

        #region [......... PROPRIETÀ .............................................]

        /// <summary>
        /// Lista delle uscite del Nodo.
        /// </summary>
        public List<NodeUscita> Uscite { get; private set; }

        /// <summary>
        /// Nodo appartenente al modulo SN153 Demultiplexer CWDM per la ricezione delle bande DTT.
        /// </summary>
        public NodeIngressoTrasmettitoreOttico NodeIngressoTV { get; set; }

        /// <summary>
        /// Nodo appartenente al modulo SN153 Demultiplexer CWDM per la ricezione delle bande SAT1.
        /// </summary>
        public NodeIngressoTrasmettitoreOttico NodeIngressoSAT { get; set; }

        /// <summary>
        /// Nodo appartenente al modulo SN153 Demultiplexer CWDM per la ricezione delle bande SAT2.
        /// </summary>
        public NodeIngressoTrasmettitoreOttico NodeIngressoSAT2 { get; set; }

        /// <summary>
        /// Indicazione di saturazione in ingresso.
        /// </summary>
        public bool InSaturazione { get; set; } = false;

        /// <summary>
        /// Indicazione di livello in ingresso bassissimo.
        /// </summary>
        public bool SegnaleInLow { get; set; }

        /// <summary>
        /// Indica se componente attivo o no.
        /// </summary>
        public bool IsComponenteAttivo => !Impianto.IsFTTH;

        #region DataElements

        /// <summary>
        /// Esiste Uscita Libera?
        /// </summary>
        public bool EsisteUscitaLibera => Uscite.Exists(u => u.EdgeOut == null);

        /// <summary>
        /// Counts outputs whose EdgeOut is set. EsisteUscitaLibera, UscitaLibera and UsciteUsate
        /// split the list by the same test, so an output is free exactly when it has no outgoing
        /// edge.
        /// </summary>
        public int NumeroUsciteUsate => Uscite.FindAll(u => u.EdgeOut != null).Count;

        /// <summary>
        /// Ottiene la prima uscita libera.
        /// </summary>
        public NodeUscita UscitaLibera => Uscite.Find(u => u.EdgeOut == null);

        /// <summary>
        /// Ottiene la lista delle uscite usate.
        /// </summary>
        public List<NodeUscita> UsciteUsate => Uscite.FindAll(u => u.EdgeOut != null);

        /// <summary>
        /// Segnale in uscita dal Nodo.
        /// </summary>
        public Signal SegnaleOUT
        {
            // Built from a clone of SegnaleIN on every read, so callers always see the current
            // input with the device applied. Every read repeats the work, including each PDF
            // column below.
            get
            {
                // The cast gives null when no transmitter data element is assigned; the device
                // values are then left out and only the attenuator is applied.
                DeTrasmettitoreOttico de = DataElement as DeTrasmettitoreOttico;
                Signal segnaleOut = SegnaleIN.Clone();
                segnaleOut.LivelloOptical.Presente = true;
                // In an FTTH design the device's optical power is added as fibre and the
                // attenuator is taken straight off the optical level. Otherwise the device
                // attenuation, then its gain, then the attenuator value are applied in that order.
                if (Impianto.IsFTTH)
                {
                    if (de != null)
                        segnaleOut.AggiungiFibra(de.PotenzaOttica);
                    segnaleOut.LivelloOptical.Valore -= Attenuatore.Valore;
                }
                else
                {
                    if (de != null)
                    {
                        segnaleOut.AggiungiAttenuazione(de.Attenuazione);
                        segnaleOut.AggiungiAmplificazione(de.Gain);
                    }
                    segnaleOut.AggiungiAttenuazione(Attenuatore.Valore);
                }
                return segnaleOut;
            }
        }

        /// <summary>
        /// Typed view of DataElement; it is null when the assigned element is of another type or
        /// missing.
        /// </summary>
        public DeTrasmettitoreOttico DeTrasmettitoreOttico => DataElement as DeTrasmettitoreOttico;

        /// <summary>
        /// Ottiene la potenza media dell'uscita del nodo in dB.
        /// </summary>
        public double PotenzaMediaIngresso
            => DeTrasmettitoreOttico != null ? (DeTrasmettitoreOttico.PotenzaMassimaIngresso + DeTrasmettitoreOttico.PotenzaMinimaIngresso) / 2 : 0;

        #region IRelazioneNodo

        /// <summary>
        /// Segnalazioni separate dallo slash.
        /// </summary>
        public string WarningSegnali
        {
            // Joins the low-level and saturation messages. The separator is set only when the low
            // message is present, so a lone saturation message carries no leading separator.
            get
            {
                string result = string.Empty;
                string separatore = string.Empty;
                if (SegnaleInLow)
                {
                    result = Language.ResSegnalazioni.LivelloBasso;
                    separatore = "/";
                }
                if (InSaturazione)
                {
                    result = $"{result}{separatore}{Language.ResSegnalazioni.LivelloAlto}";
                }
                return result;
            }
        }

        #endregion IRelazioneNodo

        #endregion

        #endregion [........... PROPRIETÀ ............................................]

        #region [......... METODI ................................................]

        /// <summary>
        /// Collega il nodo SAT <see cref="nodeDaCollegare"/> a questo trasmettitore ottico.
        /// </summary>
        public void CollegaSAT(Node nodeDaCollegare)
        {
            // Each call replaces any earlier SAT1 input with a new input node, which records both
            // the source node and this transmitter; CalcolaSegnale later reads that node's
            // SegnaleOUT as the SAT1 bands.
            NodeIngressoSAT = new NodeIngressoTrasmettitoreOttico(Impianto)
            {
                NodeCollegato = nodeDaCollegare,
                NodeTrasmettitore = this,
                Tipo = NodeIngressoTrasmettitoreOttico.TipiIngresso.SAT
            };
        }

        /// <summary>
        /// Collega il nodo SAT <see cref="nodeDaCollegare"/> a questo trasmettitore ottico.
        /// </summary>
        public void CollegaSAT2(Node nodeDaCollegare)
        {
            // Same as CollegaSAT but tagged SAT2; CalcolaSegnale maps this input's 950 and 1350
            // levels onto the 1750 and 2150 bands.
            NodeIngressoSAT2 = new NodeIngressoTrasmettitoreOttico(Impianto)
            {
                NodeCollegato = nodeDaCollegare,
                NodeTrasmettitore = this,
                Tipo = NodeIngressoTrasmettitoreOttico.TipiIngresso.SAT2
            };
        }

        /// <summary>
        /// Collega il nodo TV <see cref="nodeDaCollegare"/> a questo trasmettitore ottico.
        /// </summary>
        public void CollegaTV(Node nodeDaCollegare)
        {
            // Tagged DTT; CalcolaSegnale copies the terrestrial bands from this input node.
            NodeIngressoTV = new NodeIngressoTrasmettitoreOttico(Impianto)
            {
                NodeCollegato = nodeDaCollegare,
                NodeTrasmettitore = this,
                Tipo = NodeIngressoTrasmettitoreOttico.TipiIngresso.TV
            };
        }

        /// <summary>
        /// A TV-only design always gets the TV block. Otherwise exactly one satellite selects the
        /// one-satellite block, and any other count, zero included, selects the two-satellite
        /// block.
        /// </summary>
        public override string GetBlockName()
        {
            if (Impianto.IsSoloTV)
                return BlockNames.TrasmettitoreOtticoTV;

            if (Impianto.ImpiantoWizard.NumeroSatelliti == 1)
                return BlockNames.TrasmettitoreOttico1SAT;
            return BlockNames.TrasmettitoreOttico2SAT;
        }

        /// <summary>
        /// Follows the same choice as GetBlockName, so the legend text and the drawn block always
        /// agree.
        /// </summary>
        public override string GetDescrizioneLegenda()
        {
            if (Impianto.IsSoloTV)
                return ResDescrizioneLegenda.TrasmettitoreOtticoTV;

            if (Impianto.ImpiantoWizard.NumeroSatelliti == 1)
                return ResDescrizioneLegenda.TrasmettitoreOttico1SAT;
            else
                return ResDescrizioneLegenda.TrasmettitoreOttico2SAT;
        }

        /// <summary>
        /// Adds the edges reached through each output to the base list, so callers that walk the
        /// graph also see edges hanging off the outputs.
        /// </summary>
        public override List<Edge> GetEdges()
        {
            List<Edge> l = base.GetEdges();
            foreach (NodeUscita nu in Uscite)
                l.AddRange(nu.GetEdges());
            return l;
        }

        /// <summary>
        /// Walks downstream: each output is added, then the whole subtree behind its edge via
        /// NodeB.GetNodes, so the list covers everything fed by this transmitter.
        /// </summary>
        public override List<Node> GetNodes()
        {
            List<Node> l = base.GetNodes();
            foreach (NodeUscita nu in Uscite)
            {
                l.Add(nu);
                if (nu.EdgeOut != null)
                    l.AddRange(nu.EdgeOut.NodeB.GetNodes());
            }

            return l;
        }

        /// <summary>
        /// When the base class finds no connected node, only the first output is tried. A design
        /// whose first output is free returns null even if later outputs are connected.
        /// </summary>
        public override Node GetNodeConnessoOut()
        {
            Node node = base.GetNodeConnessoOut();
            if (node == null)
            {
                if (Uscite.Count > 0)
                    if (Uscite[0].EdgeOut != null)
                        node = Uscite[0].EdgeOut.NodeB;
            }
            return node;
        }

        /// <summary>
        /// Assegna uno specifico <see cref="DataElement"/>.
        /// </summary>
        public override void AssegnaDataElement(DataElement de)
        {
            // The base call runs first; the cast result is then used without a null check, so the
            // element passed in must be a DeTrasmettitoreOttico.
            base.AssegnaDataElement(de);
            DeTrasmettitoreOttico detx = de as DeTrasmettitoreOttico;
            int diff = 0;
            // Grows the list to the device's output count. With 4 outputs and a device of 8, four
            // outputs are added and named from Uscite.Count + 1, giving numbers 5 to 8, each
            // placed at this node's position.
            if (Uscite.Count < detx.NumeroUsciteOttiche)
            {
                diff = detx.NumeroUsciteOttiche - Uscite.Count;
                for (int i = 0; i < diff; i++)
                {
                    NodeUscita nu = new NodeUscita(Impianto)
                    {
                        Denominazione = string.Format(Language.ResSigle.NodeUscita, Uscite.Count + 1)
                    };
                    nu.Posizione.Copy(Posizione);
                    Uscite.Add(nu);
                }
            }
            else if (Uscite.Count > detx.NumeroUsciteOttiche)
            {
                // Shrinks by removing free outputs only, the first free one each pass. Going from
                // 8 to 4 with just two free outputs removes those two, and the list keeps 6
                // outputs so that connected edges are never dropped.
                diff = Uscite.Count - detx.NumeroUsciteOttiche;
                for (int i = 0; i < diff; i++)
                {
                    foreach (NodeUscita nu in Uscite)
                    {
                        if (nu.EdgeOut == null)
                        {
                            Uscite.Remove(nu);
                            break;
                        }
                    }
                }
            }
            // Keeps the current attenuator only if the new device lists one with the same value;
            // otherwise the attenuator goes back to absent.
            Attenuatore = detx.AttenuatoriCompatibili.Find(x => x.Valore == Attenuatore.Valore);
            Attenuatore = Attenuatore ?? AttenuatoreFibra.AttenuatoreAssente;
        }

        public override void CalcolaSegnale(Signal segnaleIN)
        {
            // The inputs must already hold their computed signals, because their SegnaleOUT is
            // read here. The terrestrial bands come from the DTT input, and the state is carried
            // in the inherited SegnaleIN.
            if (NodeIngressoTV != null) SegnaleIN.CopyDTT(NodeIngressoTV.SegnaleOUT);

            if (NodeIngressoSAT != null)
            {
                SegnaleIN.Livello950.Copy(NodeIngressoSAT.SegnaleOUT.Livello950);
                SegnaleIN.Livello1350.Copy(NodeIngressoSAT.SegnaleOUT.Livello1350);
            }

            if (NodeIngressoSAT2 != null)
            {
                // The second satellite input shares the first's band layout, so its 950 and 1350
                // levels are stored in this node's 1750 and 2150 slots.
                SegnaleIN.Livello1750.Copy(NodeIngressoSAT2.SegnaleOUT.Livello950);
                SegnaleIN.Livello2150.Copy(NodeIngressoSAT2.SegnaleOUT.Livello1350);
            }

            // Reset before checking, then OR-ed over each connected input, so one low input is
            // enough to raise the flag. With no data element the flag stays false.
            SegnaleInLow = false;
            DeTrasmettitoreOttico de = DataElement as DeTrasmettitoreOttico;
            if (de != null)
            {
                if (NodeIngressoTV != null)
                    SegnaleInLow |= SegnaleIN.VerificaSegnaleLowDTT(de.PotenzaMinimaIngresso);

                if (NodeIngressoSAT != null)
                    SegnaleInLow |= SegnaleIN.VerificaSegnaleLowSAT1(de.PotenzaMinimaIngresso);

                if (NodeIngressoSAT2 != null)
                    SegnaleInLow |= SegnaleIN.VerificaSegnaleLowSAT2(de.PotenzaMinimaIngresso);
            }

            // Reads SegnaleOUT once for the edge and once more for each output, so every target
            // gets a signal built from the SegnaleIN filled above.
            if (EdgeOut != null)
                EdgeOut.CalcolaSegnale(SegnaleOUT);

            foreach (NodeUscita nu in Uscite)
                nu.CalcolaSegnale(SegnaleOUT);
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Relies on the base list having at least one row; only the first row is retyped and
            // categorised.
            var res = base.GetRighePreventivo();
            res[0].TipoElemento = DataElement.Tipi.TRASMETTITORE_OTTICO;
            res[0].TipoElementoTxt = ResStringheComputo.TrasmettitoreOttico;
            // An FTTH design books the device under FTTH, a terrestrial-only device under the TV
            // head-end, any other device under the SAT head-end.
            if (Impianto.IsFTTH)
            {
                res[0].Categoria = RigaPreventivo.Categorie.IMPIANTO_FTTH;
            }
            else
            {
                if ((DataElement as DeTrasmettitoreOttico).Tipo == DeTrasmettitoreOttico.TipiTrasmettitore.TV)
                {
                    res[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV;
                }
                else
                {
                    res[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;
                }
            }

            return res;
        }

        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> l = new List<AccessorioPreventivo>();

            // Uses the same terrestrial-only test as GetRighePreventivo, except that it ignores
            // FTTH, so accessories take the device's category.
            RigaPreventivo.Categorie cat = DeTrasmettitoreOttico.Tipo == DeTrasmettitoreOttico.TipiTrasmettitore.TV ? RigaPreventivo.Categorie.CENTRALE_TESTA_TV : RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;
            if (Attenuatore.Valore != 0)
            {
                // Viene inserito l'attenuatore solo se è stato scelto un attenuatore che è > di 0 dB
                l.Add(new AccessorioPreventivo(Attenuatore.Codice, 1, cat));
            }

            // Collects blanking caps: each input that has no cable adds one. An input with a cable
            // adds its F connector when the cable gives a code for the design's connector type,
            // and adds neither a connector nor a cap when the code is empty.
            AccessorioPreventivo ap = new AccessorioPreventivo()
            {
                Categoria = cat,
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo
            };
            if (NodeIngressoTV != null && NodeIngressoTV.EdgeIn?.DataElement is DeCavo deCavo)
            {
                string codiceC = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                if (!string.IsNullOrEmpty(codiceC))
                {
                    AccessorioPreventivo app1 = new AccessorioPreventivo()
                    {
                        Categoria = cat,
                        Codice = codiceC,
                        Quantita = 1
                    };
                    l.Add(app1);
                }
            }
            else
                ap.Quantita += 1;

            // A missing SAT1 cable counts toward the caps only when the device is not
            // terrestrial-only. A dual-input device with neither input cabled therefore adds two
            // to the cap quantity.
            if (NodeIngressoSAT != null && NodeIngressoSAT.EdgeIn?.DataElement is DeCavo deCavoSat)
            {
                string codiceC = deCavoSat.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                if (!string.IsNullOrEmpty(codiceC))
                {
                    AccessorioPreventivo app1 = new AccessorioPreventivo()
                    {
                        Categoria = cat,
                        Codice = codiceC,
                        Quantita = 1
                    };
                    l.Add(app1);
                }
            }
            else if (DeTrasmettitoreOttico.Tipo != DeTrasmettitoreOttico.TipiTrasmettitore.TV)
                ap.Quantita += 1;

            // The cap line is added only when its quantity is above zero.
            if (ap.Quantita > 0)
                l.Add(ap);

            // Each power-supply code the device returns becomes its own accessory line of quantity
            // 1, in the device's category.
            if (DeTrasmettitoreOttico.GetCodiciApparatiAlimentazione().Count > 0)
            {
                foreach (string codice in DeTrasmettitoreOttico.GetCodiciApparatiAlimentazione())
                {
                    l.Add(new AccessorioPreventivo(codice, 1, cat));
                }
            }

            return l;
        }

        /// <summary>
        /// Ottiene tutti i <see cref="DataElement"/> utilizzati da questo <see cref="Node"/>.
        /// </summary>
        public override List<DataElement> GetDataElementUsati()
        {
            List<DataElement> l = new List<DataElement>();

            // Looks up the attenuator's accessory in the document archive first. If it is not
            // there, the program archive is searched and the match is mapped to its document copy,
            // so the result always belongs to this document.
            DeAccessorio a = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == Attenuatore.Codice);
            if (a == null)
            {
                a = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == Attenuatore.Codice);
                a = a == null ? null : DataElementHelper.GetDataElementDocumento(Impianto.Documento, a) as DeAccessorio;
            }

            if (a != null)
                l.Add(a);

            return l;
        }

        /// <summary>
        /// Copia da <see cref="node"/> in questo oggetto.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);

            // The input nodes are shared by reference with the source node, while each output is
            // cloned. The two nodes therefore share their inputs but have separate outputs.
            if (node is NodeTrasmettitoreOttico n)
            {
                NodeIngressoTV = n.NodeIngressoTV;
                NodeIngressoSAT = n.NodeIngressoSAT;
                NodeIngressoSAT2 = n.NodeIngressoSAT2;
                InSaturazione = n.InSaturazione;
                SegnaleInLow = n.SegnaleInLow;
                Attenuatore = n.Attenuatore;

                // Cleared first so copying onto a node that already has outputs does not append to
                // them.
                Uscite.Clear();
                foreach (NodeUscita nu in n.Uscite)
                {
                    NodeUscita nu2 = nu.Clone() as NodeUscita;
                    Uscite.Add(nu2);
                }
            }
        }

        /// <summary>
        /// Carica l'oggetto a partire dal <see cref="XmlNode"/> proveniente dal database.
        /// </summary>
        /// <param name="xmlNode">Sorgente dati.</param>
        /// <param name="documento"><see cref="Documento"/> a cui è associato questo nodo.</param>
        /// <param name="nodiDeserializzati">Lista dei nodi già deserializzati.</param>
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // Inputs are first matched by id against the nodes already read. Only when none
            // matches is the nested element loaded, and it is then registered so that later nodes
            // with the same id reuse this instance.
            NodeIngressoSAT = nodiDeserializzati.Find(n => n.Id == xmlNode.GetId("NodeIngressoSAT")) as NodeIngressoTrasmettitoreOttico;
            NodeIngressoSAT2 = nodiDeserializzati.Find(n => n.Id == xmlNode.GetId("NodeIngressoSAT2")) as NodeIngressoTrasmettitoreOttico;
            if (NodeIngressoSAT == null)
            {
                XmlNode nodeSAT = xmlNode["NodeIngressoSAT"];
                if (nodeSAT != null)
                {
                    NodeIngressoSAT = new NodeIngressoTrasmettitoreOttico(documento.Impianto);
                    NodeIngressoSAT.Load(nodeSAT, documento, nodiDeserializzati);
                    nodiDeserializzati.Add(NodeIngressoSAT);
                }
            }

            if (NodeIngressoSAT2 == null)
            {
                XmlNode nodeSAT2 = xmlNode["NodeIngressoSAT2"];
                if (nodeSAT2 != null)
                {
                    NodeIngressoSAT2 = new NodeIngressoTrasmettitoreOttico(documento.Impianto);
                    NodeIngressoSAT2.Load(nodeSAT2, documento, nodiDeserializzati);
                    nodiDeserializzati.Add(NodeIngressoSAT2);
                }
            }

            NodeIngressoTV = nodiDeserializzati.Find(n => n.Id == xmlNode.GetId("NodeIngressoTV")) as NodeIngressoTrasmettitoreOttico;
            if (NodeIngressoTV == null)
            {
                // The id is read from "NodeIngressoTV" but the nested body from "NodeIngressoDTT",
                // matching the names that Save writes.
                XmlNode nodeIngressoTV = xmlNode["NodeIngressoDTT"];
                if (nodeIngressoTV != null)
                {
                    NodeIngressoTV = new NodeIngressoTrasmettitoreOttico(documento.Impianto);
                    NodeIngressoTV.Load(nodeIngressoTV, documento, nodiDeserializzati);
                    nodiDeserializzati.Add(NodeIngressoTV);
                }
            }

            // Outputs are rebuilt from the saved elements rather than from the device, so a loaded
            // node keeps exactly the outputs it was saved with.
            Uscite.Clear();
            XmlElement usciteElement = xmlNode["Uscite"];
            if (usciteElement != null)
            {
                foreach (XmlNode nodeUscita in usciteElement.ChildNodes)
                {
                    NodeUscita nu = new NodeUscita(Impianto);
                    nu.Load(nodeUscita, documento, nodiDeserializzati);
                    Uscite.Add(nu);
                }
            }

            // Assigned directly instead of through AssegnaDataElement, so the outputs and the
            // attenuator are not adjusted; the value is null if the id is not in the document's
            // transmitter archive.
            DataElement = documento.Archivio.TrasmettitoriOttici.Find(x => x.Id == xmlNode.GetId("DataElement"));
        }

        /// <summary>
        /// Salva l'oggetto all'interno di un <see cref="XmlNode"/>.
        /// </summary>
        /// <param name="xmlNode"><see cref="XmlNode"/> su cui salvare le informazioni.</param>
        /// <param name="nodiSerializzati">Nodi già serializzati</param>
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            // The id reference is always written, but the full input body is nested only when no
            // node with that id has been serialised yet. Load relies on this pairing to resolve
            // shared inputs once.
            if (NodeIngressoSAT != null)
            {
                xmlNode.AddAttributeGuid("NodeIngressoSAT", NodeIngressoSAT.Id);
                if (nodiSerializzati.Find(n => n.Id == NodeIngressoSAT.Id) == null)
                {

                    XmlNode nodeSAT = xmlNode.AddNode("NodeIngressoSAT");
                    NodeIngressoSAT.Save(nodeSAT, nodiSerializzati);
                    xmlNode.AppendChild(nodeSAT);
                }
            }
            if (NodeIngressoSAT2 != null)
            {
                xmlNode.AddAttributeGuid("NodeIngressoSAT2", NodeIngressoSAT2.Id);
                if (nodiSerializzati.Find(n => n.Id == NodeIngressoSAT2.Id) == null)
                {

                    XmlNode nodeSAT = xmlNode.AddNode("NodeIngressoSAT2");
                    NodeIngressoSAT2.Save(nodeSAT, nodiSerializzati);
                    xmlNode.AppendChild(nodeSAT);
                }
            }

            if (NodeIngressoTV != null)
            {
                xmlNode.AddAttributeGuid("NodeIngressoTV", NodeIngressoTV.Id);
                if (nodiSerializzati.Find(n => n.Id == NodeIngressoTV.Id) == null)
                {
                    XmlNode nodeIngressoTV = xmlNode.AddNode("NodeIngressoDTT");
                    NodeIngressoTV.Save(nodeIngressoTV, nodiSerializzati);
                    xmlNode.AppendChild(nodeIngressoTV);
                }
            }

            // Each output is written as its own "Uscita" child in list order, which Load reads
            // back in the same order.
            XmlNode usciteNode = xmlNode.AddNode("Uscite");
            foreach (NodeUscita nu in Uscite)
            {
                XmlNode nodeUscita = usciteNode.AddNode("Uscita");
                nu.Save(nodeUscita, nodiSerializzati);
                usciteNode.AppendChild(nodeUscita);
            }

            xmlNode.AppendChild(usciteNode);
        }

        #region Output Pdf

        /// <summary>
        /// Each band column shows a value only when the matching service applies, TV bands for IsTV
        /// and satellite bands for IsSAT, and is empty otherwise; each read recomputes SegnaleOUT.
        /// </summary>
        public string SegnaleOUT200 => IsTV ? SegnaleOUT.LivelloIIIBanda.ValoreSePresente : string.Empty;

        public string SegnaleOUT470 => IsTV ? SegnaleOUT.LivelloIVBanda.ValoreSePresente : string.Empty;

        public string SegnaleOUT862 => IsTV ? SegnaleOUT.LivelloVBanda.ValoreSePresente : string.Empty;

        public string SegnaleOUT950 => IsSAT ? SegnaleOUT.Livello950.ValoreSePresente : string.Empty;

        public string SegnaleOUT1350 => IsSAT ? SegnaleOUT.Livello1350.ValoreSePresente : string.Empty;

        public string SegnaleOUT1750 => IsSAT ? SegnaleOUT.Livello1750.ValoreSePresente : string.Empty;

        public string SegnaleOUT2150 => IsSAT ? SegnaleOUT.Livello2150.ValoreSePresente : string.Empty;

        /// <summary>
        /// Reports the optical level of a freshly computed SegnaleOUT as text followed by its unit.
        /// </summary>
        public string PotenzaOttica => $"Livello=  {SegnaleOUT.LivelloOptical.ValoreTxt} dBm";

        public string Segnalazioni
        {
            get
            {
                // Short report labels built from the same two flags as WarningSegnali, but joined
                // without a separator.
                string res = string.Empty;
                if (SegnaleInLow)
                    res += "Im bass.";
                if (InSaturazione)
                    res += "Im alto";
                return res;
            }
        }
        #endregion Output Pdf

        #endregion [......... METODI ...............................................]
    }
}
