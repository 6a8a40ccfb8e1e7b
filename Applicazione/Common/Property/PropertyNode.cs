/*
 * Base property view for any node. It keeps the node and its plant, reads the product code, brand
 * and description from the node's DataElement, and formats the input signal of each band as text.
 * Subclasses add typed access and override the Segnale members to change what is shown.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Events;

namespace Applicazione.Common.Property
{
	public class PropertyNode : PropertyBase
	{
		/// <summary>
		/// Set once in the constructor and read by every member; a null node fails already in the
		/// constructor when node.Impianto is read.
		/// </summary>
		protected Node node;

		/// <summary>
		/// Captured at construction so subclasses can update the plant's DefaultDataElements.
		/// </summary>
		protected Impianto impianto;

		protected DataElement DataElement
		{
			get
			{
				return node.DataElement;
			}
		}

		public string Denominazione
		{
			get
			{
				return node.Denominazione;
			}
			set
			{
				node.Denominazione = value;
				OnModifiedProperty(new PropertyModifiedEventArgs(null));
			}
		}

		public string Codice
		{
			get
			{
				if (DataElement != null)
				{
					return DataElement.Codice;
				}
				// With no product assigned, the code shows "-" while brand and description show
				// empty text.
				return "-";
			}
		}

		public string Marca
		{
			get
			{
				if (DataElement != null)
				{
					return DataElement.Marca;
				}
				return string.Empty;
			}
		}

		public string Descrizione
		{
			get
			{
				if (DataElement != null)
				{
					return DataElement.Descrizione;
				}
				return string.Empty;
			}
		}

		public bool IsFibra
		{
			get
			{
				return node.SegnaleIN.LivelloOptical.Presente;
			}
		}

		public bool IIIBandaPresente
		{
			get
			{
				// Returns false when the node has no input signal yet.
				if (node.SegnaleIN != null)
				{
					return node.SegnaleIN.LivelloIIIBanda.Presente;
				}
				return false;
			}
		}

		public virtual string Segnale
		{
			get
			{
				return node.SegnaleIN.LivelloOptical.ValoreTxt;
			}
		}

		public virtual string Segnale200
		{
			get
			{
				return node.SegnaleIN.LivelloIIIBanda.ValoreTxt;
			}
		}

		public virtual string Segnale470
		{
			get
			{
				return node.SegnaleIN.LivelloIVBanda.ValoreTxt;
			}
		}

		public virtual string Segnale862
		{
			get
			{
				return node.SegnaleIN.LivelloVBanda.ValoreTxt;
			}
		}

		public virtual string Segnale950
		{
			get
			{
				return node.SegnaleIN.Livello950.ValoreTxt;
			}
		}

		public virtual string Segnale1350
		{
			get
			{
				return node.SegnaleIN.Livello1350.ValoreTxt;
			}
		}

		public virtual string Segnale1750
		{
			get
			{
				return node.SegnaleIN.Livello1750.ValoreTxt;
			}
		}

		public virtual string Segnale2150
		{
			get
			{
				return node.SegnaleIN.Livello2150.ValoreTxt;
			}
		}

		public PropertyNode(Node node)
		{
			this.node = node;
			impianto = node.Impianto;
		}
	}
}
