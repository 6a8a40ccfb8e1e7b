/*
 * Models an optical transmitter in a plant tree: up to three input connections (TV, SAT, SAT2)
 * feed one combined input signal, and the transmitter passes an output profile to its own edge and
 * to a list of output ports. PropagateSignal gathers the input bands and flags a low input against
 * the catalog data's minimum power. It then hands on SegnaleOUT, which is rebuilt on every read
 * from SegnaleIN, the supply's optical power and the attenuator. SyncOutputs reshapes the port
 * list and the attenuator to match a catalog item, so it should run before the ports are relied
 * on. Save and load write each input by Id and nest the full input only when it is not already
 * known, and the bill-of-materials, accessory and descriptor methods derive their entries from the
 * same state.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    /// <summary>
    /// Classe che gestisce il nodo trasmettitore ottico dell'albero
    /// </summary>
    public class OpticalTransmitterNode : Node, IActiveComponent, IDescribable, ISignalOutput200, IElectricalNode, ISignalOutput862, IConfigurable, ISignalOutput1350, INodeNamed, IDiagnosable, IReceivable, AttenuatorHolder
    {


        #region Variabili

        /// <summary>
        /// Output ports; a port counts as free while its EdgeOut is null. The list starts empty and
        /// is filled by SyncOutputs, CopyFrom or LoadFromXml.
        /// </summary>
        private List<OutputPort> _Uscite;
        /// <summary>
        /// Wrapper linking the TV source to this transmitter, set by ConnectTv or LoadFromXml;
        /// while it is null its bands are neither copied nor checked in PropagateSignal.
        /// </summary>
        private ConnectedNode _NodeIngressoTV;
        /// <summary>
        /// SAT input: PropagateSignal copies its 950 and 1350 levels into the same levels of
        /// SegnaleIN.
        /// </summary>
        private ConnectedNode _NodeIngressoSAT;
        /// <summary>
        /// Second SAT input: its 950 and 1350 levels are moved up into the 1750 and 2150 levels of
        /// SegnaleIN, so both satellite feeds share one input profile.
        /// </summary>
        private ConnectedNode _NodeIngressoSAT2;
        /// <summary>
        /// Saturation flag; within this class it changes only through the property setter or
        /// CopyFrom, and it is reported by WarningSegnali and Segnalazioni.
        /// </summary>
        private bool _InSaturazione = false;
        /// <summary>
        /// Recomputed on every PropagateSignal call and reported by WarningSegnali and
        /// Segnalazioni.
        /// </summary>
        private bool _SegnaleInLow = false;
        /// <summary>
        /// Starts as the absent attenuator rather than null, and SyncOutputs restores that value
        /// when the catalog has no compatible match.
        /// </summary>
        private Attenuator _Attenuatore = Attenuator.AttenuatoreAssente;

        #endregion

        #region Proprietà

        /// <summary>
        /// Ritorna la lista delle uscite presenti nel nodo
        /// </summary>
        public List<OutputPort> Uscite { get => _Uscite; private set => _Uscite = value; }
        /// <summary>
        /// Ritorna o imposta il nodo di ingresso del segnale TV
        /// </summary>
        public ConnectedNode NodeIngressoTV { get => _NodeIngressoTV; set => _NodeIngressoTV = value; }
        /// <summary>
        /// Ritorna o imposta il nodo di ingresso del segnale SAT
        /// </summary>
        public ConnectedNode NodeIngressoSAT { get => _NodeIngressoSAT; set => _NodeIngressoSAT = value; }
        /// <summary>
        /// Ritorna o imposta il nodo di ingresso del segnale SAT2
        /// </summary>
        public ConnectedNode NodeIngressoSAT2 { get => _NodeIngressoSAT2; set => _NodeIngressoSAT2 = value; }
        /// <summary>
        /// Ritorna o imposta se in saturazione
        /// </summary>
        public bool InSaturazione { get => _InSaturazione; set => _InSaturazione = value; }
        /// <summary>
        /// Ritorna o imposta se il nodo ha il segnale in low
        /// </summary>
        public bool SegnaleInLow { get => _SegnaleInLow; set => _SegnaleInLow = value; }

        /// <summary>
        /// Its Valore is subtracted from the optical level in SegnaleOUT, and its Codice drives the
        /// bill-of-materials entry and the accessory lookup.
        /// </summary>
        public Attenuator Attenuatore { get => _Attenuatore; set => _Attenuatore = value; }
        /// <summary>
        /// Ritorna True se il componente può essere attraversato dal segnale
        /// </summary>
        public bool IsComponenteAttivo
        {
            get
            {
                // The result comes from a fixed embedded value, so it is the same for every
                // instance and does not depend on the node's connections.
                return (EmbeddedData2.ReadInt32(112383) != 0);
            }
        }

        /// <summary>
        /// Ritorna True se esiste una uscita libera
        /// </summary>
        public bool EsisteUscitaLibera
        {
            get
            {
                // True as soon as any port has no outgoing edge; false when the list is empty.
                return Uscite.Exists(x => x.EdgeOut == null);
            }
        }

        /// <summary>
        /// Ritorna il numero di uscite usate
        /// </summary>
        public int NumeroUsciteUsate
        {
            get
            {
                // Each read scans the whole list and builds a new list only to count it.
                return Uscite.FindAll(x => x.EdgeOut != null).Count;
            }
        }

        /// <summary>
        /// Ritorna l'uscita libera
        /// </summary>
        public OutputPort UscitaLibera
        {
            get
            {
                // Returns the first free port in list order, or null when every port is connected
                // or there are no ports.
                return Uscite.Find(x => x.EdgeOut == null);
            }
        }

        /// <summary>
        /// Ritorna le uscite usate
        /// </summary>
        public List<OutputPort> UsciteUsate
        {
            get
            {
                // A new list is built on every read, so adding to or removing from the result does
                // not change Uscite.
                return Uscite.FindAll(x => x.EdgeOut != null);
            }
        }


        /// <summary>
        /// Ritorna il segnale OUT
        /// </summary>
        public SignalProfile SegnaleOUT
        {
            get
            {
                // DataElement is expected to be an OpticalPowerSupply here. Without one, no
                // optical power is added.
                OpticalPowerSupply daSegnale = this.DataElement as OpticalPowerSupply;

                // Everything starts from SegnaleIN as left by the last PropagateSignal, and Clone
                // is called again on each read of this property.
                SignalProfile segnale = SegnaleIN.Clone();
                // The optical presence flag is overwritten from an embedded value, whatever the
                // input carried.
                segnale.LivelloOptical.Presente = (EmbeddedData2.ReadInt32(112387) != 0);
                if (daSegnale != null)
                    segnale.AddToOptical(daSegnale.PotenzaOttica);

                // The attenuator is applied last, after the supply's optical power: an optical
                // level of 7 after AddToOptical with an attenuator Valore of 3 leaves 4.
                segnale.LivelloOptical.Valore -= Attenuatore.Valore;

                return segnale;
            }
        }





        /// <summary>
        /// Ritorna il Data element di questo elemento
        /// </summary>
        public OpticalPowerSupply DeTrasmettitoreOttico => this.DataElement as OpticalPowerSupply;

        /// <summary>
        /// Ritorna il valore in dBm di potenza relativa in ingresso
        /// </summary>
        public Double PotenzaMediaIngresso
        {
            get
            {
                // With catalog data the result is the sum of the maximum and minimum input power
                // divided by an embedded divisor; a maximum of -2 and a minimum of -8 give -10
                // before that division. Without catalog data a fixed embedded value is returned.
                if (this.DeTrasmettitoreOttico != null)
                    return (this.DeTrasmettitoreOttico.PotenzaMassimaIngresso + this.DeTrasmettitoreOttico.PotenzaMinimaIngresso) / EmbeddedData2.ReadDouble(112391);
                else
                    return EmbeddedData2.ReadDouble(112399);
            }
        }

        /// <summary>
        /// Builds a user warning from the two flags. The separator is set only in the low-signal
        /// branch, so with both flags the result is low text, separator, saturation text; with
        /// saturation alone it is the saturation text with nothing in front; with neither flag it
        /// is empty.
        /// </summary>
        public String WarningSegnali
        {
            get
            {
                String sWarning = String.Empty;
                String mSeparator = String.Empty;

                if (this.SegnaleInLow)
                {
                    sWarning = ResourceDataReader.ReadPackedString(140780);
                    mSeparator = ResourceDataReader.ReadPackedString(11732);
                }

                if (this.InSaturazione)
                {
                    sWarning += mSeparator + ResourceDataReader.ReadPackedString(17711);
                }

                return sWarning;
            }
        }

        #endregion Proprietà

        #region Costruttori

        /// <summary>
        /// Costruttore di default
        /// Crea il nodo impostandolo di tipo trasmettitore ottico
        /// </summary>
        /// <param name="Impianto">FIglio di impianto</param>
        public OpticalTransmitterNode(Plant Impianto) : base(Impianto)
        {
            // The element type comes from an embedded value. The port list is created empty here
            // and gains entries only through SyncOutputs or LoadFromXml.
            this.Type = (Node.ElementType)EmbeddedData2.ReadInt32(112551);
            this._Uscite = new List<OutputPort>();
        }
        #endregion Costruttori

        #region Metodi

        /// <summary>
        /// Collega il nodo IN SAT al trasmettitore
        /// </summary>
        /// <param name="NodeInSat">NOde IN SAT</param>
        public void ConnectSat(Node NodeInSat)
        {
            // Each call replaces any earlier SAT wrapper with a new ConnectedNode that points at
            // both the source node and this transmitter; its kind is read from embedded data.
            this.NodeIngressoSAT = new ConnectedNode(this.Impianto)
            {
                NodeCollegato = NodeInSat,
                NodeTrasmettitore = this,
                Tipo = (ConnectedNode.NodeKind)EmbeddedData2.ReadInt32(112407),
            };
        }

        /// <summary>
        /// Collega il nodo IN al trasmettitore
        /// </summary>
        /// <param name="NodeInSat2">Node in SAT2</param>
        public void ConnectSat2(Node NodeInSat2)
        {
            // Same pattern for the second satellite input, with its own embedded kind; the
            // previous SAT2 wrapper is dropped.
            this.NodeIngressoSAT2 = new ConnectedNode(this.Impianto)
            {
                NodeCollegato = NodeInSat2,
                NodeTrasmettitore = this,
                Tipo = (ConnectedNode.NodeKind)EmbeddedData2.ReadInt32(112411),
            };
        }

        /// <summary>
        /// Collega il nodo IN al trasmettitore
        /// </summary>
        /// <param name="NodeInTv">NodeInTv</param>
        public void ConnectTv(Node NodeInTv)
        {
            // Same pattern for the TV input; PropagateSignal reads TV bands only while this
            // wrapper is non-null.
            this.NodeIngressoTV = new ConnectedNode(this.Impianto)
            {
                NodeCollegato = NodeInTv,
                NodeTrasmettitore = this,
                Tipo = (ConnectedNode.NodeKind)EmbeddedData2.ReadInt32(112415),
            };
        }

        /// <summary>
        /// Ritorna la denominazione del nodo
        /// </summary>
        /// <returns>Ritorna la denominazione del nodo</returns>
        public override String GetTypeName()
        {
            // A TV-only plant is decided before the satellite count is looked at, and any
            // satellite count other than the embedded one picks the two-satellite name.
            if (this.Impianto.IsSoloTV)
                return ResourceStrings.TrasmettitoreOtticoTV;
            else if (this.Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(112419))
                return ResourceStrings.TrasmettitoreOttico1SAT;
            else
                return ResourceStrings.TrasmettitoreOttico2SAT;
        }

        /// <summary>
        /// Ritorna la denominazione nella lingua del progetto
        /// </summary>
        /// <returns>Ritorna la denominazione del nodo</returns>
        public override String GetTypeLabel()
        {
            // Chooses the localized label with the same three-way test as GetTypeName, but
            // compares against its own embedded count.
            if (this.Impianto.IsSoloTV)
                return DescriptionNames.TrasmettitoreOtticoTV;
            else if (this.Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(112423))
                return DescriptionNames.TrasmettitoreOttico1SAT;
            else
                return DescriptionNames.TrasmettitoreOttico2SAT;
        }

        /// <summary>
        /// Ritorna tutti gli elementi del nodo e delle sue uscite
        /// </summary>
        /// <returns>Ritorna tutti gli elementi del nodo e delle sue uscite</returns>
        public override List<PlantNode> GetElements()
        {
            // Starts from the base list and appends the elements of every port, connected or not.
            List<PlantNode> lNotazioni = base.GetElements();

            foreach (OutputPort Uscita in this.Uscite)
            {
                lNotazioni.AddRange(Uscita.GetElements());
            }
            return lNotazioni;
        }

        /// <summary>
        /// Ritorna tutti i nodi a valle
        /// </summary>
        /// <returns>Lista di tutti i nodi a valle</returns>
        public override List<Node> GetDownstreamNodes()
        {
            // Each port is listed itself. When it has an edge, everything downstream of the node
            // at that edge's far end is then gathered by recursion; free ports appear with nothing
            // below them.
            List<Node> lNodes = base.GetDownstreamNodes();
            foreach (OutputPort Uscita in this.Uscite)
            {
                lNodes.Add(Uscita);
                if (Uscita.EdgeOut != null)
                {
                    lNodes.AddRange(Uscita.EdgeOut.NodeB.GetDownstreamNodes());
                }
            }

            return lNodes;
        }

        /// <summary>
        /// Ritorna il nodo a valle
        /// </summary>
        /// <returns>Ritorna il nodo a valle</returns>
        public override Node GetNextNode()
        {
            // The base result takes priority. Only when it is null does the method fall back to a
            // port, and only if the list is longer than an embedded count and the chosen port has
            // an edge.
            Node cnNode = base.GetNextNode();
            if (cnNode == null)
            {
                if (this.Uscite.Count > EmbeddedData2.ReadInt32(112427))
                {
                    if (this.Uscite[EmbeddedData2.ReadInt32(112431)].EdgeOut != null)
                    {
                        cnNode = this.Uscite[EmbeddedData2.ReadInt32(112435)].EdgeOut.NodeB;
                    }
                }
            }
            return cnNode;
        }

        /// <summary>
        /// Imposta i dati del trasmettitore ottico
        /// </summary>
        /// <param name="Data">Data element Trasmettitore ottico</param>
        public override void SyncOutputs(CatalogItem2 Data)
        {
            // The base runs first, and Data must be an OpticalPowerSupply for the rest of the
            // method.
            base.SyncOutputs(Data);
            OpticalPowerSupply daData = Data as OpticalPowerSupply;

            //Gestione delle uscite
            if (this.Uscite.Count < daData.NumeroUsciteOttiche)
            {
                // The shortfall i is computed once in the initializer, so adding ports inside the
                // loop does not move the bound. Each new port is labelled from the current count
                // plus an embedded offset and placed at the transmitter's position.
                for (Int32 i = daData.NumeroUsciteOttiche - this.Uscite.Count, j = EmbeddedData2.ReadInt32(112439); j < i; j += EmbeddedData2.ReadInt32(112447))
                {
                    OutputPort NodeUscita = new OutputPort(this.Impianto)
                    {
                        Denominazione = String.Format(NodeLabels.NodeUscita, this.Uscite.Count + EmbeddedData2.ReadInt32(112443)),
                    };

                    NodeUscita.Posizione.CopyFrom(Posizione);
                    this.Uscite.Add(NodeUscita);
                }
            }
            else if (this.Uscite.Count > daData.NumeroUsciteOttiche)
            {
                // Shrinking removes free ports only: each pass drops the first port without an
                // edge. If every port is connected, a pass removes nothing, so the list can stay
                // longer than the catalog count.
                for (Int32 i = this.Uscite.Count - daData.NumeroUsciteOttiche, j = EmbeddedData2.ReadInt32(112451); j < i; j += EmbeddedData2.ReadInt32(112455))
                {
                    foreach (OutputPort Uscita in this.Uscite)
                    {
                        if (Uscita.EdgeOut == null)
                        {
                            // The break is required, because continuing the foreach after Remove
                            // would make the enumerator throw InvalidOperationException on its
                            // next step.
                            this.Uscite.Remove(Uscita);
                            break;
                        }
                    }
                }
            }

            // The current attenuator is kept only if the new catalog item lists a compatible one
            // with the same Valore, and the catalog instance then replaces it; otherwise Find
            // yields null and the absent attenuator is restored below.
            this.Attenuatore = daData.AttenuatoriCompatibili.Find(x => x.Valore == this.Attenuatore.Valore);
            if (this.Attenuatore == null)
            {
                this.Attenuatore = Attenuator.AttenuatoreAssente;
            }
        }

        /// <summary>
        /// Imposta il segnale in entrata e crea il segnale in uscita
        /// </summary>
        /// <param name="Segnale">Segnale in ingresso</param>
        public override void PropagateSignal(SignalProfile Segnale)
        {
            // Each connected input is copied into SegnaleIN, and bands whose input is not
            // connected keep whatever SegnaleIN already held. The Segnale argument is not read.
            if (this.NodeIngressoTV != null)
            {
                this.SegnaleIN.CopyBandsFrom(this.NodeIngressoTV.SegnaleOUT);
            }

            if (this.NodeIngressoSAT != null)
            {
                this.SegnaleIN.Livello950.CopyFrom(this.NodeIngressoSAT.SegnaleOUT.Livello950);
                this.SegnaleIN.Livello1350.CopyFrom(this.NodeIngressoSAT.SegnaleOUT.Livello1350);
            }

            if (this.NodeIngressoSAT2 != null)
            {
                // SAT2 arrives on the 950 and 1350 levels of its source and is shifted into the
                // 1750 and 2150 levels, keeping it apart from the first SAT feed.
                this.SegnaleIN.Livello1750.CopyFrom(this.NodeIngressoSAT2.SegnaleOUT.Livello950);
                this.SegnaleIN.Livello2150.CopyFrom(this.NodeIngressoSAT2.SegnaleOUT.Livello1350);
            }

            // Reset from an embedded value on each call, so the flag reflects this run's checks
            // ORed onto that value rather than the result of an earlier run.
            this.SegnaleInLow = (EmbeddedData2.ReadInt32(112459) != 0);

            OpticalPowerSupply Data = this.DataElement as OpticalPowerSupply;

            // Without catalog data no level checks run. Each connected input is tested against the
            // same minimum input power, only on the bands it supplied, and any single hit sets the
            // flag.
            if (Data != null)
            {
                if (this.NodeIngressoTV != null)
                {
                    this.SegnaleInLow |= this.SegnaleIN.AnyBandBelow(Data.PotenzaMinimaIngresso);
                }

                if (this.NodeIngressoSAT != null)
                {
                    this.SegnaleInLow |= this.SegnaleIN.AnyLevel950Or1350Below(Data.PotenzaMinimaIngresso);
                }

                if (this.NodeIngressoSAT2 != null)
                {
                    this.SegnaleInLow |= this.SegnaleIN.AnyLevel1750Or2150Below(Data.PotenzaMinimaIngresso);
                }

            }

            // SegnaleOUT is rebuilt by its getter on each of these reads, so the edge and every
            // port get a profile computed from the SegnaleIN just assembled.
            if (this.EdgeOut != null)
                this.EdgeOut.PropagateSignal(this.SegnaleOUT);

            foreach (OutputPort Uscita in this.Uscite)
            {
                Uscita.PropagateSignal(this.SegnaleOUT);
            }
        }

        /// <summary>
        /// Ritorna una lista degli oggetti rappresentativi del componente nel bom
        /// </summary>
        /// <returns>Lista degli oggetti rappresentativi del componente nel bom</returns>
        public override List<Equipment> GetMaterialItems()
        {
            List<Equipment> lBomComponenti = new List<Equipment>();

            // Professional transmitters and all other kinds get different categories, and every
            // entry below except the power-supply codes uses this one.
            EstimateItem.Categorie cCategoria = (EstimateItem.Categorie)((OpticalPowerSupply.tClasse.Professionale == this.DeTrasmettitoreOttico.Tipo) ? EmbeddedData2.ReadInt32(112503) : EmbeddedData2.ReadInt32(112499));

            // An attenuator line with its code is added whenever its Valore differs from an
            // embedded value.
            if (this.Attenuatore.Valore != EmbeddedData2.ReadDouble(112507))
            {
                lBomComponenti.Add(new Equipment(Attenuatore.Codice, EmbeddedData2.ReadInt32(112515), cCategoria));
            }

            // One cable entry with the plant's default code collects the quantity owed for inputs
            // that lack a cable of their own.
            Equipment oCavo = new Equipment
            {
                Categoria = cCategoria,
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.cCodiceCAVODEFAULT,
            };

            // The pattern fails, and the else adds cable quantity, when the TV input, its incoming
            // edge or that edge's data element is missing or is not a Cable. A Cable adds a
            // connector line only when getStringaBOM returns a non-empty code.
            if (NodeIngressoTV?.EdgeIn?.DataElement is Cable daCollegamentoTv)
            {
                String sCodice = daCollegamentoTv.ConnettoriF.getStringaBOM(Impianto.ParametriImpianto.TipoConnettoreF);
                if (!String.IsNullOrEmpty(sCodice))
                {
                    Equipment oConnettore = new Equipment
                    {
                        Categoria = cCategoria,
                        Codice = sCodice,
                        Quantita = EmbeddedData2.ReadInt32(112519),
                    };
                    lBomComponenti.Add(oConnettore);
                }
            }
            else
            {
                oCavo.Quantita += EmbeddedData2.ReadInt32(112523);
            }

            // Same test for the SAT input, except that a missing cable adds cable quantity only
            // for non-professional transmitters.
            if (NodeIngressoSAT?.EdgeIn?.DataElement is Cable daCollegamentoSat)
            {
                String sCodice = daCollegamentoSat.ConnettoriF.getStringaBOM(Impianto.ParametriImpianto.TipoConnettoreF);
                if (!String.IsNullOrEmpty(sCodice))
                {
                    Equipment oConnettore = new Equipment
                    {
                        Categoria = cCategoria,
                        Codice = sCodice,
                        Quantita = EmbeddedData2.ReadInt32(112527),
                    };
                    lBomComponenti.Add(oConnettore);
                }
            }
            else if (this.DeTrasmettitoreOttico.Tipo != OpticalPowerSupply.tClasse.Professionale)
            {
                oCavo.Quantita += EmbeddedData2.ReadInt32(112531);
            }

            // The cable entry is emitted only when the accumulated quantity exceeds an embedded
            // threshold.
            if (oCavo.Quantita > EmbeddedData2.ReadInt32(112535))
            {
                lBomComponenti.Add(oCavo);
            }

            // Power-supply codes from SplitPowerSupplies are listed with their own embedded
            // category instead of cCategoria; the method is called once for the count and again
            // for the loop.
            if (this.DeTrasmettitoreOttico.SplitPowerSupplies().Count > EmbeddedData2.ReadInt32(112539))
            {
                foreach (String Codice in this.DeTrasmettitoreOttico.SplitPowerSupplies())
                {
                    lBomComponenti.Add(new Equipment(Codice, EmbeddedData2.ReadInt32(112543), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112547)));
                }
            }
            return lBomComponenti;
        }

        /// <summary>
        /// Ritorna  la lista degli accessori del componente
        /// </summary>
        /// <returns>Ritorna  la lista degli accessori del componente</returns>
        public override List<CatalogItem2> GetAccessories()
        {
            List<CatalogItem2> lListAccessori = new List<CatalogItem2>();
            // The attenuator's accessory is searched for in the document archive first. Only when
            // it is not there is the program archive searched, and a hit from there is passed with
            // the document to FindOrCopyItem, whose result replaces it.
            Accessory Accessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == this.Attenuatore.Codice);
            if (Accessorio == null)
            {
                Accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(x => x.Codice == this.Attenuatore.Codice);
                if (Accessorio != null)
                {
                    Accessorio = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, Accessorio) as Accessory;
                }
            }

            // The result holds at most one entry and is empty when no archive has the code.
            if (Accessorio != null)
            {
                lListAccessori.Add(Accessorio);
            }

            return lListAccessori;
        }

        /// <summary>
        /// Ritorna le caratteristiche descrittive del nodo
        /// </summary>
        /// <returns>Ritorna le caratteristiche descrittive del nodo</returns>
        public override List<EstimateItem> GetElementDescriptors()
        {
            // Entries of the base list are adjusted at embedded positions, so the base list must
            // be at least that long; the category test checks FTTH before the professional class.
            List<EstimateItem> lCaratteristiche = base.GetElementDescriptors();
            lCaratteristiche[EmbeddedData2.ReadInt32(112463)].TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(112467);
            lCaratteristiche[EmbeddedData2.ReadInt32(112471)].TipoElementoTxt = ComponentLabels.TrasmettitoreOttico;

            if (this.Impianto.IsFTTH)
            {
                lCaratteristiche[EmbeddedData2.ReadInt32(112475)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112479);
            }
            else if ((this.DataElement as OpticalPowerSupply).Tipo == OpticalPowerSupply.tClasse.Professionale)
            {
                lCaratteristiche[EmbeddedData2.ReadInt32(112483)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112487);
            }
            else
            {
                lCaratteristiche[EmbeddedData2.ReadInt32(112491)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112495);
            }

            return lCaratteristiche;
        }

        /// <summary>
        /// Crea un clone dell'oggetto
        /// </summary>
        /// <param name="source">Elemento di cui creare una copia</param>
        public override void CopyFrom(Node source)
        {
            base.CopyFrom(source);
            OpticalTransmitterNode In = source as OpticalTransmitterNode;

            if (In != null)
            {
                // The three input wrappers and the attenuator are assigned by reference, so they
                // are shared with the source, while the port list is rebuilt from each source
                // port's Clone.
                this.NodeIngressoTV = In.NodeIngressoTV;
                this.NodeIngressoSAT = In.NodeIngressoSAT;
                this.NodeIngressoSAT2 = In.NodeIngressoSAT2;
                this.InSaturazione = In.InSaturazione;
                this.SegnaleInLow = In.SegnaleInLow;
                this.Attenuatore = In.Attenuatore;

                // Clearing first keeps ports from an earlier state from mixing with the copied
                // ones.
                this.Uscite.Clear();
                foreach (OutputPort Uscita in In.Uscite)
                {
                    OutputPort UscitaClone = Uscita.Clone() as OutputPort;
                    this.Uscite.Add(UscitaClone);
                }
            }
        }

        /// <summary>
        /// Accede al file xml e lo carica
        /// </summary>
        /// <param name="node">Nodo xml da cui leggere</param>
        public override void LoadFromXml(XmlNode node, QuoteDocument Documento, List<Node> TuttiNode)
        {
            XmlNode Nodo = node;
            base.LoadFromXml(Nodo, Documento, TuttiNode);

            // Inputs are first resolved by Id among nodes already loaded into TuttiNode; when
            // nothing matches, or the match is not a ConnectedNode, the result is null.
            this.NodeIngressoSAT = TuttiNode.Find(x => x.Id == XmlHelper.ReadText(Nodo, ResourceDataReader.ReadPackedString(140847))) as ConnectedNode;
            this.NodeIngressoSAT2 = TuttiNode.Find(x => x.Id == XmlHelper.ReadText(Nodo, ResourceDataReader.ReadPackedString(140882))) as ConnectedNode;

            if (NodeIngressoSAT == null)
            {
                // Falls back to an input stored nested inside this element, loads it and adds it
                // to TuttiNode so that later nodes referring to the same Id find it.
                XmlNode SatIN = Nodo[ResourceDataReader.ReadPackedString(140783)];
                if(SatIN != null)
                {
                    NodeIngressoSAT = new ConnectedNode(Documento.Impianto);
                    NodeIngressoSAT.LoadFromXml(SatIN, Documento, TuttiNode);
                    TuttiNode.Add(NodeIngressoSAT);
                }
            }

            if (NodeIngressoSAT2 == null)
            {
                XmlNode SatIN2 = Nodo[ResourceDataReader.ReadPackedString(140814)];
                if (SatIN2 != null)
                {
                    NodeIngressoSAT2 = new ConnectedNode(Documento.Impianto);
                    NodeIngressoSAT2.LoadFromXml(SatIN2, Documento, TuttiNode);
                    TuttiNode.Add(NodeIngressoSAT2);
                }
            }

            // The TV input is resolved the same way, after the two SAT inputs.
            this.NodeIngressoTV = TuttiNode.Find(x => x.Id == XmlHelper.ReadText(Nodo, ResourceDataReader.ReadPackedString(140009))) as ConnectedNode;
            if (NodeIngressoTV == null)
            {
                XmlNode TvIn = Nodo[ResourceDataReader.ReadPackedString(97467)];
                if(TvIn != null)
                {
                    NodeIngressoTV = new ConnectedNode(Documento.Impianto);
                    NodeIngressoTV.LoadFromXml(TvIn, Documento, TuttiNode);
                    TuttiNode.Add(NodeIngressoTV);
                }
            }

            // Ports are replaced wholesale from the stored container, one OutputPort per child
            // element; without a container the list stays empty.
            this.Uscite.Clear();
            XmlNode NodeUsciteOutt = Nodo[ResourceDataReader.ReadPackedString(139434)];
            if (NodeUsciteOutt != null)
            {
                foreach (XmlNode NodeUscita in NodeUsciteOutt.ChildNodes)
                {
                    OutputPort Uscita = new OutputPort(this.Impianto);
                    Uscita.LoadFromXml(NodeUscita, Documento, TuttiNode);
                    Uscite.Add(Uscita);
                }
            }
            // The catalog data is matched by Id in the document's optical transmitter archive and
            // is null when none matches; it is set last, after the ports.
            this.DataElement = Documento.Archivio.TrasmettitoriOttici.Find(x => x.Id == XmlHelper.ReadText(Nodo, ResourceDataReader.ReadPackedString(141016)));
        }

        /// <summary>
        /// Scrive il nodo nel file Xml
        /// </summary>
        public override void SaveToXml(XmlNode CreateXmlNode, List<Node> TuttiNode)
        {
            base.SaveToXml(CreateXmlNode, TuttiNode);

            // For each input the Id is always written. The full node is nested only when no node
            // with that Id is in TuttiNode, which is the case LoadFromXml handles by reading the
            // nested element.
            if (NodeIngressoSAT != null)
            {
                XmlHelper.SetXmlValue(CreateXmlNode, ResourceDataReader.ReadPackedString(140847), this.NodeIngressoSAT.Id);
                if (TuttiNode.Find(x => x.Id == NodeIngressoSAT.Id) == null)
                {
                    XmlNode NodoIn = XmlHelper.CreateNode(CreateXmlNode, ResourceDataReader.ReadPackedString(140783));
                    this.NodeIngressoSAT.SaveToXml(NodoIn, TuttiNode);
                    CreateXmlNode.AppendChild(NodoIn);
                }
            }

            if (NodeIngressoSAT2 != null)
            {
                XmlHelper.SetXmlValue(CreateXmlNode, ResourceDataReader.ReadPackedString(140882), NodeIngressoSAT2.Id);
                if (TuttiNode.Find(x => x.Id == NodeIngressoSAT2.Id) == null)
                {
                    XmlNode NodoIn = XmlHelper.CreateNode(CreateXmlNode, ResourceDataReader.ReadPackedString(140814));
                    this.NodeIngressoSAT2.SaveToXml(NodoIn, TuttiNode);
                    CreateXmlNode.AppendChild(NodoIn);
                }
            }

            if (NodeIngressoTV != null)
            {
                XmlHelper.SetXmlValue(CreateXmlNode, ResourceDataReader.ReadPackedString(140009), NodeIngressoTV.Id);
                if (TuttiNode.Find(x => x.Id == NodeIngressoTV.Id) == null)
                {
                    XmlNode NodoIn = XmlHelper.CreateNode(CreateXmlNode, ResourceDataReader.ReadPackedString(97467));
                    this.NodeIngressoTV.SaveToXml(NodoIn, TuttiNode);
                    CreateXmlNode.AppendChild(NodoIn);
                }
            }

            // The ports container is appended even when there are no ports; each port goes into
            // its own child element, which LoadFromXml reads back in the same order.
            XmlNode UsciteTrasmettitoreOtticone = XmlHelper.CreateNode(CreateXmlNode, ResourceDataReader.ReadPackedString(139434));
            foreach (OutputPort Uscita in this.Uscite)
            {
                XmlNode UsciteXmlNode = XmlHelper.CreateNode(UsciteTrasmettitoreOtticone, ResourceDataReader.ReadPackedString(66326));
                Uscita.SaveToXml(UsciteXmlNode, TuttiNode);
                UsciteTrasmettitoreOtticone.AppendChild(UsciteXmlNode);
            }
            CreateXmlNode.AppendChild(UsciteTrasmettitoreOtticone);
        }

        #endregion

        /// <summary>
        /// Livello segnale a 0200
        /// </summary>
        public string SegnaleOUT200 { get => !this.IsTV ? string.Empty : this.SegnaleOUT.LivelloIIIBanda.ValoreSePresente; }
        /// <summary>
        /// Livello segnale a 0470
        /// </summary>
        public string SegnaleOUT470 { get => !this.IsTV ? string.Empty : this.SegnaleOUT.LivelloIVBanda.ValoreSePresente; }

        /// <summary>
        /// Livello segnale a S862
        /// </summary>
        public string SegnaleOUT862 { get => !this.IsTV ? string.Empty : this.SegnaleOUT.LivelloVBanda.ValoreSePresente; }
        /// <summary>
        /// Livello segnale a 0950
        /// </summary>
        public string SegnaleOUT950 { get => !this.IsSAT ? string.Empty : this.SegnaleOUT.Livello950.ValoreSePresente; }
        /// <summary>
        /// Livello segnale a 1350
        /// </summary>
        public string SegnaleOUT1350 { get => !this.IsSAT ? string.Empty : this.SegnaleOUT.Livello1350.ValoreSePresente; }
        /// <summary>
        /// Livello segnale a 1750
        /// </summary>
        public string SegnaleOUT1750 { get => !this.IsSAT ? string.Empty : this.SegnaleOUT.Livello1750.ValoreSePresente; }
        /// <summary>
        /// Livello segnale a 2150
        /// </summary>
        public string SegnaleOUT2150 { get => !this.IsSAT ? string.Empty : this.SegnaleOUT.Livello2150.ValoreSePresente; }

        /// <summary>
        /// Ritorna la potenza ottica del trasmettitore
        /// </summary>
        public string PotenzaOttica { get => String.Format(ResourceDataReader.ReadPackedString(139447), this.SegnaleOUT.LivelloOptical.ValoreTxt); }
        /// <summary>
        /// Ritorna le segnalazioni per il pdf
        /// </summary>
        public string Segnalazioni
        {
            // Unlike WarningSegnali, the two texts are joined with no separator, and the result is
            // empty when neither flag is set.
            get
            {
                string sSegnalazioni = string.Empty;
                if (this.SegnaleInLow)
                {
                    sSegnalazioni += ResourceDataReader.ReadPackedString(125477);
                }
                if (this.InSaturazione)
                {
                    sSegnalazioni += ResourceDataReader.ReadPackedString(138780);
                }
                return sSegnalazioni;
            }
        }

    }
}
