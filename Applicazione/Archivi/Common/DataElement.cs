/*
 * Holds the catalogue record shared by every archive element: identity, descriptions, tariff code,
 * price, dimensions and image file, plus a selection flag, an update state and an archive kind.
 * Read-only properties turn these values into display strings, and AltriDati is the hook
 * subclasses override to add their own summary. Copy, Clone and Equals work on the record's
 * values. Save writes the fields to an XML node under fixed keys that Load reads back, so a
 * subclass extends both by calling the base method first and then handling its own keys.
 */
using Applicazione.Language;

namespace Applicazione.Archivi.Common
{
	/// <summary>
	/// Definisce l'elemento base di un archivio, comune a tutti.
	/// </summary>
	public class DataElement : Applicazione.Common.EntityBase
	{
		#region Costruttore

		/// <summary>
		/// Strings start empty rather than null, so FolderImmagini, MarcaCodice and Load's trimming
		/// work on a fresh object; subclasses overwrite TipoElemento after this runs.
		/// </summary>
		public DataElement()
		{
			Selezionato = false;
			StatoAggiornamentoArchivio = StatiAggiornamentoArchivio.NON_IN_FILE;
			TipoArchivio = TipiArchivio.ArchivioDocumento;
			TipoElemento = Tipi.AMPLIFICATORE_SAT;

			Codice = string.Empty;
			Marca = string.Empty;
			Serie = string.Empty;
			Descrizione = string.Empty;
			DescrizioneEstesa = string.Empty;
			CodiceTariffa = string.Empty;
			Prezzo = 0.0;
			Lunghezza = 0.0;
			Larghezza = 0.0;
			Altezza = 0.0;
			FileImmagine = string.Empty;
		}

		#endregion

		#region Enumeratori

		/// <summary>
		/// Stati di aggiornamento dell'elemento.
		/// </summary>
		public enum StatiAggiornamentoArchivio
		{
			/// <summary>
			/// Saved and loaded as its integer value, so reordering or inserting members changes
			/// the meaning of existing files.
			/// </summary>
			NON_IN_FILE,
			AGGIORNATO,
			NUOVO,
		}

		/// <summary>
		/// Tipo di elemento.
		/// </summary>
		public enum Tipi
		{
			AMPLIFICATORE_SAT,
			ANTENNA,
			CAVO,
			CENTRALINO,
			DERIVATORE,
			DIVISORE,
			LNB,
			MIX_DEMIX,
			SWITCH,
			PARABOLA,
			PRESA,

			AMPLIFICATORE_TV,

			LNB_OTTICO,
			DERIVATORE_OTTICO,
			DIVISORE_OTTICO,
			FIBRA_OTTICA,
			RICEVITORE_OTTICO,
			TRASMETTITORE_OTTICO,

			ACCESSORIO,

			// Estimate rows that are no catalogue element.
			NONE,
			SopralluoganTEC,
			CollaudoTEC,
		}

		/// <summary>
		/// Attribute under which a node saves the Id of its catalogue element, by element type: the
		/// one Node.Save writes.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<Tipi, string> TipiLiteral =
			System.Linq.Enumerable.ToDictionary((Tipi[])System.Enum.GetValues(typeof(Tipi)), t => t, t => Applicazione.Resources.Tags.Id);

		/// <summary>
		/// Also persisted as an int by Save and Load, so member order is part of the stored format.
		/// </summary>
		public enum TipiArchivio
		{
			ArchivioDocumento,
			ArchivioProgramma,
			ArchivioUtente,
		}

		#endregion

		#region Proprietà

		/// <summary>
		/// Elemento selezionato negli archivi.
		/// </summary>
		public bool Selezionato { get; set; }

		public StatiAggiornamentoArchivio StatoAggiornamentoArchivio { get; set; }

		public TipiArchivio TipoArchivio { get; set; }

		/// <summary>
		/// Tipo di elemento.
		/// </summary>
		public Tipi TipoElemento { get; set; }

		/// <summary>
		/// Codice univoco dell'elemento nell'archivio.
		/// </summary>
		public string Codice { get; set; }

		/// <summary>
		/// Anno del listino del prezzo; 0 per il listino corrente dell'archivio.
		/// </summary>
		public int AnnoListino { get; set; }

		/// <summary>
		/// Marca dell'elemento.
		/// </summary>
		public string Marca { get; set; }

		/// <summary>
		/// Serie dell'elemento.
		/// </summary>
		public string Serie { get; set; }

		/// <summary>
		/// Descrizione dell'elemento.
		/// </summary>
		public string Descrizione { get; set; }

		/// <summary>
		/// Descrizione dettagliata dell'elemento.
		/// </summary>
		public string DescrizioneEstesa { get; set; }

		/// <summary>
		/// Codice di tariffa che identifica univocamente l'elemento.
		/// </summary>
		public string CodiceTariffa { get; set; }

		/// <summary>
		/// Prezzo.
		/// </summary>
		public double Prezzo { get; set; }

		/// <summary>
		/// Lunghezza.
		/// </summary>
		public double Lunghezza { get; set; }

		/// <summary>
		/// Larghezza.
		/// </summary>
		public double Larghezza { get; set; }

		/// <summary>
		/// Altezza.
		/// </summary>
		public double Altezza { get; set; }

		/// <summary>
		/// File immagine.
		/// </summary>
		public string FileImmagine { get; set; }

		public string FolderImmagini
		{
			// Removes every occurrence of RString.sp from Marca and upper-cases the result.
			get { return Marca.Replace(RString.sp, string.Empty).ToUpper(); }
		}

		public int TipoArchivioIx
		{
			get { return (int)TipoArchivio; }
		}

		public string TipoArchivioTxt
		{
			get
			{
				// Any value other than ArchivioProgramma or ArchivioUtente, including an int with
				// no matching member, falls through to the Documento text.
				if (TipoArchivio == TipiArchivio.ArchivioProgramma)
				{
					return ResStringheDataElement.Programma;
				}
				else if (TipoArchivio == TipiArchivio.ArchivioUtente)
				{
					return ResStringheDataElement.Utente;
				}
				else
				{
					return ResStringheDataElement.Documento;
				}
			}
		}

		public string PrezzoTxtUM
		{
			// Always two decimals and at least one integer digit, with the euro sign appended,
			// e.g. 12.5 gives "12.50€"; the decimal separator follows the current culture.
			get { return string.Format("{0:#####0.00}\u20ac", Prezzo); }
		}

		public string DimensioniTxtUM
		{
			// Length, width and height in that order, e.g. 10, 5.5, 3 give "10.00X5.50X3.00".
			get { return string.Format("{0:#####0.00}X{1:#####0.00}X{2:#####0.00}", Lunghezza, Larghezza, Altezza); }
		}

		/// <summary>
		/// Empty here; DeLNB overrides it with its technical summary.
		/// </summary>
		public virtual string AltriDati
		{
			get { return string.Empty; }
		}

		public string MarcaCodice
		{
			// E.g. Marca "ACME" and Codice "X1" give "ACME-X1".
			get { return Marca + "-" + Codice; }
		}

		#endregion

		#region Metodi Base

		/// <summary>
		/// Copies every persisted field except Id; Selezionato is left as it was on the target.
		/// </summary>
		public void Copy(DataElement dataelement)
		{
			StatoAggiornamentoArchivio = dataelement.StatoAggiornamentoArchivio;
			TipoArchivio = dataelement.TipoArchivio;
			TipoElemento = dataelement.TipoElemento;
			Codice = dataelement.Codice;
			Marca = dataelement.Marca;
			Serie = dataelement.Serie;
			Descrizione = dataelement.Descrizione;
			DescrizioneEstesa = dataelement.DescrizioneEstesa;
			CodiceTariffa = dataelement.CodiceTariffa;
			Prezzo = dataelement.Prezzo;
			Lunghezza = dataelement.Lunghezza;
			Larghezza = dataelement.Larghezza;
			Altezza = dataelement.Altezza;
			FileImmagine = dataelement.FileImmagine;
		}

		public virtual object Clone()
		{
			DataElement item;

			item = new DataElement();

			// Id is set here because Copy does not carry it, so the clone keeps the source's
			// identity.
			item.Id = Id;

			item.Copy(this);

			return item;
		}

		/// <summary>
		/// Compares element type, code, brand, series, both descriptions, tariff code, price and
		/// the three dimensions; Id, selection, update state, archive kind and image file do not
		/// take part.
		/// </summary>
		public override bool Equals(object obj)
		{
			DataElement item;

			item = obj as DataElement;

			if (item != null)
			{
				if (TipoElemento == item.TipoElemento)
				{
					if (Codice == item.Codice)
					{
						if (Marca == item.Marca)
						{
							if (Serie == item.Serie)
							{
								if (Descrizione == item.Descrizione)
								{
									if (DescrizioneEstesa == item.DescrizioneEstesa)
									{
										if (CodiceTariffa == item.CodiceTariffa)
										{
											if (Prezzo == item.Prezzo)
											{
												if (Lunghezza == item.Lunghezza)
												{
													if (Larghezza == item.Larghezza)
													{
														if (Altezza == item.Altezza)
														{
															return true;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}

				return false;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// TipoElemento is not written; a loaded object gets its type from the constructor of the
		/// class that loads it.
		/// </summary>
		public virtual void Save(System.Xml.XmlNode xmlNode)
		{
			VE.Add(xmlNode, "ID", Id);

			VE.Add(xmlNode, "StatoAggiornamentoArchivio", (int)StatoAggiornamentoArchivio);
			VE.Add(xmlNode, "TipoArchivio", (int)TipoArchivio);
			VE.Add(xmlNode, "Codice", Codice);
			VE.Add(xmlNode, "Marca", Marca);
			VE.Add(xmlNode, "Serie", Serie);
			VE.Add(xmlNode, "Descrizione", Descrizione);
			VE.Add(xmlNode, "DescrizioneEstesa", DescrizioneEstesa);
			VE.Add(xmlNode, "CodiceTariffa", CodiceTariffa);
			VE.Add(xmlNode, "Prezzo", Prezzo);
			VE.Add(xmlNode, "Lunghezza", Lunghezza);
			VE.Add(xmlNode, "Larghezza", Larghezza);
			VE.Add(xmlNode, "Altezza", Altezza);
			VE.Add(xmlNode, "FileImmagine", FileImmagine);
		}

		public virtual void Load(System.Xml.XmlNode xmlNode)
		{
			Id = VE.Get(xmlNode, "ID");

			StatoAggiornamentoArchivio = (DataElement.StatiAggiornamentoArchivio)VE.GetI(xmlNode, "StatoAggiornamentoArchivio");
			TipoArchivio = (DataElement.TipiArchivio)VE.GetI(xmlNode, "TipoArchivio");
			Codice = VE.Get(xmlNode, "Codice");
			Marca = VE.Get(xmlNode, "Marca");
			Serie = VE.Get(xmlNode, "Serie");
			Descrizione = VE.Get(xmlNode, "Descrizione");
			DescrizioneEstesa = VE.Get(xmlNode, "DescrizioneEstesa");
			CodiceTariffa = VE.Get(xmlNode, "CodiceTariffa");
			Prezzo = VE.GetD(xmlNode, "Prezzo");
			Lunghezza = VE.GetD(xmlNode, "Lunghezza");
			Larghezza = VE.GetD(xmlNode, "Larghezza");
			Altezza = VE.GetD(xmlNode, "Altezza");
			FileImmagine = VE.Get(xmlNode, "FileImmagine");

			// The tariff code falls back to the code before the code is trimmed, so it keeps any
			// trailing parentheses.
			if (string.IsNullOrEmpty(CodiceTariffa))
			{
				CodiceTariffa = Codice;
			}

			// Strips trailing '(' and ')' characters, e.g. "ABC()" and "ABC)" both become "ABC".
			Codice = Codice.TrimEnd('(', ')');
		}

		#endregion
	}
}
