/*
 * Property sheet for a satellite amplifier node. The user chooses its catalogue item, sets the
 * gains GuadagnoIO1 to GuadagnoIO4 and GuadagnoIOTV, picks the floor and the amplified-lines
 * index, and reads seven output levels. Each setter writes to the node only when it is a
 * NodeAmplificatoreSAT and then raises ModifiedProperty. With any other node, those getters return
 * 0, 0.0 or empty text and those setters do nothing.
 */
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyAmplificatoreSAT : PropertyNode
	{
		#region COSTRUTTORI
		public PropertyAmplificatoreSAT(Node node) : base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		public NodeAmplificatoreSAT NodeAmplificatore
		{
			get { return node as NodeAmplificatoreSAT; }
		}

		public Archivi.Common.DeAmplificatoreSAT DeAmplificatoreSAT
		{
			get
			{
				return (Archivi.Common.DeAmplificatoreSAT)this.DataElement;
			}
			// The steps run in order: the node takes the item first, then it is stored in
			// impianto.DefaultDataElements.AmplificatoreSAT, and then the notification carries the
			// node and NodeDataElement, so handlers see both already updated.
			set
			{
				this.NodeAmplificatore.AssegnaDataElement(value);
				this.impianto.DefaultDataElements.AmplificatoreSAT = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.node, PropertyNames.NodeDataElement));
			}
		}

		/// <summary>
		/// Read-only flag taken from the node; nothing here sets it.
		/// </summary>
		public bool IsAmplificatoreTesta
		{
			get { return NodeAmplificatore.IsAmplificatoreTesta; }
		}

		/// <summary>
		/// Each gain is a separate double stored on the node, and no range is checked here.
		/// </summary>
		public double GuadagnoIO1
		{
			get 
			{
				if (NodeAmplificatore != null)
					return NodeAmplificatore.GuadagnoIO1;
				else
					return 0.0;
			}
			set
			{
				if (NodeAmplificatore != null)
				{
					NodeAmplificatore.GuadagnoIO1 = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		public double GuadagnoIO2
		{
			get
			{
				if (NodeAmplificatore != null)
					return NodeAmplificatore.GuadagnoIO2;
				else
					return 0.0;
			}
			set
			{
				if (NodeAmplificatore != null)
				{
					NodeAmplificatore.GuadagnoIO2 = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		public double GuadagnoIO3
		{
			get
			{
				if (NodeAmplificatore != null)
					return NodeAmplificatore.GuadagnoIO3;
				else
					return 0.0;
			}
			set
			{
				if (NodeAmplificatore != null)
				{
					NodeAmplificatore.GuadagnoIO3 = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		public double GuadagnoIO4
		{
			get
			{
				if (NodeAmplificatore != null)
					return NodeAmplificatore.GuadagnoIO4;
				else
					return 0.0;
			}
			set
			{
				if (NodeAmplificatore != null)
				{
					NodeAmplificatore.GuadagnoIO4 = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		public double GuadagnoIOTV
		{
			get
			{
				if (NodeAmplificatore != null)
					return NodeAmplificatore.GuadagnoIOTV;
				else
					return 0.0;
			}
			set
			{
				if (NodeAmplificatore != null)
				{
					NodeAmplificatore.GuadagnoIOTV = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		/// <summary>
		/// Output text per band: 200 is band III, 470 is band IV and 862 is band V, followed by
		/// Livello950 to Livello2150.
		/// </summary>
		public string SegnaleOUT200
		{
			get { return NodeAmplificatore.SegnaleOUT.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeAmplificatore.SegnaleOUT.LivelloIVBanda.ValoreTxt; }
		}

		public string SegnaleOUT862
		{
			get { return NodeAmplificatore.SegnaleOUT.LivelloVBanda.ValoreTxt; }
		}

        public string SegnaleOUT950
        {
            get { return NodeAmplificatore.SegnaleOUT.Livello950.ValoreTxt; }
        }

        public string SegnaleOUT1350
        {
            get { return NodeAmplificatore.SegnaleOUT.Livello1350.ValoreTxt; }
        }

        public string SegnaleOUT1750
        {
            get { return NodeAmplificatore.SegnaleOUT.Livello1750.ValoreTxt; }
        }

        public string SegnaleOUT2150
        {
            get { return NodeAmplificatore.SegnaleOUT.Livello2150.ValoreTxt; }
        }

		public string Scala
				{
					get { return NodeAmplificatore.ScalaNome; }
				}

				/// <summary>
				/// Only the floor is editable here; the stair is shown by name through Scala.
				/// </summary>
				public string IdPiano
				{
					get
					{
						if (NodeAmplificatore != null)
							return NodeAmplificatore.Posizione.IdPiano;
						else
							return string.Empty;
					}
					set
					{
						if (NodeAmplificatore != null)
						{
							NodeAmplificatore.AssegnaPiano(value);
							this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
						}
					}
				}

				/// <summary>
				/// Returns 0 when the node is not a NodeAmplificatoreSAT.
				/// </summary>
				public int LineeAmplificateIdx
				{
					get
					{
						if (NodeAmplificatore != null)
							return NodeAmplificatore.LineeAmplificateIdx;
						else
							return 0;
					}
					set
					{
						if (NodeAmplificatore != null)
						{
							// The index is stored first, and then AssegnaDataElement is handed the
							// node's current DataElement again, so that call runs with the new
							// index already in place.
							NodeAmplificatore.LineeAmplificateIdx = value;
							this.NodeAmplificatore.AssegnaDataElement(NodeAmplificatore.DataElement);
							this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
						}
					}

				}

				#endregion
             }
}
