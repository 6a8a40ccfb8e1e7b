/*
 * Models an optical tap as a fibre catalogue entry with an output count, an attenuation and a
 * through value, on top of the shared fibre data handled by DataElementFibra. Equals, Copy, Load
 * and Save each run the base-class step first and then handle these three values, so the base and
 * derived parts always travel together. Clone builds a new entry with the same Id and fills it
 * through Copy, and AltriDati turns the values into the short description text.
 */
using System.Xml;
using Applicazione.Common;
using Applicazione.Language.Archivi.Common;

namespace Applicazione.Archivi.Common
{
	/// <summary>
	/// Classe che rappresenta il derivatore ottico tra un tratto di fibra
	/// </summary>
	public class DeDerivatoreOttico : DataElementFibra
	{
		public const string DerivatoriOtticiTag = DAL.Root.Element__DerivatoriOttici;
		/// <summary>
		/// Numero delle uscite del derivatore
		/// </summary>
		public int NumeroUscite { get; set; } = 2;

		/// <summary>
		/// Costruttore di default
		/// </summary>
		public DeDerivatoreOttico()
		{
			// Only the element type is set here; NumeroUscite already starts at 2 from its
			// initializer, so a new tap falls in the two-output case of AltriDati.
			TipoElemento = Tipi.DERIVATORE_OTTICO;
		}

		/// <summary>
		/// Attenuazione del derivatore
		/// </summary>
		public double Attenuazione { get; set; }

		/// <summary>
		/// Passaggio del derivatore
		/// </summary>
		public double Passaggio { get; set; }

		/// <summary>
		/// Funzione per verificare se due oggetti classe sono uguali
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Anything null or not a DeDerivatoreOttico gives false; otherwise the base data and
			// all three values must match, with the doubles compared exactly.
			DeDerivatoreOttico item = obj as DeDerivatoreOttico;
			if (item != null)
			{
				if (base.Equals(obj))
					if (this.NumeroUscite == item.NumeroUscite)
						if (this.Attenuazione == item.Attenuazione)
							if (this.Passaggio == item.Passaggio)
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
			// The hash comes from the base only, so the values compared in Equals play no part in
			// it.
			return base.GetHashCode();
		}

		/// <summary>
		/// Restituisce la stringa in cui viene specificata la tipologia dell'accessorio ottico
		/// </summary>
		public override string AltriDati
		{
			get
			{
				// Exactly two outputs picks the fixed Unidirezionale text; any other count, e.g.
				// 4, is formatted into FormatMultidirezionale with 4.
				string tipo = NumeroUscite == 2 ? ResDeDerivatoreOttico.Unidirezionale : string.Format(ResDeDerivatoreOttico.FormatMultidirezionale, NumeroUscite);
				return string.Format(ResDeDerivatoreOttico.FormatAltriDati, tipo, Attenuazione, Passaggio);
			}
		}

		/// <summary>
		/// Routine per copiare una classe su un'altra
		/// </summary>
		/// <param name="item"></param>
		public void Copy(DeDerivatoreOttico item)
		{
			base.Copy(item);

			NumeroUscite = item.NumeroUscite;
			Attenuazione = item.Attenuazione;
			Passaggio = item.Passaggio;
		}

		/// <summary>
		/// Routine per clonare un oggetto
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			DeDerivatoreOttico item = new DeDerivatoreOttico { Id = this.Id};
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

			// Values are read back under the same tags that Save writes, after the base part,
			// matching the order used by Save.
			NumeroUscite = UtilityXML.TrovaIntInNodo(xmlNode, NumeroUsciteXML);
			Attenuazione = UtilityXML.TrovaDoubleInNodo(xmlNode, AttenuazioneXML);
			Passaggio = UtilityXML.TrovaDoubleInNodo(xmlNode, PassaggioXML);
		}

		/// <summary>
		/// Routine per salvare la classe su un nodo XML
		/// </summary>
		/// <param name="xmlNode"></param>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);
			UtilityXML.ScriviIntInNodo(xmlNode, NumeroUsciteXML, NumeroUscite);
			UtilityXML.ScriviDoubleInNodo(xmlNode, AttenuazioneXML, Attenuazione);
			UtilityXML.ScriviDoubleInNodo(xmlNode, PassaggioXML, Passaggio);
		}
	}
}
