/*
 * Wraps an accessory node for the property grid. The user can read and replace its catalogue part;
 * replacing it assigns the part to the NodeAccessorio and raises a change event that names the
 * node.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un Accessorio per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyAccessorio : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyAccessorio(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura e scrittura su DeAccessorio
        /// </summary>
        public DeAccessorio DeAccessorio
        {
            get
            {
                // Explicit cast of the inherited DataElement: null passes through, and a part of
                // another type throws InvalidCastException.
                return (DeAccessorio)DataElement;
            }
            set
            {
                // NodeAccessorio is an as-cast, so a node of another type makes this call throw
                // NullReferenceException before any event is raised.
                NodeAccessorio.AssegnaDataElement(value);
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura su nodo Accessorio
        /// </summary>
        internal NodeAccessorio NodeAccessorio => node as NodeAccessorio;

        #endregion
    }
}
