/*
 * Wraps a TV amplifier node for the property grid. It shows the part, the gain, the terrestrial
 * output levels at 200, 470 and 862 MHz, the staircase name and the floor. Choosing a part updates
 * the node and then impianto.DefaultDataElements.AmplificatoreTV before raising a change event
 * that names the node. On a node that is not a NodeAmplificatoreTV, gain and floor read as
 * PropertyNames.Zero or an empty string, and writes to them are dropped without an event.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un amplificatore TV per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyAmplificatoreTV : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyAmplificatoreTV(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo amplificatore.
        /// </summary>
        public NodeAmplificatoreTV NodeAmplificatoreTV
        {
            get
            {
                // The as-cast yields null for other node types, which the gain and floor accessors
                // check for.
                return node as NodeAmplificatoreTV;
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeAmplificatoreTV.
        /// </summary>
        public DeAmplificatoreTV DeAmplificatoreTV
        {
            get
            {
                return (DeAmplificatoreTV)DataElement;
            }
            set
            {
                NodeAmplificatoreTV.AssegnaDataElement(value);
                // Records the chosen part on the plant as well, after the node itself has been
                // updated.
                impianto.DefaultDataElements.AmplificatoreTV = value;
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura del guadagno
        /// </summary>
        public double Guadagno
        {
            get
            {
                // Without an amplifier node the grid shows PropertyNames.Zero instead of throwing.
                if (NodeAmplificatoreTV != null)
                    return NodeAmplificatoreTV.Guadagno;
                return PropertyNames.Zero;
            }
            set
            {
                if (NodeAmplificatoreTV != null)
                {
                    // The gain is passed through unchecked, so any double, including a negative
                    // one, reaches the node.
                    NodeAmplificatoreTV.Guadagno = value;
                    OnModifiedProperty(new PropertyModifiedEventArgs());
                }
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 200Mhz
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                // Only terrestrial bands are exposed; they are read from the node's SegnaleOUT.
                return NodeAmplificatoreTV.SegnaleOUT.LivelloIIIBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 470Mhz
        /// </summary>
        public string SegnaleOUT470
        {
            get
            {
                return NodeAmplificatoreTV.SegnaleOUT.LivelloIVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 862Mhz
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                return NodeAmplificatoreTV.SegnaleOUT.LivelloVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura della scala.
        /// </summary>
        public string Scala => NodeAmplificatoreTV.ScalaNome;

        /// <summary>
        /// Proprietà di lettura e scrittura del piano.
        /// </summary>
        public string IdPiano
        {
            get
            {
                // Reads the floor id from the node's Posizione, or an empty string when the node
                // is not an amplifier.
                return NodeAmplificatoreTV?.Posizione.IdPiano ?? string.Empty;
            }
            set
            {
                if (NodeAmplificatoreTV != null)
                {
                    // AssegnaPiano takes the floor id chosen in the grid. The event follows with
                    // empty args.
                    NodeAmplificatoreTV.AssegnaPiano(value);
                    OnModifiedProperty(new PropertyModifiedEventArgs());
                }
            }
        }
        #endregion
    }
}
