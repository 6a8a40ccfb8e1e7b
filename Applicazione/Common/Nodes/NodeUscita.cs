/*
 * Models a splitter output port that takes a signal from its parent node and passes it on
 * unchanged to the cable on EdgeOut. It stores the parent's Id so that the link survives save and
 * load, and it adds no quote rows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using VectorDraw.Geometry;
using Applicazione.Resources;
using Applicazione.Language;

namespace Applicazione.Common.Nodes
{
    public class NodeUscita : Node,
        ISegnaleIIIBanda,
        ISegnaleIVBanda,
        ISegnaleVBanda,
        ISegnale950,
        ISegnale1350,
        ISegnale1750,
        ISegnale2150
    {
        #region COSTRUTTORI
        public NodeUscita(Impianto impianto)
            : base(impianto) 
        {
            Type = Node.Types.Uscita;
        }
        #endregion

        #region ESTENSIONI TOPOLOGIA
        public Node NodeParent { get; set; }
        #endregion

        #region MATEMATICA
        public Signal SegnaleOUT
        {
            get
            {
                // An output adds no loss, since its output is a clone of its input. For that
                // reason the band properties below read SegnaleIN directly.
                return SegnaleIN.Clone();
            }
        }

        #endregion

        #region METODI PUBBLICI

        public override void CalcolaSegnale(Signal segnaleIN)
        {
            base.CalcolaSegnale(segnaleIN);
            // An output with no cable ends propagation here.
            if (EdgeOut != null)
                EdgeOut.CalcolaSegnale(SegnaleOUT);
        }

        public override string GetBlockName()
        {
            return BlockNames.UscitaDerivata;
        }

        public override Node GetNodeConnessoIn()
        {
            // Delegates to the parent, so NodeParent must be set before this is called. The output
            // reports whatever its parent is connected to.
            return NodeParent.GetNodeConnessoIn();
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Outputs contribute no quote rows. A splitter such as NodeDivisoreTesta counts their
            // caps and connectors in its GetAccessori.
            return new List<RigaPreventivo>();
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // The parent must already be among the deserialized nodes. If it is not, or no Id was
            // stored, NodeParent stays null.
            NodeParent = nodiDeserializzati.Find(x => x.Id == Struct.GetXmlNodeValueString(xmlNode, Tags.IdNodoParent));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // An output without a parent stores no Id, and Load then leaves NodeParent null.
            if (NodeParent != null)
                Struct.SetXmlNodeValue(xmlNode, Tags.IdNodoParent, NodeParent.Id);
        }

        #endregion

        #region SEGNALE
        public string SegnaleOUT200 { get { return SegnaleIN.LivelloIIIBanda.ValoreSePresente; } }
        public string SegnaleOUT470 { get { return SegnaleIN.LivelloIVBanda.ValoreSePresente; } }
        public string SegnaleOUT862 { get { return SegnaleIN.LivelloVBanda.ValoreSePresente; } }
        public string SegnaleOUT950 { get { return SegnaleIN.Livello950.ValoreSePresente; } }
        public string SegnaleOUT1350 { get { return SegnaleIN.Livello1350.ValoreSePresente; } }
        public string SegnaleOUT1750 { get { return SegnaleIN.Livello1750.ValoreSePresente; } }
        public string SegnaleOUT2150 { get { return SegnaleIN.Livello2150.ValoreSePresente; } }
        #endregion
    }
}
