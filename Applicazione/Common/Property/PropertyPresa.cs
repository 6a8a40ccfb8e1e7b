/*
 * Property view for an outlet node. It shows and sets the outlet's product and its SAT outlet
 * kind. It shows input levels with their warnings joined on, output levels for each band, and the
 * staircase, floor and unit names of the outlet's location. Choosing a product also stores it in
 * the plant defaults for the same outlet type.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Events;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyPresa : PropertyNode
	{
		public NodePresa NodePresa
		{
			get
			{
				return node as NodePresa;
			}
		}

		public DePresa DePresa
		{
			get
			{
				return (DePresa)DataElement;
			}
			set
			{
				NodePresa.AssegnaDataElement(value);
				// Only SAT, SAT_TV and TV outlets update a default; an outlet of any other type
				// just gets the product.
				if (NodePresa.TipoPresa == NodePresa.TipiPresa.SAT)
				{
					impianto.DefaultDataElements.PresaSAT = value;
				}
				else if (NodePresa.TipoPresa == NodePresa.TipiPresa.SAT_TV)
				{
					impianto.DefaultDataElements.PresaSAT_TV = value;
				}
				else if (NodePresa.TipoPresa == NodePresa.TipiPresa.TV)
				{
					impianto.DefaultDataElements.PresaTV = value;
				}
				OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
			}
		}

		public int TipoPresaSatIdx
		{
			get
			{
				// A real index is shown only when the output signal's switch output type is
				// Passanti or Attestate; any other output type yields the fixed index 3.
				if (NodePresa.SegnaleOUT.TipoUscitaSwitch == DeSwitch.TipiUscita.SCR || NodePresa.SegnaleOUT.TipoUscitaSwitch == DeSwitch.TipiUscita.IBRIDA)
				{
					return (int)NodePresa.TipoPresaSAT;
				}
				return 3;
			}
			set
			{
				// The index is cast straight to TipiPresaSAT, so it must match the enum's order;
				// choosing Semplice resets the outlet to a single SCR frequency.
				NodePresa.TipoPresaSAT = (NodePresa.TipiPresaSAT)value;
				if (NodePresa.TipoPresaSAT == NodePresa.TipiPresaSAT.STANDARD)
				{
					NodePresa.NumeroFrequenzeSCR = 1;
				}
			}
		}

		public override string Segnale200
		{
			get
			{
				// Overrides the base view to show the outlet's own level text for this band with
				// its warning text appended, instead of the raw input level.
				return NodePresa.Segnale200Txt + NodePresa.Segnalazioni200;
			}
		}

		public override string Segnale470
		{
			get
			{
				return NodePresa.Segnale470Txt + NodePresa.Segnalazioni470;
			}
		}

		public override string Segnale862
		{
			get
			{
				return NodePresa.Segnale862Txt + NodePresa.Segnalazioni862;
			}
		}

		public override string Segnale950
		{
			get
			{
				return NodePresa.Segnale950Txt + NodePresa.Segnalazioni950;
			}
		}

		public override string Segnale1350
		{
			get
			{
				return NodePresa.Segnale1350Txt + NodePresa.Segnalazioni1350;
			}
		}

		public override string Segnale1750
		{
			get
			{
				return NodePresa.Segnale1750Txt + NodePresa.Segnalazioni1750;
			}
		}

		public override string Segnale2150
		{
			get
			{
				return NodePresa.Segnale2150Txt + NodePresa.Segnalazioni2150;
			}
		}

		public string SegnaleOUT200
		{
			get
			{
				// Output columns read SegnaleOUT as plain level text, without warnings.
				return NodePresa.SegnaleOUT.LivelloIIIBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT470
		{
			get
			{
				return NodePresa.SegnaleOUT.LivelloIVBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT862
		{
			get
			{
				return NodePresa.SegnaleOUT.LivelloVBanda.ValoreTxt;
			}
		}

		public string SegnaleOUT950
		{
			get
			{
				return NodePresa.SegnaleOUT.Livello950.ValoreTxt;
			}
		}

		public string SegnaleOUT1350
		{
			get
			{
				return NodePresa.SegnaleOUT.Livello1350.ValoreTxt;
			}
		}

		public string SegnaleOUT1750
		{
			get
			{
				return NodePresa.SegnaleOUT.Livello1750.ValoreTxt;
			}
		}

		public string SegnaleOUT2150
		{
			get
			{
				return NodePresa.SegnaleOUT.Livello2150.ValoreTxt;
			}
		}

		public string Scala
		{
			get
			{
				return NodePresa.ScalaNome;
			}
		}

		public string Piano
		{
			get
			{
				return NodePresa.PianoNome;
			}
		}

		public string UnitaImmobiliare
		{
			get
			{
				return NodePresa.UnitaImmobiliareNome;
			}
		}

		public PropertyPresa(Node node)
			: base(node)
		{
		}
	}
}
