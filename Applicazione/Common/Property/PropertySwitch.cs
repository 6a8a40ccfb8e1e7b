/*
 * Property view for a multiswitch node. Most members are read-only specs of the assigned DeSwitch,
 * turned into text and left blank when no product is set. The rest show output levels for each
 * band and the staircase name, and let the user move the switch to another floor or toggle its
 * power supply. Choosing a product also stores it as the plant's default switch. Each setter
 * raises OnModifiedProperty with an argument that depends on what changed.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Events;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertySwitch : PropertyNode
	{
		public NodeSwitch NodeSwitch
		{
			get
			{
				// Null when the node is not a NodeSwitch; only IdPiano checks for this, and the
				// other members expect a NodeSwitch.
				return node as NodeSwitch;
			}
		}

		public DeSwitch DeSwitch
		{
			get
			{
				return (DeSwitch)DataElement;
			}
			set
			{
				NodeSwitch.AssegnaDataElement(value);
				// The choice becomes the plant-wide default switch as well as this node's product.
				impianto.DefaultDataElements.Switch = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
			}
		}

		public string Configurazione
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.ConfigurazioneTxt;
				}
				return string.Empty;
			}
		}

		public string Tipo
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.TipoTxt;
				}
				return string.Empty;
			}
		}

		public string NumeroIngressiSAT
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.NumeroIngressiSAT.ToString();
				}
				return string.Empty;
			}
		}

		public string IngressoTVPresente
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.IngressoTVPresenteTxt;
				}
				return string.Empty;
			}
		}

		public string NumeroUsciteDerivate
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.NumeroUsciteDerivate.ToString();
				}
				return string.Empty;
			}
		}

		public string TipoUscita
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.TipoUscitaTxt;
				}
				return string.Empty;
			}
		}

		public string NumeroFrequenzeSCR
		{
			get
			{
				if (DeSwitch != null)
				{
					return DeSwitch.NumeroFrequenzeSCR.ToString();
				}
				return string.Empty;
			}
		}

		public string Consumo
		{
			get
			{
				if (DeSwitch != null)
				{
					// One decimal place: a consumption of 12.34 shows as "12.3".
					return DeSwitch.Consumo.ToString("0.0");
				}
				return string.Empty;
			}
		}

		public string AttenuazioneDerivazioneTV
		{
			get
			{
				if (DeSwitch != null)
				{
					double attenuazioneDerivazioneTV = DeSwitch.GuadagnoDerivazioneTV;
					// Reads the TV branch gain value and formats it with two decimals and a dB
					// suffix, so 3.5 shows as "3.50 dB".
					return attenuazioneDerivazioneTV.ToString("0.00 dB");
				}
				return string.Empty;
			}
		}

		public string AttenuazionePassaggioSAT
		{
			get
			{
				if (DeSwitch != null)
				{
					double attenuazioneDiPassaggioSAT = DeSwitch.AttenuazioneDiPassaggioSAT;
					return attenuazioneDiPassaggioSAT.ToString("0.00 dB");
				}
				return string.Empty;
			}
		}

		public string AttenuazionePassaggioTV
		{
			get
			{
				if (DeSwitch != null)
				{
					double attenuazioneDiPassaggioTV = DeSwitch.AttenuazioneDiPassaggioTV;
					return attenuazioneDiPassaggioTV.ToString("0.00 dB");
				}
				return string.Empty;
			}
		}

		public string AttenuazioniDerivazioneSAT
		{
			get
			{
				if (DeSwitch != null)
				{
					// The SAT branch values come already formatted as text from the product
					// instead of through a numeric format here.
					return DeSwitch.GuadagnoDiDerivazioneTxt;
				}
				return string.Empty;
			}
		}

		public string SegnaleOUT200
		{
			get
			{
				// Output levels are read from the switch's SegnaleOUT, apart from the input levels
				// shown by the base view.
				return NodeSwitch.SegnaleOUT.LivelloIIIBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT470
		{
			get
			{
				return NodeSwitch.SegnaleOUT.LivelloIVBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT862
		{
			get
			{
				return NodeSwitch.SegnaleOUT.LivelloVBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT950
		{
			get
			{
				return NodeSwitch.SegnaleOUT.Livello950.ValoreTxt;
			}
		}

		public string SegnaleOUT1350
		{
			get
			{
				return NodeSwitch.SegnaleOUT.Livello1350.ValoreTxt;
			}
		}

		public string SegnaleOUT1750
		{
			get
			{
				return NodeSwitch.SegnaleOUT.Livello1750.ValoreTxt;
			}
		}

		public string SegnaleOUT2150
		{
			get
			{
				return NodeSwitch.SegnaleOUT.Livello2150.ValoreTxt;
			}
		}

		public string Scala
		{
			get
			{
				return NodeSwitch.ScalaNome;
			}
		}

		public string IdPiano
		{
			get
			{
				if (NodeSwitch != null)
				{
					return NodeSwitch.Posizione.IdPiano;
				}
				return string.Empty;
			}
			set
			{
				if (NodeSwitch != null)
				{
					// Moving to another floor goes through AssegnaPiano instead of setting
					// Posizione directly, then raises a change with a null argument, as a rename
					// does.
					NodeSwitch.AssegnaPiano(value);
					OnModifiedProperty(new PropertyModifiedEventArgs(null));
				}
			}
		}

		public bool AlimentatorePresente
		{
			get
			{
				return NodeSwitch.AlimentatorePresente;
			}
			set
			{
				NodeSwitch.AlimentatorePresente = value;
				// A supply toggle raises the change with true, the same argument the LNB levels
				// and injector use.
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public PropertySwitch(Node node)
			: base(node)
		{
		}
	}
}
