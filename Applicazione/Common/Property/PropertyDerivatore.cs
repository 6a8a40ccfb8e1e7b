/*
 * Adapts a derivatore node for the property sheet. It shows the node's output levels and stair
 * name, lets the user change its catalogue item and floor, and raises ModifiedProperty after each
 * edit. The typed node view uses an as cast on the inherited node, so it is null for a node of
 * another type; of the members here, only IdPiano checks for that.
 */
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Resources;

namespace Applicazione.Common.Property
{
	public class PropertyDerivatore : PropertyNode
	{
		#region COSTRUTTORI

		public PropertyDerivatore(Node node)
			: base(node)
		{
		}

		#endregion
		
		#region PROPRIETA'

		/// <summary>
		/// Null when the wrapped node is not a NodeDerivatore, because of the as cast.
		/// </summary>
		public NodeDerivatore NodeDerivatore
		{
			get { return node as NodeDerivatore; }
		}

        public Archivi.Common.DeDerivatore DeDerivatore
        {
            get
            {
                return (Archivi.Common.DeDerivatore)this.DataElement;
            }
            // The steps run in order: the node takes the new item, the item becomes the plant's
            // Derivatore entry in DefaultDataElements, and only then are listeners notified with
            // the node and the NodeDataElement name.
            set
            {
                this.NodeDerivatore.AssegnaDataElement(value);

                this.impianto.DefaultDataElements.Derivatore = value;
                this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(this.node, PropertyNames.NodeDataElement));
            }
		}

		/// <summary>
		/// The output levels map 200 to band III, 470 to band IV and 862 to band V, each returned
		/// as ValoreTxt text.
		/// </summary>
		public string SegnaleOUT200
		{
			get { return NodeDerivatore.SegnaleOUT.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleOUT470
		{
			get { return NodeDerivatore.SegnaleOUT.LivelloIVBanda.ValoreTxt; }
		}
		
		public string SegnaleOUT862
                {
                        get { return NodeDerivatore.SegnaleOUT.LivelloVBanda.ValoreTxt; }
                }

                public string Scala
                {
                        get { return NodeDerivatore.ScalaNome; }
                }

                public string IdPiano
                {
                        get
                        {
                                if (NodeDerivatore != null)
                                        return NodeDerivatore.Posizione.IdPiano;
                                else
                                        return string.Empty;
                        }
                        // Without a NodeDerivatore the new floor id is dropped and no event is
                        // raised.
                        set
                        {
                                if(NodeDerivatore != null)
                                {
                                        NodeDerivatore.AssegnaPiano(value);
                                        this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
                                }
                        }
                }
        #endregion
	}
}
