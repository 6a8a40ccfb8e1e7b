/*
 * Holds one installation's descriptive and quote data, round-trips it through attributes of an XML
 * node and reports which required fields are missing. Copy and Clone duplicate every field. The
 * contact object itself is never shared: its values pass through Recapito.Copy. Clone also carries
 * over Id, which Copy leaves alone. Save and Load mirror each other: the same Res names are used
 * as attributes on the given node, and the contact details go into a child element that Load looks
 * up by name. ValidateData only reads state, so it can run at any time.
 */
using System;
using System.Xml;

namespace Applicazione.Common {
    /// <summary>
    /// Classe che descrive le sezioni del progetto in termini di denominazione, descrizione e recapito
    /// </summary>
    public class DatiImpianto : EntityBase {
        /// <summary>
        /// Starts as the localized default text from the language resources, while every other text
        /// field starts as string.Empty.
        /// </summary>
        string denominazione = Applicazione.Language.ResDatiImpianto.Denominazione;
        string descrizione = string.Empty;
        /// <summary>
        /// Created with the instance, but the setter can replace it, even with null; Save and Load
        /// both handle a null Recapito.
        /// </summary>
        Recapito recapito = new Recapito();
        string descrizioneTipoIntervento = string.Empty;
        string descrizioneTipoUtenza = string.Empty;
        string descrizioneDestinazioneUso = string.Empty;
        string posizionamentoComponenti = string.Empty;
        string numeroPreventivo = string.Empty;
        /// <summary>
        /// Defaults to the moment the object is built, including the time of day, not only the
        /// date.
        /// </summary>
        DateTime dataPreventivo = DateTime.Now;
        string agenzia = string.Empty;
        string regione = string.Empty;
        string riferimento = string.Empty;
        string nomeDistributore = string.Empty;
        /// <summary>
        /// Costruttore delle classe
        /// </summary>
        public DatiImpianto() { }
        /// <summary>
        /// Denominazione dell'impianto
        /// </summary>
        public string Denominazione {
            get { return denominazione; }
            set { denominazione = value; }
        }
        /// <summary>
        /// Descrizione dell'impianto dal punto di vista del contesto, degli interventi richiesti e del posizionamento dei componenti
        /// Una descrizione per singolo stabile
        /// </summary>
        public string Descrizione {
            get { return descrizione; }
            set { descrizione = value;  }
        }
        /// <summary>
        /// Recapito dell'impianto (indirizzo, telefono, mail, ecc.)
        /// </summary>
        public Recapito Recapito {
            get { return recapito; }
            set { recapito = value; }
        }

        /// <summary>
        /// Testo della descrizione del tipo di intervento
        /// </summary>
        public string DescrizioneTipoIntervento {
            get { return descrizioneTipoIntervento; }
            set { descrizioneTipoIntervento = value; }
        }
        public string DescrizioneTipoUtenza
        {
            get { return descrizioneTipoUtenza; }
            set { descrizioneTipoUtenza = value; }
        }
        public string DescrizioneDestinazioneUso
        {
            get { return descrizioneDestinazioneUso; }
            set { descrizioneDestinazioneUso = value; }
        }
        public string PosizionamentoComponenti {
            get { return posizionamentoComponenti; }
            set { posizionamentoComponenti = value; }
        }

        public string NumeroPreventivo
        {
            get { return numeroPreventivo; }
            set { numeroPreventivo = value; }
        }

        public DateTime DataPreventivo
        {
            get { return dataPreventivo; }
            set { dataPreventivo = value; }
        }
        /// <summary>
        /// Read-only text form of DataPreventivo, formatted on every read with the application's
        /// date format; it has no backing field, so it is neither copied nor saved.
        /// </summary>
        public string DataPreventivoTxt {
            get { return DataPreventivo.ToString(Applicazione.Formats.Format.Date); }
        }
        public string Agenzia {
            get { return agenzia; }
            set { agenzia = value; }
        }
        public string Regione
        {
            get { return regione; }
            set { regione = value; }
        }
        public string Riferimento
        {
            get { return riferimento; }
            set { riferimento = value; }
        }
        public string NomeDistributore
        {
            get { return nomeDistributore; }
            set { nomeDistributore = value; }
        }

        /// <summary>
        /// Overwrites every field of this instance with the values of datiImpianto except Id.
        /// Recapito is filled through its own Copy instead of being assigned, so the two objects
        /// keep separate contact instances.
        /// </summary>
        public void Copy(DatiImpianto datiImpianto) {
            Denominazione = datiImpianto.Denominazione;
            Descrizione = datiImpianto.Descrizione;
            Recapito.Copy(datiImpianto.Recapito);
            DescrizioneTipoIntervento = datiImpianto.DescrizioneTipoIntervento;
            DescrizioneTipoUtenza = datiImpianto.DescrizioneTipoUtenza;
            DescrizioneDestinazioneUso = datiImpianto.DescrizioneDestinazioneUso;
            PosizionamentoComponenti = datiImpianto.PosizionamentoComponenti;
            NumeroPreventivo = datiImpianto.NumeroPreventivo;
            Agenzia = datiImpianto.Agenzia;
            Regione = datiImpianto.Regione;
            Riferimento = datiImpianto.Riferimento;
            NomeDistributore = datiImpianto.NomeDistributore;
            DataPreventivo = datiImpianto.DataPreventivo;
        }

        public DatiImpianto Clone() {
            // Id is set here because Copy does not transfer it; without this the clone would not
            // share the source's Id.
            DatiImpianto datiImpianto = new DatiImpianto() { Id = this.Id };
            datiImpianto.Copy(this);
            return datiImpianto;
        }
        public void Save(XmlNode xmlNode) {
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.ID, this.Id);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.Denominazione, this.Denominazione);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.Descrizione, this.Descrizione);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.DescrizioneTipoIntervento, this.DescrizioneTipoIntervento);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.DescrizioneTipoUtenza, this.DescrizioneTipoUtenza);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.DescrizioneDestinazioneUso, this.DescrizioneDestinazioneUso);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.PosizionamentoComponenti, this.PosizionamentoComponenti);
            // The child named by Res.DatiRecapito is created and appended even when Recapito is
            // null, so a saved node always holds that element, empty in that case.
            XmlNode recapitoNode = Utils.XmlUtils.CreateNode(xmlNode, Res.DatiRecapito);
            if (this.Recapito != null) {
                this.Recapito.Save(recapitoNode);
            }
            xmlNode.AppendChild(recapitoNode);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.NumeroPreventivo, this.NumeroPreventivo);
            // Passed as a DateTime from the backing field, so its stored text form is decided by
            // the XML helper, not by DataPreventivoTxt.
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.DataPreventivo, this.dataPreventivo);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.Agenzia, this.Agenzia);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.Regione, this.Regione);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.Riferimento, this.Riferimento);
            Utils.XmlUtils.WriteNodeAttribute(xmlNode, Res.NomeDistributore, this.NomeDistributore);

        }
        public void Load(XmlNode xmlNode) {
            this.Id = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.ID);
            this.Denominazione = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.Denominazione);
            this.Descrizione = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.Descrizione);
            this.DescrizioneTipoIntervento = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.DescrizioneTipoIntervento);
            this.DescrizioneTipoUtenza = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.DescrizioneTipoUtenza);
            this.DescrizioneDestinazioneUso = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.DescrizioneDestinazioneUso);
            this.PosizionamentoComponenti = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.PosizionamentoComponenti);
            // Replaces a null Recapito before reading, so Copy and Save find an instance
            // afterwards even if the contact child is absent.
            if (this.Recapito==null) {
                this.Recapito = new Recapito();
            }
            // XmlNode's string indexer returns the first child element with that name, or null;
            // when it is missing, the existing contact values are kept, not cleared.
            XmlNode nodeRecapito = xmlNode[Res.DatiRecapito];
            if (nodeRecapito != null) {
                this.Recapito.Load(nodeRecapito);
            }
            this.NumeroPreventivo = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.NumeroPreventivo);
            // DateTime.Now is supplied as the third argument, the same value a new instance starts
            // with.
            this.dataPreventivo = Utils.XmlUtils.ReadDateAttribute(xmlNode, Res.DataPreventivo, DateTime.Now);
            this.Agenzia = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.Agenzia);
            this.Regione = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.Regione);
            this.Riferimento = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.Riferimento);
            this.NomeDistributore = Utils.XmlUtils.ReadStringAttribute(xmlNode, Res.NomeDistributore);
        }
        /// <summary>
        /// Returns one localized message per missing required field, each ending in a newline, or
        /// string.Empty when nothing is missing. A field counts as missing only when it equals
        /// string.Empty exactly, so whitespace-only text passes. Example: a non-empty Denominazione
        /// with empty Descrizione and NumeroPreventivo gives two lines, the description message
        /// first, then the quote number message.
        /// </summary>
        public string ValidateData() {
            string error = string.Empty;
            if (Denominazione==string.Empty) {
                error += Applicazione.Language.ResCtrlDatiImpianto.DenominazioneObbligatoria + Environment.NewLine;
            }
            if (descrizione == string.Empty) {
                error += Applicazione.Language.ResCtrlDatiImpianto.DescrizioneObbligatoria + Environment.NewLine;
            }
            if (this.NumeroPreventivo == string.Empty) {
                error += Applicazione.Language.ResCtrlDatiImpianto.NumeroPreventivoObbligatorio + Environment.NewLine;
            }
            return error;
        }
    }
}
