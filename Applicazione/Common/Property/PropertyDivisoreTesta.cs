/*
 * Exposes a head divider node to the property sheet. Its catalogue divider item is editable, and
 * its output levels are shown as text for bands III, IV and V and for the four levels from 950 to
 * 2150.
 */
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyDivisoreTesta : PropertyNode
	{
		#region COSTRUTTORI

		public PropertyDivisoreTesta(Node node)
			: base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		public NodeDivisoreTesta NodeDivisoreTesta
		{
			get { return node as NodeDivisoreTesta; }
		}
		public Archivi.Common.DeDivisore DeDivisore
		{
			get
			{
				return (Archivi.Common.DeDivisore)this.DataElement;
			}
			// Replaces the item through the base node field, then notifies with the node and
			// NodeDataElement; no DefaultDataElements entry is written here.
			set
			{
				this.node.AssegnaDataElement(value);
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.node, PropertyNames.NodeDataElement));
			}
		}

		public string SegnaleOUT200
		{
			get { return NodeDivisoreTesta.SegnaleOUT.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeDivisoreTesta.SegnaleOUT.LivelloIVBanda.ValoreTxt; }
		}

		public string SegnaleOUT862
		{
			get { return NodeDivisoreTesta.SegnaleOUT.LivelloVBanda.ValoreTxt; }
		}

		/// <summary>
		/// SegnaleOUT950 to SegnaleOUT2150 read Livello950 to Livello2150 of the same output
		/// signal.
		/// </summary>
		public string SegnaleOUT950
		{
			get { return NodeDivisoreTesta.SegnaleOUT.Livello950.ValoreTxt; }
		}

		public string SegnaleOUT1350
		{
			get { return NodeDivisoreTesta.SegnaleOUT.Livello1350.ValoreTxt; }
		}

		public string SegnaleOUT1750
		{
			get { return NodeDivisoreTesta.SegnaleOUT.Livello1750.ValoreTxt; }
		}

		public string SegnaleOUT2150
		{
			get { return NodeDivisoreTesta.SegnaleOUT.Livello2150.ValoreTxt; }
		}
		#endregion
	}
}
