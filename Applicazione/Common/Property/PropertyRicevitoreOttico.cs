/*
 * Wraps an optical receiver node for the property grid. It shows the receiver part, the received
 * optical level, the staircase, floor and unit names, and the output level per terrestrial and
 * satellite band. Choosing a part updates the node, then the plant's default receiver part, and
 * only then announces the change. Segnale appends the node's Segnalazioni text directly after the
 * optical ValoreTxt. Every read goes through the NodeRicevitoreOttico as-cast, so the wrapped node
 * must be an optical receiver.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un ricevitore per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyRicevitoreOttico : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyRicevitoreOttico(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo ricevitore.
        /// </summary>
        public NodeRicevitoreOttico NodeRicevitoreOttico => node as NodeRicevitoreOttico;

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeRicevitore.
        /// </summary>
        public DeRicevitoreOttico DeRicevitoreOttico
        {
            get
            {
                // Explicit cast: a null part passes through, and a part of another type throws
                // InvalidCastException.
                return (DeRicevitoreOttico)DataElement;
            }
            set
            {
                // The part is assigned through the typed cast; a node of another type throws
                // NullReferenceException here, before the default or the event is touched.
                NodeRicevitoreOttico.AssegnaDataElement(value);
                // Also stores the chosen part as impianto.DefaultDataElements.RicevitoreOttico, so
                // the choice is recorded on the plant as well as on this node.
                impianto.DefaultDataElements.RicevitoreOttico = value;
                // Raised last, after both the node and the default hold the new part. The args
                // carry the node and PropertyNames.NodeDataElement.
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale ricevuto sulla fibra ottica.
        /// </summary>
        public override string Segnale => NodeRicevitoreOttico.Segnale.LivelloOptical.ValoreTxt + NodeRicevitoreOttico.Segnalazioni;

        /// <summary>
        /// Proprietà di lettura della scala.
        /// </summary>
        public string Scala => NodeRicevitoreOttico.ScalaNome;

        /// <summary>
        /// Proprietà di lettura del piano.
        /// </summary>
        public string Piano => NodeRicevitoreOttico.PianoNome;

        /// <summary>
        /// Proprietà di lettura della UI.
        /// </summary>
        public string UnitaImmobiliare => NodeRicevitoreOttico.UnitaImmobiliareNome;

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 200Mhz
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                // Output levels read the node's SegnaleOUT, while Segnale reads the node's
                // Segnale. Each band's ValoreTxt is shown as already formatted.
                return NodeRicevitoreOttico.SegnaleOUT.LivelloIIIBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 470Mhz
        /// </summary>
        public string SegnaleOUT470
        {
            get
            {
                return NodeRicevitoreOttico.SegnaleOUT.LivelloIVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 862Mhz
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                return NodeRicevitoreOttico.SegnaleOUT.LivelloVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 950Mhz
        /// </summary>
        public string SegnaleOUT950
        {
            get
            {
                // The satellite bands come from the same SegnaleOUT object as the terrestrial
                // ones, so a single signal carries all seven levels.
                return NodeRicevitoreOttico.SegnaleOUT.Livello950.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 1350Mhz
        /// </summary>
        public string SegnaleOUT1350
        {
            get
            {
                return NodeRicevitoreOttico.SegnaleOUT.Livello1350.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 1750Mhz
        /// </summary>
        public string SegnaleOUT1750
        {
            get
            {
                return NodeRicevitoreOttico.SegnaleOUT.Livello1750.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 2150Mhz
        /// </summary>
        public string SegnaleOUT2150
        {
            get
            {
                return NodeRicevitoreOttico.SegnaleOUT.Livello2150.ValoreTxt;
            }
        }

        #endregion
    }
}
