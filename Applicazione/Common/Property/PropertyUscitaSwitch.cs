/*
 * Property-sheet adapter for a switch outlet. The user can edit its gain, dwelling unit and
 * attenuator, and can read its stair and floor names and its output levels on seven bands, from
 * band III up to 2150. Every setter that reaches the node raises ModifiedProperty with a null
 * argument.
 */
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyUscitaSwitch : PropertyNode
	{
		#region COSTRUTTORI

		public PropertyUscitaSwitch(Node node)
			: base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		/// <summary>
		/// Named NodeUscita but typed NodeUscitaSwitch; it is null for any other node type.
		/// </summary>
		public NodeUscitaSwitch NodeUscita
		{
			get { return node as NodeUscitaSwitch; }
		}

		/// <summary>
		/// Reads 0.0 when there is no switch node, and writes are then ignored.
		/// </summary>
		public double Guadagno
		{
			get 
			{
				if (NodeUscita != null)
					return NodeUscita.Guadagno;
				else
					return 0.0;
			}
			set
			{
				if (NodeUscita != null)
				{
					NodeUscita.Guadagno = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
				
			}
		}

		/// <summary>
		/// Each output level is the ValoreTxt text of the matching level in SegnaleOUT.
		/// </summary>
		public string SegnaleOUT200
		{
			get { return NodeUscita.SegnaleOUT.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeUscita.SegnaleOUT.LivelloIVBanda.ValoreTxt; }
		}
		
		public string SegnaleOUT862
                {
                        get { return NodeUscita.SegnaleOUT.LivelloVBanda.ValoreTxt; }
                }

        /// <summary>
        /// The four upper levels, Livello950 to Livello2150, are read from SegnaleOUT in the same
        /// way as the band levels.
        /// </summary>
        public string SegnaleOUT950
        {
            get { return NodeUscita.SegnaleOUT.Livello950.ValoreTxt; }
        }

        public string SegnaleOUT1350
        {
            get { return NodeUscita.SegnaleOUT.Livello1350.ValoreTxt; }
        }

        public string SegnaleOUT1750
        {
            get { return NodeUscita.SegnaleOUT.Livello1750.ValoreTxt; }
        }

        public string SegnaleOUT2150
        {
            get { return NodeUscita.SegnaleOUT.Livello2150.ValoreTxt; }
        }

                public string Scala
                {
                        get { return NodeUscita.ScalaNome; }
                }

                public string Piano
                {
                        get { return NodeUscita.PianoNome; }
                }

                public string IdUnitaImmobiliare
                {
                        get
                        {
                                if (NodeUscita != null)
                                        return NodeUscita.Posizione.IdUnitaImmobiliare;
                                else
                                        return string.Empty;
                        }
                        // Only the id is passed on; AssegnaUnitaImmobiliare on the node handles it
                        // from there.
                        set
                        {
                                if(NodeUscita != null)
                                {
                                        NodeUscita.AssegnaUnitaImmobiliare(value);
                                        this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                                }
                        }
                }
	
	/// <summary>
	/// The attenuator index and the attenuator value below are each forwarded unchanged to the node
	/// and each followed by a notification. Each is stored separately from the other.
	/// </summary>
	public int AttenuatorePresenteIdx
		{
			get { return NodeUscita.AttenuatorePresenteIdx; }
			set 
			{
				NodeUscita.AttenuatorePresenteIdx = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
			}
		}

		public double AttenuatoreValue
		{
			get { return NodeUscita.AttenuatoreValue; }
			set 
			{
				NodeUscita.AttenuatoreValue = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
			}
		}
		#endregion
	}
}
