/*
 * Gathers the parts of a quote document and writes them to, or reads them from, child nodes of one
 * XML root. Every part field is marked NonSerialized, so binary serialization of the object
 * carries none of them, and the XML methods are how they persist. The constructor creates every
 * part. ReadXml therefore reads into those existing instances, except for the archive, which it
 * replaces. Both XML methods call the base class first. When IsArchivio is true, they handle only
 * the archive beyond the base.
 */
namespace Installation
{
    using System;
    using System.IO;
    using System.Xml;

    [Serializable]
    public class QuoteDocument : CountryVersion
    {
        #region campi

        [NonSerialized]
        private InstallationData datiImpianto;

        [NonSerialized]
        private LegalEntity committente;

        [NonSerialized]
        private TechnicianProfile tecnico;

        [NonSerialized]
        private Plant impianto;

        [NonSerialized]
        private InstallationModel riepilogo;

        [NonSerialized]
        private TubeDataSet sostegnoDiAntenna;

        [NonSerialized]
        private PrintSet datiStampeDocumenti;

        [NonSerialized]
        private CatalogDocument archivio;

        [NonSerialized]
        private EstimateDocument preventivo;

        /// <summary>
        /// The only part field with an initializer; the constructor does not replace it, and
        /// neither WriteXml nor ReadXml writes or reads it.
        /// </summary>
        [NonSerialized]
        private AccessorySupport computoMetrico = new AccessorySupport();
        #endregion

        #region costruttore

        /// <summary>
        /// Order matters: Riepilogo is built from Impianto, so Impianto must already exist; Plant
        /// also receives this document.
        /// </summary>
        public QuoteDocument() : base ()
        {
            DatiImpianto = new InstallationData();
            Committente = new LegalEntity();
            Tecnico = new TechnicianProfile();
            Impianto = new Plant(this);
            Riepilogo = new InstallationModel(Impianto);
            SostegnoDiAntenna = new TubeDataSet();
            DatiStampeDocumenti = new PrintSet();
            Archivio= new CatalogDocument();
            Preventivo = new EstimateDocument();
        }

        #endregion costruttore

        #region proprietà
        public InstallationData DatiImpianto
        {
            get
            {
                return datiImpianto;
            }
            set
            {
                datiImpianto = value;
            }
        }

        public LegalEntity Committente
        {
            get
            {
                return committente;
            }
            set
            {
                committente = value;
            }
        }

        public TechnicianProfile Tecnico
        {
            get
            {
                return tecnico;
            }
            set
            {
                tecnico = value;
            }
        }

        public Plant Impianto
        {
            get
            {
                return impianto;
            }
            set
            {
                impianto = value;
            }
        }

        internal InstallationModel Riepilogo
        {
            get
            {
                return riepilogo;
            }
            set
            {
                riepilogo = value;
            }
        }

        internal TubeDataSet SostegnoDiAntenna
        {
            get
            {
                return sostegnoDiAntenna;
            }
            set
            {
                sostegnoDiAntenna = value;
            }
        }

        internal PrintSet DatiStampeDocumenti
        {
            get
            {
                return datiStampeDocumenti;
            }
            set
            {
                datiStampeDocumenti = value;
            }
        }

        public CatalogDocument Archivio
        {
            get
            {
                return archivio;
            }
            set
            {
                archivio = value;
            }
        }

        internal EstimateDocument Preventivo
        {
            get
            {
                return preventivo;
            }
            set
            {
                preventivo = value;
            }
        }
        public AccessorySupport ComputoMetrico
        {
            get
            {
                return computoMetrico;
            }
            set
            {
                computoMetrico = value;
            }
        }
        /// <summary>
        /// Each path property is recomputed from FolderPathBase on every access, so it follows any
        /// later change to the base folder.
        /// </summary>
        public string FilePathVersionInfo
        {
            get 
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FileVersione);
            }
        }

        public string FilePathDocumentoXml
        {
            get
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FileDocumento);
            }
        }

        public string FilePathPreventivoDCF
        {
            get
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FilePreventivoDCF);
            }
        }

        public string FilePathPreventivoTempDCF
        {
            get
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FilePreventivoTempDCF);
            }
        }

        public string FolderPathStampe
        {
            get
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FolderStampe);
            }
        }

        public string FolderPathImmagini
        {
            get
            {
                return Path.Combine(FolderPathBase, QuoteDocumentResources.FolderImmagini);
            }
        }

        #endregion proprietà
        #region metodi

        /// <summary>
        /// The archive node is written whenever an archive exists, archive documents included;
        /// every other part depends on IsArchivio being false.
        /// </summary>
        public override void WriteXml(XmlNode xmlNodeRadice)
        {
            base.WriteXml(xmlNodeRadice);
            if (archivio != null)
            {
                // Each node from XmlHelper.AddChildNode is filled and then passed to AppendChild;
                // AppendChild moves a node already in the tree to the last position, so the
                // children end up in the order written here.
                XmlNode Archivionode = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Archivio.cNodoDocumentiArchiviati);
                this.archivio.SaveToXml(Archivionode);
                XmlNode nodoArchivio = xmlNodeRadice.AppendChild(Archivionode);
            }
            if (!this.IsArchivio)
            {
                // For the client, technician, installation data and print data, the element is
                // added even when the object is null, with nothing written into it.
                XmlNode XmlNodoCommittente = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Common.cNodoCommittente);
                if (committente != null)
                {
                    committente.WriteXml(XmlNodoCommittente);
                }
                XmlNode nodoCommittente = xmlNodeRadice.AppendChild(XmlNodoCommittente);
                XmlNode XmlNodoTecnico = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Common.cNodoTecnico);
                if (tecnico != null)
                {
                    tecnico.WriteXml(XmlNodoTecnico);
                }
                XmlNode nodoTecnico = xmlNodeRadice.AppendChild(XmlNodoTecnico);
                XmlNode XmlNodoDatiImpianto = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.DatiImpianto.cNodoDatiImpianto);
                if (datiImpianto != null)
                {
                    datiImpianto.WriteXml(XmlNodoDatiImpianto);
                }
                XmlNode nodoDatiImpianto = xmlNodeRadice.AppendChild(XmlNodoDatiImpianto);
                XmlNode XmlNodoImpianto = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Impianto.cNodoImpianto);
                // Impianto, SostegnoDiAntenna and Preventivo are written without a null check, so
                // each must be set or a NullReferenceException is thrown.
                this.impianto.WriteXml(XmlNodoImpianto);
                XmlNode nodoImpianto = xmlNodeRadice.AppendChild(XmlNodoImpianto);
                XmlNode XmlNodoSostegnoDiAntenna = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Impianto.cNodoSostegnoDiAntenna);
                this.sostegnoDiAntenna.WriteXml(XmlNodoSostegnoDiAntenna);
                xmlNodeRadice.AppendChild(XmlNodoSostegnoDiAntenna);

                XmlNode XmlDatiStampeDocumenti = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.DatiStampeDocumenti.cDatiStampeDocumenti);
                if (datiStampeDocumenti != null)
                {
                    datiStampeDocumenti.WriteXml(XmlDatiStampeDocumenti);
                }
                XmlNode nodoDatiStampeDocumenti = xmlNodeRadice.AppendChild(XmlDatiStampeDocumenti);
                XmlNode XmlNodoPreventivo = XmlHelper.AddChildNode(xmlNodeRadice, Costanti.Preventivo.cNodoPreventivo);
                this.Preventivo.WriteXml(XmlNodoPreventivo);
                XmlNode nodoPreventivo = xmlNodeRadice.AppendChild(XmlNodoPreventivo);
            }
        }

        /// <summary>
        /// VersioneAppFile goes only to the base reader; the parts below are read the same way for
        /// every file version.
        /// </summary>
        public override void ReadXml(XmlNode xmlNodeRadice, decimal VersioneAppFile)
        {
            base.ReadXml(xmlNodeRadice, VersioneAppFile);
            // The XmlNode indexer returns the first child element with that name, or null; a
            // missing element leaves the matching part as it was.
            XmlElement Archivio = (XmlElement)xmlNodeRadice[Costanti.Archivio.cNodoDocumentiArchiviati];
            if (Archivio != null)
            {
                // Only the archive is replaced by a fresh instance before loading. When its
                // element is absent, the existing archive is kept. It must not be null, because
                // TipoDocumento is copied into it next.
                this.archivio = new CatalogDocument();
                this.archivio.LoadFromXml(Archivio);
            }
            // TipoDocumento is copied after base.ReadXml has run, whether or not an archive node
            // was found.
            this.archivio.TipoDocumento = this.TipoDocumento;
            if (!this.IsArchivio)
            {
                // Each part reads into the instance built by the constructor or set earlier, so
                // anything a part's ReadXml leaves untouched keeps its earlier value.
                XmlElement XmlNodoCommittente = (XmlElement)xmlNodeRadice[Costanti.Common.cNodoCommittente];
                if (XmlNodoCommittente != null)
                {
                    this.committente.ReadXml(XmlNodoCommittente);
                }
                XmlElement XmlNodoTecnico = (XmlElement)xmlNodeRadice[Costanti.Common.cNodoTecnico];
                if (XmlNodoTecnico != null)
                {
                    tecnico.ReadXml(XmlNodoTecnico);
                }
                XmlElement XmlNodoDatiImpianto = (XmlElement)xmlNodeRadice[Costanti.DatiImpianto.cNodoDatiImpianto];
                if (XmlNodoDatiImpianto != null)
                {
                    datiImpianto.ReadXml(XmlNodoDatiImpianto);
                }
                XmlElement XmlNodoImpianto = (XmlElement)xmlNodeRadice[Costanti.Impianto.cNodoImpianto];
                if (XmlNodoImpianto != null)
                {
                    // The plant reader also receives this document, matching what the constructor
                    // passes to Plant.
                    impianto.ReadXml(XmlNodoImpianto, this);
                }
                XmlElement XmlNodoSostegnoAntenna = (XmlElement)xmlNodeRadice[Costanti.Impianto.cNodoSostegnoDiAntenna];
                if (XmlNodoSostegnoAntenna != null)
                {
                    sostegnoDiAntenna.ReadXml(XmlNodoSostegnoAntenna);
                }
                XmlElement XmlNodoDatiStampeDocumenti = (XmlElement)xmlNodeRadice[Costanti.DatiStampeDocumenti.cDatiStampeDocumenti];
                if (XmlNodoDatiStampeDocumenti != null)
                {
                    // Stampe is emptied before reading, so entries from construction or an earlier
                    // load do not remain alongside those read now.
                    datiStampeDocumenti.Stampe.Clear();
                    datiStampeDocumenti.ReadXml(XmlNodoDatiStampeDocumenti);
                }
                XmlElement XmlNodoPreventivo = (XmlElement)xmlNodeRadice[Costanti.Preventivo.cNodoPreventivo];
                if (XmlNodoPreventivo != null)
                {
                    this.Preventivo.ReadXml(XmlNodoPreventivo);
                }
            }
        }
        #endregion metodi
    }
}
