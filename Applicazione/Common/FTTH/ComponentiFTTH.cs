/*
 * Groups the fibre-to-the-home parts of one installation: an attic box, a basement box, one box
 * per apartment and the multi-fibre cable between attic and basement. It counts and lists the
 * optical receivers across the apartment boxes and finds the box that holds a given receiver. Save
 * writes the BOX_SOTTOTETTO, BOX_SCANTINATO and BOX_APPARTAMENTI elements plus a cable-code
 * attribute, and Load reads the same layout. Both pass one shared list of nodes on to every box,
 * so an Id written in one box can be resolved in a later one.
 */
using Applicazione.Common.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common.FTTH
{
    public class ComponentiFTTH
    {
        public List<BoxAppartamento> ListaBoxAppartamenti
        {
            get;
            set;
        }

        /// <summary>
        /// Both building boxes and the list are created here and are never null afterwards, so
        /// Clear and Load call them without checks.
        /// </summary>
        public ComponentiFTTH(Impianto impianto)
            : base()
        {
            this.Impianto = impianto;
            this.BoxSottotetto = new BoxSottotetto(impianto);
            this.BoxScantinato = new BoxScantinato(impianto);
            this.ListaBoxAppartamenti = new List<BoxAppartamento>();
        }

        public Impianto Impianto
        {
            get;
            set;
        }

        public BoxSottotetto BoxSottotetto
        {
            get;
            set;
        }

        public BoxScantinato BoxScantinato
        {
            get;
            set;
        }

        public Archivi.Common.DeFibraOttica CavoMultifibraSottotettoScantinato
        {
            get;
            set;
        }

        #region Ricevitori Ottici
        /// <summary>
        /// Counts the apartment boxes that have a SAT1 receiver. For example, with three boxes of
        /// which two have one, the result is 2.
        /// </summary>
        public int NumeroRicevitoriSAT1
        {
            get
            {
                return this.ListaBoxAppartamenti.Count(x => x.RicevitoreSAT1 != null);
            }
        }

        public int NumeroRicevitoriSAT2
        {
            get
            {
                return this.ListaBoxAppartamenti.Count(x => x.RicevitoreSAT2 != null);
            }
        }

        public int NumeroRicevitoriTV
        {
            get
            {
                return this.ListaBoxAppartamenti.Count(x => x.RicevitoreTV != null);
            }
        }

        /// <summary>
        /// Lists the SAT1 receivers in the order of ListaBoxAppartamenti, leaving out boxes that
        /// have none. GetRicevitoriSAT2 and GetRicevitoriTV follow the same pattern.
        /// </summary>
        public List<Node> GetRicevitoriSAT1()
        {
            List<Node> ricevitoriSAT1 = new List<Node>();
            foreach (BoxAppartamento boxAppartamento in this.ListaBoxAppartamenti)
            {
                if (boxAppartamento.RicevitoreSAT1 != null)
                {
					ricevitoriSAT1.Add(boxAppartamento.RicevitoreSAT1);
                }
            }

            return ricevitoriSAT1;
        }

        public List<Node> GetRicevitoriSAT2()
        {
            List<Node> ricevitoriSAT2 = new List<Node>();
            foreach (BoxAppartamento boxAppartamento in this.ListaBoxAppartamenti)
            {
                if (boxAppartamento.RicevitoreSAT2 != null)
                {
                    ricevitoriSAT2.Add(boxAppartamento.RicevitoreSAT2);
                }
            }

            return ricevitoriSAT2;
        }

        public List<Node> GetRicevitoriTV()
        {
            List<Node> ricevitoriTV = new List<Node>();
            foreach (BoxAppartamento boxAppartamento in this.ListaBoxAppartamenti)
            {
                if (boxAppartamento.RicevitoreTV != null)
                {
                    ricevitoriTV.Add(boxAppartamento.RicevitoreTV);
                }
            }

            return ricevitoriTV;
        }

        /// <summary>
        /// Compares the node with == against all three slots of each box and returns the first box
        /// that matches, or null if none does.
        /// </summary>
        public BoxAppartamento GetBoxAppartamento(NodeRicevitoreOttico nodeRicevitore)
        {
            return this.ListaBoxAppartamenti.Find(x => x.RicevitoreSAT1 == nodeRicevitore || x.RicevitoreSAT2 == nodeRicevitore || x.RicevitoreTV == nodeRicevitore);
        }
        #endregion

        #region SL
        /// <summary>
        /// The two building boxes are cleared in place rather than replaced, so references to them
        /// held elsewhere stay valid.
        /// </summary>
        public void Clear()
        {
            this.CavoMultifibraSottotettoScantinato = null;
            this.ListaBoxAppartamenti.Clear();
            this.BoxSottotetto.Clear();
            this.BoxScantinato.Clear();
        }

        /// <summary>
        /// Any section missing from the XML leaves the matching part as it was. The apartment list
        /// is replaced only when BOX_APPARTAMENTI is present.
        /// </summary>
        public virtual void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            XmlElement xmlNodeBoxSottotetto = xmlNode["BOX_SOTTOTETTO"];
            if (xmlNodeBoxSottotetto != null)
            {
                this.BoxSottotetto.Load(xmlNodeBoxSottotetto, documento, nodiDeserializzati);
            }

            XmlElement xmlNodeBoxScantinato = xmlNode["BOX_SCANTINATO"];
            if (xmlNodeBoxScantinato != null)
            {
                this.BoxScantinato.Load(xmlNodeBoxScantinato, documento, nodiDeserializzati);
            }

            XmlElement xmlNodeBoxAppartamenti = xmlNode["BOX_APPARTAMENTI"];
            if (xmlNodeBoxAppartamenti != null)
            {
                this.ListaBoxAppartamenti.Clear();
                // Every child of BOX_APPARTAMENTI is loaded as a box, whatever its name. Each new
                // box is built with this.Impianto, not with documento.Impianto.
                foreach (XmlNode xmlNodeBox in xmlNodeBoxAppartamenti.ChildNodes)
                {
					var boxAppartamento = new BoxAppartamento (this.Impianto);
					boxAppartamento.Load (xmlNodeBox, documento, nodiDeserializzati);
					this.ListaBoxAppartamenti.Add (boxAppartamento);
                }
            }

            // The cable code is resolved through the document and cast with as, so a code that is
            // missing, unknown or not a DeFibraOttica leaves the cable null.
            this.CavoMultifibraSottotettoScantinato = Archivi.Biz.DataElementHelper.GetDataElement(documento, XmlNodeHelper.GetAttributeString(xmlNode, "CAVO_MULTIFIBRA_SOTTOTETTO_SCANTINATO_CODICE")) as Archivi.Common.DeFibraOttica;
        }

        /// <summary>
        /// The three box sections are always written, even when the apartment list is empty. The
        /// cable attribute is written only when a cable is set.
        /// </summary>
        public virtual void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            XmlNode xmlNodeBoxSottotetto = Utilita.XmlAppendChild(xmlNode, "BOX_SOTTOTETTO");
            this.BoxSottotetto.Save(xmlNodeBoxSottotetto, nodiSerializzati);
            XmlNode xmlNodeBoxSottotettoC = xmlNode.AppendChild(xmlNodeBoxSottotetto);
            XmlNode xmlNodeBoxScantinato = Utilita.XmlAppendChild(xmlNode, "BOX_SCANTINATO");
            this.BoxScantinato.Save(xmlNodeBoxScantinato, nodiSerializzati);
            XmlNode xmlNodeBoxScantinatoC = xmlNode.AppendChild(xmlNodeBoxScantinato);
            XmlNode xmlNodeBoxAppartamenti = Utilita.XmlAppendChild(xmlNode, "BOX_APPARTAMENTI");
            foreach (BoxAppartamento boxAppartamento in this.ListaBoxAppartamenti)
            {
                XmlNode xmlNodeBox = Utilita.XmlAppendChild(xmlNodeBoxAppartamenti, "BOX");
                boxAppartamento.Save(xmlNodeBox, nodiSerializzati);
                XmlNode xmlNodeBoxC = xmlNodeBoxAppartamenti.AppendChild(xmlNodeBox);
            }
            XmlNode xmlNodeBoxAppartamentiC = xmlNode.AppendChild(xmlNodeBoxAppartamenti);

            if (this.CavoMultifibraSottotettoScantinato != null)
            {
                XmlNodeHelper.SetAttribute(xmlNode, "CAVO_MULTIFIBRA_SOTTOTETTO_SCANTINATO_CODICE", this.CavoMultifibraSottotettoScantinato.Codice);
            }
        }
        #endregion
    }
}
