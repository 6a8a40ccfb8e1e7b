/*
 * Holds every part of an installation document and moves it to and from XML. The constructor
 * creates each part, so no part starts as null. Impianto receives the document itself, and
 * Riepilogo is built on that Impianto, so Impianto must be created first. Save writes the base
 * data, then an Archivio element if one is set, then one child element per part unless the
 * document is an archive. Load mirrors that order, reading each part only when its element exists,
 * so parts missing from the file keep their defaults. The path properties build file and folder
 * locations under FolderPathBase.
 */
using System.Xml;


using Applicazione.Common;
using Applicazione.Global;

namespace Applicazione
{
	public class Documento : DocumentoBase
	{
		public DatiImpianto DatiImpianto { get; set; }

		public Applicazione.Committente Committente { get; set; }

		public Applicazione.Tecnico Tecnico { get; set; }

		public Applicazione.Common.Impianto Impianto { get; set; }

		internal Riepilogo Riepilogo { get; set; }

		/// <summary>
		/// Dati del sostegno per le antenne
		/// </summary>
		internal SostegnoPerAntenne SostegnoDiAntenna { get; set; }

		/// <summary>
		/// Dati del progetto salvati per poter generare la stampa
		/// </summary>
		internal DatiStampe DatiStampeDocumenti { get; set; }

		/// <summary>
		/// Dati dell'archivio a cui è associato
		/// </summary>
		public Applicazione.Common.Archivio Archivio { get; set; }

		/// <summary>
		/// Preventivo associato
		/// </summary>
		internal Preventivo Preventivo { get; set; }

		/// <summary>
		/// Save and Load in this class never write or read this value, so it keeps whatever it
		/// holds in memory.
		/// </summary>
		public ComputoMetrico ComputoMetrico { get; set; } = new ComputoMetrico();

		public Documento() : base()
		{
			this.DatiImpianto = new Common.DatiImpianto();

			this.Committente = new Applicazione.Committente();

			this.Tecnico = new Applicazione.Tecnico();

			// Impianto is given the owning document, and the Riepilogo on the next step depends on
			// it, so these two lines must stay in this order.
			this.Impianto = new Common.Impianto(this);

			this.Riepilogo = new Common.Riepilogo(this.Impianto);

			this.SostegnoDiAntenna = new SostegnoPerAntenne();

			this.DatiStampeDocumenti = new DatiStampe();

			this.Archivio = new Common.Archivio();

            this.Preventivo = new Common.Preventivo();
        }


		/// <summary>
		/// Each path is recomputed on every read from FolderPathBase and a fixed name from
		/// resources, so it follows any change to FolderPathBase.
		/// </summary>
		public string FilePathVersionInfo
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FileVersione);
			}
		}

		public string FilePathDocumentoXml
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FileDocumento);
			}
		}

		public string FilePathPreventivoDCF
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FilePreventivoDCF);
			}
		}

		public string FilePathPreventivoTempDCF
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FilePreventivoTempDCF);
			}
		}

		public string FolderPathStampe
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FolderStampe);
			}
		}

		public string FolderPathImmagini
		{
			get
			{
                return System.IO.Path.Combine(this.FolderPathBase, Resources.FileDoc.FolderImmagini);
			}
		}

		public override void Save(XmlNode xmlNode)
		{
			// Base data comes first, so the child elements added below always follow it inside
			// xmlNode.
			base.Save(xmlNode);

			// Aggiungo i dati dell'archivio
			if (this.Archivio != null)
			{
				XmlNode archivioNode = xmlNode.AddNode("Archivio");

				this.Archivio.Save(archivioNode);

				xmlNode.AppendChild(archivioNode);
			}

			// Se il file non è un archivio allora salvo il documento
			if (this.IsArchivio == false)
			{
				XmlNode committenteNode = xmlNode.AddNode("Committente");

				if (this.Committente != null) this.Committente.Save(committenteNode);

				XmlNode committenteXmlNode = xmlNode.AppendChild(committenteNode);

				XmlNode tecnicoNode = xmlNode.AddNode("Tecnico");

				if (this.Tecnico != null) this.Tecnico.Save(tecnicoNode);

				XmlNode tecnicoXmlNode = xmlNode.AppendChild(tecnicoNode);

				XmlNode datiImpiantoNode = xmlNode.AddNode("DatiImpianto");

				if (this.DatiImpianto != null) this.DatiImpianto.Save(datiImpiantoNode);

				XmlNode datiImpiantoXmlNode = xmlNode.AppendChild(datiImpiantoNode);

				XmlNode impiantoNode = xmlNode.AddNode("Impianto");

				// Impianto, SostegnoDiAntenna and Preventivo are saved without a null check, so
				// they are expected to keep the instances the constructor set.
				this.Impianto.Save(impiantoNode);

				xmlNode.AppendChild(impiantoNode);


				XmlNode sostegnoDiAntennaNode = xmlNode.AddNode("SostegnoDiAntenna");

				this.SostegnoDiAntenna.Save(sostegnoDiAntennaNode);

				xmlNode.AppendChild(sostegnoDiAntennaNode);


				XmlNode datiStampeDocumentiNode = xmlNode.AddNode("DatiStampeDocumenti");

				if (this.DatiStampeDocumenti != null) this.DatiStampeDocumenti.Save(datiStampeDocumentiNode);

				XmlNode datiStampeXmlNode = xmlNode.AppendChild(datiStampeDocumentiNode);

				XmlNode preventivoNode = xmlNode.AddNode("Preventivo");

                this.Preventivo.Save(preventivoNode);

                xmlNode.AppendChild(preventivoNode);
			}

		}

		public override void Load(XmlNode xmlNode, decimal fileVersion)
		{
			// fileVersion is passed only to the base class and is not used by the parts loaded
			// here.
			base.Load(xmlNode, fileVersion);

			// Carico i dati dell'archivio se presenti
			XmlNode archivioNode = xmlNode["Archivio"];

			if (archivioNode != null)
			{
				// A fresh Archivio replaces the current one before loading, so no earlier values
				// remain. If the element is absent, the existing instance is kept.
				this.Archivio = new Common.Archivio();

				this.Archivio.Load(archivioNode);
			}
			// The document type read by the base load is copied onto Archivio in both cases.
			this.Archivio.TipoDocumento = this.TipoDocumento;

			if (this.IsArchivio == false)
			{
                XmlNode committenteNode = xmlNode["Committente"];

                // Each part loads only when its element exists; otherwise it keeps its current
                // values.
                if (committenteNode != null) this.Committente.Load(committenteNode);

                XmlNode tecnicoNode = xmlNode["Tecnico"];

                if (tecnicoNode != null) this.Tecnico.Load(tecnicoNode);

				XmlNode datiImpiantoNode = xmlNode["DatiImpianto"];

                if (datiImpiantoNode != null) this.DatiImpianto.Load(datiImpiantoNode);

				XmlNode impiantoNode = xmlNode["Impianto"];

				// Like the constructor, Impianto.Load receives the owning document.
				if (impiantoNode != null) this.Impianto.Load(impiantoNode, this);


				XmlNode sostegnoDiAntennaNode = xmlNode["SostegnoDiAntenna"];

				if (sostegnoDiAntennaNode != null) this.SostegnoDiAntenna.Load(sostegnoDiAntennaNode);


				XmlNode datiStampeDocumentiNode = xmlNode["DatiStampeDocumenti"];

				if (datiStampeDocumentiNode != null)
				{
					// Entries already in the Stampe list are dropped before loading.
					this.DatiStampeDocumenti.Stampe.Clear();

					this.DatiStampeDocumenti.Load(datiStampeDocumentiNode);
				}

                XmlElement preventivoNode = xmlNode["Preventivo"];

                if (preventivoNode != null)
                {
                    this.Preventivo.Load(preventivoNode);
                }
            }
		}

	}
}
