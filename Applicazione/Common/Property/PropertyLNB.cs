/*
 * Exposes an LNB node for a property grid: the node's own product, its dish product, an injector
 * flag, and the input signal level at the four points named 950, 1350, 1750 and 2150. Getters read
 * straight from the wrapped node. Every setter writes to the node and then raises
 * OnModifiedProperty. A product change passes the node with PropertyNames.NodeDataElement, while a
 * flag or level change passes true. Dish fields fall back to "-" or empty text when no dish is
 * assigned.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Events;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyLNB : PropertyNode
	{
		public NodeLNB NodeLNB
		{
			get
			{
				// Null when the wrapped node is not a NodeLNB, and every member that goes through
				// it then throws a NullReferenceException.
				return node as NodeLNB;
			}
		}

		public DeLNB DeLNB
		{
			get
			{
				return (DeLNB)DataElement;
			}
			set
			{
				NodeLNB.AssegnaDataElement(value);
				OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
			}
		}

		public DeParabola DeParabola
		{
			get
			{
				// The dish is kept on the node apart from DataElement, which holds the LNB's own
				// product.
				return NodeLNB.ParabolaDataElement;
			}
			set
			{
				NodeLNB.AssegnaParabola(value);
				OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
			}
		}

		public string CodiceParabola
		{
			get
			{
				if (DeParabola != null)
				{
					return DeParabola.Codice;
				}
				return "-";
			}
		}

		public string MarcaParabola
		{
			get
			{
				if (DeParabola != null)
				{
					return DeParabola.Marca;
				}
				return string.Empty;
			}
		}

		public string DescrizioneParabola
		{
			get
			{
				if (DeParabola != null)
				{
					return DeParabola.Descrizione;
				}
				return string.Empty;
			}
		}

		public bool IniettorePresente
		{
			get
			{
				return NodeLNB.IniettorePresente;
			}
			set
			{
				NodeLNB.IniettorePresente = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public double SegnaleLNB950
		{
			get
			{
				return node.SegnaleIN.Livello950.Valore;
			}
			set
			{
				// Overwrites the node's input level at this point with the typed value.
				node.SegnaleIN.Livello950.Valore = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public double SegnaleLNB1350
		{
			get
			{
				return node.SegnaleIN.Livello1350.Valore;
			}
			set
			{
				node.SegnaleIN.Livello1350.Valore = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public double SegnaleLNB1750
		{
			get
			{
				return node.SegnaleIN.Livello1750.Valore;
			}
			set
			{
				node.SegnaleIN.Livello1750.Valore = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public double SegnaleLNB2150
		{
			get
			{
				return node.SegnaleIN.Livello2150.Valore;
			}
			set
			{
				node.SegnaleIN.Livello2150.Valore = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(true));
			}
		}

		public PropertyLNB(Node node)
			: base(node)
		{
		}
	}
}
