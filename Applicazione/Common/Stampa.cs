/*
 * Describes one printable document: its kind, whether it was generated, its description and file
 * name, the print and compilation dates and a place code. Formatted text views of the dates are
 * also provided. Copy and Clone duplicate these values, and Save and Load write and read each one
 * as a named XML value. The kind is stored as its integer value.
 */
using System;

namespace Applicazione.Common
{
    public class Stampa : EntityBase
    {
        /// <summary>
        /// Saved as integers, so existing values must keep their order. Inserting or reordering
        /// members would change the kind that old files load as.
        /// </summary>
        public enum TipiStampe
        {
            GENERALE,
            RELAZIONE_TECNICA,
            PREVENTIVO,
            DICHIARAZIONE3708,
            PianificazioneAntenna
        }
       

        private Boolean generata;
        private TipiStampe tipoStampa;
        private string descrizione = string.Empty;
        private string fileName = string.Empty;
        private DateTime dataDiStampa = DateTime.Now;

        private String codiceComuneDiStampa = string.Empty;

        private DateTime dataCompilazione = DateTime.Now;

        public Stampa()
            : base()
        {
        }
		
		public TipiStampe TipoStampa
        {
            get { return tipoStampa; }
            set { tipoStampa = value; }
        }

        public bool Generata
        {
            get { return generata; }
            set { generata = value; }
        }

		public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public DateTime DataDiStampa
        {
            get { return dataDiStampa; }
            set { dataDiStampa = value; }
        }
        public string DataDiStampaTxt
        {
            get
            {
                // Formats the print date with the application's shared Format.Date pattern.
                return DataDiStampa.ToString(Formats.Format.Date);
            }
        }

        public string CodiceComuneDiStampa
        {
            get { return codiceComuneDiStampa; }
            set { codiceComuneDiStampa = value; }
        }


        public DateTime DataCompilazione
        {
            get { return dataCompilazione; }
            set { dataCompilazione = value; }
        }
        /// <summary>
        /// Empty until the document is generated. After that it is the compilation date and time
        /// formatted with Format.DateOreText.
        /// </summary>
        public string CompilazioneTxt
        {
            get
            {
                string text = string.Empty;
                if (generata)
                    text = dataCompilazione.ToString(Formats.Format.DateOreText);
                return text;
            }
        }


        /// <summary>
        /// Copies the field values but not the Id, so Copy in DatiStampe can update a matched entry
        /// without changing its identity.
        /// </summary>
        public void Copy(Stampa stampa)
        {
            this.generata = stampa.generata;
            this.tipoStampa = stampa.tipoStampa;
            this.descrizione = stampa.descrizione;
            this.fileName = stampa.fileName;
            this.dataDiStampa = stampa.dataDiStampa;
            this.codiceComuneDiStampa = stampa.codiceComuneDiStampa;
            this.dataCompilazione = stampa.dataCompilazione;
        }

        /// <summary>
        /// Copy leaves the Id alone, so it is set here afterwards. This gives the clone the same
        /// identity as the original, which Id matching in DatiStampe relies on.
        /// </summary>
        public Stampa Clone()
        {
            Stampa clone = new Stampa();
            clone.Copy(this);
            clone.Id = this.Id;
            return clone;
        }

        /// <summary>
        /// Virtual so that derived document kinds can add their own values. Each value gets its own
        /// XmlName key, and Load must read the same keys.
        /// </summary>
        public virtual void Save(System.Xml.XmlNode xmlNode)
        {
            Parser.AppendExtendedNode(xmlNode, XmlName.ID, Id);
            Parser.AppendExtendedNode(xmlNode, XmlName.GENERATA, generata);
            Parser.AppendExtendedNode(xmlNode, XmlName.TIPO_STAMPA, (int)tipoStampa);
            Parser.AppendExtendedNode(xmlNode, XmlName.DESCRIZIONE, descrizione);
            Parser.AppendExtendedNode(xmlNode, XmlName.FILENAME, fileName);
            Parser.AppendExtendedNode(xmlNode, XmlName.DATADISTAMPA, dataDiStampa);
            Parser.AppendExtendedNode(xmlNode, XmlName.CODICE_COMUNE_DI_STAMPA, codiceComuneDiStampa);
            Parser.AppendExtendedNode(xmlNode, XmlName.DATA_COMPILAZIONE, dataCompilazione);
        }

        public virtual void Load(System.Xml.XmlNode xmlNode)
        {
            Id = Parser.GetValue(xmlNode, XmlName.ID);
            generata = Parser.GetBool(xmlNode, XmlName.GENERATA);
            // The stored integer is cast straight back to TipiStampe, so it depends on the enum
            // order kept when saving.
            tipoStampa = (TipiStampe)Parser.GetInt(xmlNode, XmlName.TIPO_STAMPA);
            descrizione = Parser.GetValue(xmlNode, XmlName.DESCRIZIONE);
            fileName = Parser.GetValue(xmlNode, XmlName.FILENAME);
            dataDiStampa = Parser.GetDateTime(xmlNode, XmlName.DATADISTAMPA);
            codiceComuneDiStampa = Parser.GetValue(xmlNode, XmlName.CODICE_COMUNE_DI_STAMPA);
            dataCompilazione = Parser.GetDateTime(xmlNode, XmlName.DATA_COMPILAZIONE);

        }


    }
}
