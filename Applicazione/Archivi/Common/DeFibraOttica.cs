/*
 * Models a fibre cable or patch cord entry: diameter, attenuation, a fixed-or-free length, patch
 * cord type, cable count and a second connector beside the base one. Several values have integer
 * Idx twins that map them to combo box indices, and Load and Save go through these twins for the
 * patch cord type and the second connector. Setting LunghezzaFissa can clear LunghezzaCavo, and
 * NumeroCavi can report a value other than the stored field. Copy, Load and Save therefore set
 * values in a set order and through chosen members to work around these two rules.
 */
using System.Xml;
using Applicazione.Common;
using Applicazione.Language.Archivi.Common;

namespace Applicazione.Archivi.Common
{
	/// <summary>
	/// Classe contenente i dati della fibra ottica
	/// </summary>
	public class DeFibraOttica : DataElementFibra
	{
		public const string FibreOtticheTag = DAL.Root.Element__FibreOttiche;
		/// <summary>
		/// Indica se la lunghezza del cavo è fissa o meno
		/// </summary>
		private bool lunghezzaFissa;

		/// <summary>
		/// Numero cavi
		/// </summary>
		private int numeroCavi;

		/// <summary>
		/// Costruttore di default
		/// </summary>
		public DeFibraOttica()
		{
			TipoElemento = Tipi.FIBRA_OTTICA;
			// Goes through the property so the setter logic runs; with true it leaves
			// LunghezzaCavo at its default.
			LunghezzaFissa = true;
		}

		/// <summary>
		/// Diametro della fibra
		/// </summary>
		public double Diametro { get; set; }

		/// <summary>
		/// Attenuazione della fibra
		/// </summary>
		public double Attenuazione { get; set; }

		/// <summary>
		/// Proprietà utilizzata per resettare la lunghezza del cavo
		/// </summary>
		public bool LunghezzaFissa
		{
			get { return lunghezzaFissa; }
			set
			{
				lunghezzaFissa = value;
				// Turning the flag off clears the length to 0.0, while turning it on keeps the
				// current length, so any code that sets both must set the flag first.
				if (!lunghezzaFissa)
					LunghezzaCavo = 0.0;
			}
		}

		/// <summary>
		/// Indice della combo di scelta per la fissità della lunghezza
		/// </summary>
		public int LunghezzaFissaIdx
		{
			get { return LunghezzaFissa ? 1 : 0; }
			// Only index 1 means fixed; 0, 2 or a negative index all give a free length and so
			// also clear LunghezzaCavo.
			set { LunghezzaFissa = value == 1; }
		}

		/// <summary>
		/// Lunghezza del cavo
		/// </summary>
		public double LunghezzaCavo { get; set; }

		/// <summary>
		/// Tipologia della bretella
		/// </summary>
		public TipiBretellaFibra TipoBretella { get; set; }

		/// <summary>
		/// Connettore ottico dalla parte del connettore 2
		/// </summary>
		public ConnettoriFibra Connettore2 { get; set; } = ConnettoriFibra.Nessuno;

		/// <summary>
		/// Numero di cavi
		/// </summary>
		public int NumeroCavi
		{
			get
			{
				// For the default patch cord type the getter always reports 8 whatever is stored;
				// e.g. with numeroCavi = 4 it still returns 8, while Copy and Save keep the stored
				// 4.
				if (TipoBretella == default(TipiBretellaFibra))
					return 8;

				return numeroCavi;
			}
			set
			{
				numeroCavi = value;
			}
		}

		/// <summary>
		/// Numero di cavi in formato testo
		/// </summary>
		public string NumeroCaviTxt { get { return string.Format(ResDeFibra.FormatNCavi, NumeroCavi); } }

		/// <summary>
		/// Funzione per verificare se due oggetti classe sono uguali
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Null or another type gives false; otherwise the base data and the listed values must
			// match exactly, and NumeroCavi is read through the getter, so two default-type
			// entries with different stored counts compare equal.
			DeFibraOttica item = obj as DeFibraOttica;
			if (item != null)
			{
				if (base.Equals(obj))
					if (this.Diametro == item.Diametro)
						if (this.Attenuazione == item.Attenuazione)
							if (this.LunghezzaFissa == item.LunghezzaFissa)
								if (this.LunghezzaCavo == item.LunghezzaCavo)
									if (this.TipoBretella == item.TipoBretella)
										if (this.NumeroCavi == item.NumeroCavi)
											if (this.Connettore2 == item.Connettore2)
												return true;
				return false;
			}

			return false;
		}

		/// <summary>
		/// Restituisce l'hash della classe
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// The hash comes from the base only, so none of the values compared in Equals affect
			// it.
			return base.GetHashCode();
		}

        /// <summary>
        /// Restituisce la stringa per indicare i dati da mostrare nella relativa colonna
        /// </summary>
        public override string AltriDati
		{
			get
			{
				// Only diameter and attenuation go into the description; length, patch cord type
				// and connectors are left out.
				return string.Format(ResDeFibra.FormatDati, Diametro, Attenuazione);
			}
		}

		/// <summary>
		/// Indice della combo per il tipo di bretella
		/// </summary>
		public int TipoBretellaIdx
		{
			get { return (int)TipoBretella; }
			set { TipoBretella = (TipiBretellaFibra)value; }
		}

		/// <summary>
		/// Connettore 2 in formato testo
		/// </summary>
		public string Connettore2Txt
		{
			get
			{
				return GetTxtConnettore(Connettore2);
			}
		}

		/// <summary>
		/// Indice della combo per la scelta del connettore lato 2
		/// </summary>
		public int Connettore2Idx
		{
			get { return (int)Connettore2; }
			set { Connettore2 = (ConnettoriFibra)value; }
		}

		/// <summary>
		/// Verifica se il connettore 1 è compatibile con quello passato come parametro
		/// </summary>
		/// <param name="connettore"></param>
		/// <returns></returns>
		public bool Conettore1Compatibile(ConnettoriFibra connettore)
		{
			// Both compatibility checks defer to UtilityFibra.ConnettoriCompatibili, pairing the
			// given connector with the base Connettore here and with Connettore2 in the next
			// method.
			return UtilityFibra.ConnettoriCompatibili(connettore, Connettore);
		}

		/// <summary>
		/// Verifica se il connettore 2 è compatibile con quello passato come parametro
		/// </summary>
		/// <param name="connettore"></param>
		/// <returns></returns>
		public bool Conettore2Compatibile(ConnettoriFibra connettore)
		{
			return UtilityFibra.ConnettoriCompatibili(connettore, Connettore2);
		}

		/// <summary>
		/// Routine per copiare una classe su un'altra
		/// </summary>
		/// <param name="fibra"></param>
		public void Copy(DeFibraOttica fibra)
		{
			base.Copy(fibra);

			Diametro = fibra.Diametro;
			Attenuazione = fibra.Attenuazione;
			// The flag is copied before the length: if it is false its setter zeroes the length,
			// and the next line then restores the source length.
			LunghezzaFissa = fibra.LunghezzaFissa;
			LunghezzaCavo = fibra.LunghezzaCavo;
			TipoBretella = fibra.TipoBretella;
			// Copies the stored field, not the property, so a count hidden behind the reported 8
			// is kept in the copy.
			numeroCavi = fibra.numeroCavi;
			Connettore2 = fibra.Connettore2;
		}

		/// <summary>
		/// Routine per clonare un oggetto
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone keeps this entry's Id and takes everything else through Copy.
			DeFibraOttica item = new DeFibraOttica { Id = this.Id};
			item.Copy(this);

			return item;
		}

		#region Routine di load e save

		/// <summary>
		/// Routine di load dati da nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Load(XmlNode xmlNode)
		{
			base.Load(xmlNode);

			// The literal tag must stay identical to the one Save writes.
			Diametro = UtilityXML.TrovaDoubleInNodo(xmlNode, "diametro");
			Attenuazione = UtilityXML.TrovaDoubleInNodo(xmlNode, AttenuazioneXML);
			// Flag before length for the same reason as in Copy: if the length were read first, a
			// saved false would clear it again.
			LunghezzaFissa = UtilityXML.TrovaBoolInNodo(xmlNode, LunghezzaFissaXML);
			LunghezzaCavo = UtilityXML.TrovaDoubleInNodo(xmlNode, LunghezzaCavoXML);
			// Stored integers become enum values again through the Idx setters, mirroring how Save
			// writes them.
			TipoBretellaIdx = UtilityXML.TrovaIntInNodo(xmlNode, TipoBretellaXML);
			Connettore2Idx = UtilityXML.TrovaIntInNodo(xmlNode, Connettore2XML);
			NumeroCavi = UtilityXML.TrovaIntInNodo(xmlNode, NumeroCaviXML, numeroCavi);
		}

		/// <summary>
		/// Routine di save dati su nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);

			UtilityXML.ScriviDoubleInNodo(xmlNode, "diametro", Diametro);
			UtilityXML.ScriviDoubleInNodo(xmlNode, AttenuazioneXML, Attenuazione);
			UtilityXML.ScriviBoolInNodo(xmlNode, LunghezzaFissaXML, LunghezzaFissa);
			UtilityXML.ScriviDoubleInNodo(xmlNode, LunghezzaCavoXML, LunghezzaCavo);
			UtilityXML.ScriviIntInNodo(xmlNode, TipoBretellaXML, TipoBretellaIdx);
			UtilityXML.ScriviIntInNodo(xmlNode, Connettore2XML, Connettore2Idx);
			// Writes the stored field rather than the property, so the 8 reported for the default
			// type never replaces the real count in the file.
			UtilityXML.ScriviIntInNodo(xmlNode, NumeroCaviXML, numeroCavi);
		}

		#endregion
	}
}
