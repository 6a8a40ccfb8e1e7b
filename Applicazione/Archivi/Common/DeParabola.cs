/*
 * Models a dish antenna with text fields for colour, diameter, mounting-pole diameter and flange,
 * and numeric fields for gain, wind load and nominal diameter. Copy, Clone, Load and Save chain to
 * DataElement first and then handle the dish's own values. The static GetSegnaleDefault methods
 * read only DiametroNominale to pick a default signal level for each band. Load fills
 * DiametroNominale from its own attribute or, when that attribute is absent, by parsing the
 * Diametro text.
 */
using System;

namespace Applicazione.Archivi.Common
{
	public class DeParabola : DataElement
	{
		#region COSTRUTTORI
		public DeParabola()
			: base()
		{
			TipoElemento = DataElement.Tipi.PARABOLA;
			Colore = string.Empty;
			Diametro = string.Empty;
			Guadagno = 40.7F;
			CaricoVento = 7.7F;
			PhiPaloFissaggio = string.Empty;
			// DiametroNominale is the only value the GetSegnaleDefault methods read, and the
			// default of 60 falls in their smallest size band.
			DiametroNominale = 60.0F;
		}
		#endregion

		#region PROPRIETA
		public string Colore { get; set; }
		public string Diametro { get; set; }
		public double Guadagno { get; set; }
		public double CaricoVento { get; set; }
		public string PhiPaloFissaggio { get; set; }
		public double DiametroNominale { get; set; }
		public string Flangia { get; set; } = string.Empty;
		#endregion

		#region OVERRIDE
		/// <summary>
		/// Objects must be the same type with equal base fields; the string fields are then
		/// compared ordinally and the numeric ones exactly with !=.
		/// </summary>
		public override bool Equals(object obj)
		{
			DeParabola p = obj as DeParabola;
			if (p == null)
				return false;
			if (!base.Equals(obj))
				return false;

			if (this.Colore != p.Colore)
				return false;
			if (this.Diametro != p.Diametro)
				return false;
			if (this.Guadagno != p.Guadagno)
				return false;
			if (this.CaricoVento != p.CaricoVento)
				return false;
			if (this.PhiPaloFissaggio != p.PhiPaloFissaggio)
				return false;
			if (this.DiametroNominale != p.DiametroNominale)
				return false;
			if (this.Flangia != p.Flangia)
				return false;

			return true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public string GuadagnoTxtUM
		{
			get { return string.Format("{0} dB", Guadagno); }
		}

		public string CaricoVentoTxtUM
		{
			get { return string.Format("{0} m²", CaricoVento); }
		}

		public override string AltriDati
		{
			get
			{
				return string.Format("Diametro: {0}; Guadagno: {1}; Carico vento: {2}; Φ palo di fissaggio: {3}; Flangia: {4}",
							Diametro, Guadagno, CaricoVento, PhiPaloFissaggio, Flangia);
			}
		}

		public void Copy(DeParabola item)
		{
			base.Copy(item);
			this.Colore = item.Colore;
			this.Diametro = item.Diametro;
			this.Guadagno = item.Guadagno;
			this.CaricoVento = item.CaricoVento;
			this.PhiPaloFissaggio = item.PhiPaloFissaggio;
			this.DiametroNominale = item.DiametroNominale;
			this.Flangia = item.Flangia;
		}
		public override object Clone()
		{
			// Id is set before Copy, so the clone keeps it whatever base.Copy does.
			DeParabola clone = new DeParabola { Id = this.Id };
			clone.Copy(this);
			return clone;
		}
		#endregion

		#region LOAD & SAVE
		public override void Load(System.Xml.XmlNode xmlNode)
		{
			base.Load(xmlNode);

			this.Colore = Tools.XML.GetAttribute(xmlNode, "Colore");
			this.Diametro = Tools.XML.GetAttribute(xmlNode, "Diametro");
			this.Guadagno = Tools.XML.GetAttributeFloat(xmlNode, "Guadagno");
			this.CaricoVento = Tools.XML.GetAttributeFloat(xmlNode, "CaricoVento");
			this.PhiPaloFissaggio = Tools.XML.GetAttribute(xmlNode, "PhiPaloFissaggio");

			// If the node has no DiametroNominale attribute, or no attributes at all, the nominal
			// size comes from Diametro when that text parses as a double under the invariant
			// culture or else the current one. For example, "80" gives 80 and "80.5" gives 80.5,
			// while "80 cm" fails to parse and leaves the constructor default of 60.
			if (xmlNode.Attributes == null || xmlNode.Attributes["DiametroNominale"] == null)
			{
				// mantiene la retro-compatibilità con la versione precedente (v.1.1.7.4)
				double iDiam;
				if (double.TryParse(Diametro, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out iDiam) || double.TryParse(Diametro, out iDiam))
					DiametroNominale = iDiam;
			}
			else
				this.DiametroNominale = Tools.XML.GetAttributeFloat(xmlNode, "DiametroNominale");

			this.Flangia = Tools.XML.GetAttribute(xmlNode, "Flangia");
		}
		public override void Save(System.Xml.XmlNode xmlNode)
		{
			base.Save(xmlNode);

			Tools.XML.SetAttribute(xmlNode, "Colore", Colore);
			Tools.XML.SetAttribute(xmlNode, "Diametro", Diametro);
			Tools.XML.SetAttribute(xmlNode, "Guadagno", Guadagno);
			Tools.XML.SetAttribute(xmlNode, "CaricoVento", CaricoVento);
			Tools.XML.SetAttribute(xmlNode, "PhiPaloFissaggio", PhiPaloFissaggio);
			Tools.XML.SetAttribute(xmlNode, "DiametroNominale", DiametroNominale);
			Tools.XML.SetAttribute(xmlNode, "Flangia", Flangia);
		}
		#endregion

		#region METODI STATICI
		/// <summary>
		/// A nominal diameter up to 60 gives 10, above 60 up to 90 gives 9, and anything larger
		/// gives 60. Zero or negative values take the first branch, while NaN fails both tests and
		/// gives 60. The sibling methods below use the same three-way split with their own levels.
		/// </summary>
		public static double GetSegnaleDefault290(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 10.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 9.0F;
			return tot;
		}

		/// <summary>
		/// For a nominal diameter of 75: 75 &gt; 60 and 75 &lt;= 90, so 46 is returned.
		/// </summary>
		public static double GetSegnaleDefault950(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 42.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 46.0F;
			return tot;
		}

		public static double GetSegnaleDefault1350(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 44.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 48.0F;
			return tot;
		}

		public static double GetSegnaleDefault1750(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 34.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 38.0F;
			return tot;
		}

		public static double GetSegnaleDefault2150(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 32.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 36.0F;
			return tot;
		}

		/// <summary>
		/// Both bounds are inclusive: exactly 90 returns 30, and 90.1 returns 60.
		/// </summary>
		public static double GetSegnaleDefault2350(DeParabola parabola)
		{
			double tot = 60.0F;
			if (parabola.DiametroNominale <= 60)
				tot = 26.0F;
			else if (parabola.DiametroNominale <= 90)
				tot = 30.0F;
			return tot;
		}
		#endregion
	}
}
