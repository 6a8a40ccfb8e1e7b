/*
 * Wraps a derivatore ottico node for the property grid. It shows the part, the optical output
 * level, the staircase name and the floor. Choosing a part updates the node, then
 * impianto.DefaultDataElements.DerivatoreOttico, and then raises a change event that names the
 * node.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un derivatore ottico per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyDerivatoreOttico : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyDerivatoreOttico(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo derivatore ottico.
        /// </summary>
        public NodeDerivatoreOttico NodeDerivatoreOttico => node as NodeDerivatoreOttico;

        /// <summary>
        /// Proprietà di lettura e scrittura per DeDerivatoreOttico
        /// </summary>
        public DeDerivatoreOttico DeDerivatoreOttico
        {
            get
            {
                // Explicit cast: a null part passes through, and one of another type throws
                // InvalidCastException.
                return (DeDerivatoreOttico)DataElement;
            }
            set
            {
                NodeDerivatoreOttico.AssegnaDataElement(value);
                // Stores the choice on the plant too, between the node update and the event, so
                // handlers see both.
                impianto.DefaultDataElements.DerivatoreOttico = value;
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita sulla fibra.
        /// </summary>
        public string SegnaleOUT => NodeDerivatoreOttico.SegnaleOUT.LivelloOptical.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura della scala.
        /// </summary>
        public string Scala => NodeDerivatoreOttico.ScalaNome;

        /// <summary>
        /// Proprietà di lettura e scrittura del piano.
        /// </summary>
        public string IdPiano
        {
            get
            {
                // Returns an empty string when the node is not a NodeDerivatoreOttico.
                return NodeDerivatoreOttico?.Posizione.IdPiano ?? string.Empty;
            }
            set
            {
                // For other node types, both the assignment and the event are skipped.
                if (NodeDerivatoreOttico != null)
                {
                    NodeDerivatoreOttico.AssegnaPiano(value);
                    // A floor change is reported with the node and PropertyNames.NodeDataElement,
                    // the same arguments as a part change.
                    OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
                }
            }
        }
        #endregion
    }
}
