/*
 * Models a node in a plant graph that turns the incoming signal profile into an output profile and
 * passes it downstream. SegnaleOUT is rebuilt on every read from SegnaleIN. It either forces each
 * satellite level to a fixed value or adds a capped gain, then subtracts an optional attenuator.
 * Settings come from a Switch through LoadSettings or from another node through CopyFrom. XML
 * persistence keeps only the gain, the attenuator fields and the parent link. Several checks walk
 * the downstream outlets to find frequency and outlet-count errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
    public class AmplifierNode3 : Node, ISignalOutput200, IElectricalNode, ISignalOutput862, IConfigurable, ISignalOutput1350, INodeNamed, IDiagnosable, IAttenuator
    {
        /// <summary>
        /// Saved to XML as the parent's Id and resolved on read by searching allItems, so it stays
        /// null when no node has that Id.
        /// </summary>
        private Node nodeParent;

        private double guadagno;

        /// <summary>
        /// LoadSettings and CopyFrom clear and refill this list instead of replacing it, so any
        /// reference already held to it sees the new values.
        /// </summary>
        private System.Collections.Generic.List<double> livelli;

        private bool controlloAutomaticoGuadagno;

        private double livelloMaxUscita;

        private double livelloMinimoIngresso;

        private double livelloMassimoIngresso;

        private double livelloMaxUscitaDTT;

        private double livelloMinimoIngressoDTT;

        private Switch.OutputType tipoUscita;

        private int numeroFrequenzeSCR;

        private bool attenuatorePresente;

        private double attenuatoreValue;

        private NodeLayout dUscitaDerivataSwitch;

        /// <summary>
        /// Starting values come from embedded data; LivelloMassimoIngresso and the attenuator
        /// fields are not assigned here and keep their type defaults until set.
        /// </summary>
        public AmplifierNode3(Plant info) : base(info)
        {
            Type = (Node.ElementType)EmbeddedData2.ReadInt32(112791);
            Guadagno = EmbeddedData2.ReadDouble(112795);
            Livelli = new System.Collections.Generic.List<double>();
            ControlloAutomaticoGuadagno = EmbeddedData2.ReadInt32(112803) != 0;
            LivelloMaxUscita = EmbeddedData2.ReadDouble(112807);
            LivelloMinimoIngresso = EmbeddedData2.ReadDouble(112815);
            LivelloMaxUscitaDTT = EmbeddedData2.ReadDouble(112823);
            LivelloMinimoIngressoDTT = EmbeddedData2.ReadDouble(112831);
            TipoUscita = (Switch.OutputType)EmbeddedData2.ReadInt32(112839);
            NumeroFrequenzeSCR = EmbeddedData2.ReadInt32(112843);
        }

        public Node NodeParent
        {
            get
            {
                return nodeParent;
            }
            set
            {
                nodeParent = value;
            }
        }

        public double Guadagno
        {
            get
            {
                return guadagno;
            }
            set
            {
                guadagno = value;
            }
        }

        public System.Collections.Generic.List<double> Livelli
        {
            get
            {
                return livelli;
            }
            set
            {
                livelli = value;
            }
        }

        public bool ControlloAutomaticoGuadagno
        {
            get
            {
                return controlloAutomaticoGuadagno;
            }
            set
            {
                controlloAutomaticoGuadagno = value;
            }
        }

        public double LivelloMaxUscita
        {
            get
            {
                return livelloMaxUscita;
            }
            set
            {
                livelloMaxUscita = value;
            }
        }

        public double LivelloMinimoIngresso
        {
            get
            {
                return livelloMinimoIngresso;
            }
            set
            {
                livelloMinimoIngresso = value;
            }
        }

        public double LivelloMassimoIngresso
        {
            get
            {
                return livelloMassimoIngresso;
            }
            set
            {
                livelloMassimoIngresso = value;
            }
        }

        public double LivelloMaxUscitaDTT
        {
            get
            {
                return livelloMaxUscitaDTT;
            }
            set
            {
                livelloMaxUscitaDTT = value;
            }
        }

        public double LivelloMinimoIngressoDTT
        {
            get
            {
                return livelloMinimoIngressoDTT;
            }
            set
            {
                livelloMinimoIngressoDTT = value;
            }
        }

        public Switch.OutputType TipoUscita
        {
            get
            {
                return tipoUscita;
            }
            set
            {
                tipoUscita = value;
            }
        }

        public int NumeroFrequenzeSCR
        {
            get
            {
                return numeroFrequenzeSCR;
            }
            set
            {
                numeroFrequenzeSCR = value;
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

        /// <summary>
        /// Read from plant-wide wizard defaults, so every instance returns the same code whatever
        /// its own attenuator settings.
        /// </summary>
        public string AttenuatoreCodice
        {
            get
            {
                return
                    Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuatore.Codice;
            }
        }

        public NodeLayout DUscitaDerivataSwitch
        {
            get
            {
                return dUscitaDerivataSwitch;
            }
            set
            {
                dUscitaDerivataSwitch = value;
            }
        }

        /// <summary>
        /// Maps the boolean to one of two embedded integers; the setter turns it back into true
        /// only when the value exceeds an embedded threshold.
        /// </summary>
        public int AttenuatorePresenteIdx
        {
            get
            {
                if (!AttenuatorePresente)
                {
                    return EmbeddedData2.ReadInt32(112719);
                }

                return EmbeddedData2.ReadInt32(112723);
            }

            set
            {
                AttenuatorePresente = value > EmbeddedData2.ReadInt32(112727);
            } 
        }

        public int NumeroPresePresenti => PreseTV.Count;

        /// <summary>
        /// Each access walks the downstream nodes again and keeps those whose Type equals an
        /// embedded code; every match is cast to OutletNode, and the cast throws if a match is of
        /// another class.
        /// </summary>
        private List<OutletNode> PreseSAT => GetDownstreamNodes().FindAll((Node x) => (int)x.Type == EmbeddedData2.ReadInt32(199755)).ConvertAll<OutletNode>(delegate (Node pm)
        {
            return (OutletNode)pm;
        });

        /// <summary>
        /// Keeps only outlets marked as SAT whose TipoPresaSAT is TVLIVE; PreseDigitali does the
        /// same for TVSTD.
        /// </summary>
        private List<OutletNode> PreseTV => PreseSAT.FindAll((OutletNode x) => x.IsPresaSAT && x.TipoPresaSAT == Switch.OutputType.TVLIVE);

        private List<OutletNode> PreseDigitali => PreseSAT.FindAll((OutletNode x) => x.IsPresaSAT && x.TipoPresaSAT == Switch.OutputType.TVSTD);

        /// <summary>
        /// Only the two SCR output types compare demand with capacity: an embedded constant plus
        /// the summed frequencies of the TVLIVE outlets, say 2 + 3 = 5 plus that constant, is an
        /// error when it exceeds NumeroFrequenzeSCR; other types return a fixed embedded flag.
        /// </summary>
        public bool ErrorePreseSCR => TipoUscita switch
        {
            Switch.OutputType._300SCR or Switch.OutputType._1024SCR => EmbeddedData2.ReadInt32(112735) + PreseTV.Sum((OutletNode x) => x.NumeroFrequenzeSCR) > NumeroFrequenzeSCR,
            _ => EmbeddedData2.ReadInt32(112739) != 0,
        };

        /// <summary>
        /// Switches on the computed output's TipoUscitaSwitch rather than this node's TipoUscita,
        /// so each read builds a full SegnaleOUT first.
        /// </summary>
        public bool ErrorePreseSATStandard => SegnaleOUT.TipoUscitaSwitch switch
        {
            Switch.OutputType.TVSTD or Switch.OutputType.TVLIVE => PreseDigitali.Count > EmbeddedData2.ReadInt32(112751),
            _ => EmbeddedData2.ReadInt32(112755) != 0,
        };

        /// <summary>
        /// Inside the inclusive window the level is replaced by Guadagno, not increased by it. With
        /// a window of 50 to 80 and Guadagno 100, 60 becomes 100, while 40 falls to the plant-wide
        /// LivelloMinSegnalePreseSAT.
        /// </summary>
        private void RegolazioneLivello(Level Livello)
        {
            if (Livello.Valore >= LivelloMinimoIngresso && Livello.Valore <= LivelloMassimoIngresso)
            {
                Livello.Valore = Guadagno;
            }
            else
            {
                Livello.Valore = Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }

        /// <summary>
        /// Works on the result of SegnaleIN.Clone() and is recomputed on every access, so later
        /// changes to gain, limits or attenuator show up without a new Propagate.
        /// </summary>
        public SignalProfile SegnaleOUT
        {
            get
            {
                SignalProfile segnale = SegnaleIN.Clone();
                // Fixed-level regulation touches only the four satellite levels; the other branch
                // adds Guadagno to them, limited by LivelloMaxUscita, with an embedded flag passed
                // through.
                if (ControlloAutomaticoGuadagno)
                {
                    RegolazioneLivello(segnale.Livello950);
                    RegolazioneLivello(segnale.Livello1350);
                    RegolazioneLivello(segnale.Livello1750);
                    RegolazioneLivello(segnale.Livello2150);
                }
                else
                {
                    segnale.AddToSatLevelsLimited(Guadagno, LivelloMaxUscita, EmbeddedData2.ReadInt32(112759) != 0);
                }

                // The attenuator is applied after the gain step, so it lowers the already
                // regulated or capped levels; terrestrial bands are reduced only when the profile
                // reports IsTv.
                if (AttenuatorePresente)
                {
                    segnale.SubtractFromSatLevels(AttenuatoreValue);
                    if (segnale.IsTv)
                    {
                        segnale.SubtractFromBands(AttenuatoreValue);
                    }
                }

                return segnale;
            }
        }

        public double DeviazioneStandardPrese
        {
            get
            {
                // Starts from an embedded base value and adds DeviazioneStandard for each
                // downstream node whose Type matches another embedded code; each match is cast to
                // OutletNode.
                double num = EmbeddedData2.ReadDouble(112763);
                foreach (Node item in GetDownstreamNodes().FindAll(delegate (Node pm)
                {
                    return (int)pm.Type == EmbeddedData2.ReadInt32(199775);
                }))
                    num += ((OutletNode)item).DeviazioneStandard;

                return num;
            }
        }

        /// <summary>
        /// Copies the switch's limits and output type. Automatic control is on only when TipoGAC
        /// equals an embedded code, and the DTT input minimum is taken from LivelloMinIngressoSAT.
        /// </summary>
        public void LoadSettings(Switch amplificatore, bool UpdateGuadagno)
        {
            ControlloAutomaticoGuadagno = (int)amplificatore.TipoGAC == EmbeddedData2.ReadInt32(112771);
            LivelloMaxUscita = amplificatore.LivelloMaxUscitaSAT;
            LivelloMinimoIngresso = amplificatore.LivelloMinIngressoSAT;
            LivelloMassimoIngresso = amplificatore.LivelloMaxIngressoSAT;
            LivelloMaxUscitaDTT = amplificatore.LivelloMaxUscitaTV;
            LivelloMinimoIngressoDTT = amplificatore.LivelloMinIngressoSAT;
            List<double> list = amplificatore.GetLivelli();
            Livelli.Clear();
            foreach (double item in list)
            {
                Livelli.Add(item);
            }

            TipoUscita = amplificatore.TipoUscita;
            NumeroFrequenzeSCR = (int)amplificatore.NumeroFrequenzeSCR;
            // When requested, the gain becomes an entry at a fixed index of Livelli if the list
            // holds more than an embedded count, else an embedded default, so a short list never
            // causes an index error here.
            if (UpdateGuadagno)
            {
                Guadagno = ((Livelli.Count > EmbeddedData2.ReadInt32(112775)) ? Livelli[EmbeddedData2.ReadInt32(112787)] : EmbeddedData2.ReadDouble(112779));
            }
        }

        /// <summary>
        /// The base call runs first, then SegnaleOUT is built from SegnaleIN and sent to EdgeOut;
        /// with no outgoing edge nothing propagates further.
        /// </summary>
        public override void Propagate(SignalProfile segnaleIN)
        {
            base.Propagate(segnaleIN);
            EdgeOut?.Propagate(SegnaleOUT);
        }

        public override string GetDerivedOutputName()
        {
            return ResourceStrings.UscitaDerivata;
        }

        /// <summary>
        /// Returns a new empty list, so this node adds no child items to an estimate.
        /// </summary>
        public override List<EstimateItem> CreateChildren()
        {
            return new System.Collections.Generic.List<EstimateItem>();
        }

        /// <summary>
        /// Fields are copied only when the source is the same class; NodeParent and
        /// DUscitaDerivataSwitch are not copied.
        /// </summary>
        public override void CopyFrom(Node source)
        {
            base.CopyFrom(source);
            if (source is AmplifierNode3 other)
            {
                Guadagno = other.Guadagno;
                Livelli.Clear();
                foreach (double livello in other.Livelli)
                {
                    Livelli.Add(livello);
                }

                ControlloAutomaticoGuadagno = other.ControlloAutomaticoGuadagno;
                LivelloMaxUscita = other.LivelloMaxUscita;
                LivelloMinimoIngresso = other.LivelloMinimoIngresso;
                LivelloMassimoIngresso = other.LivelloMassimoIngresso;
                LivelloMaxUscitaDTT = other.LivelloMaxUscitaDTT;
                LivelloMinimoIngressoDTT = other.LivelloMinimoIngressoDTT;
                TipoUscita = other.TipoUscita;
                NumeroFrequenzeSCR = other.NumeroFrequenzeSCR;
                AttenuatorePresente = other.AttenuatorePresente;
                AttenuatoreValue = other.AttenuatoreValue;
            }
        }

        /// <summary>
        /// Only the gain, the attenuator flag and value, and the parent link are restored; the
        /// other limits keep the values from the constructor or LoadSettings. The keys must match
        /// the ones WriteXml uses.
        /// </summary>
        public override void ReadXml(System.Xml.XmlNode root, QuoteDocument IdMap, System.Collections.Generic.List<Node> allItems)
        {
            base.ReadXml(root, IdMap, allItems);
            Guadagno = XmlHelper.ReadDistance(root, ResourceDataReader.ReadPackedString(62075));
            AttenuatorePresente = XmlHelper.ReadBool(root, ResourceDataReader.ReadPackedString(140131));
            AttenuatoreValue = XmlHelper.ReadDistance(root, ResourceDataReader.ReadPackedString(67834));
            NodeParent = allItems.Find((Node x) => x.Id == XmlHelper.ReadText(root, ResourceDataReader.ReadPackedString(140952)));
        }

        /// <summary>
        /// The parent element is written only when NodeParent is set, which matches ReadXml leaving
        /// it null when the element or Id is missing.
        /// </summary>
        public override void WriteXml(System.Xml.XmlNode root, System.Collections.Generic.List<Node> allItems)
        {
            base.WriteXml(root, allItems);
            XmlHelper.SetXmlValue(root, ResourceDataReader.ReadPackedString(62075), Guadagno);
            XmlHelper.SetXmlValue(root, ResourceDataReader.ReadPackedString(140131), AttenuatorePresente);
            XmlHelper.SetXmlValue(root, ResourceDataReader.ReadPackedString(67834), AttenuatoreValue);
            if (NodeParent != null)
            {
                XmlHelper.SetXmlValue(root, ResourceDataReader.ReadPackedString(140952), NodeParent.Id);
            }
        }

        /// <summary>
        /// Each of these properties builds a new SegnaleOUT, so reading all seven computes the
        /// output seven times, and each returns the band's ValoreSePresente text.
        /// </summary>
        public string SegnaleOUT200 => SegnaleOUT.LivelloIIIBanda.ValoreSePresente;

        public string SegnaleOUT470 => SegnaleOUT.LivelloIVBanda.ValoreSePresente;

        public string SegnaleOUT862 => SegnaleOUT.LivelloVBanda.ValoreSePresente;

        public string SegnaleOUT950 => SegnaleOUT.Livello950.ValoreSePresente;

        public string SegnaleOUT1350 => SegnaleOUT.Livello1350.ValoreSePresente;

        public string SegnaleOUT1750 => SegnaleOUT.Livello1750.ValoreSePresente;

        public string SegnaleOUT2150 => SegnaleOUT.Livello2150.ValoreSePresente;
    }
}
