/*
 * Models an optical splitter entry with an output count, a coupling attenuation and a flag for
 * CSOE-specific use, on top of the shared fibre data. As in the other fibre entries, Equals, Copy,
 * Load and Save handle the base part first and then these three values. Clone reuses Copy on a new
 * object with the same Id, and AltriDati builds the short description from the count and the
 * attenuation.
 */
using System.Xml;
using Applicazione.Common;
using Applicazione.Language.Archivi.Common;

namespace Applicazione.Archivi.Common
{
	/// <summary>
	/// Classe che descrive il divisore ottico
	/// </summary>
	public class DeDivisoreOttico : DataElementFibra
	{
		public const string DivisoriOtticiTag = DAL.Root.Element__DivisoriOttici;
		/// <summary>
		/// Numero delle uscite del divisore
		/// </summary>
		public int NumeroUscite { get; set; } = 2;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DeDivisoreOttico()
		{
			// NumeroUscite keeps its initializer value of 2, so a new splitter starts as a two-way
			// one.
			TipoElemento = Tipi.DIVISORE_OTTICO;
		}

		/// <summary>
		/// Attenuazione di accoppiamento
		/// </summary>
		public double Attenuazione { get; set; }

		/// <summary>
		/// Flag indicante se il divisore è specifico per cs oe
		/// </summary>
		public bool SpecificoCSOE { get; set; }

		/// <summary>
		/// Indice della combo per la scelta del divisore specifico per CSOE
		/// </summary>
		public int SpecificoCSOEIdx
		{
			get => SpecificoCSOE ? 1 : 0;
			// Any positive index counts as specific, e.g. 2 gives true, while 0 or a negative
			// gives false; the getter only ever returns 0 or 1.
			set => SpecificoCSOE = value > 0;
		}

		/// <summary>
		/// Funzione per verificare se due oggetti classe sono uguali
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Null or another type gives false; otherwise base data, attenuation, output count and
			// flag must all match exactly.
			DeDivisoreOttico item = obj as DeDivisoreOttico;
			if (item != null)
			{
				if (base.Equals(obj))
					if (this.Attenuazione == item.Attenuazione)
						if (this.NumeroUscite == item.NumeroUscite)
							if (this.SpecificoCSOE == item.SpecificoCSOE)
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
			// The hash depends on the base only, not on the values compared in Equals.
			return base.GetHashCode();
		}

        /// <summary>
        /// Restituisce la stringa in cui viene specificata la tipologia dell'accessorio ottico
        /// </summary>
        public override string AltriDati
		{
			get
			{
				// Unlike the tap there is no special case for two outputs: the count is always
				// formatted as a number next to the attenuation.
				return string.Format(ResDeDivisoreOttico.FormatAltriDati, NumeroUscite, Attenuazione);
			}
		}

		/// <summary>
		/// Routine per copiare una classe su un'altra
		/// </summary>
		/// <param name="item"></param>
		public void Copy(DeDivisoreOttico item)
		{
			base.Copy(item);

			Attenuazione = item.Attenuazione;
			NumeroUscite = item.NumeroUscite;
			SpecificoCSOE = item.SpecificoCSOE;
		}

		/// <summary>
		/// Routine per clonare un oggetto
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			DeDivisoreOttico item = new DeDivisoreOttico { Id = this.Id};
			item.Copy(this);

			return item;
		}

		/// <summary>
		/// Routine per caricare la classe da un nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Load(XmlNode xmlNode)
		{
			// Base data first, then the three values under the same tags Save writes, so a saved
			// splitter loads back with equal values.
			base.Load(xmlNode);

			Attenuazione = UtilityXML.TrovaDoubleInNodo(xmlNode, AttenuazioneXML);
			NumeroUscite = UtilityXML.TrovaIntInNodo(xmlNode, NumeroUsciteXML);
			SpecificoCSOE = UtilityXML.TrovaBoolInNodo(xmlNode, SpecificoCSOEXML);
		}

		/// <summary>
		/// Routine per salvare la classe su un nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);

			UtilityXML.ScriviDoubleInNodo(xmlNode, AttenuazioneXML, Attenuazione);
			UtilityXML.ScriviIntInNodo(xmlNode, NumeroUsciteXML, NumeroUscite);
			UtilityXML.ScriviBoolInNodo(xmlNode, SpecificoCSOEXML, SpecificoCSOE);
		}
	}
}
