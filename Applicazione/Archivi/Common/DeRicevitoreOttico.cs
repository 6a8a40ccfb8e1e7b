/*
 * Describes an optical receiver as a catalogue element: its receiver type, coaxial SAT and DTT
 * output powers, optical input power range, output count and power supply codes. The type drives
 * the list text (TipoTxt, reused as AltriDati) and a set of type-group flags. Equals, Copy, Load
 * and Save all handle the same seven fields on top of the base element, so a new field must be
 * added to each of them to survive comparison, cloning and an XML round trip.
 */
using System.Collections.Generic;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
	public class DeRicevitoreOttico : DataElementFibra
	{
		public const string RicevitoriOtticiTag = DAL.Root.Element__RicevitoriOttici;
		/// <summary>
		/// Sets the element kind on every new instance; the property initialisers below add one
		/// output, no power supply codes and the TV type.
		/// </summary>
		public DeRicevitoreOttico()
		{
			TipoElemento = DataElement.Tipi.RICEVITORE_OTTICO;
		}

		public int NumeroUscite { get; set; } = 1;
		public string Alimentatore { get; set; } = string.Empty;

		public TipiRicevitore Tipo { get; set; } = TipiRicevitore.TV;
		public double PotenzaUscitaSAT { get; set; }
		public double PotenzaUscitaDTT { get; set; }
		public double PotenzaMinimaIngressoOttico { get; set; }
		public double PotenzaMassimaIngressoOttico { get; set; }

		/// <summary>
		/// Integer view of Tipo, cast both ways with no range check; a value outside TipiRicevitore
		/// is stored as is, which makes TipoTxt empty and every Is flag false.
		/// </summary>
		public int TipoIx
		{
			get => (int)Tipo;
			set => Tipo = (TipiRicevitore)value;
		}

		/// <summary>
		/// The type pattern makes null or any other type unequal; base fields are compared first,
		/// then the powers with exact double equality, so 3.0 and 2.9999999 differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is DeRicevitoreOttico item)
			{
				if (base.Equals(obj)
					&& PotenzaUscitaSAT == item.PotenzaUscitaSAT
					&& PotenzaUscitaDTT == item.PotenzaUscitaDTT
					&& PotenzaMinimaIngressoOttico == item.PotenzaMinimaIngressoOttico
					&& PotenzaMassimaIngressoOttico == item.PotenzaMassimaIngressoOttico
					&& Tipo == item.Tipo
					&& NumeroUscite == item.NumeroUscite
					&& Alimentatore == item.Alimentatore
					)
					return true;
				return false;
			}
			return false;
		}

		/// <summary>
		/// Receivers that are equal are also equal under base.Equals, so hashing on base fields
		/// alone stays consistent with Equals as long as the base pair is.
		/// </summary>
		public override int GetHashCode() => base.GetHashCode();

		public override string AltriDati => TipoTxt;

		/// <summary>
		/// Splits on ';' and trims each code, so "A1; B2" gives "A1" and "B2"; an empty string
		/// gives an empty list, "A1;" also yields an empty entry, and a single code without ';' is
		/// added untrimmed.
		/// </summary>
		public List<string> GetCodiciApparatiAlimentazione()
		{
			List<string> codiceApparato = new List<string>();
			if (!string.IsNullOrEmpty(Alimentatore))
			{
				if (Alimentatore.Contains(";"))
				{
					string[] codiciAlimentatori =
						Alimentatore.Split(';');
					for (int i = 0; i < codiciAlimentatori.Length; i += 1)
					{
						string code = codiciAlimentatori[i];
						codiceApparato.Add(code.Trim());
					}
				}
				else
				{
					codiceApparato.Add(Alimentatore);
				}
			}
			return codiceApparato;
		}

		public string TipoTxt
		{
			get
			{
				// Only the standard and wideband texts embed NumeroUscite, e.g. 4 outputs are
				// written into the template; an undefined type gives an empty string.
				switch (Tipo)
				{
					case TipiRicevitore.TV:
						return Strings.TV;

					case TipiRicevitore.SAT_TV_HVHV:
						return Strings.SAT_TV2_HVHV;

					case TipiRicevitore.SAT_TV_STANDARD:
						return string.Format(Strings.SAT_TV_STANDARD_x_USCITE, NumeroUscite);

					case TipiRicevitore.SAT_TV_WIDEBAND_HV:
						return Strings.SAT_TV2_WIDEBAND_HV;

					case TipiRicevitore.SAT_TV_WIDEBAND:
						return string.Format(Strings.SAT_TV_WIDEBAND_x_USCITE, NumeroUscite);

					default:
						return string.Empty;
				}
			}
		}

		public string PotenzaOtticaTxt
		{
			get
			{
				return string.Format(Strings.TabellaValoriAbaco_Potenza_ottica, PotenzaMinimaIngressoOttico, PotenzaMassimaIngressoOttico);
			}
		}

		public string PotenzaCoaxTxt
		{
			get
			{
				// The SAT power text comes first and the DTT power text is appended to it.
				return
					string.Format(Strings.TabellaValoriAbaco_Potenza_coax_LO_UHF, PotenzaUscitaSAT)
					+ string.Format(Strings.o_HV_VHF, PotenzaUscitaDTT);
			}
		}

		/// <summary>
		/// IsSAT covers every type except TV, while IsWideband and SATNoWideband split the four SAT
		/// types into two disjoint pairs.
		/// </summary>
		public bool IsHV => Tipo == TipiRicevitore.SAT_TV_HVHV || Tipo == TipiRicevitore.SAT_TV_WIDEBAND_HV;
		public bool IsLegacy => Tipo == TipiRicevitore.SAT_TV_STANDARD;
		public bool IsDCSS => Tipo == TipiRicevitore.SAT_TV_WIDEBAND;
		public bool IsTvOnly => Tipo == TipiRicevitore.TV;
		public bool IsSAT => Tipo == TipiRicevitore.SAT_TV_HVHV || Tipo == TipiRicevitore.SAT_TV_STANDARD || Tipo == TipiRicevitore.SAT_TV_WIDEBAND_HV || Tipo == TipiRicevitore.SAT_TV_WIDEBAND;
		public bool IsWideband => Tipo == TipiRicevitore.SAT_TV_WIDEBAND || Tipo == TipiRicevitore.SAT_TV_WIDEBAND_HV;
		public bool SATNoWideband => Tipo == TipiRicevitore.SAT_TV_HVHV || Tipo == TipiRicevitore.SAT_TV_STANDARD;

		/// <summary>
		/// All copied values are numbers, enums or strings, so the copy shares no mutable state
		/// with the source.
		/// </summary>
		public void Copy(DeRicevitoreOttico item)
		{
			base.Copy(item);
			PotenzaUscitaSAT = item.PotenzaUscitaSAT;
			PotenzaUscitaDTT = item.PotenzaUscitaDTT;
			PotenzaMinimaIngressoOttico = item.PotenzaMinimaIngressoOttico;
			PotenzaMassimaIngressoOttico = item.PotenzaMassimaIngressoOttico;
			Tipo = item.Tipo;
			Alimentatore = item.Alimentatore;
			NumeroUscite = item.NumeroUscite;
		}

		public override object Clone()
		{
			// Id is set on the new object before Copy runs, so the clone keeps this element's
			// identity.
			var item = new DeRicevitoreOttico { Id = Id };
			item.Copy(this);
			return item;
		}

		public override void Load(System.Xml.XmlNode xmlNode)
		{
			base.Load(xmlNode);

			PotenzaUscitaSAT =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMassimaUscitaSAT);

			PotenzaUscitaDTT =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMassimaUscitaDTT);

			PotenzaMinimaIngressoOttico =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMinimaIngressoOtticoDbmw);

			PotenzaMassimaIngressoOttico =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMassimaIngressoOtticoDbmw);

			// Tipo is read as its integer, matching the cast in Save; only NumeroUscite passes its
			// current value, 1 on a new object, as a third argument.
			Tipo =
				(TipiRicevitore)Common.Common.GetAttributeValueInt(xmlNode, XML.Tipo);

			Alimentatore =
				Common.Common.GetValue(xmlNode, XML.Alimentatore);

			NumeroUscite =
				Common.Common.GetAttributeValueInt(xmlNode, XML.NumeroUsciteMassimeApparato, NumeroUscite);
		}

		public override void Save(System.Xml.XmlNode xmlNode)
		{
			// Attributes use the same XML names that Load reads, so a saved receiver loads back
			// with the same values.
			base.Save(xmlNode);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMassimaUscitaSAT, PotenzaUscitaSAT);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMassimaUscitaDTT, PotenzaUscitaDTT);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMinimaIngressoOtticoDbmw, PotenzaMinimaIngressoOttico);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMassimaIngressoOtticoDbmw, PotenzaMassimaIngressoOttico);
			Common.Common.SetAttributeValue(xmlNode, XML.Tipo, (int)Tipo);
			Common.Common.SetAttributeValue(xmlNode, XML.Alimentatore, Alimentatore);
			Common.Common.SetAttributeValue(xmlNode, XML.NumeroUsciteMassimeApparato, NumeroUscite);
		}
	}
}
