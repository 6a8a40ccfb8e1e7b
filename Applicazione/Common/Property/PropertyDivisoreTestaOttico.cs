/*
 * Wraps an optical head splitter node for the property grid. It exposes the splitter part and the
 * optical output level read from the node's SegnaleOUT.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un divisore di testa ottico per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyDivisoreTestaOttico : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyDivisoreTestaOttico(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo divisore di testa ottico.
        /// </summary>
        public NodeDivisoreTestaOttico NodeDivisoreTestaOttico => node as NodeDivisoreTestaOttico;

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeDivisore di testa ottico.
        /// </summary>
        public DeDivisoreOttico DeDivisoreOttico
        {
            get
            {
                // Explicit cast: a null part passes through, and one of another type throws
                // InvalidCastException.
                return (DeDivisoreOttico)DataElement;
            }
            set
            {
                // The part is assigned through the base node field rather than the typed cast, so
                // this setter works for any node type; SegnaleOUT still needs a
                // NodeDivisoreTestaOttico.
                node.AssegnaDataElement(value);
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita sulla fibra.
        /// </summary>
        public string SegnaleOUT => NodeDivisoreTestaOttico.SegnaleOUT.LivelloOptical.ValoreTxt;

        #endregion
    }
}
