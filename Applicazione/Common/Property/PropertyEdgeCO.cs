/*
 * Property view of a cable edge. Its DeCavo catalogue item can be changed, and its levels are
 * shown as text for seven bands, both from the edge's SegnaleIN and from its SegnaleOUT.
 */
using Applicazione.Common.Segnali;
using Applicazione.Common.Edges;
using Applicazione.Archivi.Common;


namespace Applicazione.Common.Property
{
	public class PropertyEdgeCO : PropertyEdge
	{
		#region COSTRUTTORI

		public PropertyEdgeCO(Edge edge)
			: base(edge)
		{;}

		#endregion
		#region PROPRIETA'

		/// <summary>
		/// Uses an as cast, so it is null when the edge is not an EdgeCO.
		/// </summary>
		public EdgeCO EdgeCO
		{
			get
			{
				return this.edge as EdgeCO;
			}
		}

		/// <summary>
		/// The direct cast throws InvalidCastException if the edge holds a data element of another
		/// type. The setter writes edge.DataElement directly and notifies with the edge rather than
		/// a node.
		/// </summary>
		public DeCavo DeCavo
        {
            get
            {
                return (DeCavo)this.edge.DataElement;
            }
            set
            {
                this.edge.DataElement = value;
                this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.edge, PropertyNames.NodeDataElement));
            }
		}

		#region Segnale

		/// <summary>
		/// The Segnale getters read SegnaleIN and the matching SegnaleOUT getters read SegnaleOUT,
		/// so each band appears twice.
		/// </summary>
		public string Segnale200
		{ get { return EdgeCO.SegnaleIN.LivelloIIIBanda.ValoreTxt; } }
		public string Segnale470
		{ get { return EdgeCO.SegnaleIN.LivelloIVBanda.ValoreTxt; } }
		public string Segnale862
		{ get { return EdgeCO.SegnaleIN.LivelloVBanda.ValoreTxt; } }
        public string Segnale950
        { get { return EdgeCO.SegnaleIN.Livello950.ValoreTxt; } }
        public string Segnale1350
        { get { return EdgeCO.SegnaleIN.Livello1350.ValoreTxt; } }
        public string Segnale1750
        { get { return EdgeCO.SegnaleIN.Livello1750.ValoreTxt; } }
        public string Segnale2150
        { get { return EdgeCO.SegnaleIN.Livello2150.ValoreTxt; } }

		public string SegnaleOUT200
		{ get { return EdgeCO.SegnaleOUT.LivelloIIIBanda.ValoreTxt; } }

		public string SegnaleOUT470
		{ get { return EdgeCO.SegnaleOUT.LivelloIVBanda.ValoreTxt; } }

		public string SegnaleOUT862
		{ get { return EdgeCO.SegnaleOUT.LivelloVBanda.ValoreTxt; } }

        public string SegnaleOUT950
        { get { return EdgeCO.SegnaleOUT.Livello950.ValoreTxt; } }

        public string SegnaleOUT1350
        { get { return EdgeCO.SegnaleOUT.Livello1350.ValoreTxt; } }

        public string SegnaleOUT1750
        { get { return EdgeCO.SegnaleOUT.Livello1750.ValoreTxt; } }

        public string SegnaleOUT2150
        { get { return EdgeCO.SegnaleOUT.Livello2150.ValoreTxt; } }

		#endregion
		#endregion
	}

}
