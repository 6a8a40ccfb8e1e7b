/*
 * Models a central amplifier unit in a plant graph. It owns a list of AmplifierNode inputs, each
 * optionally fed by an antenna node, and derives one output SignalProfile per band from them. That
 * profile is clamped to the unit's maximum output (or set to its AGC level) and then reduced by an
 * optional attenuator. Public search methods adjust per-input gains, and the attenuator if needed,
 * until the outlets or an optical transmitter fall within level limits; each candidate is judged
 * by reading SegnaleOUT again. The class also supplies bill items, accessories, child nodes and
 * edges, and XML load and save for the inputs and attenuator state.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public class CentralUnitNode : Node, ISignalOutput200, IElectricalNode, ISignalOutput862, IAttenuator
    {
        /// <summary>
        /// Inputs in catalog order; LoadXml pairs the i-th saved input with the i-th entry of the
        /// central's catalog inputs, so order matters.
        /// </summary>
        private List<AmplifierNode> ingressi;
        private bool selezionato;
        private bool isOK;
        private bool attenuatorePresente;
        private double attenuatoreValue;
        /// <summary>
        /// Not set by any caller here except the SegnaleOUT getter, which rewrites it on every
        /// read.
        /// </summary>
        private bool inSaturazione;
        private CentralinoDrawer dCentralino;

        /// <summary>
        /// Type and the two flags are initialised from embedded data, and the input list starts
        /// empty until LoadXml or CopyFrom fills it.
        /// </summary>
        public CentralUnitNode(Plant Imp)
            : base((Imp))
        {
            Type = (Node.ElementType)EmbeddedData2.ReadInt32(112239);
            Ingressi = new List<AmplifierNode>();
            Selezionato = EmbeddedData2.ReadInt32(112243) != 0;
            IsOK = EmbeddedData2.ReadInt32(112247) != 0;
        }

        public List<AmplifierNode> Ingressi
        {
            get
            {
                return ingressi;
            }
            set
            {
                ingressi = value;
            }
        }

        public bool Selezionato
        {
            get
            {
                return selezionato;
            }
            set
            {
                selezionato = value;
            }
        }

        public bool IsOK
        {
            get
            {
                return isOK;
            }
            set
            {
                isOK = value;
            }
        }

        public bool AttenuatorePresente
        {
            get
            {
                return attenuatorePresente;
            }
            set
            {
                attenuatorePresente = value;
            }
        }

        public double AttenuatoreValue
        {
            get
            {
                return attenuatoreValue;
            }
            set
            {
                attenuatoreValue = value;
            }
        }

        public bool InSaturazione
        {
            get
            {
                return inSaturazione;
            }
            set
            {
                inSaturazione = value;
            }
        }

        public CentralinoDrawer DCentralino
        {
            get
            {
                return dCentralino;
            }
            set
            {
                dCentralino = value;
            }
        }

        /// <summary>
        /// Null when DataElement is not a CentralinoData, in which case every property below that
        /// reads from it throws.
        /// </summary>
        private CentralinoData CentralData
        {
            get { return this.DataElement as CentralinoData; }
        }

        public int TipoArchivioIx
        {
            get { return this.CentralData.TipoArchivioIx; }
        }

        public string Codice
        {
            get { return this.CentralData.Codice; }
        }

        public string Marca
        {
            get { return this.CentralData.Marca; }
        }

        public string Descrizione
        {
            get { return this.CentralData.Descrizione; }
        }

        public string GuadagnoTxt
        {
            get { return this.CentralData.GuadagnoTxtUM; }
        }

        public double GuadagnoVHF
        {
            get { return this.CentralData.GuadagnoVHF; }
        }

        public double GuadagnoUHF
        {
            get { return this.CentralData.GuadagnoUHF; }
        }

        public string GuadagnoVHFTxt
        {
            get { return this.CentralData.GuadagnoVHFTxt; }
        }

        public string GuadagnoUHFTxt
        {
            get { return this.CentralData.GuadagnoUHFTxt; }
        }

        public string TipoTxt
        {
            get { return this.CentralData.TipoTxt; }
        }

        public string RumoreTxt
        {
            get { return this.CentralData.RumoreTxtUM; }
        }

        public string MaxUscitaTxt
        {
            get { return this.CentralData.MaxUscitaTxtUM; }
        }

        public double CorrenteAssorbita
        {
            get { return this.CentralData.CorrenteAssorbita; }
        }

        public double TensioneAlimentazione
        {
            get { return this.CentralData.TensioneAlimentazione; }
        }

        public string IngressiTxt
        {
            get { return this.CentralData.IngressiTxt; }
        }

        /// <summary>
        /// Comes from the plant-wide wizard defaults, so every central in the plant reports the
        /// same attenuator code.
        /// </summary>
        public string AttenuatoreCodice
        {
            get { return Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.Codice; }
        }

        /// <summary>
        /// Searches GetChildNodes, which also includes the inputs and their antennas, and returns
        /// the first SplitterNode found, or null if there is none.
        /// </summary>
        public SplitterNode NodeDivisoreTesta
        {
            get
            {
                return this.GetChildNodes().Find(delegate(Node item)
                 {
                     return item is SplitterNode;
                 }) as
                 SplitterNode;
            }
        }

        /// <summary>
        /// This getter has side effects: it calls PropagateSignal on each input's antenna and
        /// overwrites InSaturazione, so every read (including the SegnaleOUT200/470/862 properties
        /// and the search checks) recomputes and re-propagates. The result is a fresh profile; when
        /// DataElement is not a CentralinoData it is returned without any band set.
        /// </summary>
        public SignalProfile SegnaleOUT
        {
            get
            {
                var s = new SignalProfile();
                var c = this.DataElement as CentralinoData;
                if ((object)c != null)
                {
                    // Loop start and step come from embedded data; each visited input adds its
                    // contribution to s.
                    for (int i = EmbeddedData2.ReadInt32(111763); i < this.Ingressi.Count; i += EmbeddedData2.ReadInt32(111839))
                    {
                        var item = this.Ingressi[i];
                        // Inputs with no antenna skip the refresh but still take part in the level
                        // merge below, using whatever SegnaleOUT they already hold.
                        if ((object)item.NodeAntenna != null)
                        {
                            var ll = new SignalProfile();
                            var so = item.NodeAntenna.DataElement as Antenna;
                            if ((object)so != null)
                            {
                                if (Antenna.HasBandIII(so.Bande))
                                {
                                    // Band presence is taken from the antenna's band set and
                                    // recorded both in the profile sent to the antenna and in the
                                    // central's own output, so a band no antenna carries stays
                                    // absent in s.
                                    ll.LivelloIIIBanda.Presente = EmbeddedData2.ReadInt32(111767) != 0;
                                    s.LivelloIIIBanda.Presente = EmbeddedData2.ReadInt32(111771) != 0;
                                }
                                if (Antenna.HasBandIV(so.Bande))
                                {
                                    ll.LivelloIVBanda.Presente = EmbeddedData2.ReadInt32(111775) != 0;
                                    s.LivelloIVBanda.Presente = EmbeddedData2.ReadInt32(111779) != 0;
                                }
                                if (Antenna.HasBandV(so.Bande))
                                {
                                    ll.LivelloVBanda.Presente = EmbeddedData2.ReadInt32(111783) != 0;
                                    s.LivelloVBanda.Presente = EmbeddedData2.ReadInt32(111787) != 0;
                                }
                            }
                            // Pushes the presence-only profile from the antenna so the input's
                            // SegnaleOUT read just below reflects the current band set.
                            item.NodeAntenna.PropagateSignal(ll);
                        }
                        // A level that is not above the floor read from embedded data is replaced
                        // by a second embedded value, so missing or weak levels never enter the
                        // merge unchanged.
                        double livelloIII = item.SegnaleOUT.LivelloIIIBanda.Valore > EmbeddedData2.ReadDouble(111791) ? item.SegnaleOUT.LivelloIIIBanda.Valore : EmbeddedData2.ReadDouble(111799);
                        double livelloIV = item.SegnaleOUT.LivelloIVBanda.Valore > EmbeddedData2.ReadDouble(111807) ? item.SegnaleOUT.LivelloIVBanda.Valore : EmbeddedData2.ReadDouble(111815);
                        double livelloV = item.SegnaleOUT.LivelloVBanda.Valore > EmbeddedData2.ReadDouble(111823) ? item.SegnaleOUT.LivelloVBanda.Valore : EmbeddedData2.ReadDouble(111831);
                        // A non-programmable central outputs, per band, the strongest level over
                        // all inputs; for example, band V levels of 95 and 102 from two inputs
                        // give 102.
                        if (!this.CentralData.IsProgrammabile)
                        {
                            s.LivelloIIIBanda.Valore = Math.Max(s.LivelloIIIBanda.Valore, livelloIII);
                            s.LivelloIVBanda.Valore = Math.Max(s.LivelloIVBanda.Valore, livelloIV);
                            s.LivelloVBanda.Valore = Math.Max(s.LivelloVBanda.Valore, livelloV);
                        }
                        else
                        {
                            // A programmable central ignores input levels and sets every present
                            // band to its fixed AGC level.
                            if (s.LivelloIIIBanda.Presente)
                            {
                                s.LivelloIIIBanda.Valore = this.CentralData.LivelloAGC;
                            }
                            if (s.LivelloIVBanda.Presente)
                            {
                                s.LivelloIVBanda.Valore = this.CentralData.LivelloAGC;
                            }
                            if (s.LivelloVBanda.Presente)
                            {
                                s.LivelloVBanda.Valore = this.CentralData.LivelloAGC;
                            }
                        }
                    }
                    // Reset before the checks so saturation reflects only this computation.
                    InSaturazione = EmbeddedData2.ReadInt32(111843) != 0;
                    // Only non-programmable centrals are clamped; the AGC level of a programmable
                    // one is taken as given.
                    if (!this.CentralData.IsProgrammabile)
                    {
                        if (s.LivelloIIIBanda.Presente)
                        {
                            // The ceiling is the catalog maximum output less the plant's reduction
                            // margin, e.g. 120 − 3 gives 117; the boolean from ClampAbove is ORed
                            // into InSaturazione.
                            InSaturazione = InSaturazione | s.ClampAbove(s.LivelloIIIBanda, c.MaxUscitaVHF - Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, EmbeddedData2.ReadInt32(111847) != 0);
                        }
                        // Bands IV and V are clamped unconditionally, with no presence check, and
                        // both results feed InSaturazione.
                        bool SaturazioneUHF = s.ClampAbove(s.LivelloIVBanda, c.MaxUscitaUHF - Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, EmbeddedData2.ReadInt32(111851) != 0);
                        bool SaturazioneVHF = s.ClampAbove(s.LivelloVBanda, c.MaxUscitaUHF - Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, EmbeddedData2.ReadInt32(111855) != 0);
                        InSaturazione = InSaturazione || SaturazioneUHF;
                        InSaturazione = InSaturazione || SaturazioneVHF;
                    }
                    // The attenuator is subtracted after clamping, so saturation is judged on the
                    // level before attenuation; band III is attenuated only when present.
                    if (AttenuatorePresente)
                    {
                        if (s.LivelloIIIBanda.Presente)
                        {
                            s.LivelloIIIBanda.Valore -= AttenuatoreValue;
                        }
                        s.LivelloIVBanda.Valore -= AttenuatoreValue;
                        s.LivelloVBanda.Valore -= AttenuatoreValue;
                    }
                }
                return s;
            }
        }

        /// <summary>
        /// Returns a new list on each call, holding the same AmplifierNode objects, filtered to
        /// inputs with an antenna; the search methods index into it repeatedly, so its order must
        /// stay stable between calls.
        /// </summary>
        public List<AmplifierNode> IngressiUsati
        {
            get
            {
                var vs = Ingressi;
                return vs.FindAll(delegate(AmplifierNode item)
                {
                    return (object)item.NodeAntenna != null;
                });
            }
        }

        /// <summary>
        /// Maps the attenuator flag to one of two integers read from embedded data; the setter
        /// turns the flag on when the value exceeds a third embedded threshold.
        /// </summary>
        public int AttenuatorePresenteIdx
        {
            get
            {
                if (!AttenuatorePresente)
                {
                    return EmbeddedData2.ReadInt32(111859);
                }
                return EmbeddedData2.ReadInt32(111863);
            }
            set
            {
                AttenuatorePresente = value > EmbeddedData2.ReadInt32(111867);
            }
        }

        /// <summary>
        /// Fits the outlets within the plant's TV outlet limits. cd is the loss from this output to
        /// the weakest outlet and ac the loss to the strongest, in the same form as
        /// ApplyBandBalance passes them. Returns whether a gain combination was found; the gains
        /// found stay on the inputs.
        /// </summary>
        public bool TrySetAttenuatedLevels(BandAttenuation cd, BandAttenuation ac, QuoteDocument co)
        {
            // First pass searches gains with the attenuator as it currently stands.
            bool res = TrySetAttenuatedLevels(EmbeddedData2.ReadInt32(111871), cd, ac, co);
            if (!res)
            {
                // An attenuator is only added when none was present; an existing one is never
                // swept.
                if (!AttenuatorePresente)
                {
                    AttenuatorePresente = EmbeddedData2.ReadInt32(111875) != 0;
                    // Sweeps attenuator values upward from the default minimum to its maximum and
                    // reruns the full gain search for each value, stopping at the first one that
                    // passes.
                    for (var AttVal = (int)Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.ValoreMin; AttVal <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.ValoreMax && !res; AttVal += EmbeddedData2.ReadInt32(111883))
                    {
                        AttenuatoreValue = AttVal;
                        res = TrySetAttenuatedLevels(EmbeddedData2.ReadInt32(111879), cd, ac, co);
                    }
                    // No value worked, so the attenuator flag is set back from embedded data,
                    // while AttenuatoreValue keeps the last value tried.
                    if (!res)
                    {
                        AttenuatorePresente = EmbeddedData2.ReadInt32(111887) != 0;
                    }
                }
            }
            // On failure the search leaves gains at whatever was tried last, so every input is
            // reset to the maximum of its catalog input.
            if (!res)
            {
                this.Ingressi.ForEach(delegate(AmplifierNode ipuhf)
                                         {
                                             ipuhf.GuadagnoVHF = ipuhf.IngressoCentralino.MaxVHF;
                                         });
                this.Ingressi.ForEach(delegate(AmplifierNode ipuhf)
                                         {
                                             ipuhf.GuadagnoUHF = ipuhf.IngressoCentralino.MaxUHF;
                                         });
            }
            return res;
        }

        /// <summary>
        /// Like TrySetAttenuatedLevels, but it checks the output minus the loss in `from` against
        /// the optical transmitter's input power window instead of the outlet limits.
        /// </summary>
        public bool TrySetAttenuatedLevelsByRange(BandAttenuation from, QuoteDocument co)
        {
            OpticalTransmitterNode t;
            t = Impianto.GetOpticalTransmitter();
            // Defaults from embedded data are used when the plant has no optical transmitter or
            // the transmitter has no data.
            double ot = EmbeddedData2.ReadDouble(111891);
            double uo = EmbeddedData2.ReadDouble(111899);
            if ((object)t != null)
            {
                if ((object)t.DeTrasmettitoreOttico != null)
                {
                    ot = t.DeTrasmettitoreOttico.PotenzaMinimaIngresso;
                    uo = t.DeTrasmettitoreOttico.PotenzaMassimaIngresso;
                }
            }
            // The sweep and restore steps mirror the outlet-based method above.
            bool res = this.TrySetAttenuatedLevelsByRange(EmbeddedData2.ReadInt32(111907), from, ot, uo, co);
            if (!res && !AttenuatorePresente)
            {
                AttenuatorePresente = EmbeddedData2.ReadInt32(111911) != 0;
                for (var AttVal = (int)Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.ValoreMin; AttVal <= Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.ValoreMax && !res; AttVal += EmbeddedData2.ReadInt32(111919))
                {
                    AttenuatoreValue = AttVal;
                    res = this.TrySetAttenuatedLevelsByRange(EmbeddedData2.ReadInt32(111915), from, ot, uo, co);
                }
                if (!res)
                {
                    AttenuatorePresente = EmbeddedData2.ReadInt32(111923) != 0;
                }
            }
            // On failure, gains are reset from the AmplifierNode's own MaxVHF and MaxUHF.
            if (!res)
            {
                this.Ingressi.ForEach(delegate(AmplifierNode t2)
                                         {
                                             t2.GuadagnoVHF = t2.MaxVHF;
                                         });
                this.Ingressi.ForEach(delegate(AmplifierNode t2)
                                         {
                                             t2.GuadagnoUHF = t2.MaxUHF;
                                         });
            }
            return res;
        }

        /// <summary>
        /// Measures the losses to the weakest and strongest outlets, then searches gains against
        /// them; the success flag is not passed on to the caller.
        /// </summary>
        public void ApplyBandBalance(QuoteDocument ic, bool core)
        {
            var Nato = new BandAttenuation();
            var Natoa = new BandAttenuation();
            // Nato receives the loss to the strongest outlet and Natoa the loss to the weakest;
            // they are passed on in swapped order to match the parameter roles of
            // TrySetAttenuatedLevels.
            this.ComputeBandMargins(Nato, Natoa, core);
            bool res = this.TrySetAttenuatedLevels(Natoa, Nato, ic);
        }

        /// <summary>
        /// Sets each used input's gain so that input level plus gain equals guad; works on the
        /// plant's NodeCentralino rather than this instance.
        /// </summary>
        public void SetInputGains(double guad)
        {
            // Recalculating first makes SegnaleIN of each input current before it is read.
            Impianto.Recalculate();
            if (Impianto.NodeCentralino.Ingressi.Count > EmbeddedData2.ReadInt32(111927))
            {
                for (int i = EmbeddedData2.ReadInt32(111931); i < Impianto.NodeCentralino.IngressiUsati.Count; i += EmbeddedData2.ReadInt32(111935))
                {
                    var ip = Impianto.NodeCentralino.IngressiUsati[i];
                    if ((object)ip.NodeAntenna != null)
                    {
                        if (ip.IngressoCentralino.VHF)
                        {
                            // For example, with a target of 100 and a band III input of 60, the
                            // gain becomes 40.
                            ip.GuadagnoVHF = guad - ip.SegnaleIN.LivelloIIIBanda.Valore;
                        }
                        if (ip.IngressoCentralino.UHF)
                        {
                            // The UHF gain takes the larger requirement of bands IV and V so the
                            // weaker band reaches the target; with IV at 55 and V at 62 and a
                            // target of 100, this gives 45 rather than 38.
                            double uhfiv = guad - ip.SegnaleIN.LivelloIVBanda.Valore;
                            double uhfv = guad - ip.SegnaleIN.LivelloVBanda.Valore;
                            ip.GuadagnoUHF = Math.Max(uhfiv, uhfv);
                        }
                        if (ip.IngressoCentralino.VHFUHF)
                        {
                            ip.GuadagnoVHF = guad - ip.SegnaleIN.LivelloIIIBanda.Valore;
                            double uhfiv = guad - ip.SegnaleIN.LivelloIVBanda.Valore;
                            double uhfv = guad - ip.SegnaleIN.LivelloVBanda.Valore;
                            ip.GuadagnoUHF = Math.Max(uhfiv, uhfv);
                        }
                    }
                }
            }
            // Recalculated again so the whole plant reflects the new gains.
            Impianto.Recalculate();
        }

        /// <summary>
        /// Adds the incoming edge of each connected input to the base edges.
        /// </summary>
        public override List<PlantNode> GetEdges()
        {
            var core = base.GetEdges();
            foreach (var item in this.Ingressi)
            {
                if ((object)item.EdgeIn != null)
                {
                    core.Add(item.EdgeIn);
                }
            }
            return core;
        }

        /// <summary>
        /// Adds each input and, where present, its antenna after the base children;
        /// NodeDivisoreTesta depends on this list.
        /// </summary>
        public override List<Node> GetChildNodes()
        {
            var core = base.GetChildNodes();
            foreach (var ip in this.Ingressi)
            {
                core.Add(ip);
                if ((object)ip.NodeAntenna != null)
                {
                    core.Add(ip.NodeAntenna);
                }
            }
            return core;
        }

        public override string GetNodeTitle()
        {
            return ResourceStrings.Centralino;
        }

        public override string GetNodeKind()
        {
            return DescriptionNames.Centralino;
        }

        /// <summary>
        /// The incoming argument is ignored; the central's own output is computed, stored in
        /// SegnaleIN and pushed through the outgoing edge if there is one.
        /// </summary>
        public override void PropagateSignal(SignalProfile useg)
        {
            this.SegnaleIN.CopyFrom(this.SegnaleOUT);
            if ((object)this.EdgeOut != null)
            {
                this.EdgeOut.ConnectSignal(this.SegnaleIN);
            }
        }

        /// <summary>
        /// Overwrites type, category and label on base rows at indexes read from embedded data; the
        /// base list must contain those rows.
        /// </summary>
        public override List<EstimateItem> GetReportRows()
        {
            var core = base.GetReportRows();
            core[EmbeddedData2.ReadInt32(111939)].TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(111943);
            core[EmbeddedData2.ReadInt32(111947)].Categoria = (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111951);
            core[EmbeddedData2.ReadInt32(111955)].TipoElementoTxt = ComponentLabels.Centralino;
            return core;
        }

        /// <summary>
        /// Collects an extra item when the central's code matches a packed resource code, then the
        /// power supply, the attenuator and the connectors, in that order.
        /// </summary>
        public override List<Equipment> GetBillItems()
        {
            var core = new List<Equipment>();
            if (this.CentralData.Codice == ResourceDataReader.ReadPackedString(140078))
            {
                core.Add(new Equipment(ResourceDataReader.ReadPackedString(140101), EmbeddedData2.ReadInt32(111959), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111963)));
            }
            if (!string.IsNullOrEmpty(this.CentralData.Alimentatore))
            {
                core.Add(new Equipment(this.CentralData.Alimentatore, EmbeddedData2.ReadInt32(111967), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111971)));
            }
            if (AttenuatorePresente)
            {
                core.Add(new Equipment(Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.Codice, EmbeddedData2.ReadInt32(111975), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(111979)));
            }
            // Output and input connectors are added after the named items, so they come last in
            // the list.
            this.AddOutputConnectors(core);
            this.AddInputConnectors(core);
            return core;
        }

        /// <summary>
        /// Each accessory is looked up first in the document archive and then in the program
        /// archive; a program-archive hit is passed through FindOrCopyItem so the returned item
        /// belongs to the document.
        /// </summary>
        public override List<CatalogItem2> GetAccessories()
        {
            var core = new List<CatalogItem2>();
            if (this.CentralData.Codice == ResourceDataReader.ReadPackedString(140078))
            {
                // The code matched here is the same packed resource code that GetBillItems uses
                // for the extra item.
                Accessory acc = Impianto.Documento.Archivio.Accessori.Find(delegate(Accessory item)
                {
                    return item.Codice == ResourceDataReader.ReadPackedString(140101);
                });
                if ((object)acc == null)
                {
                    acc = ArchiveRegistry.ArchivioProgramma.Accessori.Find(delegate(Accessory item)
                    {
                        return item.Codice == ResourceDataReader.ReadPackedString(140101);
                    });
                    if ((object)acc != null)
                    {
                        acc = ArchiveHelper.FindOrCopyItem(Impianto.Documento, acc) as Accessory;
                    }
                }
                if ((object)acc != null)
                {
                    core.Add(acc);
                }
            }
            if (!string.IsNullOrEmpty(this.CentralData.Alimentatore))
            {
                Accessory alimentatore = Impianto.Documento.Archivio.Accessori.Find(IsPowerSupply);
                if ((object)alimentatore == null)
                {
                    alimentatore = ArchiveRegistry.ArchivioProgramma.Accessori.Find(IsPowerSupplyInProgram);
                    if ((object)alimentatore != null)
                    {
                        alimentatore = ArchiveHelper.FindOrCopyItem(Impianto.Documento, alimentatore) as Accessory;
                    }
                }
                if ((object)alimentatore != null)
                {
                    core.Add(alimentatore);
                }
            }
            if (AttenuatorePresente)
            {
                Accessory attenuatore = Impianto.Documento.Archivio.Accessori.Find(IsAttenuator);
                if ((object)attenuatore == null)
                {
                    attenuatore = ArchiveRegistry.ArchivioProgramma.Accessori.Find(IsAttenuatorInProgram);
                    if ((object)attenuatore != null)
                    {
                        attenuatore = ArchiveHelper.FindOrCopyItem(Impianto.Documento, attenuatore) as Accessory;
                    }
                }
                if ((object)attenuatore != null)
                {
                    core.Add(attenuatore);
                }
            }
            return core;
        }

        /// <summary>
        /// The source must be a CentralUnitNode: otherwise `other` is null and the loop throws.
        /// Inputs are cloned rather than shared, so the two nodes can be edited independently.
        /// </summary>
        public override void CopyFrom(Node source)
        {
            base.CopyFrom(source);
            var other = source as CentralUnitNode;
            this.Ingressi.Clear();
            foreach (AmplifierNode item in other.Ingressi)
            {
                this.Ingressi.Add(item.Clone() as AmplifierNode);
            }
            AttenuatorePresente = other.AttenuatorePresente;
            AttenuatoreValue = other.AttenuatoreValue;
        }

        /// <summary>
        /// Writes one child element per input inside a container element, then stores the
        /// attenuator flag and value on xe itself.
        /// </summary>
        public override void SaveXml(XmlNode xe, List<Node> core)
        {
            base.SaveXml(xe, core);
            XmlNode ingressiNode = XmlHelper.CreateNode(xe, ResourceDataReader.ReadPackedString(42503));
            foreach (AmplifierNode item in this.Ingressi)
            {
                XmlNode ingressoNode = XmlHelper.CreateNode(ingressiNode, ResourceDataReader.ReadPackedString(140114));
                item.Save(ingressoNode, core);
                ingressiNode.AppendChild(ingressoNode);
            }
            XmlNode appended = xe.AppendChild(ingressiNode);
            XmlHelper.SetXmlValue(xe, ResourceDataReader.ReadPackedString(140131), AttenuatorePresente);
            XmlHelper.SetXmlValue(xe, ResourceDataReader.ReadPackedString(67834), AttenuatoreValue);
        }

        /// <summary>
        /// Restores DataElement by matching the saved Id in the document's central archive, then
        /// rebuilds the inputs. DataElement must be found and must be a CentralinoData, and the
        /// number of saved inputs must not exceed its catalog inputs, or indexing c.Ingressi
        /// throws.
        /// </summary>
        public override void LoadXml(XmlNode xe, QuoteDocument Imp, List<Node> core)
        {
            base.LoadXml(xe, Imp, core);
            // DataElement is resolved before the inputs because each AmplifierNode is built from
            // one of this central's catalog inputs.
            this.DataElement = Imp.Archivio.Centralini.Find(delegate(CentralinoData item)
                                                            {
                                                                return item.Id == XmlHelper.ReadText(xe, ResourceDataReader.ReadPackedString(141016));
                                                            });
            this.Ingressi.Clear();
            XmlElement ingressiElement = xe[ResourceDataReader.ReadPackedString(42503)];
            if (ingressiElement != null)
            {
                var c = this.DataElement as CentralinoData;
                // Index into the catalog inputs, starting and stepping by values read from
                // embedded data, so saved inputs are paired with catalog inputs in order.
                int t = EmbeddedData2.ReadInt32(111983);
                foreach (XmlNode ingressoNode in ingressiElement.ChildNodes)
                {
                    var ingresso = new AmplifierNode(this.Impianto, c.Ingressi[t], this);
                    t += EmbeddedData2.ReadInt32(111987);
                    // Each input is added to the shared node list before its own Load runs.
                    core.Add(ingresso);
                    ingresso.Load(ingressoNode, Imp, core);
                    this.Ingressi.Add(ingresso);
                }
            }
            AttenuatorePresente = XmlHelper.ReadBool(xe, ResourceDataReader.ReadPackedString(140131));
            AttenuatoreValue = XmlHelper.ReadDistance(xe, ResourceDataReader.ReadPackedString(67834));
        }

        /// <summary>
        /// Depth-first search over VHF gains. For input iu it tries gains from MaxVHF downward by a
        /// fixed step while the gain stays above MinVHF, and recurses into the next band III input
        /// for each. The whole set of gains is checked only when no input is left, so the work
        /// grows with the product of steps across inputs.
        /// </summary>
        private bool SearchVhfGains(int iu, BandAttenuation to, BandAttenuation at2, QuoteDocument all)
        {
            bool res = EmbeddedData2.ReadInt32(111991) != 0;
            // An index below this bound marks the end of the input chain, and the current gains
            // are then checked through a fresh SegnaleOUT.
            if (iu < EmbeddedData2.ReadInt32(111995))
            {
                res = this.IsVhfOutputInLimits(to, at2, all);
            }
            else
            {
                // MinVHF itself is never tried, because the loop condition is strict.
                double vic = this.IngressiUsati[iu].MaxVHF;
                while (vic > this.IngressiUsati[iu].MinVHF)
                {
                    this.IngressiUsati[iu].GuadagnoVHF = vic;
                    res = SearchVhfGains(NextVhfInput(iu + EmbeddedData2.ReadInt32(111999)), to, at2, all);
                    if (res)
                    {
                        break;
                    }
                    // When a pass fails, the gain is lowered by one step and the remaining inputs
                    // are searched again.
                    vic -= EmbeddedData2.ReadDouble(112003);
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the first used input at or after iu whose band III is present, or an embedded
        /// end marker when there is none.
        /// </summary>
        private int NextVhfInput(int iu)
        {
            if (iu >= this.IngressiUsati.Count)
            {
                return EmbeddedData2.ReadInt32(112011);
            }
            for (int i = iu; i < this.IngressiUsati.Count; i += EmbeddedData2.ReadInt32(112015))
            {
                if (this.IngressiUsati[i].PresenteIII)
                {
                    return i;
                }
            }
            return EmbeddedData2.ReadInt32(112019);
        }

        /// <summary>
        /// Same as NextVhfInput, but it looks for an input carrying band IV or band V.
        /// </summary>
        private int NextUhfInput(int iu)
        {
            if (iu >= this.IngressiUsati.Count)
            {
                return EmbeddedData2.ReadInt32(112023);
            }
            for (int i = iu; i < this.IngressiUsati.Count; i += EmbeddedData2.ReadInt32(112027))
            {
                if (this.IngressiUsati[i].PresenteIV || this.IngressiUsati[i].PresenteV)
                {
                    return i;
                }
            }
            return EmbeddedData2.ReadInt32(112031);
        }

        /// <summary>
        /// The UHF counterpart of SearchVhfGains; it sets GuadagnoUHF and ends with the band IV/V
        /// check.
        /// </summary>
        private bool SearchUhfGains(int iu, BandAttenuation to, BandAttenuation at2, QuoteDocument all)
        {
            bool res = EmbeddedData2.ReadInt32(112035) != 0;
            if (iu < EmbeddedData2.ReadInt32(112039))
            {
                res = this.IsUhfOutputInLimits(to, at2, all);
            }
            else
            {
                double uic = this.IngressiUsati[iu].MaxUHF;
                while (uic > this.IngressiUsati[iu].MinUHF)
                {
                    this.IngressiUsati[iu].GuadagnoUHF = uic;
                    res = SearchUhfGains(NextUhfInput(iu + EmbeddedData2.ReadInt32(112043)), to, at2, all);
                    if (res)
                    {
                        break;
                    }
                    uic -= EmbeddedData2.ReadDouble(112047);
                }
            }
            return res;
        }

        /// <summary>
        /// VHF and UHF are searched independently and both must succeed; both searches always run,
        /// even if the VHF one fails.
        /// </summary>
        private bool TrySetAttenuatedLevels(int iu, BandAttenuation to, BandAttenuation at2, QuoteDocument all)
        {
            var vhfOk = this.SearchVhfGains(this.NextVhfInput(iu), to, at2, all);
            var uhfOk = this.SearchUhfGains(this.NextUhfInput(iu), to, at2, all);
            return vhfOk && uhfOk;
        }

        /// <summary>
        /// Same depth-first sweep as SearchVhfGains, ending with a range check instead of the
        /// outlet limit check.
        /// </summary>
        private bool SearchVhfGainsByRange(int iu, BandAttenuation to, double qmin, double qmax, QuoteDocument all)
        {
            bool Res = EmbeddedData2.ReadInt32(112055) != 0;
            if (iu < EmbeddedData2.ReadInt32(112059))
            {
                Res = this.IsVhfOutputInRange(to, qmin, qmax);
            }
            else
            {
                for (double vic = this.IngressiUsati[iu].MaxVHF; vic > this.IngressiUsati[iu].MinVHF; vic -= EmbeddedData2.ReadDouble(112067))
                {
                    this.IngressiUsati[iu].GuadagnoVHF = vic;
                    Res = SearchVhfGainsByRange(this.NextVhfInput(iu + EmbeddedData2.ReadInt32(112063)), to, qmin, qmax, all);
                    if (Res)
                    {
                        break;
                    }
                }
            }
            return Res;
        }

        /// <summary>
        /// The UHF counterpart of SearchVhfGainsByRange.
        /// </summary>
        private bool SearchUhfGainsByRange(int iu, BandAttenuation to, double qmin, double qmax, QuoteDocument all)
        {
            bool Res = EmbeddedData2.ReadInt32(112075) != 0;
            if (iu < EmbeddedData2.ReadInt32(112079))
            {
                Res = this.IsUhfOutputInRange(to, qmin, qmax);
            }
            else
            {
                for (double vic = this.IngressiUsati[iu].MaxUHF; vic > this.IngressiUsati[iu].MinUHF; vic -= EmbeddedData2.ReadDouble(112087))
                {
                    this.IngressiUsati[iu].GuadagnoUHF = vic;
                    Res = SearchUhfGainsByRange(NextUhfInput(iu + EmbeddedData2.ReadInt32(112083)), to, qmin, qmax, all);
                    if (Res)
                    {
                        break;
                    }
                }
            }
            return Res;
        }

        /// <summary>
        /// Both band searches run, and the result is true only if both succeed.
        /// </summary>
        private bool TrySetAttenuatedLevelsByRange(int iu, BandAttenuation to, double qmin, double qmax, QuoteDocument all)
        {
            var vhfOk = this.SearchVhfGainsByRange(this.NextVhfInput(iu), to, qmin, qmax, all);
            var uhfOk = this.SearchUhfGainsByRange(this.NextUhfInput(iu), to, qmin, qmax, all);
            return vhfOk && uhfOk;
        }

        /// <summary>
        /// to is the loss to the weakest outlet and at2 the loss to the strongest. For example,
        /// with an output of 100 and a loss of 40, the weakest outlet is predicted at 60 and must
        /// be at least LivelloMinSegnalePreseTV.
        /// </summary>
        private bool IsVhfOutputInLimits(BandAttenuation to, BandAttenuation at2, QuoteDocument all)
        {
            var o = this.SegnaleOUT;
            if (o.LivelloIIIBanda.Presente)
            {
                // When both bounds hold, the result is whether the band's Bad flag, as 1 or 0,
                // equals a value read from embedded data; an absent band III returns a separate
                // embedded flag.
                if (o.LivelloIIIBanda.Valore - to.BandaIII >= all.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV)
                {
                    if (o.LivelloIIIBanda.Valore - at2.BandaIII <= all.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV)
                    {
                        return (o.LivelloIIIBanda.Bad ? 1 : 0) == EmbeddedData2.ReadInt32(112095);
                    }
                }
                return EmbeddedData2.ReadInt32(112099) != 0;
            }
            return EmbeddedData2.ReadInt32(112103) != 0;
        }

        /// <summary>
        /// Checks bands IV and V together against both outlet limits, with no presence check, then
        /// compares HasBadUhf with an embedded value.
        /// </summary>
        private bool IsUhfOutputInLimits(BandAttenuation to, BandAttenuation at2, QuoteDocument all)
        {
            SignalProfile o = this.SegnaleOUT;
            if (o.LivelloIVBanda.Valore - to.BandaIV >= all.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV && o.LivelloIVBanda.Valore - at2.BandaIV <= all.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV && o.LivelloVBanda.Valore - to.BandaV >= all.Impianto.ParametriImpianto.LivelloMinSegnalePreseTV && o.LivelloVBanda.Valore - at2.BandaV <= all.Impianto.ParametriImpianto.LivelloMaxSegnalePreseTV)
            {
                return (o.HasBadUhf ? 1 : 0) == EmbeddedData2.ReadInt32(112107);
            }
            return EmbeddedData2.ReadInt32(112111) != 0;
        }

        /// <summary>
        /// Unlike the outlet check, both bounds use the same loss, because there is a single target
        /// (the transmitter input).
        /// </summary>
        private bool IsVhfOutputInRange(BandAttenuation to, double qmin, double qmax)
        {
            SignalProfile o = this.SegnaleOUT;
            if (o.LivelloIIIBanda.Presente)
            {
                if (o.LivelloIIIBanda.Valore - to.BandaIII >= qmin)
                {
                    if (o.LivelloIIIBanda.Valore - to.BandaIII <= qmax)
                    {
                        return (o.LivelloIIIBanda.Bad ? 1 : 0) == EmbeddedData2.ReadInt32(112115);
                    }
                }
                return EmbeddedData2.ReadInt32(112119) != 0;
            }
            return EmbeddedData2.ReadInt32(112123) != 0;
        }

        /// <summary>
        /// Both bands IV and V must fall within the window [qmin, qmax] after subtracting their
        /// losses.
        /// </summary>
        private bool IsUhfOutputInRange(BandAttenuation to, double qmin, double qmax)
        {
            SignalProfile o = this.SegnaleOUT;
            if (o.LivelloIVBanda.Valore - to.BandaIV >= qmin && o.LivelloIVBanda.Valore - to.BandaIV <= qmax && o.LivelloVBanda.Valore - to.BandaV >= qmin && o.LivelloVBanda.Valore - to.BandaV <= qmax)
            {
                return (o.HasBadUhf ? 1 : 0) == EmbeddedData2.ReadInt32(112127);
            }
            return EmbeddedData2.ReadInt32(112131) != 0;
        }

        /// <summary>
        /// Finds the weakest and strongest TV outlets by band V level. It then trims gains while
        /// the strongest outlet reports bad levels, and finally fills `at` with the loss from the
        /// current output to the weakest outlet and `to` with the loss to the strongest. m enables
        /// user messages. It throws InvalidOperationException when the plant has no TV outlet,
        /// because Min and Max are then called on an empty sequence.
        /// </summary>
        public void ComputeBandMargins(BandAttenuation to, BandAttenuation at, bool m)
        {
            var prese = this.Impianto.CollectOutlets();
            // Min and Max consider only TV outlets.
            double minLevel = prese.FindAll(delegate(OutletNode item)
            {
                return item.IsTV;
            }).Min(delegate(OutletNode item)
            {
                return item.SegnaleUscita.LivelloVBanda.Valore;
            });
            double maxLevel = prese.FindAll(delegate(OutletNode item)
            {
                return item.IsTV;
            }).Max(delegate(OutletNode item)
            {
                return item.SegnaleUscita.LivelloVBanda.Valore;
            });
            // The outlets are then matched by level across all outlets, so the first outlet with
            // an equal band V level is taken, TV or not.
            OutletNode presaMin = prese.FirstOrDefault(delegate(OutletNode item)
            {
                return item.SegnaleUscita.LivelloVBanda.Valore == minLevel;
            });
            OutletNode presaMax = prese.FirstOrDefault(delegate(OutletNode item)
            {
                return item.SegnaleUscita.LivelloVBanda.Valore == maxLevel;
            });
            bool badDtt = EmbeddedData2.ReadInt32(112135) != 0;
            // badDtt records whether the strongest outlet was bad before trimming, so the closing
            // message can tell whether trimming helped.
            if (presaMax.SegnaleUscita.HasBadDtt)
            {
                badDtt = EmbeddedData2.ReadInt32(112139) != 0;
                if (m)
                {
                    Notifier.ShowMessage(ResourceDataReader.ReadPackedString(140170));
                }
            }
            if (presaMax.SegnaleUscita.LivelloIIIBanda.Presente)
            {
                // Makes up to an embedded number of passes while band III at the strongest outlet
                // stays Bad. Each pass lowers the VHF gain of each used input by one step,
                // recalculating after each change so that Bad is re-evaluated.
                for (int i = EmbeddedData2.ReadInt32(112143); i < EmbeddedData2.ReadInt32(112159) && presaMax.SegnaleUscita.LivelloIIIBanda.Bad; i += EmbeddedData2.ReadInt32(112155))
                {
                    foreach (var ipuhf2 in this.IngressiUsati)
                    {
                        // A pass stops at the first input already at its minimum, so the inputs
                        // after it are not lowered in that pass.
                        if (ipuhf2.GuadagnoVHF <= ipuhf2.MinVHF)
                        {
                            break;
                        }
                        ipuhf2.GuadagnoVHF -= EmbeddedData2.ReadDouble(112147);
                        this.Impianto.Recalculate();
                    }
                }
            }
            List<AmplifierNode> ingressiUhf = this.IngressiUsati.FindAll(delegate(AmplifierNode item)
            {
                return item.IngressoCentralino.UHF;
            });
            // The UHF passes only touch inputs whose catalog input is UHF; an input at its minimum
            // is skipped but the plant is still recalculated.
            for (int i = EmbeddedData2.ReadInt32(112163); i < EmbeddedData2.ReadInt32(112179) && presaMax.SegnaleUscita.HasBadUhf; i += EmbeddedData2.ReadInt32(112175))
            {
                foreach (var ipuhf8 in ingressiUhf)
                {
                    if (ipuhf8.GuadagnoUHF > ipuhf8.MinUHF)
                    {
                        ipuhf8.GuadagnoUHF -= EmbeddedData2.ReadDouble(112167);
                    }
                    this.Impianto.Recalculate();
                }
            }
            if (badDtt && m)
            {
                if (presaMax.SegnaleUscita.HasBadDtt)
                {
                    Notifier.ShowMessage(ResourceDataReader.ReadPackedString(140281));
                }
                else
                {
                    Notifier.ShowMessage(ResourceDataReader.ReadPackedString(140406));
                }
            }
            // The losses are taken after trimming, from the current output, so they match the
            // gains the search starts from.
            SignalProfile o = this.SegnaleOUT;
            at.BandaIII = o.LivelloIIIBanda.Valore - presaMin.SegnaleUscita.LivelloIIIBanda.Valore;
            at.BandaIV = o.LivelloIVBanda.Valore - presaMin.SegnaleUscita.LivelloIVBanda.Valore;
            at.BandaV = o.LivelloVBanda.Valore - presaMin.SegnaleUscita.LivelloVBanda.Valore;
            to.BandaIII = o.LivelloIIIBanda.Valore - presaMax.SegnaleUscita.LivelloIIIBanda.Valore;
            to.BandaIV = o.LivelloIVBanda.Valore - presaMax.SegnaleUscita.LivelloIVBanda.Valore;
            to.BandaV = o.LivelloVBanda.Valore - presaMax.SegnaleUscita.LivelloVBanda.Valore;
        }

        /// <summary>
        /// Fills `to` with the loss from this output to the optical transmitter's input; the plant
        /// must have an optical transmitter, or the dereference throws.
        /// </summary>
        public void ComputeOutputMargins(BandAttenuation to)
        {
            var trasmettitore = this.Impianto.GetOpticalTransmitter();
            var o = this.SegnaleOUT;
            to.BandaIII = o.LivelloIIIBanda.Valore - trasmettitore.SegnaleIN.LivelloIIIBanda.Valore;
            to.BandaIV = o.LivelloIVBanda.Valore - trasmettitore.SegnaleIN.LivelloIVBanda.Valore;
            to.BandaV = o.LivelloVBanda.Valore - trasmettitore.SegnaleIN.LivelloVBanda.Valore;
        }

        /// <summary>
        /// With no outgoing cable the output gets the plant's default terminator; otherwise it gets
        /// the F connector code for the plant's connector type, which is skipped if empty.
        /// </summary>
        private void AddOutputConnectors(List<Equipment> EuDiC)
        {
            if ((object)this.EdgeOut == null)
            {
                EuDiC.Add(new Equipment(this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CodiceTerminatore, EmbeddedData2.ReadInt32(112183), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112187)));
                return;
            }
            string cs = (this.EdgeOut.DataElement as Cable).ConnettoriF.GetCodice(this.Impianto.ParametriImpianto.TipoConnettoreF);
            if (!string.IsNullOrEmpty(cs))
            {
                EuDiC.Add(new Equipment(cs, EmbeddedData2.ReadInt32(112191), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112195)));
            }
        }

        /// <summary>
        /// Every input without an incoming edge adds to the terminator count, and every connected
        /// input adds to the connector count, provided a connector code was found.
        /// </summary>
        private void AddInputConnectors(List<Equipment> EuDiC)
        {
            var terminatori = new Equipment(this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CodiceTerminatore, EmbeddedData2.ReadInt32(112199), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112203));
            string codiceConnettore = string.Empty;
            if (this.IngressiUsati.Count > EmbeddedData2.ReadInt32(112207))
            {
                // The connector code is taken from the cable of one used input, at an index read
                // from embedded data, and is applied to all connected inputs.
                codiceConnettore = (this.IngressiUsati[EmbeddedData2.ReadInt32(112211)].EdgeIn.DataElement as Cable).ConnettoriF.GetCodice(this.Impianto.ParametriImpianto.TipoConnettoreF);
            }
            Equipment connettori = new Equipment(codiceConnettore, EmbeddedData2.ReadInt32(112215), (EstimateItem.Categorie)EmbeddedData2.ReadInt32(112219));
            // Iterates over all inputs, not only used ones, so unconnected catalog inputs receive
            // terminators.
            foreach (AmplifierNode ip in this.Ingressi)
            {
                if ((object)ip.EdgeIn == null)
                {
                    terminatori.Quantita += EmbeddedData2.ReadInt32(112223);
                    continue;
                }
                if (!string.IsNullOrEmpty(codiceConnettore))
                {
                    connettori.Quantita += EmbeddedData2.ReadInt32(112227);
                }
            }
            // Each aggregate item is added only when its quantity exceeds an embedded threshold.
            if (terminatori.Quantita > EmbeddedData2.ReadInt32(112231))
            {
                EuDiC.Add(terminatori);
            }
            if (connettori.Quantita > EmbeddedData2.ReadInt32(112235))
            {
                EuDiC.Add(connettori);
            }
        }

        /// <summary>
        /// Each of these three properties recomputes SegnaleOUT, with its propagation and
        /// saturation side effects, and returns one band's text.
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT862
        {
            get
            {
                return SegnaleOUT.LivelloVBanda.ValoreSePresente;
            }
        }

        /// <summary>
        /// Predicates used with List.Find in GetAccessories; both archives are matched on the same
        /// code.
        /// </summary>
        private bool IsPowerSupply(Accessory item)
        {
            return item.Codice == (this.CentralData.Alimentatore);
        }

        private bool IsPowerSupplyInProgram(Accessory item)
        {
            return item.Codice == (this.CentralData.Alimentatore);
        }

        private bool IsAttenuator(Accessory item)
        {
            return item.Codice == Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.Codice;
        }

        private bool IsAttenuatorInProgram(Accessory item)
        {
            return item.Codice == Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.Codice;
        }
    }
}
