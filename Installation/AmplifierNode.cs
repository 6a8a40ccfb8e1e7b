/*
 * Models one amplified input of a central unit: per-band gains, a link to the central unit input
 * record and an optional antenna node feeding it. ApplySignal stores the antenna's level in the
 * inherited SegnaleIN, but only for the single band the antenna is set to. SegnaleOUT then adds
 * the VHF gain to band III and the UHF gain to bands IV and V, for whichever bands the input's
 * Banda includes. Load and Save persist the gains and the nested antenna node, and add that
 * antenna to the shared node list passed between nodes.
 */
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    public class AmplifierNode : Node, ISignalOutput200, IElectricalNode, ISignalOutput862
    {
        /// <summary>
        /// Gain added to the band III input level in SegnaleOUT; starts at 25 and may be replaced
        /// on Load.
        /// </summary>
        private double _guadagnoVHF;
        /// <summary>
        /// Gain added to both band IV and band V in SegnaleOUT; starts at 30.
        /// </summary>
        private double _guadagnoUHF;
        /// <summary>
        /// Null means no antenna is attached. This changes both the Presente properties and
        /// ApplySignal.
        /// </summary>
        private AntennaNode _nodeAntenna;
        /// <summary>
        /// Its Banda value decides which bands SegnaleOUT and the SegnaleOUT200/470/862 properties
        /// report, and its flags feed the Presente and text properties.
        /// </summary>
        private CentralinoData.CentralUnitInput _ingressoCentralino;
        private CentralUnitNode _nodeCentralino;

        public AmplifierNode(Plant impianto,
            CentralinoData.CentralUnitInput ingresso, CentralUnitNode centralino)
            : base(impianto)
        {
            Type = ElementType.NodoAmplificatore;
            GuadagnoVHF = 25;
            GuadagnoUHF = 30;
            IngressoCentralino = ingresso;
            NodeCentralino = centralino;
        }

        public double GuadagnoVHF
        {
            get { return _guadagnoVHF; }
            set { _guadagnoVHF = value; }
        }

        public double GuadagnoUHF
        {
            get { return _guadagnoUHF; }
            set { _guadagnoUHF = value; }
        }

        public AntennaNode NodeAntenna
        {
            get { return _nodeAntenna; }
            set { _nodeAntenna = value; }
        }

        public CentralinoData.CentralUnitInput IngressoCentralino
        {
            get { return _ingressoCentralino; }
            set { _ingressoCentralino = value; }
        }

        public CentralUnitNode NodeCentralino
        {
            get { return _nodeCentralino; }
            set { _nodeCentralino = value; }
        }

        public string BandaCentralinoTXT
        {
            get
            {
                // Most members that read IngressoCentralino.Banda dereference it with no null
                // check; only the Min/Max properties guard against null.
                switch (IngressoCentralino.Banda)
                {
                    case Band.ThreeToFive:
                        return "III-IV-V BANDA VHF-UHF";
                    case Band.ThreeToFour:
                        return "III e IV BANDA";
                    case Band.Three:
                        return "III BANDA VHF";
                    case Band.FourToFive:
                        return "IV e V BANDA";
                    case Band.Four:
                        return "IV BANDA MID UHF";
                    case Band.Five:
                        return "V BANDA TOP UHF";
                    default:
                        return string.Empty;
                }
            }
        }

        public string LivelloIngressoTxt
        {
            get
            {
                // Each enabled band appends its part, and the separator is set only after a part
                // has been written, so it never leads the text. For example, with only III (60)
                // and V (70) enabled, the result is "60dBμV/75Ω    -    V: 70dBμV/75Ω".
                var testo = string.Empty;
                var separatortxt = string.Empty;

                if (IngressoCentralino.III)
                {
                    testo += string.Format("{0}dBμV/75Ω",
                        SegnaleIN.LivelloIIIBanda.Valore);
                    separatortxt = "    -   ";
                }

                if (IngressoCentralino.IV)
                {
                    testo += separatortxt +
                             string.Format(" IV: {0}dBμV/75Ω",
                                 SegnaleIN.LivelloIVBanda.Valore);
                    separatortxt = "    -   ";
                }

                if (IngressoCentralino.V)
                {
                    testo += separatortxt +
                             string.Format(" V: {0}dBμV/75Ω",
                                 SegnaleIN.LivelloVBanda.Valore);
                }

                return testo;
            }
        }

        public SignalProfile SegnaleOUT
        {
            get
            {
                // Built fresh on every read from the current SegnaleIN and gains. Bands not
                // included in Banda keep whatever a new SignalProfile holds. For example, a band
                // III input of 60 with GuadagnoVHF 25 gives 85.
                var result = new SignalProfile();
                if (Antenna.IncludesThree(IngressoCentralino.Banda))
                {
                    result.LivelloIIIBanda.Valore = SegnaleIN.LivelloIIIBanda.Valore;
                    result.LivelloIIIBanda.Valore += GuadagnoVHF;
                }

                if (Antenna.IncludesFour(IngressoCentralino.Banda))
                {
                    result.LivelloIVBanda.Valore = SegnaleIN.LivelloIVBanda.Valore;
                    result.LivelloIVBanda.Valore += GuadagnoUHF;
                }

                if (Antenna.IncludesFive(IngressoCentralino.Banda))
                {
                    result.LivelloVBanda.Valore = SegnaleIN.LivelloVBanda.Valore;
                    result.LivelloVBanda.Valore += GuadagnoUHF;
                }

                return result;
            }
        }

        public double MinVHF
        {
            // A missing input record reads as 0 instead of throwing. The same applies to the three
            // limits below.
            get { return IngressoCentralino == null ? 0 : IngressoCentralino.MinVHF; }
        }

        public double MaxVHF
        {
            get { return IngressoCentralino == null ? 0 : IngressoCentralino.MaxVHF; }
        }

        public double MinUHF
        {
            get { return IngressoCentralino == null ? 0 : IngressoCentralino.MinUHF; }
        }

        public double MaxUHF
        {
            get { return IngressoCentralino == null ? 0 : IngressoCentralino.MaxUHF; }
        }

        public bool PresenteIII
        {
            get
            {
                // With no antenna the band counts as present. With an antenna it counts only when
                // the antenna's Bande is exactly Band.Three and the input's VHF flag (not its III
                // flag) is set.
                if (NodeAntenna != null)
                {
                    var nodeAntenna = NodeAntenna.DataElement as Antenna;
                    if (nodeAntenna != null)
                    {
                        if (nodeAntenna.Bande == Band.Three)
                        {
                            if (IngressoCentralino.VHF)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }

                return true;
            }
        }

        public bool PresenteIV
        {
            get
            {
                // Same pattern as PresenteIII, requiring Bande to equal Band.Four and the input's
                // IV flag.
                if (NodeAntenna != null)
                {
                    var nodeAntenna = NodeAntenna.DataElement as Antenna;
                    if (nodeAntenna != null)
                    {
                        if (nodeAntenna.Bande == Band.Four)
                        {
                            if (IngressoCentralino.IV)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }

                return true;
            }
        }

        public bool PresenteV
        {
            get
            {
                // Same pattern, requiring Bande to equal Band.Five and the input's V flag.
                if (NodeAntenna != null)
                {
                    var nodeAntenna = NodeAntenna.DataElement as Antenna;
                    if (nodeAntenna != null)
                    {
                        if (nodeAntenna.Bande == Band.Five)
                        {
                            if (IngressoCentralino.V)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }

                return true;
            }
        }

        public override void ApplySignal(SignalProfile Segnale)
        {
            // Only the band that equals the antenna's Bande exactly is copied and marked present;
            // the other bands in SegnaleIN keep their earlier values. A combined value such as
            // Band.ThreeToFive matches none of the three tests, and neither does an antenna node
            // whose DataElement is not an Antenna, so nothing is written in those cases.
            if (NodeAntenna != null)
            {
                var nodeAntenna = NodeAntenna.DataElement as Antenna;
                if (nodeAntenna != null)
                {
                    if (nodeAntenna.Bande == Band.Three)
                    {
                        SegnaleIN.LivelloIIIBanda.Valore = Segnale.LivelloIIIBanda.Valore;
                        SegnaleIN.LivelloIIIBanda.Presente = true;
                    }

                    if (nodeAntenna.Bande == Band.Four)
                    {
                        SegnaleIN.LivelloIVBanda.Valore = Segnale.LivelloIVBanda.Valore;
                        SegnaleIN.LivelloIVBanda.Presente = true;
                    }

                    if (nodeAntenna.Bande == Band.Five)
                    {
                        SegnaleIN.LivelloVBanda.Valore = Segnale.LivelloVBanda.Valore;
                        SegnaleIN.LivelloVBanda.Presente = true;
                    }
                }
            }
            else
            {
                // With no antenna attached, every band is cleared to absent with level 0.
                SegnaleIN.LivelloIIIBanda.Presente = false;
                SegnaleIN.LivelloIVBanda.Presente = false;
                SegnaleIN.LivelloVBanda.Presente = false;
                SegnaleIN.LivelloIIIBanda.Valore = 0;
                SegnaleIN.LivelloIVBanda.Valore = 0;
                SegnaleIN.LivelloVBanda.Valore = 0;
            }
        }

        public override string GetTypeName()
        {
            return ResourceStrings.IngressoCentralino;
        }

        public override List<EstimateItem> GetChildren()
        {
            // The amplifier input adds no estimate items of its own.
            var result = new List<EstimateItem>();

            return result;
        }

        public override void CopyFrom(Node n)
        {
            base.CopyFrom(n);
            // The cast result is used unchecked, so n must be an AmplifierNode.
            var d = n as AmplifierNode;
            GuadagnoVHF = d.GuadagnoVHF;
            GuadagnoUHF = d.GuadagnoUHF;
            // Copies the source's input data into this node's existing input object rather than
            // sharing the source's instance, so IngressoCentralino must already be set. The
            // central unit reference, by contrast, is shared, and NodeAntenna is not copied at
            // all.
            IngressoCentralino.CopyFrom(d.IngressoCentralino);
            NodeCentralino = d.NodeCentralino;
        }

        public override void Load(XmlNode n, QuoteDocument item,
            List<Node> listanodi)
        {
            var n1 = n;
            base.Load(n1, item, listanodi);
            // Gains are read first, but a positive PerditaInIngresso below overrides both of them.
            GuadagnoVHF = XmlHelper.ReadDistance(n1, "GuadagnoVHF");
            GuadagnoUHF = XmlHelper.ReadDistance(n1, "GuadagnoUHF");
            var childNode = n1["NodeAntenna"];
            if (childNode != null)
            {
                // The antenna is added to listanodi before its own Load runs. Save, by contrast,
                // adds the antenna after saving it.
                var nodeAntenna = new AntennaNode(Impianto);
                listanodi.Add(nodeAntenna);
                nodeAntenna.Load(childNode, item, listanodi);
                NodeAntenna = nodeAntenna;
            }

            // Matches the stored "Id" text against the archive's central unit entries.
            DataElement = item.Archivio.Centralini.Find(p =>
                p.Id == XmlHelper.ReadText(n1, "Id"));
            var perditaInIngresso = XmlHelper.ReadDistance(n1, "PerditaInIngresso");
            // A positive input loss derives each gain from the input's maximum. For example,
            // MaxVHF 50 with a loss of 10 gives GuadagnoVHF 40. A zero or negative loss keeps the
            // stored gains. This method writes no PerditaInIngresso value.
            if (perditaInIngresso > 0)
            {
                GuadagnoVHF = IngressoCentralino.MaxVHF - perditaInIngresso;
                GuadagnoUHF = IngressoCentralino.MaxUHF - perditaInIngresso;
            }
        }

        public override void Save(XmlNode n, List<Node> listanodi)
        {
            var n1 = n;
            base.Save(n1, listanodi);
            XmlHelper.SetXmlValue(n1, "GuadagnoVHF", GuadagnoVHF);
            XmlHelper.SetXmlValue(n1, "GuadagnoUHF", GuadagnoUHF);
            // The antenna is serialised as a nested "NodeAntenna" element, which is the element
            // Load looks for.
            if (NodeAntenna != null)
            {
                var n2 = XmlHelper.CreateElement(n1,
                    "NodeAntenna");
                NodeAntenna.Save(n2, listanodi);
                listanodi.Add(NodeAntenna);
                var childNode = n1.AppendChild(n2);
            }
        }

        public string SegnaleOUT200
        {
            get
            {
                // Returns the band III input level as text, before any gain is added, or empty
                // when the input's Banda excludes band III.
                if (!Antenna.IncludesThree(IngressoCentralino.Banda))
                {
                    return string.Empty;
                }

                return SegnaleIN.LivelloIIIBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT470
        {
            get
            {
                // Same rule for band IV: the input level before gain, or empty when Banda excludes
                // band IV.
                if (!Antenna.IncludesFour(IngressoCentralino.Banda))
                {
                    return string.Empty;
                }

                return SegnaleIN.LivelloIVBanda.ValoreSePresente;
            }
        }

        public string SegnaleOUT862
        {
            get
            {
                // Same rule for band V: the input level before gain, or empty when Banda excludes
                // band V.
                if (!Antenna.IncludesFive(IngressoCentralino.Banda))
                {
                    return string.Empty;
                }

                return SegnaleIN.LivelloVBanda.ValoreSePresente;
            }
        }
    }
}
