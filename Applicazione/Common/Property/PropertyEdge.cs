/*
 * Base wrapper that shows an edge of the design in the property grid, with its part code, make,
 * description and length. With no part, the code falls back to PropertyNames.DataElementUnknown
 * and make and description to an empty string. Part changes raise OnModifiedProperty with the edge
 * and PropertyNames.NodeDataElement; length changes raise it with empty args.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Edges;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe base per wrapping di un'Edge per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyEdge : PropertyBase
    {
        #region Fields

        /// <summary>
        /// Edge da rappresentare nella ProperyGrid.
        /// </summary>
        protected Edge edge;
        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyEdge(Edge edge)
        {
            // Only the edge is kept; all values are read from it on each access.
            this.edge = edge;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura e scrittura per DataElement
        /// </summary>
        protected DataElement DataElement
        {
            get
            {
                return edge.DataElement;
            }
            // The setter is protected, so only subclasses change the part through this path. The
            // event is raised after the edge holds the new part.
            set
            {
                edge.DataElement = value;
                OnModifiedProperty(new PropertyModifiedEventArgs(edge, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura per il codice dell'edge.
        /// </summary>
        public string Codice => DataElement?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura per la marca dell'edge.
        /// </summary>
        public string Marca => DataElement?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura per la descrizione dell'edge.
        /// </summary>
        public string Descrizione => DataElement?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura e scrittura della lunghezza dell'edge.
        /// </summary>
        public double Lunghezza
        {
            get
            {
                return edge.Lunghezza;
            }
            set
            {
                // The length is stored as given with no range check, and the event then reports
                // the change with empty args.
                edge.Lunghezza = value;
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }
        #endregion
    }
}
