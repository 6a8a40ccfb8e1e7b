/*
 * Models an optical LNB entry: output count, optical power, number of supported optical nodes,
 * consumption, powered or passive type and a list of compatible fibre attenuators. Scalar values
 * are handled as in the other fibre entries, base part first. The attenuator list needs its own
 * handling: Copy rebuilds it from clones of the source items, Load refills it from a child
 * container element, and Save writes one child element per attenuator. Two text properties render
 * the list, one for display and one that starts with a header text.
 */
using System.Collections.Generic;
using System.Xml;
using Applicazione.Common;
using Applicazione.Language.Archivi.Common;

namespace Applicazione.Archivi.Common
{
	/// <summary>
	/// Classe con i dati del LNB ottico
	/// </summary>
	public class DeLNBOttico : DataElementFibra
	{
		public const string LNBsOtticiTag = DAL.Root.Element__LNBOttici;
		/// <summary>
		/// Lista degli attenuatori compatibili
		/// </summary>
		public List<AttenuatoreFibra> AttenuatoriCompatibili { get; set; } = new List<AttenuatoreFibra>();

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public DeLNBOttico()
		{
			TipoElemento = Tipi.LNB_OTTICO;
			// Defaults are one output, no optical power, one supported node, no consumption and
			// the powered type, not the first enum value.
			NumeroUsciteOttiche = 1;
			PotenzaOttica = 0.0;
			NumeroNodiOtticiSupportati = 1;
			Consumo = 0;
			Tipo = TipiLNBOttici.Alimentato;
		}

		/// <summary>
		/// Numero uscite ottiche
		/// </summary>
		public int NumeroUsciteOttiche { get; set; }

		/// <summary>
		/// Potenza ottica
		/// </summary>
		public double PotenzaOttica { get; set; }

		/// <summary>
		/// Numero nodi ottici supportati
		/// </summary>
		public int NumeroNodiOtticiSupportati { get; set; }

		/// <summary>
		/// Consumo
		/// </summary>
		public double Consumo { get; set; }

		/// <summary>
		/// Tipologia del lnb ottico
		/// </summary>
		public TipiLNBOttici Tipo { get; set; }

		/// <summary>
		/// Funzione per verificare se due oggetti classe sono uguali
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Null or another type gives false; otherwise the base data and the five scalar values
			// must match exactly.
			DeLNBOttico item = obj as DeLNBOttico;
			if (item != null)
			{
				if (base.Equals(obj))
					if (this.NumeroUsciteOttiche == item.NumeroUsciteOttiche)
						if (this.PotenzaOttica == item.PotenzaOttica)
							if (this.NumeroNodiOtticiSupportati == item.NumeroNodiOtticiSupportati)
								if (this.Consumo == item.Consumo)
									if (this.Tipo == item.Tipo)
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
			// The hash comes from the base only.
			return base.GetHashCode();
		}

		/// <summary>
		/// Indice della combo per il tipo di LNB
		/// </summary>
		public int TipoLNBIx
		{
			get { return (int)Tipo; }
			// The index is cast straight to TipiLNBOttici; Load does the same with the stored
			// integer.
			set { Tipo = (TipiLNBOttici)value; }
		}

        /// <summary>
        /// Restituisce la stringa in cui viene specificata la tipologia dell'accessorio ottico
        /// </summary>
        public override string AltriDati
		{
			get
			{
				// One output uses the fixed UnaUscita text; any other count, e.g. 2, goes through
				// FormatPiuUscite with 2.
				string uscite = NumeroUsciteOttiche == 1 ? ResDeLNB_FIBRA.UnaUscita : string.Format(ResDeLNB_FIBRA.FormatPiuUscite, NumeroUsciteOttiche);
				return string.Format(ResDeLNB_FIBRA.FormatAltriDati, uscite, PotenzaOttica, NumeroNodiOtticiSupportati);
			}
		}

		/// <summary>
		/// Restituisce il tipo in formato testo
		/// </summary>
		public string TipoTxt
		{
			get
			{
				switch (Tipo)
				{
					case TipiLNBOttici.Passivo: return Language.Archivi.Common.ResDeLNB_FIBRA.Passivo;
					case TipiLNBOttici.Alimentato: return Language.Archivi.Common.ResDeLNB_FIBRA.Alimentato;
				}
				// Types other than Passivo and Alimentato give an empty string.
				return string.Empty;
			}
		}

		/// <summary>
		/// Restituisce gli attenuatori compatibili in stringa
		/// </summary>
		public string AttenuatoriCompatibiliTxt
		{
			get
			{
				string attenuatori = string.Empty;
				// The separator is empty for the first item and ';' after it, so with two
				// attenuators the first is formatted with no separator and the second with ';'; an
				// empty list gives an empty string.
				string sep = string.Empty;
				foreach (AttenuatoreFibra item in AttenuatoriCompatibili)
				{
					attenuatori += string.Format(ResDeDerivatoreOttico.FormatAttenuatore, sep, item.Codice, item.Valore);
					sep = ";";
				}
				return attenuatori;
			}
		}

		/// <summary>
		/// Restituisce gli attenuatori compatibili per la property del forganizzatore
		/// </summary>
		public string AttenuatoriCompatibiliPerProperty
		{
			get
			{
				// Starts from the Attenuatori header and uses ';' from the first item on, so every
				// entry, the first included, is preceded by a separator; an empty list returns the
				// header alone.
				string attenuatori = ResDeDerivatoreOttico.Attenuatori;
				string sep = ";";
				foreach (AttenuatoreFibra item in AttenuatoriCompatibili)
				{
					attenuatori += string.Format(ResDeDerivatoreOttico.FormatAttenuatore, sep, item.Codice, item.Valore);
					sep = ";";
				}
				return attenuatori;
			}
		}

		/// <summary>
		/// Routine per copiare una classe su un'altra
		/// </summary>
		/// <param name="item"></param>
		public void Copy(DeLNBOttico item)
		{
			base.Copy(item);

			NumeroUsciteOttiche = item.NumeroUsciteOttiche;
			PotenzaOttica = item.PotenzaOttica;
			NumeroNodiOtticiSupportati = item.NumeroNodiOtticiSupportati;
			Consumo = item.Consumo;
			Tipo = item.Tipo;

			// Clearing first keeps the target's old items out, and each attenuator is added
			// through its Clone rather than by reference.
			AttenuatoriCompatibili.Clear();
			foreach (AttenuatoreFibra attenuatore in item.AttenuatoriCompatibili)
				AttenuatoriCompatibili.Add(attenuatore.Clone());
		}

		/// <summary>
		/// Routine per clonare un oggetto
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			DeLNBOttico item = new DeLNBOttico { Id = this.Id};
			item.Copy(this);

			return item;
		}

		/// <summary>
		/// Routine per caricare la classe da un nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Load(XmlNode xmlNode)
		{
			base.Load(xmlNode);

			NumeroUsciteOttiche = UtilityXML.TrovaIntInNodo(xmlNode, NumeroUsciteOpticheXML);
			PotenzaOttica = UtilityXML.TrovaDoubleInNodo(xmlNode, PotenzaOtticaXML);
			NumeroNodiOtticiSupportati = UtilityXML.TrovaIntInNodo(xmlNode, NumeroNodiOtticiSupportatiXML);
			Consumo = UtilityXML.TrovaDoubleInNodo(xmlNode, ConsumoXML);
			// The stored integer is cast to the enum with no mapping step, the reverse of the cast
			// in Save.
			Tipo = (TipiLNBOttici)UtilityXML.TrovaIntInNodo(xmlNode, TipoLNBOticoXML);

			// Cleared before reading so a reload replaces the list; if the container element is
			// absent the list stays empty.
			AttenuatoriCompatibili.Clear();
			XmlNode xmlAttenuatori = xmlNode[AttenuatoriCompatibiliXML];
			if (xmlAttenuatori != null)
				foreach (XmlNode attenuatore in xmlAttenuatori.ChildNodes)
				{
					// Each child of the container becomes one new attenuator, filled by its own
					// Load and added in document order.
					AttenuatoreFibra att = new AttenuatoreFibra();
					att.Load(attenuatore);
					AttenuatoriCompatibili.Add(att);
				}
		}

		/// <summary>
		/// Routine per salvare la classe su un nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);

			UtilityXML.ScriviIntInNodo(xmlNode, NumeroUsciteOpticheXML, NumeroUsciteOttiche);
			UtilityXML.ScriviDoubleInNodo(xmlNode, PotenzaOtticaXML, PotenzaOttica);
			UtilityXML.ScriviIntInNodo(xmlNode, NumeroNodiOtticiSupportatiXML, NumeroNodiOtticiSupportati);
			UtilityXML.ScriviDoubleInNodo(xmlNode, ConsumoXML, Consumo);
			UtilityXML.ScriviIntInNodo(xmlNode, TipoLNBOticoXML, (int)Tipo);
			// Even with an empty list the container is appended at the end, so Load finds it and
			// yields an empty list.
			XmlNode xmlAttenuatori = UtilityXML.CreaNodo(xmlNode, AttenuatoriCompatibiliXML);
			foreach (AttenuatoreFibra attenuatore in AttenuatoriCompatibili)
			{
				// One child per attenuator, saved through its own Save, which is the shape Load
				// reads back child by child.
				XmlNode xmlAttenuatore = UtilityXML.CreaNodo(xmlAttenuatori, AttenuatoreFibraXML);
				attenuatore.Save(xmlAttenuatore);
				xmlAttenuatori.AppendChild(xmlAttenuatore);
			}
			xmlNode.AppendChild(xmlAttenuatori);
		}
	}
}
