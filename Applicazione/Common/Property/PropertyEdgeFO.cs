/*
 * Specialises PropertyEdge for fibre-optic edges. It offers a typed fibre part and the optical
 * levels entering and leaving the fibre, read from the EdgeFO's SegnaleIN and SegnaleOUT.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Edges;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un'Edge FO per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyEdgeFO : PropertyEdge
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyEdgeFO(Edge edge) : base(edge)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura per EdgeFO.
        /// </summary>
        public EdgeFO EdgeFO
        {
            get
            {
                // The as-cast yields null when the edge is not an EdgeFO; in that case Segnale and
                // SegnaleOUT throw NullReferenceException.
                return edge as EdgeFO;
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura per DeFibraOttica
        /// </summary>
        public DeFibraOttica DeFibraOttica
        {
            get
            {
                // Explicit cast of the edge's part: null passes through, and a part of another
                // type throws InvalidCastException.
                return (DeFibraOttica)edge.DataElement;
            }
            set
            {
                // Writes edge.DataElement directly and then raises the same event the base
                // DataElement setter does, with the edge and PropertyNames.NodeDataElement.
                edge.DataElement = value;
                OnModifiedProperty(new PropertyModifiedEventArgs(edge, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale ricevuto sulla fibra ottica.
        /// </summary>
        public string Segnale => EdgeFO.SegnaleIN.LivelloOptical.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura del segnale in uscita sulla fibra.
        /// </summary>
        public string SegnaleOUT => EdgeFO.SegnaleOUT.LivelloOptical.ValoreTxt;
        #endregion
    }
}
