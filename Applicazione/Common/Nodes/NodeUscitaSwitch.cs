/*
 * Models one output of a signal switch: it derives the output signal from the input, checks the
 * outlets reached through it, and persists its settings. SegnaleOUT is recomputed on every read
 * from SegnaleIN, using either automatic gain control or the set gain, then the optional
 * attenuator. CalcolaSegnale pushes that result to the outgoing edge, and the string getters at
 * the end read single bands from it. SetDataFromSwitch and Copy fill the same settings from a
 * switch record or from another node. Load and Save round-trip only the gain, the attenuator
 * fields and the parent link.
 */
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Draw;
using Applicazione.Interface;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Xml;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
namespace Applicazione.Common.Nodes
{
	public class NodeUscitaSwitch : Node, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150, IAttenuatoreRF
    {
        
        public NodeUscitaSwitch(Impianto impianto)
            : base(impianto)
        {
            Type = Types.USCITA_SWITCH;
            // The gain starts at the borderline default, and NumeroFrequenzeSCR below truncates
            // that same default to an int.
            Guadagno = Constants.DefaultLivelloBorderline;
            Livelli = new List<double>();
            // Any non-zero default constant turns automatic gain control on.
            ControlloAutomaticoGuadagno = Constants.DefaultValueControlloAutomaticoGuadagno == 0 ? false : true;
            LivelloMaxUscita = Constants.DefaultValueLivelloMaxUscita;
            LivelloMinimoIngresso = Constants.DefaultValueLivelloMinIngresso;
            LivelloMaxUscitaDTT = Constants.DefaultValueLivelloMaxUscitaDTT;
            LivelloMinimoIngressoDTT = Constants.DefaultValueLivelloMinIngressoDTT;
            TipoUscita = (Archivi.Common.DeSwitch.TipiUscita)Constants.DefaultIdTipoUscita;
            NumeroFrequenzeSCR =(int) Constants.DefaultLivelloBorderline;
        }
    

        public Node NodeParent { get; set; }

    

      

        public double Guadagno { get; set; }
        public List<double> Livelli { get; set; }
        public bool ControlloAutomaticoGuadagno { get; set; }
        public double LivelloMaxUscita { get; set; }
        public double LivelloMinimoIngresso { get; set; }
        public double LivelloMassimoIngresso { get; set; }
        public double LivelloMaxUscitaDTT { get; set; }
        public double LivelloMinimoIngressoDTT { get; set; }
        public Archivi.Common.DeSwitch.TipiUscita TipoUscita { get; set; }
        public int NumeroFrequenzeSCR { get; set; }
        public bool AttenuatorePresente { get; set; }
        public double AttenuatoreValue { get; set; }
        /// <summary>
        /// Read live from the plant's wizard defaults, so every output of the same plant reports
        /// the same attenuator code.
        /// </summary>
        public string AttenuatoreCodice => Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice;


        public DUscitaDerivataSwitch DUscitaDerivataSwitch { get; set; }

        /// <summary>
        /// Maps the attenuator flag to 0 or 1; any positive value sets the flag, and zero or a
        /// negative value clears it.
        /// </summary>
        public int AttenuatorePresenteIdx {
            get
            {
                if(!AttenuatorePresente)
                {
                    return 0;
                }
                return 1;
            }
            set
            {
                AttenuatorePresente = value>0;
            }
        }
        

        /// <summary>
        /// Counts only SCR satellite outlets, not every connected outlet.
        /// </summary>
        public int NumeroPresePresenti => NodiPresaSCRCollegati.Count; 

        List<NodePresa> NodiPresaCollegati
        {
            get
            {
                List<Node> nodi = GetNodes();
                // Keeps the nodes from GetNodes whose Type is Presa and casts each one to
                // NodePresa.
                return nodi.FindAll(x => x.Type == Types.Presa).ConvertAll(x => (NodePresa)x);
            }
        }


        List<NodePresa> NodiPresaSCRCollegati
        {
            get
            {
                List<NodePresa> nodi = NodiPresaCollegati;
                return nodi.FindAll(x => x.IsPresaSAT && x.TipoPresaSAT == NodePresa.TipiPresaSAT.SCR);
            }
        }

        List<NodePresa> NodiPresaSATStandardCollegati
        {
            get
            {
                List<NodePresa> nodi = NodiPresaCollegati;
                return nodi.FindAll(x => x.IsPresaSAT && x.TipoPresaSAT == NodePresa.TipiPresaSAT.STANDARD);
            }
        }

        /// <summary>
        /// Sums the SCR frequencies asked for by the connected SCR outlets and compares the total
        /// with this output's capacity. For example, two outlets needing 4 each give 8, which is
        /// more than a capacity of 6, so the result is true. Any output type other than MultiOutput
        /// or Gruppo always reports true.
        /// </summary>
        public bool ErrorePreseSCR
        {
            get
            {
                Archivi.Common.DeSwitch.TipiUscita tipo = TipoUscita;
                if (tipo == Archivi.Common.DeSwitch.TipiUscita.SCR || tipo == Archivi.Common.DeSwitch.TipiUscita.IBRIDA)
                {
                    int totFrequenze = 0;
                    foreach (NodePresa item in NodiPresaSCRCollegati)
                    {
                        totFrequenze += item.NumeroFrequenzeSCR;
                    }
                    return totFrequenze > NumeroFrequenzeSCR;
                }
                return true;
            }
        }

        /// <summary>
        /// The output type here comes from the computed SegnaleOUT, not from TipoUscita. For
        /// satellite output types, more than one standard SAT outlet is an error. Every other type
        /// reports true.
        /// </summary>
        public bool ErrorePreseSATStandard
        {
            get
            {
                Archivi.Common.DeSwitch.TipiUscita tipo = SegnaleOUT.TipoUscitaSwitch;
                if ( tipo == Archivi.Common.DeSwitch.TipiUscita.STANDARD ||tipo == Archivi.Common.DeSwitch.TipiUscita.IBRIDA)
                {
                   
                    return NodiPresaSATStandardCollegati.Count > 1;
                }
                return true;
            }
        }


        /// <summary>
        /// Replaces a band level in place. A level inside the inclusive input window becomes the
        /// set gain. For example, with a window of 45 to 85 and a gain of 80, a level of 60 becomes
        /// 80. A level of 90 falls to the plant's minimum SAT outlet level instead.
        /// </summary>
        private void SetLevelGAC(Common.Segnali.Level livello)
        {
            if(livello.Valore >= LivelloMinimoIngresso && livello.Valore<=LivelloMassimoIngresso)
            {
                livello.Valore = Guadagno;
            }
            else
            {
                livello.Valore = Impianto.ParametriImpianto.LivelloMinSegnalePreseSAT;
            }
        }


        public Common.Segnali.Signal SegnaleOUT
        {
            get {
                // Works on the result of SegnaleIN.Clone() instead of on SegnaleIN itself, so
                // reading the output leaves the stored input unchanged.
                Common.Segnali.Signal segImpostato = SegnaleIN.Clone();
                if(ControlloAutomaticoGuadagno)
                {
                    // Automatic gain control rewrites only the four satellite bands and leaves the
                    // TV bands as they arrived.
                    SetLevelGAC(segImpostato.Livello950);
                    SetLevelGAC(segImpostato.Livello1350);
                    SetLevelGAC(segImpostato.Livello1750);
                    SetLevelGAC(segImpostato.Livello2150);
                }
                else
                {
                    // Without automatic gain control, the gain and LivelloMaxUscita are handed to
                    // AggiungiConSaturazione for all bands.
                    segImpostato.AggiungiConSaturazione(Guadagno, LivelloMaxUscita, false);
                }
                if(AttenuatorePresente)
                {
                    // The attenuator is applied after the gain. It always lowers the SAT bands,
                    // and it lowers the DTT bands only when the signal is TV.
                    segImpostato.SottraiSAT(AttenuatoreValue);
                    if (segImpostato.IsTV)
                    {
                        segImpostato.SottraiDTT(AttenuatoreValue);
                    }
                }
                return segImpostato;
            }
        }



        /// <summary>
        /// Starts from the default amplifier deviation and adds the deviation of every connected
        /// outlet. For example, 1 + 0.5 + 0.5 gives 2.
        /// </summary>
        public double DeviazioneStandardPrese
        {
            get
            {
                double devStdTotale = Constants.DefaultValueDevStdAmplificatore;
                foreach (Node item in GetNodes().FindAll(x => x.Type == Types.Presa))
                {
                    devStdTotale += ((NodePresa)item).DeviazioneStandard;
                }
                return devStdTotale;
            }
        }


        public void SetDataFromSwitch(Archivi.Common.DeSwitch deSwitch, bool setGuadagno)
        {
            ControlloAutomaticoGuadagno = deSwitch.TipoGAC == Archivi.Common.DeSwitch.TipiGAC.PRESENTE;
            LivelloMaxUscita = deSwitch.LivelloMaxUscitaSAT;
            LivelloMinimoIngresso = deSwitch.LivelloMinIngressoSAT;
            LivelloMassimoIngresso = deSwitch.LivelloMaxIngressoSAT;
            LivelloMaxUscitaDTT = deSwitch.LivelloMaxUscitaTV;
            LivelloMinimoIngressoDTT = deSwitch.LivelloMinIngressoSAT;
            List<double> guadagni = deSwitch.GetGuadagni();
            // Livelli is cleared and refilled rather than replaced, so any other reference to this
            // list sees the new gains.
            Livelli.Clear();
            foreach (double item in guadagni)
            {
                Livelli.Add(item);
            }
            TipoUscita = deSwitch.TipoUscita;
            NumeroFrequenzeSCR =(int) deSwitch.NumeroFrequenzeSCR;
            if (setGuadagno)
            {
                // The second gain in the list becomes the set gain. With fewer than two entries,
                // the borderline default is used instead.
                Guadagno = Livelli.Count > 1 ? Livelli[1] : Constants.DefaultLivelloBorderline;
            }
        }




        public override void CalcolaSegnale(Common.Segnali.Signal segnaleIN)
        {
            
            // The base call runs first. The output is then derived from SegnaleIN and passed on
            // only if an outgoing edge exists.
            base.CalcolaSegnale(segnaleIN);
            EdgeOut?.CalcolaSegnale(SegnaleOUT);
        }
        public override string GetBlockName()
        {
            return BlockNames.UscitaDerivata;
        }
        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // This node contributes no rows to the quote.
            return new List<RigaPreventivo>();
        }

        public override void Copy(Node node)
        {
            base.Copy(node);
            // A node of any other type gets only the base copy.
            NodeUscitaSwitch nodeUscita = node as NodeUscitaSwitch;
            if (nodeUscita != null)
            {
                Guadagno = nodeUscita.Guadagno;
                Livelli.Clear();
                foreach (double item in nodeUscita.Livelli)
                {
                    Livelli.Add(item);
                }
                ControlloAutomaticoGuadagno = nodeUscita.ControlloAutomaticoGuadagno;
                LivelloMaxUscita = nodeUscita.LivelloMaxUscita;
                LivelloMinimoIngresso = nodeUscita.LivelloMinimoIngresso;
                LivelloMassimoIngresso = nodeUscita.LivelloMassimoIngresso;
                LivelloMaxUscitaDTT = nodeUscita.LivelloMaxUscitaDTT;
                LivelloMinimoIngressoDTT = nodeUscita.LivelloMinimoIngressoDTT;
                TipoUscita = nodeUscita.TipoUscita;
                NumeroFrequenzeSCR = nodeUscita.NumeroFrequenzeSCR;

                AttenuatorePresente = nodeUscita.AttenuatorePresente;
                AttenuatoreValue = nodeUscita.AttenuatoreValue;
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            Guadagno = Struct.GetXmlNodeValueDouble(xmlNode, Tags.ValoreImpostatoSwitch);
            AttenuatorePresente = Struct.GetXmlNodeValueBool(xmlNode, Tags.AttenuatorePresenteUscitaSwitch);
            AttenuatoreValue = Struct.GetXmlNodeValueDouble(xmlNode,Tags.AttenuatoreValueUscitaSwitch);
            // The parent is resolved by Id among the nodes already deserialized. If no node
            // matches, Find leaves NodeParent null.
            NodeParent = nodiDeserializzati.Find(x => x.Id == Struct.GetXmlNodeValueString(xmlNode, Tags.IdNodoParent));
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            Struct.SetXmlNodeValue(xmlNode, Tags.ValoreImpostatoSwitch, Guadagno);
            Struct.SetXmlNodeValue(xmlNode, Tags.AttenuatorePresenteUscitaSwitch, AttenuatorePresente);
            Struct.SetXmlNodeValue(xmlNode, Tags.AttenuatoreValueUscitaSwitch, AttenuatoreValue);
            // The parent Id tag is written only when a parent is set. A node loaded without one
            // gets a null parent again.
            if (NodeParent!=null)
            {
                Struct.SetXmlNodeValue(xmlNode, Tags.IdNodoParent, NodeParent.Id);
            }
        }



        
        /// <summary>
        /// This and the getters below each rebuild SegnaleOUT from scratch and return one band's
        /// ValoreSePresente text.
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
        public string SegnaleOUT950
        {
            get
            {
                return SegnaleOUT.Livello950.ValoreSePresente;
            }
        }
        public string SegnaleOUT1350
        {
            get
            {
                return SegnaleOUT.Livello1350.ValoreSePresente;
            }
        }
        public string SegnaleOUT1750
        {
            get
            {
                return SegnaleOUT.Livello1750.ValoreSePresente;
            }
        }
        public string SegnaleOUT2150
        {
            get
            {
                return SegnaleOUT.Livello2150.ValoreSePresente;
            }
        }
    }
}
