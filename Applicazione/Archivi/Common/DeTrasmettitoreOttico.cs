/*
 * Describes an optical transmitter: type, number of optical outputs and supported nodes, optical
 * power, consumption, input power range, power supply codes and a list of compatible attenuators.
 * Unlike the scalar fields, which travel as XML attributes, the attenuators are owned child
 * objects: Copy clones each one, and Load and Save read and write them as children of a container
 * node. Equals, Copy, Load and Save share one field list, so a new field must be added to each.
 */
using System.Collections.Generic;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
	public class DeTrasmettitoreOttico : DataElementFibra
	{
		public const string TrasmettitoriOtticiTag = DAL.Root.Element__TrasmettitoriOttici;
		/// <summary>
		/// Catalogue defaults for a new transmitter; Load reassigns the fields it reads.
		/// TensioneMassimaIngresso is set only here, because Equals, Copy, Load and Save leave it
		/// out, so a clone or a freshly loaded element carries 24.
		/// </summary>
		public DeTrasmettitoreOttico()
		{
			TipoElemento = DataElement.Tipi.TRASMETTITORE_OTTICO;
			TensioneMassimaIngresso = 24;
			PotenzaOttica = 2.94;
			NumeroNodiOtticiSupportati = 30;
			Consumo = 0.03;
			Tipo = TipiTrasmettitore.TV;
			PotenzaMinimaIngresso = 98;
			PotenzaMassimaIngresso = 128;
		}

		/// <summary>
		/// Starts empty; Copy and Load clear and refill this same list instead of replacing it.
		/// </summary>
		public List<AttenuatoreFibra> AttenuatoriCompatibili { get; set; } = new List<AttenuatoreFibra>();
		public int NumeroUsciteOttiche { get; set; }
		public double PotenzaOttica { get; set; }
		/// <summary>Attenuation and gain the transmitter applies to the levels it carries (dB).</summary>
		public double Attenuazione { get; set; }
		public double Gain { get; set; }
		public int NumeroNodiOtticiSupportati { get; set; }
		public double Consumo { get; set; }
		public TipiTrasmettitore Tipo { get; set; }
		public double TensioneMassimaIngresso { get; set; }
		public string Alimentatore { get; set; } = string.Empty;

		public enum TipiTrasmettitore
		{
			TV,
			SAT_TV,
		}
		public double PotenzaMassimaIngresso { get; set; }
		public double PotenzaMinimaIngresso { get; set; }

		/// <summary>
		/// Null or other types compare unequal, and doubles are compared exactly; the attenuator
		/// lists are compared item by item, in order.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is DeTrasmettitoreOttico item)
			{
				if (base.Equals(obj)
					&& NumeroUsciteOttiche == item.NumeroUsciteOttiche
					&& PotenzaOttica == item.PotenzaOttica
					&& NumeroNodiOtticiSupportati == item.NumeroNodiOtticiSupportati
					&& Consumo == item.Consumo
					&& Tipo == item.Tipo
					&& PotenzaMinimaIngresso == item.PotenzaMinimaIngresso
					&& PotenzaMassimaIngresso == item.PotenzaMassimaIngresso
					&& Alimentatore == item.Alimentatore
					&& System.Linq.Enumerable.SequenceEqual(AttenuatoriCompatibili, item.AttenuatoriCompatibili)
					)
					return true;
				return false;
			}
			return false;
		}

		public override int GetHashCode() => base.GetHashCode();

		public override string AltriDati
		{
			// Both types show the optical outputs and supported nodes, e.g. 4 and 30, each in its
			// own template; an undefined type cast in through TipoIx shows nothing.
			get => Tipo switch
			{
				TipiTrasmettitore.SAT_TV => string.Format(Strings.TrasmettitoreOtticoAltriDati, NumeroUsciteOttiche, NumeroNodiOtticiSupportati),
				TipiTrasmettitore.TV => string.Format(Strings.TrasmettitoreDtt, NumeroUsciteOttiche, NumeroNodiOtticiSupportati),
				_ => string.Empty,
			};
		}

		/// <summary>
		/// Splits the same way as the receiver: "P1;P2 " gives "P1" and "P2", an empty string gives
		/// an empty list, and a lone code stays untrimmed.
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

		public object Informazioni => string.Empty;

		public string TipoTxt
		{
			get => Tipo switch
			{
				TipiTrasmettitore.SAT_TV => Strings.SAT,
				TipiTrasmettitore.TV => Strings.TV,
				_ => string.Empty,
			};
		}

		/// <summary>
		/// Unchecked cast; values other than 0 and 1 leave TipoTxt and AltriDati empty.
		/// </summary>
		public int TipoIx { get => (int)Tipo; set => Tipo = (TipiTrasmettitore)value; }

		public string AttenuatoriCompatibiliTxt
		{
			get
			{
				// The separator is empty for the first attenuator and ", " afterwards, so two
				// attenuators get one comma between them and an empty list gives an empty string.
				string txt = string.Empty;
				string virgola = string.Empty;
				foreach (AttenuatoreFibra att in AttenuatoriCompatibili)
				{
					txt += string.Format(Strings.DFormatoNumeroEValore, virgola, att.Codice, att.Valore);
					virgola = ", ";
				}
				return txt;
			}
		}

		public string AttenuatoriCompatibiliPerProperty
		{
			get
			{
				// Starts from the literal "[string]" and puts the separator before every
				// attenuator, the first included.
				string txt = "[string]";
				string virgola = ", ";
				foreach (AttenuatoreFibra att in AttenuatoriCompatibili)
				{
					txt += string.Format(Strings.DFormatoNumeroEValore, virgola, att.Codice, att.Valore);
					virgola = ", ";
				}
				return txt;
			}
		}

		public void Copy(DeTrasmettitoreOttico item)
		{
			base.Copy(item);
			NumeroUsciteOttiche = item.NumeroUsciteOttiche;
			PotenzaOttica = item.PotenzaOttica;
			Attenuazione = item.Attenuazione;
			Gain = item.Gain;
			NumeroNodiOtticiSupportati = item.NumeroNodiOtticiSupportati;
			Consumo = item.Consumo;
			Tipo = item.Tipo;
			PotenzaMinimaIngresso = item.PotenzaMinimaIngresso;
			PotenzaMassimaIngresso = item.PotenzaMassimaIngresso;
			Alimentatore = item.Alimentatore;
			// Clearing first stops repeated copies from piling up entries, and cloning each
			// attenuator means the two transmitters never share an attenuator object.
			AttenuatoriCompatibili.Clear();
			foreach (AttenuatoreFibra att in item.AttenuatoriCompatibili)
			{
				AttenuatoriCompatibili.Add(att.Clone());
			}
		}

		public override object Clone()
		{
			// Id is set before Copy; every other field not handled by Copy keeps its constructor
			// default.
			var item = new DeTrasmettitoreOttico { Id = Id };
			item.Copy(this);
			return item;
		}

		public override void Load(System.Xml.XmlNode xmlNode)
		{
			base.Load(xmlNode);
			NumeroUsciteOttiche =
				Common.Common.GetAttributeValueInt(xmlNode, XML.NumeroUsciteOttiche);
			PotenzaOttica =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaOttica);
			Attenuazione = UtilityXML.TrovaDoubleInNodo(xmlNode, AttenuazioneXML);
			Gain = UtilityXML.TrovaDoubleInNodo(xmlNode, nameof(Gain));
			NumeroNodiOtticiSupportati =
				Common.Common.GetAttributeValueInt(xmlNode, XML.NumeroNodiOtticiSupportati);
			Consumo =
				Common.Common.GetAttributeValue(xmlNode, XML.Consumo);
			Tipo =
				(TipiTrasmettitore)Common.Common.GetAttributeValueInt(xmlNode, XML.Tipo);

			PotenzaMinimaIngresso =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMinimaIngressoDbuv);
			PotenzaMassimaIngresso =
				Common.Common.GetAttributeValue(xmlNode, XML.PotenzaMassimaIngressoDbuv);

			Alimentatore =
				Common.Common.GetValue(xmlNode, XML.Alimentatore);
			// Cleared before reading so a reload replaces the list; without the container node the
			// list stays empty, and each child node, whatever its name, becomes one attenuator.
			AttenuatoriCompatibili.Clear();
			System.Xml.XmlNode nodeAtts = xmlNode[XML.AttenuatoriCompatibili];
			if (nodeAtts != null)
			{
				foreach (System.Xml.XmlNode nodeAtt in nodeAtts.ChildNodes)
				{
					var Att = new AttenuatoreFibra();
					Att.Load(nodeAtt);
					AttenuatoriCompatibili.Add(Att);
				}
			}
		}

		public override void Save(System.Xml.XmlNode xmlNode)
		{
			base.Save(xmlNode);
			Common.Common.SetAttributeValue(xmlNode, XML.NumeroUsciteOttiche, NumeroUsciteOttiche);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaOttica, PotenzaOttica);
			UtilityXML.ScriviDoubleInNodo(xmlNode, AttenuazioneXML, Attenuazione);
			UtilityXML.ScriviDoubleInNodo(xmlNode, nameof(Gain), Gain);
			Common.Common.SetAttributeValue(xmlNode, XML.NumeroNodiOtticiSupportati, NumeroNodiOtticiSupportati);
			Common.Common.SetAttributeValue(xmlNode, XML.Consumo, Consumo);
			Common.Common.SetAttributeValue(xmlNode, XML.Tipo, (int)Tipo);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMinimaIngressoDbuv, PotenzaMinimaIngresso);
			Common.Common.SetAttributeValue(xmlNode, XML.PotenzaMassimaIngressoDbuv, PotenzaMassimaIngresso);
			Common.Common.SetAttributeValue(xmlNode, XML.Alimentatore, Alimentatore);

			// The container is written even for an empty list, and each attenuator writes its own
			// content into its own child node.
			var nodeAtts = Common.Common.CreateChild(xmlNode, XML.AttenuatoriCompatibili);
			foreach (AttenuatoreFibra att in AttenuatoriCompatibili)
			{
				var nodeAtt = Common.Common.CreateChild(nodeAtts, XML.Attenuatore);
				att.Save(nodeAtt);
				nodeAtts.AppendChild(nodeAtt);
			}
			xmlNode.AppendChild(nodeAtts);
		}
	}
}
