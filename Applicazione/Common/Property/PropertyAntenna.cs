/*
 * Property-sheet view of an antenna node, where the user chooses its catalogue antenna and types
 * the received level for bands III, IV and V. Changing the antenna also stores it among the
 * plant's DefaultDataElements, in the slot that matches its band combination.
 */
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyAntenna : PropertyNode
	{
		#region COSTRUTTORI
		public PropertyAntenna(Node node) : base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		public Archivi.Common.DeAntenna DeAntenna
		{
            get { return (DeAntenna)this.DataElement; }
            // The node takes the item before the switch runs, so it is assigned whatever Bande
            // holds. A Bande value with no case below updates no default entry but still raises
            // the notification.
            set
			{
				this.NodeAntenna.AssegnaDataElement(value);

                switch (value.Bande)
                {
                    case BandeAntenna.III:
                        this.impianto.DefaultDataElements.AntennaIII = value;
                        break;
                    case BandeAntenna.III_IV:
                        this.impianto.DefaultDataElements.AntennaIII_IV = value;
                        break;
                    case BandeAntenna.III_IV_V:
                        this.impianto.DefaultDataElements.AntennaIII_IV_V = value;
                        break;
                    case BandeAntenna.IV:
                        this.impianto.DefaultDataElements.AntennaIV = value;
                        break;
                    case BandeAntenna.IV_V:
                        this.impianto.DefaultDataElements.AntennaIV_V = value;
                        break;
                    case BandeAntenna.V:
                        this.impianto.DefaultDataElements.AntennaV = value;
                        break;
                }

				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.node, PropertyNames.NodeDataElement));
			}
		}

		/// <summary>
		/// Private typed view used only by the DeAntenna setter; it is null if the node is not a
		/// NodeAntenna.
		/// </summary>
		private NodeAntenna NodeAntenna
		{
			get { return node as NodeAntenna; }
		}

		/// <summary>
		/// The antenna levels edit SegnaleIN directly on the base node, not SegnaleOUT. They notify
		/// with a PropertyModifiedEventArgs built from true rather than from a node.
		/// </summary>
		public double SegnaleAntenna200
		{
			get { return node.SegnaleIN.LivelloIIIBanda.Valore; }
			set
			{
				node.SegnaleIN.LivelloIIIBanda.Valore = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
			}
		}
		public double SegnaleAntenna470
		{
			get { return node.SegnaleIN.LivelloIVBanda.Valore; }
			set
			{
				node.SegnaleIN.LivelloIVBanda.Valore = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
			}
		}
		public double SegnaleAntenna862
		{
			get { return node.SegnaleIN.LivelloVBanda.Valore; }
			set
			{
				node.SegnaleIN.LivelloVBanda.Valore = value;
				this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(true));
			}
		}
		#endregion
	}
}
