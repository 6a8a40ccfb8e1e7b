/*
 * Wraps a receiver output node for the property grid. It shows per-band levels, the staircase and
 * floor names, and the apartment the output belongs to. The levels labelled as output are read
 * from the node's SegnaleIN from 200 MHz to 2150 MHz. Assigning
 * an apartment calls AssegnaUnitaImmobiliare on the node and raises a change event with empty
 * args.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping dell'uscita di un ricevitore per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyUscitaRicevitore : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyUscitaRicevitore(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo uscita primaria.
        /// </summary>
        public NodeUscita NodeUscita => node as NodeUscita;

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 200Mhz
        /// </summary>
        public string SegnaleOUT200
        {
            get
            {
                // The outlet levels are taken from the signal entering the node, SegnaleIN,
                // formatted by ValoreTxt.
                return NodeUscita.SegnaleIN.LivelloIIIBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 470Mhz
        /// </summary>
        public string SegnaleOUT470
        {
            get
            {
                return NodeUscita.SegnaleIN.LivelloIVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda terrestre 862Mhz
        /// </summary>
        public string SegnaleOUT862
        {
            get
            {
                return NodeUscita.SegnaleIN.LivelloVBanda.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 950Mhz
        /// </summary>
        public string SegnaleOUT950
        {
            get
            {
                // The satellite bands use the same SegnaleIN object as the terrestrial ones.
                return NodeUscita.SegnaleIN.Livello950.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 1350Mhz
        /// </summary>
        public string SegnaleOUT1350
        {
            get
            {
                return NodeUscita.SegnaleIN.Livello1350.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 1750Mhz
        /// </summary>
        public string SegnaleOUT1750
        {
            get
            {
                return NodeUscita.SegnaleIN.Livello1750.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita alla banda satellitare 2150Mhz
        /// </summary>
        public string SegnaleOUT2150
        {
            get
            {
                return NodeUscita.SegnaleIN.Livello2150.ValoreTxt;
            }
        }

        /// <summary>
        /// Proprietà di lettura della scala.
        /// </summary>
        public string Scala => NodeUscita.ScalaNome;

        /// <summary>
        /// Proprietà di lettura del piano.
        /// </summary>
        public string Piano => NodeUscita.PianoNome;

        /// <summary>
        /// Proprietà di lettura e scrittura dell'appartamento associato.
        /// </summary>
        public string IdUnitaImmobiliare
        {
            get
            {
                // NodeUscita?. yields an empty string when the node is not a NodeUscita. Posizione
                // itself is dereferenced without a check.
                return NodeUscita?.Posizione.IdUnitaImmobiliare ?? string.Empty;
            }
            set
            {
                // When the node is not a NodeUscita, both the assignment and the event are
                // skipped, so the grid keeps showing an empty id.
                if (NodeUscita != null)
                {
                    NodeUscita.AssegnaUnitaImmobiliare(value);
                    // Raised only after the node holds the new unit id.
                    OnModifiedProperty(new PropertyModifiedEventArgs());
                }
            }
        }

        #endregion
    }
}
