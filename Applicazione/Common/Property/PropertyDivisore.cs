/*
 * Edits a divider node. Its catalogue item, which also becomes the plant's Divisore entry in
 * DefaultDataElements, can be changed, and so can its floor and dwelling unit. Stair, floor and
 * unit names and seven output levels are shown for display. Position is set by id through IdPiano
 * and IdUnitaImmobiliare and shown by name through Piano and UnitaImmobiliare.
 */
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyDivisore : PropertyNode
	{
		#region COSTRUTTORI

		public PropertyDivisore(Node node)
			: base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		/// <summary>
		/// Uses an as cast, so it is null when the node is not a NodeDivisore; only the two id
		/// properties check for that.
		/// </summary>
		public NodeDivisore NodeDivisore
		{
			get { return node as NodeDivisore; }
		}

        public Archivi.Common.DeDivisore DeDivisore
        {
            get
            {
                return (Archivi.Common.DeDivisore)this.DataElement;
            }
            // The steps run in order: assign the item to the node, store it as
            // impianto.DefaultDataElements.Divisore, then notify with the node and
            // NodeDataElement.
            set
            {
                this.NodeDivisore.AssegnaDataElement(value);

                this.impianto.DefaultDataElements.Divisore = value;
                this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.node, PropertyNames.NodeDataElement));
            }
		}

		public string SegnaleOUT200
		{
			get { return NodeDivisore.SegnaleOUT.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeDivisore.SegnaleOUT.LivelloIVBanda.ValoreTxt; }
		}
		
		public string SegnaleOUT862
                {
                        get { return NodeDivisore.SegnaleOUT.LivelloVBanda.ValoreTxt; }
                }

        /// <summary>
        /// Livello950 to Livello2150 fill the four rows that follow bands III, IV and V.
        /// </summary>
        public string SegnaleOUT950
        {
            get { return NodeDivisore.SegnaleOUT.Livello950.ValoreTxt; }
        }

        public string SegnaleOUT1350
        {
            get { return NodeDivisore.SegnaleOUT.Livello1350.ValoreTxt; }
        }

        public string SegnaleOUT1750
        {
            get { return NodeDivisore.SegnaleOUT.Livello1750.ValoreTxt; }
        }

        public string SegnaleOUT2150
        {
            get { return NodeDivisore.SegnaleOUT.Livello2150.ValoreTxt; }
        }

                public string Scala
                {
                        get { return NodeDivisore.ScalaNome; }
                }

                /// <summary>
                /// The floor id comes from Posizione; empty text is returned when there is no
                /// NodeDivisore.
                /// </summary>
                public string IdPiano
                {
                        get
                        {
                                if (NodeDivisore != null)
                                        return NodeDivisore.Posizione.IdPiano;
                                else
                                        return string.Empty;
                        }
                        // Sets the floor by id through AssegnaPiano, then notifies with a null
                        // argument; nothing happens for another node type.
                        set
                        {
                                if(NodeDivisore != null)
                                {
                                        NodeDivisore.AssegnaPiano(value);
                                        this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                                }
                        }
                }

                public string IdUnitaImmobiliare
                {
                        get
                        {
                                if (NodeDivisore != null)
                                        return NodeDivisore.Posizione.IdUnitaImmobiliare;
                                else
                                        return string.Empty;
                        }
                        // The dwelling unit follows the same pattern through
                        // AssegnaUnitaImmobiliare.
                        set
                        {
                                if(NodeDivisore != null)
                                {
                                        NodeDivisore.AssegnaUnitaImmobiliare(value);
                                        this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                                }
                        }
                }
                /// <summary>
                /// Piano and UnitaImmobiliare are read-only display names taken from the node's
                /// PianoNome and UnitaImmobiliareNome, shown next to the editable ids above.
                /// </summary>
                public string Piano
                {
                        get { return NodeDivisore.PianoNome; }
                }

                public string UnitaImmobiliare
                {
                        get { return NodeDivisore.UnitaImmobiliareNome; }
                }

        #endregion
	}
}
