/*
 * Models one headend amplifier input as a node in the drawing. CalcolaSegnale copies the linked
 * antenna's band levels into SegnaleIN. SegnaleOUT then adds GuadagnoVHF to band III and
 * GuadagnoUHF to bands IV and V. Which bands take part is decided twice: the antenna's Bande
 * decide which levels arrive, and IngressoCentralino's band settings decide which are passed on or
 * shown. The text and output properties all read SegnaleIN, so they reflect the last
 * CalcolaSegnale call. Load and Save store the gains, with the nested antenna node, as XML.
 */
using Applicazione.Archivi.Common;
using static Applicazione.Archivi.Common.DeAntenna;
using static Applicazione.Archivi.Common.DeCentralino;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public class NodeIngressoCentralino : Node, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda
    {
        /// <summary>
        /// Added in SegnaleOUT to the band III level only.
        /// </summary>
        public double GuadagnoVHF { get; set; }
        /// <summary>
        /// Added in SegnaleOUT to both the band IV and the band V levels.
        /// </summary>
        public double GuadagnoUHF { get; set; }

        public NodeAntenna NodeAntenna { get; set; }
        public IngressoCentralino IngressoCentralino { get; set; }

        /// <summary>
        /// Gains start at zero, so until they are set or loaded SegnaleOUT passes the input levels
        /// through unchanged.
        /// </summary>
        public NodeIngressoCentralino(Impianto impianto, IngressoCentralino ingressoCentralino,NodeCentralino nodeCentralino)
            : base(impianto)
        {
            this.Type = Types.INGRESSO_CENTRALINO;
            this.GuadagnoVHF = 0;
            this.GuadagnoUHF = 0;
            this.IngressoCentralino = ingressoCentralino;
            this.NodeCentralino = nodeCentralino;
        }

        public NodeCentralino NodeCentralino { get; set; }

        /// <summary>
        /// Maps the input's band combination to a localized label; any value not listed gives an
        /// empty string.
        /// </summary>
        public string BandaCentralinoTXT
        {
            get
            {
                switch (IngressoCentralino.Banda)
                {
                    case BandeAntenna.III_IV_V:
                        return Resources.Labels.BandeAntennaIIIIVV;
                    case BandeAntenna.III_IV:
                        return Resources.Labels.BandeAntennaIIIIV;
                    case BandeAntenna.III:
                        return Resources.Labels.BandeAntennaIII;
                    case BandeAntenna.IV_V:
                        return Resources.Labels.BandeAntennaIVV;
                    case BandeAntenna.IV:
                        return Resources.Labels.BandeAntennaIV;
                    case BandeAntenna.V:
                        return Resources.Labels.BandeAntennaV;
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Joins the input levels of the enabled bands with " - ". For example, with III and V
        /// enabled and levels 70 and 65, the result is "70 - 65". The separator is only added after
        /// a level has been written, so there is never a leading dash. These are the raw input
        /// levels, without any gain.
        /// </summary>
        public string LivelloIngressoTxt
        {
            get
            {
                string testo = "";
                string separatore = "";
                if (IngressoCentralino.III)
                {
                    testo += String.Format("{0}", SegnaleIN.LivelloIIIBanda.Valore);
                    separatore = " - ";
                }
                if (IngressoCentralino.IV)
                {
                    testo += separatore + String.Format("{0}", SegnaleIN.LivelloIVBanda.Valore);
                    separatore = " - ";
                }
                if (IngressoCentralino.V)
                {
                    testo += separatore + String.Format("{0}", SegnaleIN.LivelloVBanda.Valore);
                }
                return testo;
            }
        }

        /// <summary>
        /// Builds a new Signal on each read. For example, a band III input of 70 with GuadagnoVHF
        /// 12 gives 82. Bands outside IngressoCentralino.Banda are not assigned and keep the
        /// defaults of a new Signal.
        /// </summary>
        public Signal SegnaleOUT
        {
            get
            {
                Signal ret = new Signal();
                if (DeAntenna.III(IngressoCentralino.Banda))
                {
                    ret.LivelloIIIBanda.Valore = SegnaleIN.LivelloIIIBanda.Valore;
                    ret.LivelloIIIBanda.Valore += GuadagnoVHF;
                }
                if (DeAntenna.IV(IngressoCentralino.Banda))
                {
                    ret.LivelloIVBanda.Valore = SegnaleIN.LivelloIVBanda.Valore;
                    ret.LivelloIVBanda.Valore += GuadagnoUHF;
                }
                if (DeAntenna.V(IngressoCentralino.Banda))
                {
                    ret.LivelloVBanda.Valore = SegnaleIN.LivelloVBanda.Valore;
                    ret.LivelloVBanda.Valore += GuadagnoUHF;
                }
                return ret;
            }
        }


        /// <summary>
        /// This limit and the three below fall back to 0 when no IngressoCentralino is set.
        /// </summary>
        public double MinVHF
        {
            get
            {
                if (this.IngressoCentralino != null)
                {
                    return this.IngressoCentralino.MinVHF;
                }
                else
                {
                    return 0;
                }
            }
        }
        public double MaxVHF
        {
            get
            {
                if (this.IngressoCentralino != null)
                {
                    return this.IngressoCentralino.MaxVHF;
                }
                else
                {
                    return 0;
                }
            }
        }
        public double MinUHF
        {
            get
            {
                if (this.IngressoCentralino != null)
                {
                    return this.IngressoCentralino.MinUHF;
                }
                else
                {
                    return 0;
                }
            }
        }
        public double MaxUHF
        {
            get
            {
                if (this.IngressoCentralino != null)
                {
                    return this.IngressoCentralino.MaxUHF;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// True only when an antenna node is linked, its data element is a DeAntenna covering band
        /// III, and the input's VHF flag is set.
        /// </summary>
        public bool PresenteIII
        {
            get
            {
                if (this.NodeAntenna != null && this.NodeAntenna.DataElement is DeAntenna dataElem && DeAntenna.III(dataElem.Bande) && this.IngressoCentralino.VHF)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Same test as PresenteIII, but for band IV, and it checks the input's IV flag.
        /// </summary>
        public bool PresenteIV
        {
            get
            {
                if (this.NodeAntenna != null && this.NodeAntenna.DataElement is DeAntenna dataElem && DeAntenna.IV(dataElem.Bande) && this.IngressoCentralino.IV)
                    return true;
                else
                    return false;
            }
        }
        public bool PresenteV
        {
            get
            {
                if (this.NodeAntenna != null && this.NodeAntenna.DataElement is DeAntenna dataElem && DeAntenna.V(dataElem.Bande) && this.IngressoCentralino.V)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Takes levels from segnaleIN only for the bands the linked antenna's Bande cover, and
        /// marks them present. Bands the antenna does not cover are left as they were. With no
        /// antenna, or a data element that is not a DeAntenna, segnaleIN is ignored and all three
        /// bands are cleared to absent with level 0.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            if (this.NodeAntenna != null && this.NodeAntenna.DataElement is DeAntenna dataElem)
            {
                if (DeAntenna.III(dataElem.Bande))
                {
                    SegnaleIN.LivelloIIIBanda.Valore = segnaleIN.LivelloIIIBanda.Valore;
                    SegnaleIN.LivelloIIIBanda.Presente = true;
                }
                if (DeAntenna.IV(dataElem.Bande))
                {
                    SegnaleIN.LivelloIVBanda.Valore = segnaleIN.LivelloIVBanda.Valore;
                    SegnaleIN.LivelloIVBanda.Presente = true;
                }
                if (DeAntenna.V(dataElem.Bande))
                {
                    SegnaleIN.LivelloVBanda.Valore = segnaleIN.LivelloVBanda.Valore;
                    SegnaleIN.LivelloVBanda.Presente = true;
                }
            }
            else
            {
                this.SegnaleIN.LivelloIIIBanda.Presente = false;
                this.SegnaleIN.LivelloIVBanda.Presente = false;
                this.SegnaleIN.LivelloVBanda.Presente = false;
                this.SegnaleIN.LivelloIIIBanda.Valore = 0;
                this.SegnaleIN.LivelloIVBanda.Valore = 0;
                this.SegnaleIN.LivelloVBanda.Valore = 0;
            }

        }
        public override string GetBlockName()
        {
            return BlockNames.IngressoCentralino;
        }
        /// <summary>
        /// This input adds no rows of its own to the quote.
        /// </summary>
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            return new List<RigaPreventivo>();
        }
        /// <summary>
        /// Assumes node is a NodeIngressoCentralino. IngressoCentralino is copied into the existing
        /// instance, but NodeCentralino is shared by reference. NodeAntenna is left as it was.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);

            NodeIngressoCentralino nodeIngressoCentralino = node as NodeIngressoCentralino;

            this.GuadagnoVHF = nodeIngressoCentralino.GuadagnoVHF;
            this.GuadagnoUHF = nodeIngressoCentralino.GuadagnoUHF;
            this.IngressoCentralino.Copy(nodeIngressoCentralino.IngressoCentralino);
            this.NodeCentralino = nodeIngressoCentralino.NodeCentralino;

        }
        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);

            // These stored gains can be replaced further down when a positive MaxIn attribute is
            // present.
            this.GuadagnoVHF = XmlNodeHelper.GetAttributeDouble(xmlNode, "GuadagnoVHF");
            this.GuadagnoUHF = XmlNodeHelper.GetAttributeDouble(xmlNode, "GuadagnoUHF");

            XmlElement xmlNodeAntenna = xmlNode["NodeAntenna"];
            if (xmlNodeAntenna != null)
            {
                // The nested antenna is added to nodiDeserializzati before its own Load runs, so
                // it is already in the list while its children load.
                NodeAntenna nodeAntenna = new NodeAntenna(this.Impianto);

                nodiDeserializzati.Add(nodeAntenna);
                nodeAntenna.Load(xmlNodeAntenna, documento, nodiDeserializzati);
                this.NodeAntenna = nodeAntenna;
            }


            // Looks up the data element by the IdCentralino attribute; if no Id matches, Find
            // gives null.
            this.DataElement = documento.Archivio.Centralini.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, "IdCentralino"));

            // A positive MaxIn derives both gains from the input's maxima, overriding the saved
            // ones. For example, MaxVHF 110 with MaxIn 100 gives GuadagnoVHF 10. A missing or
            // non-positive MaxIn keeps the saved attributes.
            double maxIn = XmlNodeHelper.GetAttributeDouble(xmlNode, "MaxIn");
            if(maxIn > 0)
            {
                this.GuadagnoVHF = IngressoCentralino.MaxVHF - maxIn;
                this.GuadagnoUHF = IngressoCentralino.MaxUHF - maxIn;
            }
        }
        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);

            XmlNodeHelper.SetAttribute(xmlNode, "GuadagnoVHF", GuadagnoVHF);
            XmlNodeHelper.SetAttribute(xmlNode, "GuadagnoUHF", GuadagnoUHF);

            // The linked antenna is written as a child element, so Load can rebuild it as a new
            // NodeAntenna.
            if (NodeAntenna != null)
            {
                XmlNode xmlNodeAntenna = UtilityXML.CreaNodo(xmlNode, "NodeAntenna");

                NodeAntenna.Save(xmlNodeAntenna, nodiSerializzati);
                nodiSerializzati.Add(NodeAntenna);

                XmlNode xma = xmlNode.AppendChild(xmlNodeAntenna);
            }

        }

        /// <summary>
        /// Shows the band III input level, without GuadagnoVHF, only when band III is part of the
        /// input's Banda; otherwise an empty string.
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {

                if (!DeAntenna.III(IngressoCentralino.Banda))
                    return "";
                return SegnaleIN.LivelloIIIBanda.ValoreSePresente;

            }

        }
        /// <summary>
        /// Band IV counterpart of SegnaleOUT200, also without the UHF gain.
        /// </summary>
        public string SegnaleOUT470
        {
            get
            {
                if (!DeAntenna.IV(IngressoCentralino.Banda))
                    return "";
                return SegnaleIN.LivelloIVBanda.ValoreSePresente;
            }

        }
        /// <summary>
        /// Band V counterpart of SegnaleOUT200, also without the UHF gain.
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                if (!DeAntenna.V(IngressoCentralino.Banda))
                    return "";
                return SegnaleIN.LivelloVBanda.ValoreSePresente;

            }

        }
    }


}
