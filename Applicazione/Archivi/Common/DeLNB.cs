/*
 * Extends the catalogue record with the data of an LNB converter: number of outputs, gain, noise
 * figure, current draw and LNB kind. Equals, Copy, Save and Load call the DataElement version
 * first and then handle the LNB fields. Clone builds a DeLNB, so the extra fields carry over. The
 * kind is stored as an int, so the order of TipiLNB members is part of the saved format.
 */
using Applicazione.Language;

namespace Applicazione.Archivi.Common
{
	public class DeLNB : DataElement
	{
		#region Costruttore

		public DeLNB()
		{
			TipoElemento = Tipi.LNB;
			// One output is the default until Load or Copy replaces it.
			NumeroUscite = 1;
			Guadagno = 0;
			CifraDiRumore = 0;
			Consumo = 0;
			TipoLNB = TipiLNB.HV;
		}

		#endregion

		#region Metodi Base Proprietà

		public int NumeroUscite { get; set; }

		public double Guadagno { get; set; }

		public double Consumo { get; set; }

		public double CifraDiRumore { get; set; }

		public TipiLNB TipoLNB { get; set; }

		public override bool Equals(object obj)
		{
			DeLNB item;

			item = obj as DeLNB;

			if (item != null)
			{
				// base.Equals accepts this object because a DeLNB is a DataElement, so the shared
				// fields are checked before the LNB ones.
				if (base.Equals(obj))
				{
					if (NumeroUscite == item.NumeroUscite)
					{
						if ((Guadagno == item.Guadagno) &&
							(CifraDiRumore == item.CifraDiRumore))
						{
							if (Consumo == item.Consumo)
							{
								if (TipoLNB == item.TipoLNB)
								{
									return true;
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

		#endregion

		#region Metodi Proprietà

		public string GuadagnoTxtUM
		{
			get { return string.Format("{0:#0.00}dB", Guadagno); }
		}

		public string CifraDiRumoreTxtUM
		{
			get { return string.Format("{0:#0.00}dB", CifraDiRumore); }
		}

		public string ConsumoTxtUM
		{
			get { return string.Format("{0:#0.00}mA", Consumo); }
		}

		public string TipoLNBTxt
		{
			get
			{
				switch (TipoLNB)
				{
					// HV uses a fixed "H/V" literal and WB its member name; the other kinds come
					// from localized resources, and a value with no member gives an empty string.
					case TipiLNB.HV: return "H/V";
					case TipiLNB.WB: return TipiLNB.WB.ToString();
					case TipiLNB.SINGLE: return ResStringheDeLNB.Single;
					case TipiLNB.TWIN: return ResStringheDeLNB.Twin;
					case TipiLNB.QUAD: return ResStringheDeLNB.Quad;
					case TipiLNB.OCTO: return ResStringheDeLNB.Octo;
				}

				return string.Empty;
			}
		}

		public int TipoLNBIdx
		{
			get { return (int)TipoLNB; }
			// Casts any int to TipiLNB without a range check.
			set { TipoLNB = (TipiLNB)value; }
		}

		public override string AltriDati
		{
			// Gain uses default number formatting and noise figure one decimal, e.g. a WB kind
			// with gain 55 and noise 0.3 gives "WB-55dB-0.3dB".
			get { return string.Format("{0}-{1}dB-{2:#0.0}dB", TipoLNBTxt, Guadagno, CifraDiRumore); }
		}

		#endregion

		#region Metodi Base

		/// <summary>
		/// Overloads the base Copy, so a call through a DataElement reference copies only the
		/// shared fields.
		/// </summary>
		public void Copy(DeLNB item)
		{
			base.Copy(item);
			NumeroUscite = item.NumeroUscite;
			Guadagno = item.Guadagno;
			Consumo = item.Consumo;
			CifraDiRumore = item.CifraDiRumore;
			TipoLNB = item.TipoLNB;
		}

		public override object Clone()
		{
			DeLNB deLNB;

			deLNB = new DeLNB();

			// Set before Copy, because Copy does not carry Id.
			deLNB.Id = Id;

			deLNB.Copy(this);

			return deLNB;
		}

		public override void Load(System.Xml.XmlNode xmlNode)
		{
			base.Load(xmlNode);

			// Replaces the constructor's default of one output with the stored value.
			NumeroUscite = VE.GetI(xmlNode, "NumeroUscite");
			Guadagno = VE.GetD(xmlNode, "Guadagno");
			Consumo = VE.GetD(xmlNode, "Consumo");
			CifraDiRumore = VE.GetD(xmlNode, "CifraDiRumore");
			TipoLNB = (TipiLNB)VE.GetI(xmlNode, "TipoLNB");
		}

		public override void Save(System.Xml.XmlNode xmlNode)
		{
			base.Save(xmlNode);

			VE.Add(xmlNode, "NumeroUscite", NumeroUscite);
			VE.Add(xmlNode, "Guadagno", Guadagno);
			VE.Add(xmlNode, "Consumo", Consumo);
			VE.Add(xmlNode, "CifraDiRumore", CifraDiRumore);
			VE.Add(xmlNode, "TipoLNB", (int)TipoLNB);
		}

		#endregion
	}
}
