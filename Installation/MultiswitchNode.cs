/*
 * Models a cascadable multiswitch in a distribution plant: one through path plus a list of derived
 * outputs, each an AmplifierNode3, with extra nodes for a TV input and a second LNB input.
 * PropagateSignal merges those inputs into SegnaleIN, sets the saturation and low-input flags for
 * each SAT band, sends SegnaleOUT (the input minus pass-through losses) down EdgeOut, and sends
 * each output its own copy with the TV derivation gain added. SyncOutputs resizes the output list
 * to the catalog Switch, and BalanceOutputs picks each output's gain level by the smallest outlet
 * deviation. BuildBillOfMaterials, AddUpstreamItems, AddDownstreamItems and GetAccessories count
 * connectors, attenuators and power-supply items from the outputs, the cables and which bands are
 * present. ReadXml and WriteXml persist the outputs and the flags, and the XML keys must stay
 * paired with the same properties on both sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Installation
{
    /// <summary>
    /// Most members cast DataElement to Switch through DeSwitch and use it with no null check, so
    /// DataElement must hold a Switch before signals, names or material lists are requested.
    /// </summary>
    public class MultiswitchNode : Node, ISaturationState, ILowInputStatus, ISignalOutput200, IElectricalNode, ISignalOutput862, IConfigurable, ISignalOutput1350, INodeNamed, IDiagnosable, IOutputBearing, DuplicableItem
    {
        /// <summary>
        /// An output whose EdgeOut is null counts as free; free and used outputs are told apart
        /// only by that test.
        /// </summary>
        private List<AmplifierNode3> _uscite;
        /// <summary>
        /// The TV input node keeps a back-reference to this switch through NodeSwitch; when its
        /// NodeCollegato is set, its output replaces the TV bands in PropagateSignal.
        /// </summary>
        private LinkedNode _nodeIngressoTV;
        /// <summary>
        /// When this node is connected, its 950 and 1350 levels are remapped onto this switch's
        /// 1750 and 2150 bands in PropagateSignal.
        /// </summary>
        private CascadeNode _nodeIngressoLNB2;
        /// <summary>
        /// When true, BuildBillOfMaterials and GetAccessories add the catalog switch's power-supply
        /// codes, plus one F connector in the bill of materials.
        /// </summary>
        private bool _alimentatorePresente;
        private SwitchRoute _dSwitch;
        /// <summary>
        /// A non-null value makes GetSwitchTypeName return the horizontal name, whatever the output
        /// count.
        /// </summary>
        private HorizontalSwitch _dSwitchOrizzontale;

        public MultiswitchNode(Plant impianto)
            : base(impianto)
        {
            this.Type = ElementType.SwitchCascata;
            this.Uscite = new List<AmplifierNode3>();
            this.NodeIngressoTV = new LinkedNode(impianto) { NodeSwitch = this };
            this.NodeIngressoLNB2 = new CascadeNode(impianto) { NodeSwitch = this };
            // The default comes from a stored integer, and any nonzero value means a power supply
            // is present.
            this.AlimentatorePresente = EmbeddedData2.ReadInt32(113815) != 0;
        }
        public List<AmplifierNode3> Uscite
        {
            get { return this._uscite; }
            private set { this._uscite = value; }
        }
        public LinkedNode NodeIngressoTV
        {
            get { return this._nodeIngressoTV; }
            set { this._nodeIngressoTV = value; }
        }
        public CascadeNode NodeIngressoLNB2
        {
            get { return this._nodeIngressoLNB2; }
            set { this._nodeIngressoLNB2 = value; }
        }

        public bool AlimentatorePresente
        {
            get { return this._alimentatorePresente; }
            set { this._alimentatorePresente = value; }
        }

        public SwitchRoute DSwitch
        {
            get { return this._dSwitch; }
            set { this._dSwitch = value; }
        }
        public HorizontalSwitch DSwitchOrizzontale
        {
            get { return this._dSwitchOrizzontale; }
            set { this._dSwitchOrizzontale = value; }
        }

        public bool IsDuplicabile
        {
            // The item can be duplicated only when the catalog switch is not terminal.
            get { return !this.DeSwitch.IsTerminale; }
        }

        public int NumeroChip
        {
            // Divides the output count by a stored per-chip value and rounds up, so a partly
            // filled chip still counts; with a stored value of 4, 10 outputs give ceil(2.5) = 3.
            get { return (int)Math.Ceiling((double)this.Uscite.Count / EmbeddedData2.ReadDouble(113463)); }
        }

        public bool IsPrimoCascata
        {
            // True only when the element feeding this node is itself a MultiswitchNode.
            get { return this.ElementoInIngresso() is MultiswitchNode; }
        }

        public bool EsisteUscitaLibera
        {
            get { return this.Uscite.Exists(x => x.EdgeOut == null); }
        }
        public int NumeroUsciteUsate
        {
            get { return this.Uscite.FindAll(x => x.EdgeOut != null).Count; }
        }

        public SignalProfile SegnaleOUT
        {
            get
            {
                // Works on a clone so that SegnaleIN keeps the unattenuated levels used for the
                // derived outputs. The SAT loss is applied as a magnitude, so -3 and 3 both
                // subtract 3, while the TV loss is subtracted as stored.
                SignalProfile result = this.SegnaleIN.Clone();
                Switch swi = this.DataElement as Switch;
                if (swi != null)
                {
                    if (result.IsSat)
                    {
                        result.SubtractFromSatLevels(Math.Abs(swi.AttenuazioneDiPassaggioSAT));
                    }
                    if (result.IsTv)
                    {
                        result.SubtractFromBands(swi.AttenuazioneDiPassaggioTV);
                    }
                }

                return result;
            }
        }

        public int NumeroMinimoFrequenzeRichieste
        {
            get
            {
                // The result is the largest outlet count on any single output, not a sum, and it
                // is 0 when there are no outputs.
                int result = 0;
                foreach (AmplifierNode3 uscita in this.Uscite)
                {
                    result = Math.Max(result, uscita.NumeroPresePresenti);
                }

                return result;
            }
        }

        public double DeviazioneStandardPrese
        {
            get
            {
                // Starts from a stored base value and adds each output's deviation, so
                // RebalanceIfUnbalanced compares this total against zero.
                double result = EmbeddedData2.ReadDouble(113479);
                foreach (AmplifierNode3 uscita in this.Uscite)
                {
                    result += uscita.DeviazioneStandardPrese;
                }

                return result;
            }
        }

        public AmplifierNode3 UscitaLibera
        {
            // Returns the first free output in list order, or null when every output has a cable.
            get { return this.Uscite.Find(x => x.EdgeOut == null); }
        }

        public List<AmplifierNode3> UsciteUsate
        {
            get { return this.Uscite.FindAll(x => x.EdgeOut != null); }
        }

        public List<OutletNode> PreseDerivate
        {
            get
            {
                // Walks the descendants of each used output and keeps only outlet-type nodes; free
                // outputs are skipped because they have nothing downstream.
                List<OutletNode> result = new List<OutletNode>();
                foreach (AmplifierNode3 uscitaUsata in this.UsciteUsate)
                {
                    List<Node> elementiTrasmessi = uscitaUsata.GetDescendants();
                    foreach (Node presa in elementiTrasmessi.FindAll(x => x.Type == ElementType.Presa))
                    {
                        result.Add(presa as OutletNode);
                    }
                }

                return result;
            }
        }

        public bool SegnalePreseDerivateSATOK
        {
            // True when no derived outlet fails the SAT level check, including when there are no
            // derived outlets.
            get { return this.PreseDerivate.Find(x => !x.LevelsOKSAT) == null; }
        }
        public Switch DeSwitch
        {
            get { return this.DataElement as Switch; }
        }

        public bool BalanceOutputs()
        {
            // Only the first output's level list is checked; returns false when there are no
            // outputs or that list is empty. Each other output is then indexed from 0, so it must
            // also have at least one level.
            if (this.Uscite?.FirstOrDefault()?.Livelli.Count > 0)
            {
                foreach (AmplifierNode3 uscita in this.Uscite)
                {
                    // The best index starts at 0, so if no level gives a deviation below the
                    // stored starting bound, the first level is applied.
                    int indLivRitorno = 0;
                    double minSD = EmbeddedData2.ReadDouble(113499);
                    for (int indLiv = 0; indLiv < uscita.Livelli.Count; indLiv += 1)
                    {
                        // Each candidate gain is propagated at once, because
                        // DeviazioneStandardPrese reads the outlets below that output as they
                        // stand after the propagation.
                        uscita.Guadagno = uscita.Livelli[indLiv];
                        uscita.Propagate(uscita.SegnaleIN);

                        //coppia di valori guadagno uscita / ds
                        double ds = uscita.DeviazioneStandardPrese;
                        // Strict comparison keeps the earliest of tied levels; deviations 2.1,
                        // 1.4, 1.4 select index 1.
                        if (ds < minSD)
                        {
                            indLivRitorno = indLiv;
                            minSD = ds;
                        }
                    }
                    // The loop leaves the last tried level applied, so the chosen level is set and
                    // propagated again to leave the outlets in the state that matches it.
                    uscita.Guadagno = uscita.Livelli[indLivRitorno];
                    uscita.Propagate(uscita.SegnaleIN);
                }

                return true;
            }

            return false;
        }

        public void RebalanceIfUnbalanced()
        {
            // Balances only when the summed deviation is positive; the boolean result of
            // BalanceOutputs is discarded.
            if (this.DeviazioneStandardPrese > 0)
                this.BalanceOutputs();
        }

        public override void SetFloorId(string IDelement)
        {
            // Nothing changes when the switch has no position. Otherwise the unit is taken as the
            // first unit of the floor, which must have at least one.
            if (this.Posizione != null)
            {
                this.Posizione.IdPiano = IDelement;
                this.Posizione.IdUnitaImmobiliare = this.Piano.UnitaImmobiliari[0].Id;
                foreach (AmplifierNode3 uscita in this.Uscite)
                {
                    uscita.SetFloorId(IDelement);
                }
            }
        }

        public override void SyncOutputs(CatalogItem2 DataElement)
        {
            // The base class runs first, and the output list is then sized to the
            // NumeroUsciteDerivate of the catalog switch.
            base.SyncOutputs(DataElement);

            Switch swi = DataElement as Switch;

            if (this.Uscite.Count < swi.NumeroUsciteDerivate)
            {
                int numUsciteDaAggiungere = swi.NumeroUsciteDerivate - this.Uscite.Count;
                for (int indUsciteDaAggiungere = 0; indUsciteDaAggiungere < numUsciteDaAggiungere; indUsciteDaAggiungere += 1)
                {
                    // Labels are numbered from the count at the moment of adding, so growing from
                    // 3 to 5 outputs adds labels 4 and 5.
                    AmplifierNode3 uscitaDaAggiungere = new AmplifierNode3(this.Impianto)
                    {
                        Denominazione = string.Format(NodeLabels.NodeUscitaSwitch, this.Uscite.Count + 1)
                    };

                    this.Uscite.Add(uscitaDaAggiungere);
                }
            }
            else if (this.Uscite.Count > swi.NumeroUsciteDerivate)
            {
                int numUsciteDaRimuovere = this.Uscite.Count - swi.NumeroUsciteDerivate;
                // Each pass removes the first free output it finds. Outputs with a cable are never
                // removed here, so when there are too few free ones the list stays longer than the
                // catalog count.
                for (int indUsciteDaRimuovere = 0; indUsciteDaRimuovere < numUsciteDaRimuovere; indUsciteDaRimuovere += 1)
                {
                    foreach (AmplifierNode3 uscitaDaRimuovere in this.Uscite)
                    {
                        if (uscitaDaRimuovere.EdgeOut == null)
                        {
                            this.Uscite.Remove(uscitaDaRimuovere);
                            // The break ends the enumeration right after the removal, before the
                            // enumerator moves on over the changed list.
                            break;
                        }
                    }
                }
            }

            // ConvertAll gives a separate list holding the same output objects, so the loop below
            // works on them without enumerating Uscite itself.
            List<AmplifierNode3> uscite = this.Uscite.ConvertAll(x => (AmplifierNode3)x);
            foreach (AmplifierNode3 uscita in uscite)
            {
                // An output takes the position of the element it feeds when one exists, otherwise
                // the position of the switch itself.
                Node elementoInUscita = uscita.ElementoInUscita();
                if (elementoInUscita != null)
                {
                    uscita.Posizione.CopyFrom(elementoInUscita.Posizione);
                }
                else
                {
                    uscita.Posizione.CopyFrom(this.Posizione);
                }
                uscita.LoadSettings(swi, true);
            }
        }

        public override void PropagateSignal(SignalProfile input)
        {
            // The main input is copied first, then the second LNB overrides the upper SAT bands
            // (its 950 goes to 1750 and its 1350 to 2150), then the TV node's output overrides the
            // TV bands; SegnaleOUT and every output are built from this merged signal.
            this.SegnaleIN.CopyFrom(input);
            if (this.NodeIngressoLNB2.NodeCollegato != null)
            {
                this.SegnaleIN.Livello1750.CopyFrom(this.NodeIngressoLNB2.SegnaleIN.Livello950);
                this.SegnaleIN.Livello2150.CopyFrom(this.NodeIngressoLNB2.SegnaleIN.Livello1350);
            }
            if (this.NodeIngressoTV.NodeCollegato != null)
            {
                this.SegnaleIN.CopyBandsFrom(this.NodeIngressoTV.SegnaleOUT);
            }
            double guadagnoDerivazioneTV = 0;
            this.SegnaleIN.TipoUscitaSwitch = this.DeSwitch.TipoUscita;
            // Each SAT band is compared with the switch's maximum input level; the lower two bands
            // pass true and the upper two pass false as the second argument.
            this.InSaturazione950 = this.SegnaleIN.CheckLevel950Above(this.DeSwitch.LivelloMaxIngressoSAT, true);
            this.InSaturazione1350 = this.SegnaleIN.CheckLevel1350Above(this.DeSwitch.LivelloMaxIngressoSAT, true);
            this.InSaturazione1750 = this.SegnaleIN.CheckLevel1750Above(this.DeSwitch.LivelloMaxIngressoSAT, false);
            this.InSaturazione2150 = this.SegnaleIN.CheckLevel2150Above(this.DeSwitch.LivelloMaxIngressoSAT, false);
            // Low-input checks run only when the GAC type of the switch equals a stored value. A
            // band that is absent leaves its flag unchanged, so a value from an earlier
            // propagation can remain.
            if ((int)this.DeSwitch.TipoGAC == EmbeddedData2.ReadInt32(113583))
            {
                if (this.SegnaleIN.Livello950.Presente)
                {
                    this.LowInput950 = this.SegnaleIN.CheckLevel950Below(this.DeSwitch.LivelloMinIngressoSAT);
                }
                if (this.SegnaleIN.Livello1350.Presente)
                {
                    this.LowInput1350 = this.SegnaleIN.CheckLevel1350Below(this.DeSwitch.LivelloMinIngressoSAT);
                }

                if (this.SegnaleIN.Livello1750.Presente)
                {
                    this.LowInput1750 = this.SegnaleIN.CheckLevel1750Below(this.DeSwitch.LivelloMinIngressoSAT);
                }
                if (this.SegnaleIN.Livello2150.Presente)
                {
                    this.LowInput2150 = this.SegnaleIN.CheckLevel2150Below(this.DeSwitch.LivelloMinIngressoSAT);
                }
            }

            guadagnoDerivazioneTV = this.DeSwitch.GuadagnoDerivazioneTV;

            // The through port gets SegnaleOUT, which is recomputed from the merged SegnaleIN and
            // has the pass-through losses applied.
            if (this.EdgeOut != null)
            {
                this.EdgeOut.PropagateSignal(this.SegnaleOUT);
            }
            foreach (AmplifierNode3 uscita in this.Uscite)
            {
                // Each output gets its own clone so that adding the TV derivation gain changes
                // neither SegnaleIN nor the other outputs.
                SignalProfile outputUscita = this.SegnaleIN.Clone();

                if (this.SegnaleIN.IsTv)
                {
                    outputUscita.AddToBands(guadagnoDerivazioneTV);
                }

                uscita.Propagate(outputUscita);
            }
        }

        public bool InSaturazione950 { get; set; }

        public bool InSaturazione1350 { get; set; }

        public bool InSaturazione1750 { get; set; }

        public bool InSaturazione2150 { get; set; }

        public bool InSaturazione
        {
            // True when any one of the four SAT bands was found above the maximum input level at
            // the last propagation or load.
            get { return this.InSaturazione950 || this.InSaturazione1350 || this.InSaturazione1750 || this.InSaturazione2150; }
        }

        public bool LowInput950 { get; set; }

        public bool LowInput1350 { get; set; }
        
        public bool LowInput1750 { get; set; }
        
        public bool LowInput2150 { get; set; }

        public bool LowInput
        {
            get
            {
                // True when any SAT band was flagged below the minimum input level; a flag can
                // stay set from an earlier propagation.
                return this.LowInput950 || this.LowInput1350 || this.LowInput1750 || this.LowInput2150;
            }
        }
        public override string GetSwitchTypeName()
        {
            string result;
            // A horizontal switch takes precedence; otherwise the name follows the output count: 1
            // or fewer, up to 8, up to 12, more than 12. For example, 10 outputs select
            // Multiswitch12.
            if (this.DSwitchOrizzontale != null)
            {
                result = ResourceStrings.MultiswitchOrizzontale;
            }
            else
            {
                if (this.DeSwitch.NumeroUsciteDerivate <= 1)
                {
                    result = ResourceStrings.Multiswitch;
                }
                else if (this.DeSwitch.NumeroUsciteDerivate <= 8)
                {
                    result = ResourceStrings.Multiswitch8;
                }
                else if (this.DeSwitch.NumeroUsciteDerivate <= 12)
                {
                    result = ResourceStrings.Multiswitch12;
                }
                else
                {
                    result = ResourceStrings.Multiswitch16;
                }
            }

            return result;
        }

        public override string GetDefaultTypeName()
        {
            return DescriptionNames.Multiswitch;
        }

        public override List<PlantNode> GetChildLinks()
        {
            // Adds to the base links those of each output, so that links reached through the
            // outputs are included.
            List<PlantNode> result = base.GetChildLinks();

            foreach (AmplifierNode3 item in this.Uscite)
            {
                result.AddRange(item.GetChildLinks());
            }

            return result;
        }

        public override List<Node> GetDescendants()
        {
            // Each output node is included itself, and then the subtree reached through its cable,
            // so free outputs appear without anything below them.
            List<Node> result = base.GetDescendants();
            foreach (AmplifierNode3 uscita in this.Uscite)
            {
                result.Add(uscita);
                if (uscita.EdgeOut != null)
                {
                    result.AddRange(uscita.EdgeOut.NodeB.GetDescendants());
                }
            }
            return result;
        }

        public override List<EstimateItem> BuildRowDetails()
        {
            // Rows 0 and 2 of the base result are changed, so the base must return at least three
            // rows.
            List<EstimateItem> result = base.BuildRowDetails();
            result[0].TipoElemento = CatalogItem2.ItemType.Float;
            result[2].Categoria = EstimateItem.Categorie.Amplificazione;
            result[2].TipoElementoTxt = ComponentLabels.Switch;
            return result;
        }

        public override List<Equipment> BuildBillOfMaterials()
        {
            // Builds one row each for elective connectors on free outputs, F connectors on cabled
            // outputs and attenuators. With 8 outputs, 5 cabled and 2 with attenuators, this gives
            // 3 elective connectors, up to 5 F connectors and 2 attenuators.
            List<Equipment> result = new List<Equipment>();

            Equipment connettoreElettivo = new Equipment()
            {
                Categoria = EstimateItem.Categorie.Amplificazione
            };
            Equipment connettoreF = new Equipment()
            {
                Categoria = EstimateItem.Categorie.Amplificazione
            };
            Equipment attenuatore = new Equipment()
            {
                Categoria = EstimateItem.Categorie.Amplificazione,
                Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardAttenuatore.Codice
            };

            foreach (AmplifierNode3 uscita in this.Uscite)
            {
                if (uscita.EdgeOut == null)
                {
                    connettoreElettivo.Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.WizardSplitterConnettoreElettivo;
                    connettoreElettivo.Quantita += 1;
                }
                else
                {
                    string codiceConnettoreF = (uscita.EdgeOut.DataElement as Cable).ConnettoriF.CodiceByTipo(Impianto.ParametriImpianto.TipoConnettoreF);
                    if (!string.IsNullOrEmpty(codiceConnettoreF))
                    {
                        // The F connector code is overwritten by each cabled output that has one,
                        // so the row carries the code of the last such output.
                        connettoreF.Codice = codiceConnettoreF;
                        connettoreF.Quantita += 1;
                    }
                }
                if (uscita.AttenuatorePresente)
                {
                    attenuatore.Quantita += 1;
                }
            }

            // Rows with zero quantity are left out, so a switch with no outputs adds only what the
            // steps below add.
            if (connettoreElettivo.Quantita > 0)
            {
                result.Add(connettoreElettivo);
            }
            if (connettoreF.Quantita > 0)
            {
                result.Add(connettoreF);
            }
            if (attenuatore.Quantita > 0)
            {
                result.Add(attenuatore);
            }

            // Connectors for the through path and the input are added after the output rows.
            this.AddUpstreamItems(result, EstimateItem.Categorie.Amplificazione);
            this.AddDownstreamItems(result, EstimateItem.Categorie.Amplificazione);

            if (this.AlimentatorePresente)
            {
                foreach (string codice in this.DeSwitch.CodiciAlimentatore())
                {
                    result.Add(new Equipment(codice, 1, EstimateItem.Categorie.Amplificazione));
                }
                // connettoreF is an object that may already be in the list, so the increment also
                // updates that row. It is added now only when the increment raised it from 0 to 1,
                // that is, when no cabled output had contributed.
                connettoreF.Quantita += 1;
                if (connettoreF.Quantita == 1)
                {
                    result.Add(connettoreF);
                }
            }

            return result;
        }

        public override List<CatalogItem2> GetAccessories()
        {
            // Each code is looked up first in the document archive. Otherwise it is taken from the
            // program archive and copied into the document through FindOrCopyItem. Codes found in
            // neither archive are skipped.
            List<CatalogItem2> result = new List<CatalogItem2>();

            if (this.AlimentatorePresente)
            {
                foreach (string codice in this.DeSwitch.CodiciAlimentatore())
                {
                    Accessory accessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == codice);
                    if (accessorio == null)
                    {
                        accessorio = ArchiveRegistry.ArchivioProgramma.Accessori.Find(x => x.Codice == codice);
                        if (accessorio != null)
                        {
                            accessorio = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, accessorio) as Accessory;
                        }
                    }
                    if (accessorio != null)
                    {
                        result.Add(accessorio);
                    }
                }
            }
            // A single attenuator accessory is returned if at least one output has an attenuator,
            // regardless of how many do.
            bool attenuatorePresente = false;
            foreach (AmplifierNode3 uscita in this.Uscite)
            {
                if (uscita.AttenuatorePresente)
                {
                    attenuatorePresente = true;
                }
            }
            if (attenuatorePresente)
            {
                Accessory accessorioAttenuatore = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardAttenuatore.Codice);
                if (accessorioAttenuatore == null)
                {
                    accessorioAttenuatore = ArchiveRegistry.ArchivioProgramma.Accessori.Find(x => x.Codice == Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardAttenuatore.Codice);
                    if (accessorioAttenuatore != null)
                    {
                        accessorioAttenuatore = ArchiveHelper.FindOrCopyItem(this.Impianto.Documento, accessorioAttenuatore) as Accessory;
                    }
                }
                if (accessorioAttenuatore != null)
                {
                    result.Add(accessorioAttenuatore);
                }
            }

            return result;
        }

        public void AddUpstreamItems(List<Equipment> distinta, EstimateItem.Categorie categoria)
        {
            // Both branches assign the same elective-connector code, so distintaRow always carries
            // that code.
            string codiceConnettoreF = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardConnettoreElettivo;
            if (this.EdgeOut == null)
            {
                codiceConnettoreF = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardConnettoreElettivo;
            }
            // distintaRow counts ports closed with an elective connector, while connettoreRow
            // counts F connectors on the through cable.
            Equipment distintaRow = new Equipment(codiceConnettoreF, 0, categoria);

            if (this.EdgeOut != null)
            {
                // When the through edge has no Cable data, or that cable has no code for the
                // plant's F connector type, the method returns and adds nothing at all, not even
                // elective connectors.
                Cable edgeOutData = this.EdgeOut.DataElement as Cable;
                if (edgeOutData == null)
                    return;

                string codiceConnettoreL = edgeOutData.ConnettoriF.CodiceByTipo(Impianto.ParametriImpianto.TipoConnettoreF);
                if (string.IsNullOrEmpty(codiceConnettoreL))
                    return;

                Equipment connettoreRow = new Equipment() { Codice = codiceConnettoreL, Categoria = categoria };
                // Each of the four SAT bands takes an F connector when present and an elective one
                // when absent; with only 950 and 1350 present, connettoreRow gets 2 and
                // distintaRow gets 2.
                if (this.SegnaleIN.Livello950.Presente)
                {
                    connettoreRow.Quantita += 1;
                }
                else
                {
                    distintaRow.Quantita += 1;
                }
                if (this.SegnaleIN.Livello1350.Presente)
                {
                    connettoreRow.Quantita += 1;
                }
                else
                {
                    distintaRow.Quantita += 1;
                }
                if (this.SegnaleIN.Livello1750.Presente)
                {
                    connettoreRow.Quantita += 1;
                }
                else
                {
                    distintaRow.Quantita += 1;
                }
                if (this.SegnaleIN.Livello2150.Presente)
                {
                    connettoreRow.Quantita += 1;
                }
                else
                {
                    distintaRow.Quantita += 1;
                }
                // In a TV plant, the TV port is closed with an elective connector when the next
                // multiswitch has its own TV input connected, and gets an F connector otherwise.
                // In a plant without TV it is always closed.
                if (this.DeSwitch.IngressoTVPresente)
                {
                    if (this.Impianto.IsTV)
                    {
                        MultiswitchNode switchInUscita = this.ElementoInUscita() as MultiswitchNode;
                        if (switchInUscita != null && switchInUscita.NodeIngressoTV.NodeCollegato != null)
                        {
                            distintaRow.Quantita += 1;
                        }
                        else
                        {
                            connettoreRow.Quantita += 1;
                        }
                    }
                    else
                    {
                        distintaRow.Quantita += 1;
                    }
                }

                // The F connector row is added even when every band was absent and its quantity
                // stayed 0.
                distinta.Add(connettoreRow);
            }
            else
            {
                // With no through cable the through port and, if present, the TV port are both
                // closed, so at most two elective connectors are counted.
                distintaRow.Quantita += 1;
                if (this.DeSwitch.IngressoTVPresente)
                {
                    distintaRow.Quantita += 1;
                }
            }

            if (distintaRow.Quantita > 0)
            {
                distinta.Add(distintaRow);
            }
        }

        public void AddDownstreamItems(List<Equipment> distinta, EstimateItem.Categorie categoria)
        {
            // Mirrors AddUpstreamItems for the incoming cable: the band presence decides F versus
            // elective connectors, and no EdgeIn means one elective connector.
            Equipment distintaRow = new Equipment(Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CablesWizardConnettoreElettivo, 0, categoria);

            if (this.EdgeIn != null)
            {
                Cable edgeInData = this.EdgeIn.DataElement as Cable;
                // An EdgeIn without Cable data, or without a code, counts nothing for the bands
                // and does not return early, so the TV step below still runs.
                if (edgeInData != null)
                {
                    string codiceConnettoreL = edgeInData.ConnettoriF.CodiceByTipo(Impianto.ParametriImpianto.TipoConnettoreF);
                    if (!string.IsNullOrEmpty(codiceConnettoreL))
                    {
                        Equipment connettoreRow = new Equipment() { Codice = codiceConnettoreL, Categoria = categoria };
                        if (this.SegnaleIN.Livello950.Presente)
                        {
                            connettoreRow.Quantita += 1;
                        }
                        else
                        {
                            distintaRow.Quantita += 1;
                        }
                        if (this.SegnaleIN.Livello1350.Presente)
                        {
                            connettoreRow.Quantita += 1;
                        }
                        else
                        {
                            distintaRow.Quantita += 1;
                        }
                        if (this.SegnaleIN.Livello1750.Presente)
                        {
                            connettoreRow.Quantita += 1;
                        }
                        else
                        {
                            distintaRow.Quantita += 1;
                        }
                        if (this.SegnaleIN.Livello2150.Presente)
                        {
                            connettoreRow.Quantita += 1;
                        }
                        else
                        {
                            distintaRow.Quantita += 1;
                        }
                        distinta.Add(connettoreRow);
                    }
                }
            }
            else
            {
                distintaRow.Quantita += 1;
            }

            if (this.SegnaleIN.IsTv)
            {
                bool ingressoTVConteggiato = false;
                // The cable on the TV input node is preferred. The main incoming cable is used
                // only when that node is unconnected or its edge carries no Cable, and either way
                // at most one F connector is added.
                if (this.NodeIngressoTV.NodeCollegato != null)
                {
                    Cable ingressoTVData = this.NodeIngressoTV.EdgeIn?.DataElement as Cable;
                    if (ingressoTVData != null)
                    {
                        ingressoTVConteggiato = true;
                        string codiceConnettoreL = ingressoTVData.ConnettoriF.CodiceByTipo(Impianto.ParametriImpianto.TipoConnettoreF);
                        if (!string.IsNullOrEmpty(codiceConnettoreL))
                        {
                            distinta.Add(new Equipment() { Codice = codiceConnettoreL, Categoria = categoria, Quantita = 1 });
                        }
                    }
                }
                if (!ingressoTVConteggiato)
                {
                    Cable inputTVData = this.EdgeIn?.DataElement as Cable;
                    if (inputTVData != null)
                    {
                        string codiceConnettoreL = inputTVData.ConnettoriF.CodiceByTipo(Impianto.ParametriImpianto.TipoConnettoreF);
                        if (!string.IsNullOrEmpty(codiceConnettoreL))
                        {
                            var result = new Equipment() { Codice = codiceConnettoreL, Categoria = categoria, Quantita = 1 };
                            distinta.Add(result);
                        }
                    }
                }
            }
            else if (this.DeSwitch.IngressoTVPresente)
            {
                // A TV input that carries no TV signal is closed with an elective connector.
                distintaRow.Quantita += 1;
            }
            if (distintaRow.Quantita > 0)
            {
                distinta.Add(distintaRow);
            }
        }

        public override void CopyFrom(Node element)
        {
            base.CopyFrom(element);

            MultiswitchNode swi = element as MultiswitchNode;
            if (swi != null)
            {
                // Outputs are cloned, and the TV and LNB2 input nodes are created anew for this
                // switch.
                this.Uscite.Clear();
                foreach (AmplifierNode3 uscita in swi.Uscite)
                {
                    AmplifierNode3 copiaUscita = uscita.Clone() as AmplifierNode3;
                    this.Uscite.Add(copiaUscita);
                }
                // Diagnostic flags are copied so the copy reports the same state without a new
                // propagation; the new input nodes point their NodeSwitch at this copy, not at the
                // source.
                this.InSaturazione950 = swi.InSaturazione950;
                this.InSaturazione1350 = swi.InSaturazione1350;
                this.InSaturazione1750 = swi.InSaturazione1750;
                this.InSaturazione2150 = swi.InSaturazione2150;
                this.LowInput950 = swi.LowInput950;
                this.LowInput1350 = swi.LowInput1350;
                this.LowInput1750 = swi.LowInput1750;
                this.LowInput2150 = swi.LowInput2150;
                this.NodeIngressoTV = new LinkedNode(Impianto) { NodeSwitch = this };
                this.NodeIngressoLNB2 = new CascadeNode(Impianto) { NodeSwitch = this };
                this.AlimentatorePresente = swi.AlimentatorePresente;
            }
        }
        public override void ReadXml(XmlNode root, QuoteDocument main, List<Node> iDAssigns)
        {
            base.ReadXml(root, main, iDAssigns);
            // The switch is looked up by the stored id, and the result is null when the archive
            // has no match. The same object is then passed to LoadSettings for each output.
            Switch switchArc = main.Archivio.Switches.Find(sw => sw.Id == XmlHelper.ReadText(root, ProgramXmlConstants.DataElementId));
            this.DataElement = switchArc;
            this.Uscite.Clear();
            XmlElement xmlUscite = root[ProgramXmlConstants.Uscite];
            if (xmlUscite != null)
            {
                foreach (XmlNode xmlUscita in xmlUscite.ChildNodes)
                {
                    AmplifierNode3 uscita = new AmplifierNode3(this.Impianto);
                    // Each output is registered in iDAssigns before its own ReadXml, in the order
                    // the outputs appear under the Uscite element.
                    iDAssigns.Add(uscita);
                    uscita.ReadXml(xmlUscita, main, iDAssigns);
                    uscita.LoadSettings(switchArc, true);
                    this.Uscite.Add(uscita);
                }
            }
            this.InSaturazione950 = XmlHelper.ReadBool(root, "InSaturazione950");
            this.InSaturazione1350 = XmlHelper.ReadBool(root, "InSaturazione1350");
            this.InSaturazione1750 = XmlHelper.ReadBool(root, "InSaturazione1750");
            this.InSaturazione2150 = XmlHelper.ReadBool(root, "InSaturazione2150");
            // Keys and properties are paired as LowInput500→950, LowInput900→1350,
            // LowInput1350→1750 and LowInput1750→2150. WriteXml uses the same pairing, so changing
            // one side alone would swap the flags in files already saved.
            this.LowInput950 = XmlHelper.ReadBool(root, "LowInput500");
            this.LowInput1350 = XmlHelper.ReadBool(root, "LowInput900");
            this.LowInput1750 = XmlHelper.ReadBool(root, "LowInput1350");
            this.LowInput2150 = XmlHelper.ReadBool(root, "LowInput1750");
            this.AlimentatorePresente = XmlHelper.ReadBool(root, "AlimentatorePresente");
        }
        public override void WriteXml(XmlNode parentMainFile, List<Node> iDAssigns)
        {
            base.WriteXml(parentMainFile, iDAssigns);
            // Outputs are written in list order, which is the order ReadXml rebuilds them in.
            XmlNode xmlDistribuzione = XmlHelper.CreateNode(parentMainFile, ProgramXmlConstants.Uscite);
            foreach (AmplifierNode3 uscita in this.Uscite)
            {
                XmlNode xmlUscita = XmlHelper.CreateNode(xmlDistribuzione, ProgramXmlConstants.Uscita);
                uscita.WriteXml(xmlUscita, iDAssigns);
                xmlDistribuzione.AppendChild(xmlUscita);
            }
            parentMainFile.AppendChild(xmlDistribuzione);
            XmlHelper.SetXmlValue(parentMainFile, "InSaturazione950", this.InSaturazione950);
            XmlHelper.SetXmlValue(parentMainFile, "InSaturazione1350", this.InSaturazione1350);
            XmlHelper.SetXmlValue(parentMainFile, "InSaturazione1750", this.InSaturazione1750);
            XmlHelper.SetXmlValue(parentMainFile, "InSaturazione2150", this.InSaturazione2150);
            XmlHelper.SetXmlValue(parentMainFile, "LowInput500", this.LowInput950);
            XmlHelper.SetXmlValue(parentMainFile, "LowInput900", this.LowInput1350);
            XmlHelper.SetXmlValue(parentMainFile, "LowInput1350", this.LowInput1750);
            XmlHelper.SetXmlValue(parentMainFile, "LowInput1750", this.LowInput2150);
            XmlHelper.SetXmlValue(parentMainFile, "AlimentatorePresente", this.AlimentatorePresente);
        }

        public string SegnaleOUT200
        {
            get
            {
                // The TV band readings are blank for plants without TV, while the SAT readings
                // below are not gated and always come from SegnaleOUT.
                if (!this.Impianto.IsTV)
                {
                    return string.Empty;
                }
                return this.SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
            }
        }
        public string SegnaleOUT470
        {
            get
            {
                if (!this.Impianto.IsTV)
                {
                    return string.Empty;
                }
                return this.SegnaleOUT.LivelloIVBanda.ValoreSePresente;
            }
        }
        public string SegnaleOUT862
        {
            get
            {
                if (!this.Impianto.IsTV)
                {
                    return string.Empty;
                }
                return this.SegnaleOUT.LivelloVBanda.ValoreSePresente;
            }
        }
        public string SegnaleOUT950
        {
            get
            {
                // Each read rebuilds SegnaleOUT by cloning and attenuating SegnaleIN, so the SAT
                // readings reflect the last propagation.
                return this.SegnaleOUT.Livello950.ValoreSePresente;
            }
        }
        public string SegnaleOUT1350
        {
            get
            {
                return this.SegnaleOUT.Livello1350.ValoreSePresente;
            }
        }
        public string SegnaleOUT1750
        {
            get
            {
                return this.SegnaleOUT.Livello1750.ValoreSePresente;
            }
        }
        public string SegnaleOUT2150
        {
            get
            {
                return this.SegnaleOUT.Livello2150.ValoreSePresente;
            }
        }
    }
}
