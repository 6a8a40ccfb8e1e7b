/*
 * Wraps an optical transmitter node for the property grid. Input levels come from the SegnaleOUT
 * of the node wired to its TV input (200, 470 and 862 MHz) and of the node wired to its SAT input
 * (950 to 2150 MHz). A band shows empty when that input is unconnected or the band is not present.
 * The output is one optical level. The optical attenuator is chosen by a list index: 0 means none,
 * and higher values select among the part's compatible attenuators, offset by
 * PropertyNames.ReferecingOne.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Common.Segnali;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping di un trasmettitore per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyTrasmettitoreOttico : PropertyNode
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyTrasmettitoreOttico(Node node) : base(node)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura sul nodo trasmettitore.
        /// </summary>
        public NodeTrasmettitoreOttico NodeTrasmettitoreOttico => node as NodeTrasmettitoreOttico;

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeTrasmettitoreOttico.
        /// </summary>
        public DeTrasmettitoreOttico DeTrasmettitoreOttico
        {
            get
            {
                return (DeTrasmettitoreOttico)DataElement;
            }
            set
            {
                // The assignment goes through the typed cast and is followed by an event that
                // names the node. AttenuatoreIdx later relies on this part's
                // AttenuatoriCompatibili list.
                NodeTrasmettitoreOttico.AssegnaDataElement(value);
                OnModifiedProperty(new PropertyModifiedEventArgs(node, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura per sapere se il trasmettitore ha un ingresso TV collegato.
        /// </summary>
        public bool PresenteIngressoTV => NodeTrasmettitoreOttico.NodeIngressoTV != null;

        /// <summary>
        /// Proprietà di lettura per sapere se il trasmettitore ha un ingresso SAT collegato.
        /// </summary>
        public bool PresenteIngressoSAT => NodeTrasmettitoreOttico.NodeIngressoSAT != null;

        /// <summary>
        /// Proprietà di lettura del segnale in entrata nel trasmettitore dallla banda TV, ovvero
        /// quella che arriva dall'ingresso TV.
        /// </summary>
        private Signal SegnaleTV
        {
            get
            {
                // Returns null without a TV input. Every band getter below checks
                // PresenteIngressoTV first, so this null is never dereferenced there.
                if (PresenteIngressoTV)
                    return NodeTrasmettitoreOttico.NodeIngressoTV.SegnaleOUT;
                return null;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata nel trasmettitore dallla banda SAT, ovvero
        /// quella che arriva dall'ingresso SAT.
        /// </summary>
        private Signal SegnaleSAT
        {
            get
            {
                // Same pattern for the SAT input: the signal is null when no SAT node is
                // connected.
                if (PresenteIngressoSAT)
                    return NodeTrasmettitoreOttico.NodeIngressoSAT.SegnaleOUT;
                return null;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda terrestre 200Mhz
        /// </summary>
        public string SegnaleINTV200
        {
            get
            {
                // The && short-circuits, so SegnaleTV is dereferenced only when a TV input exists.
                // A band flagged not present shows an empty string instead of a level.
                if (PresenteIngressoTV && SegnaleTV.LivelloIIIBanda.Presente)
                    return SegnaleTV.LivelloIIIBanda.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda terrestre 470Mhz
        /// </summary>
        public string SegnaleINTV470
        {
            get
            {
                // Same guard as 200 MHz, for the 470 MHz level.
                if (PresenteIngressoTV && SegnaleTV.LivelloIVBanda.Presente)
                    return SegnaleTV.LivelloIVBanda.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda terrestre 862Mhz
        /// </summary>
        public string SegnaleINTV862
        {
            get
            {
                if (PresenteIngressoTV && SegnaleTV.LivelloVBanda.Presente)
                    return SegnaleTV.LivelloVBanda.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda satellitare 950Mhz
        /// </summary>
        public string SegnaleINSAT950
        {
            get
            {
                // Same short-circuit guard on the SAT side: without a SAT input, or with the 950
                // MHz band absent, the cell is empty.
                if (PresenteIngressoSAT && SegnaleSAT.Livello950.Presente)
                    return SegnaleSAT.Livello950.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda satellitare 1350Mhz
        /// </summary>
        public string SegnaleINSAT1350
        {
            get
            {
                if (PresenteIngressoSAT && SegnaleSAT.Livello1350.Presente)
                    return SegnaleSAT.Livello1350.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda satellitare 1750Mhz
        /// </summary>
        public string SegnaleINSAT1750
        {
            get
            {
                if (PresenteIngressoSAT && SegnaleSAT.Livello1750.Presente)
                    return SegnaleSAT.Livello1750.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in entrata alla banda satellitare 2150Mhz
        /// </summary>
        public string SegnaleINSAT2150
        {
            get
            {
                if (PresenteIngressoSAT && SegnaleSAT.Livello2150.Presente)
                    return SegnaleSAT.Livello2150.ValoreTxt;
                return string.Empty;
            }
        }

        /// <summary>
        /// Proprietà di lettura del segnale in uscita dal trasmettitore
        /// </summary>
        public string SegnaleOUT => NodeTrasmettitoreOttico.SegnaleOUT.LivelloOptical.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura e scrittura dell'indice dell'azttenuatore ottico nella listbox.
        /// </summary>
        public int AttenuatoreIdx
        {
            get
            {
                // Finds the first compatible attenuator whose Valore equals the current one and
                // adds PropertyNames.ReferecingOne, the offset the setter removes. List position p
                // therefore reads as p + ReferecingOne. When no entry matches, FindIndex returns
                // -1 and the index reads as ReferecingOne - 1. A null part throws here.
                return DeTrasmettitoreOttico.AttenuatoriCompatibili.FindIndex(x => x.Valore == NodeTrasmettitoreOttico.Attenuatore.Valore) + PropertyNames.ReferecingOne;
            }
            set
            {
                // Index 0 is reserved for the absence of an attenuator and sets
                // AttenuatoreFibra.AttenuatoreAssente.
                if (value == 0)
                {
                    NodeTrasmettitoreOttico.Attenuatore = AttenuatoreFibra.AttenuatoreAssente;
                }
                else
                {
                    // Any other index v selects AttenuatoriCompatibili[v - ReferecingOne]. An
                    // index outside the list makes the List indexer throw
                    // ArgumentOutOfRangeException, and then no event is raised.
                    NodeTrasmettitoreOttico.Attenuatore = DeTrasmettitoreOttico.AttenuatoriCompatibili[value - PropertyNames.ReferecingOne];
                }

                // Raised for both branches, with empty args.
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        #endregion
    }
}
