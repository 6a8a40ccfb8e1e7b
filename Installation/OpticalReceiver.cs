/*
 * Models an optical receiver in a plant: it checks the incoming optical level against the
 * catalogue limits, passes its output signal to a list of output ports and its own outgoing edge,
 * and reports band levels, warnings and estimate items. ApplyData swaps the catalogue data and
 * resizes the port list to match the new model, asking the user before it disconnects anything on
 * a type change. The port list Uscite is shared by signal propagation, connected-node walks,
 * connector counting, copying and XML load/save, and its order is kept across save and load. Most
 * derived values read the signal again on each access rather than caching it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using System.Windows.Forms;

namespace Installation
{
    public class OpticalReceiver : Node, IActiveComponent, IDescribable, ISignalOutput200, IElectricalNode, ISignalOutput862, IConfigurable, ISignalOutput1350, INodeNamed, IDiagnosable, IReceivable, IOutputBearing
	{
        #region COSTRUTTORI

        /// <summary>
        /// Starts with an empty port list and no saturation flag; ports are created later by
        /// ApplyData, CopyFrom or LoadFromXml.
        /// </summary>
        public OpticalReceiver(Plant pu) : base(pu)
		{
			Type = Node.ElementType.RicevitoreOttico;
            Uscite = new List<OutputPort>();
            InSaturazione = false;
        }

        #endregion COSTRUTTORI

        #region PROPRIETA

        /// <summary>
        /// The list instance is set only here and in the constructor; other code empties and
        /// refills it in place, so external references to it stay valid.
        /// </summary>
        public List<OutputPort> Uscite { get; private set; }
        public bool InSaturazione { get; set; }
        public CatalogItem2 Box { get; set; } = null;
        public BlockInsertBase DRicevitore { get; set; } = null;

        public bool IsComponenteAttivo
        {
            get { return true; }
        }

        /// <summary>
        /// Returns a fresh clone of SegnaleIN on every read, so callers can change the result
        /// without touching the stored input signal.
        /// </summary>
        public SignalProfile Segnale
        {
            get { return SegnaleIN.Clone(); }
        }

        private ConverterItem DataElement_RicevitoreOttico
        {
            get { return DataElement as ConverterItem; }
        }

        /// <summary>
        /// True when the optical input power is below the catalogue minimum; with no ConverterItem
        /// data attached it is false, so no warning is raised.
        /// </summary>
        public bool LevelLow
        {
            get
            {
                return DataElement_RicevitoreOttico != null ? Segnale.LivelloOptical.Valore < DataElement_RicevitoreOttico.PotenzaMinimaIngressoOttico : false;
            }
        }

        /// <summary>
        /// Same test as LevelLow against the catalogue maximum; for example, with a maximum of 2
        /// and an input of 3 it is true and Segnalazioni reports saturation.
        /// </summary>
        public bool LevelHigh
        {
            get
            {
                return DataElement_RicevitoreOttico != null ? Segnale.LivelloOptical.Valore > DataElement_RicevitoreOttico.PotenzaMassimaIngressoOttico : false;
            }
        }

        /// <summary>
        /// Builds the warning text in a fixed order (low level, high level, bad signal), appending
        /// each message directly with no separator; it is empty when no condition holds.
        /// </summary>
        public string Segnalazioni
        {
            get
            {
                string ris = String.Empty;
                if (LevelLow)
                {
                    ris += "GAIN INOPERATIVE";
                }
                if (LevelHigh)
                {
                    ris += "GAIN SATURATION";
                }
                if (Segnale.LivelloOptical.Bad)
                {
                    ris += "BAD SIGNAL";
                }
                return ris;
            }
        }

        /// <summary>
        /// Checks the same three conditions as Segnalazioni, so it is true exactly when that text
        /// is not empty.
        /// </summary>
        public bool SegnalazioniPresenti
        {
            get { return LevelHigh || LevelLow || Segnale.LivelloOptical.Bad; }
        }

        /// <summary>
        /// The base call runs first, and every output port and EdgeOut then get SegnaleOUT as it
        /// stands after that call; all of them receive the same signal object.
        /// </summary>
        public override void PropagateSignal(SignalProfile ss)
        {
            base.PropagateSignal(ss);

            //Propaga all'uscita
            foreach (OutputPort uscita in Uscite)
            {
                uscita.PropagateSignal(SegnaleOUT);
            }

            if (EdgeOut != null)
            {
                EdgeOut.ConnectSignal(SegnaleOUT);
            }
        }

        /// <summary>
        /// A receiver counts as verified only when none of the level or bad-signal warnings apply.
        /// </summary>
        public bool IsVerificata
        {
            get { return SegnalazioniPresenti == false; }
        }

        public string PotenzaOtticaTxtUMSegnalato
        {
            // Formatted input level followed directly by any warning text from Segnalazioni.
            get { return string.Format(ResourceDataReader.ReadPackedString(139447), Segnale.LivelloOptical.ValoreTxt) + Segnalazioni; }
        }

        #region NODO LIBERO

        /// <summary>
        /// A port is free when its EdgeOut is null; this group of properties all use that same
        /// test.
        /// </summary>
        public bool EsisteUscitaLibera
        {
            get
            {
                return Uscite.Exists(u => u.EdgeOut == null);
            }
        }

        public int NumeroUsciteUsate
        {
            get
            {
                return Uscite.FindAll(u => u.EdgeOut != null).Count;
            }
        }

        public OutputPort UscitaLibera
        {
            get { return Uscite.Find(u => u.EdgeOut == null); }
        }

        public List<OutputPort> UsciteUsate
        {
            get { return Uscite.FindAll(u => u.EdgeOut != null); }
        }


       #endregion NODO LIBERO


        /// <summary>
        /// Maps the catalogue output type to a display name; it returns an empty string when there
        /// is no ConverterItem data or the type is not one of the listed cases.
        /// </summary>
        public override string GetElementTypeName()
        {
            string res = String.Empty;
            ConverterItem dataElement = DataElement as ConverterItem;
            if (dataElement != null)
            {
                switch (dataElement.Tipo)
                {
                    case OutputType.TV:                        
                        res = ResourceStrings.RicevitoreOtticoTV;

                        break;

                    case OutputType.HVHV:
                        res = ResourceStrings.RicevitoreOtticoHVHV;
                        break;

                    case OutputType.DCSS:
                        res = ResourceStrings.RicevitoreOtticoDCSS;
                        break;

                    case OutputType.HVWB:
                        res = ResourceStrings.RicevitoreOtticoHVWB;
                        break;

                    case OutputType.DCSSWB:
                        res = ResourceStrings.RicevitoreOtticoDCSSWB;
                        break;

                    default:
                        break;
                }
            }
            return res;
        }

        /// <summary>
        /// Works like GetElementTypeName but returns names from DescriptionNames, with the same
        /// empty-string fallback.
        /// </summary>
        public override string GetElementTypeAltName()
        {
            string res = String.Empty;
            ConverterItem dataElement = DataElement as ConverterItem;
            if (dataElement != null)
            {
                switch (dataElement.Tipo)
                {
                    case OutputType.TV:
                        res = DescriptionNames.RicevitoreOtticoTV;

                        break;

                    case OutputType.HVHV:
                        res = DescriptionNames.RicevitoreOtticoHVHV;
                        break;

                    case OutputType.DCSS:
                        res = DescriptionNames.RicevitoreOtticoDCSS;
                        break;

                    case OutputType.HVWB:
                        res = DescriptionNames.RicevitoreOtticoHVWB;
                        break;

                    case OutputType.DCSSWB:
                        res = DescriptionNames.RicevitoreOtticoHVWB;
                        break;

                    default:
                        break;
                }
            }
            return res;
        }

        /// <summary>
        /// The base descriptors come first, then each port's descriptors in port order.
        /// </summary>
        public override List<PlantNode> GetDescriptors()
        {
            List<PlantNode> ris = base.GetDescriptors();
            foreach (OutputPort uscita in Uscite)
            {
                ris.AddRange(uscita.GetDescriptors());
            }
            return ris;
        }

        /// <summary>
        /// Adds each output port and, for a connected port, the nodes reported by the far end
        /// (NodeB) of its edge, so the result covers the whole subtree below this receiver.
        /// </summary>
        public override List<Node> GetConnectedNodes()
        {
            List<Node> ris = base.GetConnectedNodes();
            foreach (OutputPort uscita in Uscite)
            {
                ris.Add(uscita);
                if (uscita.EdgeOut != null)
                {
                    ris.AddRange(uscita.EdgeOut.NodeB.GetConnectedNodes());
                }
            }
            return ris;
        }

        /// <summary>
        /// Decides whether a replacement keeps the current output type. It returns false when no
        /// ConverterItem is attached yet or the new item is not a ConverterItem. For the listed
        /// types it compares the two Tipo values, and any other type of the new item counts as a
        /// match.
        /// </summary>
        private bool RicevitoreOtticoUgualeTipo(CatalogItem2 el)
        {
            bool ok = false;

            if (DataElement_RicevitoreOttico == null)
            {
                ok = false;
            }
            else
            {
                ConverterItem newEl = el as ConverterItem;

                if (newEl != null)
                {
                    switch (newEl.Tipo)
                    {
                        case OutputType.TV:
                            ok = DataElement_RicevitoreOttico.Tipo == OutputType.TV;

                            break;

                        case OutputType.HVHV:
                            ok = DataElement_RicevitoreOttico.Tipo == OutputType.HVHV;

                            break;

                        case OutputType.DCSS:
                            ok = DataElement_RicevitoreOttico.Tipo == OutputType.DCSS;

                            break;

                        case OutputType.HVWB:
                            ok = DataElement_RicevitoreOttico.Tipo == OutputType.HVWB;

                            break;

                        case OutputType.DCSSWB:
                            ok = DataElement_RicevitoreOttico.Tipo == OutputType.DCSSWB;

                            break;

                        default:
                            ok = true;
                            break;
                    }
                }
            }           

            return ok;
        }

        public override Node GetParentNode()
        {
            return base.GetParentNode();
        }

        /// <summary>
        /// Only ConverterItem data is applied; other items are ignored entirely.
        /// </summary>
        public override void ApplyData(CatalogItem2 newElement)
        {
            ConverterItem newOttico = newElement as ConverterItem;

            if (newOttico != null)
            {
                bool ok = true;
                // A fresh receiver has no ConverterItem, so the helper returns false and the
                // question is asked even on the first assignment.
                if (RicevitoreOtticoUgualeTipo(newOttico) == false)
                {
                    // If the user agrees, the receiver and all its ports are disconnected before
                    // the new data is applied; if not, nothing changes.
                    if (Notifier.AskQuestion(ResourceDataReader.ReadPackedString(139702)) == DialogResult.Yes)
                    {
                        EdgeOut = null;
                        foreach (OutputPort uscita in Uscite)
                        {
                            uscita.EdgeOut = null;
                        }
                    }
                    else
                    {
                        ok = false;
                    }
                }

                if (ok)
                {
                    base.ApplyData(newElement);

                    // DCSS and legacy models take their port count from the catalogue, TV-only
                    // models always get four ports, and any other model has no ports.
                    if (newOttico.IsDCSS || newOttico.IsLegacy)
                    {
                        int nuovoNumeroPorte = newOttico.NumeroUscite;

                        if (Uscite.Count < nuovoNumeroPorte)
                        {
                            // Each new port is named from the current count plus one before it is
                            // added; for example, with 2 ports and a target of 4 the new ports get
                            // the numbers 3 and 4, and each takes the receiver's position.
                            for (int i = nuovoNumeroPorte - Uscite.Count; i > 0; i--)
                            {
                                OutputNode ope = new OutputNode(Impianto)
                                {
                                    Denominazione = string.Format(NodeLabels.NodeUscita, Uscite.Count + 1)
                                };
                                ope.Posizione.CopyFrom(Posizione);
                                Uscite.Add(ope);
                            }
                        }
                        else if (Uscite.Count > nuovoNumeroPorte)
                        {
                            // Each pass removes the first free port, and the break leaves the
                            // foreach before the modified list is enumerated again. Connected
                            // ports are never removed, so with 6 ports, a target of 4 and only one
                            // free port, 5 ports remain.
                            for (int i = Uscite.Count - nuovoNumeroPorte; i > 0; i--)
                            {
                                foreach (OutputPort uscita in Uscite)
                                {
                                    if (uscita.EdgeOut == null)
                                    {
                                        bool rem = Uscite.Remove(uscita);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (newOttico.IsTvOnly)
                    {
                        // TV-only models use a fixed count of four instead of NumeroUscite.
                        int nuovoNumeroPorte = 4;

                        if (Uscite.Count < nuovoNumeroPorte)
                        {
                            for (int i = nuovoNumeroPorte - Uscite.Count; i > 0; i--)
                            {
                                OutputNode ope = new OutputNode(Impianto)
                                {
                                    Denominazione = string.Format(NodeLabels.NodeUscita, Uscite.Count + 1)
                                };
                                ope.Posizione.CopyFrom(Posizione);
                                Uscite.Add(ope);
                            }
                        }
                        else if (Uscite.Count > nuovoNumeroPorte)
                        {
                            // Same trimming rule as above: only unconnected ports are removed,
                            // first free port first.
                            for (int i = Uscite.Count - nuovoNumeroPorte; i > 0; i--)
                            {
                                foreach (OutputPort uscita in Uscite)
                                {
                                    if (uscita.EdgeOut == null)
                                    {
                                        bool rem = Uscite.Remove(uscita);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Uscite.Clear();
                    }
                }
            }
        }

        public override List<EstimateItem> GetElementDescriptors()
        {
            List<EstimateItem> ris = base.GetElementDescriptors();
            // The receiver's own entry is the first one in the base list.
            ris[0].TipoElemento = CatalogItem2.ItemType.Zoccolatura;
            ris[0].Categoria = EstimateItem.Categorie.Ricevitori;
            ris[0].TipoElementoTxt = ComponentLabels.RicevitoreOttico;
            // On FTTH plants the receiver is filed under the LNB category instead of receivers.
            if (Impianto.IsFTTH)
            {
                ris[0].Categoria = EstimateItem.Categorie.LNB;
            }
            return ris;
        }

        /// <summary>
        /// Adds one connector entry taken from the cable on the given edge, matched to the plant's
        /// F-connector type. The edge's DataElement must be a Cable. When no code is found the
        /// entry is still added, but its code and quantity are not set.
        /// </summary>
        private void AggiungiComponente(List<Equipment> lc, PlantNode aa, int q)
        {
            Equipment c = new Equipment()
            {
                Categoria = EstimateItem.Categorie.SottoCategorie
            };
            string tip = (aa.DataElement as Cable).ConnettoriF.GetCode(Impianto.ParametriImpianto.TipoConnettoreF);
            if (string.IsNullOrEmpty(tip) == false)
            {
                c.Codice = tip;
                c.Quantita = q;
            }
            lc.Add(c);
        }

        /// <summary>
        /// c collects connectors that are counted without a cable; it is added at the end only if
        /// its quantity is above zero.
        /// </summary>
        public override List<Equipment> GetConnectorItems()
        {
            List<Equipment> lc = new List<Equipment>();
            Equipment c = new Equipment()
            {
                Categoria = EstimateItem.Categorie.SegnaliDistribuzione,
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CodiceConnettoreDefault,
            };

            // TV-only: one connector from the cable on the first used port, or one default
            // connector when no port is used.
            if (DataElement_RicevitoreOttico.IsTvOnly)
            {
                if (UsciteUsate.Count > 0)
                {
                    AggiungiComponente(lc, UsciteUsate[0].EdgeOut, 1);
                }
                else
                {
                    c.Quantita += 1;
                }
            }
            else if (DataElement_RicevitoreOttico.IsDCSS)
            {
                // DCSS: two connectors per port. For example, with 4 ports of which 1 is used, c
                // gains 6 and one cable-based entry of 2 is added.
                foreach (OutputPort uscita in Uscite)
                {
                    if (uscita.EdgeOut == null)
                    {
                        c.Quantita += 2;
                    }
                    else
                    {
                        AggiungiComponente(lc, uscita.EdgeOut, 2);
                    }
                }
            }
            else if (DataElement_RicevitoreOttico.IsHV)
            {
                // HV with TV type: a default connector is counted when the plant has no NodeLNB or
                // the receiver has no EdgeOut; otherwise the connector comes from the cable on
                // EdgeOut.
                if (DataElement_RicevitoreOttico.Tipo == OutputType.TV)
                {
                    if (Impianto.NodeLNB == null || EdgeOut == null)
                    {
                        c.Quantita += 1;
                    }
                    else
                    {
                        AggiungiComponente(lc, EdgeOut, 1);
                    }
                }
                else if (EdgeOut == null)
                {
                    c.Quantita += 1;
                }
                else if (DataElement_RicevitoreOttico.Tipo == OutputType.HVHV)
                {
                    AggiungiComponente(lc, EdgeOut, 1);
                }
                // Any other HV type counts the connector on EdgeOut once.
                else
                {
                    AggiungiComponente(lc, EdgeOut, 1);
                }
            }

            if (c.Quantita > 0)
            {
                lc.Add(c);
            }

            // Each code returned by SplitSupplies adds one QDSA item of quantity one, after the
            // connector entries.
            if (DataElement_RicevitoreOttico.SplitSupplies().Count > 0)
            {
                foreach (string cod in DataElement_RicevitoreOttico.SplitSupplies())
                {
                    lc.Add(new Equipment(cod, 1, EstimateItem.Categorie.QDSA));

                }
            }


            return lc;
        }

        #endregion PROPRIETA
        #region METODI

        /// <summary>
        /// Ports are cloned one by one, so the copy never shares port objects with the source,
        /// while Box is copied as the same reference.
        /// </summary>
        public override void CopyFrom(Node ee)
        {
            base.CopyFrom(ee);
            OpticalReceiver rip = ee as OpticalReceiver;
            if (rip != null)
            {
                Uscite.Clear();
                foreach (OutputPort uscitaEle in rip.Uscite)
                {
                    OutputPort ad = uscitaEle.Clone() as OutputPort;

                    Uscite.Add(ad);
                }

                InSaturazione = rip.InSaturazione;
                Box = rip.Box;
            }
        }

        #region METODI DI INPUT OUTPUT

        /// <summary>
        /// Legge l'oggetto da file VEF
        /// </summary>
        /// <param name="nodo">nodo dal quale devo leggere le informazioni</param>
        /// <param name="imp">impianto al quale appartiene questo oggetto</param>
        public override void LoadFromXml(XmlNode nodo, QuoteDocument imp, List<Node> lista)
        {
            // The catalogue entry is found by matching Id against a text value read from the node;
            // if no entry matches, DataElement becomes null and the level checks and type names
            // fall back to their defaults.
            base.LoadFromXml(nodo, imp, lista);

            //Aggiorna dataelement
            DataElement = imp.Archivio.RicevitoriOttici.Find(nn => nn.Id == XmlHelper.ReadText(nodo, ResourceDataReader.ReadPackedString(141016)));
            // Existing ports are dropped so the loaded list replaces rather than extends the
            // current one.
            Uscite.Clear();

            XmlElement uscite = nodo[ResourceDataReader.ReadPackedString(139434)];
            if (uscite != null)
            {
                IEnumerator tuttiFigli = uscite.ChildNodes.GetEnumerator();

                // Each child of the outputs element becomes one OutputPort, in document order,
                // which restores the order that SaveToXml wrote.
                while (tuttiFigli.MoveNext())
                {
                    XmlNode figlio = (XmlNode)tuttiFigli.Current;

                    OutputPort uscita = new OutputPort(Impianto);

                    uscita.LoadFromXml(figlio, imp, lista);
                    Uscite.Add(uscita);
                }
            }

            InSaturazione = XmlHelper.ReadBool(nodo, ResourceDataReader.ReadPackedString(139946));
            // Box is looked up in the accessory archive by Id in the same way as the catalogue
            // entry.
            Box = imp.Archivio.Accessori.Find(x => x.Id == XmlHelper.ReadText(nodo, ResourceDataReader.ReadPackedString(139973)));
        }

        /// <summary>
        /// Scrive l'oggetto nel file VEF
        /// </summary>
        /// <param name="nodo">nodo al quale attaccare le informazioni</param>
        public override void SaveToXml(XmlNode nodo, List<Node> lista)
        {
            base.SaveToXml(nodo, lista);

            // All ports are written in list order under one container element, using the same
            // element name that LoadFromXml reads.
            XmlNode uscite = XmlHelper.CreateNode(nodo, ResourceDataReader.ReadPackedString(139434));
            foreach (OutputPort uscita in Uscite)
            {
                XmlNode io = XmlHelper.CreateNode(uscite, ResourceDataReader.ReadPackedString(66326));
                uscita.SaveToXml(io, lista);
                uscite.AppendChild(io);
            }

            XmlNode em = nodo.AppendChild(uscite);

            XmlHelper.SetXmlValue(nodo, ResourceDataReader.ReadPackedString(139946), InSaturazione);
            // The Box Id is written only when a Box is set.
            if (Box != null)
            {
                XmlHelper.SetXmlValue(nodo, ResourceDataReader.ReadPackedString(139973), Box.Id);
            }
        }
        #endregion METODI DI INPUT OUTPUT



        public string PotenzaOttica
        {
            // Unlike PotenzaOtticaTxtUMSegnalato, this reads SegnaleIN directly and adds no
            // warning text.
            get { return string.Format(ResourceDataReader.ReadPackedString(139447), SegnaleIN.LivelloOptical.ValoreTxt); }
        }

        public string SegnaleOUT200
        {
            get
            {
                // On FTTH plants, a receiver shows this level only when the plant has no NodeLNB
                // or the receiver is among NodeLNB's connected nodes; otherwise it returns an
                // empty string.
                if (Impianto.IsFTTH)
                {
                    // On FTTH plants with a NodeLNB, levels show only for receivers reached from
                    // it.
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetConnectedNodes().Contains(this))
                    {
                        return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
                }
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                // Same FTTH reachability rule as SegnaleOUT200, applied to the fourth-band level.
                if (Impianto.IsFTTH)
                {
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetConnectedNodes().Contains(this))
                    {
                        return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
                }
            }
        }
        
        public string SegnaleOUT862
        {
            get
            {
                // Same FTTH reachability rule as SegnaleOUT200, applied to the fifth-band level.
                if (Impianto.IsFTTH)
                {
                    if (Impianto.NodeLNB == null || Impianto.NodeLNB.GetConnectedNodes().Contains(this))
                    {
                        return SegnaleOUT.LivelloVBanda.ValoreSePresente;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return SegnaleOUT.LivelloVBanda.ValoreSePresente;
                }
            }
        }

        public string SegnaleOUT950
        {
            get
            {
                // Satellite levels are shown only for SAT receivers. On FTTH plants this also
                // requires the receiver to be among NodeLNB's connected nodes.
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB.GetConnectedNodes().Contains(this))
                        {
                            return SegnaleOUT.Livello950.ValoreSePresente;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return SegnaleOUT.Livello950.ValoreSePresente;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string SegnaleOUT1350
        {
            get
            {
                // Same rule as SegnaleOUT950, applied to the 1350 level.
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB.GetConnectedNodes().Contains(this))
                        {
                            return SegnaleOUT.Livello1350.ValoreSePresente;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return SegnaleOUT.Livello1350.ValoreSePresente;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string SegnaleOUT1750
        {
            get
            {
                // On FTTH plants this shows the Livello950 value when NodeLNB2 exists and reaches
                // this receiver. On other plants it shows Livello1750.
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB2 != null && Impianto.NodeLNB2.GetConnectedNodes().Contains(this))
                        {
                            return SegnaleOUT.Livello950.ValoreSePresente;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return SegnaleOUT.Livello1750.ValoreSePresente;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string SegnaleOUT2150
        {
            get
            {
                // On FTTH plants this shows the Livello1350 value when NodeLNB2 exists and reaches
                // this receiver. On other plants it shows Livello2150.
                if (IsSAT)
                {
                    if (Impianto.IsFTTH)
                    {
                        if (Impianto.NodeLNB2 != null && Impianto.NodeLNB2.GetConnectedNodes().Contains(this))
                        {
                            return SegnaleOUT.Livello1350.ValoreSePresente;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return SegnaleOUT.Livello2150.ValoreSePresente;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }



        #endregion METODI

    }
}
