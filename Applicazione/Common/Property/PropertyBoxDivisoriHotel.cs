/*
 * Exposes a BoxDivisoriHotel, which holds one TV and one SAT head splitter node, to the property
 * grid. The user picks parts through DeDivisoreSAT and DeDivisoreTV. Each setter assigns the
 * catalogue part to its node and raises OnModifiedProperty with that node and
 * PropertyNames.NodeDataElement. The code, make and description fields are read back from the same
 * part; with no part set, the code shows PropertyNames.DataElementUnknown and make and description
 * show an empty string. Levels come from the TV node at 200, 470 and 862 MHz and from the SAT node
 * at 950 to 2150 MHz, read straight from SegnaleIN and SegnaleOUT, so both nodes and their signals
 * must exist before the grid reads them.
 */
namespace Applicazione.Common.Property
{
    using Applicazione.Archivi.Common;
    using Applicazione.Common.FTTH;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping della BoxDivisoriHotel per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyBoxDivisoriHotel : PropertyBase
    {
        #region Field

        /// <summary>
        /// La box contenente i divisori testa.
        /// </summary>
        protected BoxDivisoriHotel boxDivisori;

        /// <summary>
        /// Impianto a cui appartiene la box.
        /// </summary>
        protected Impianto impianto;
        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="boxDivisori"></param>
        public PropertyBoxDivisoriHotel(BoxDivisoriHotel boxDivisori)
        {
            // Only the box is kept. Every node, part and signal value is read from it on each
            // access, so the grid shows the box's current state.
            this.boxDivisori = boxDivisori;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura dell'impianto.
        /// </summary>
        public Impianto Impianto => boxDivisori.Impianto;

        /// <summary>
        /// Proprietà di lettura sul nodo del divisore SAT.
        /// </summary>
        public NodeDivisoreTesta NodeDivisoreTestaSAT => boxDivisori.NodeDivisoreTestaSAT;

        /// <summary>
        /// Proprietà di lettura sul nodo del divisore TV.
        /// </summary>
        public NodeDivisoreTesta NodeDivisoreTestaTV => boxDivisori.NodeDivisoreTestaTV;

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeDivisore del divisore SAT
        /// </summary>
        public DeDivisore DeDivisoreSAT
        {
            // The ?. yields null when the box has no SAT splitter node. The explicit cast passes
            // null through, but throws InvalidCastException if the DataElement is of another type.
            get
            {
                return (DeDivisore)NodeDivisoreTestaSAT?.DataElement;
            }
            set
            {
                // With no SAT node the assignment is skipped, yet the event below is still raised,
                // carrying a null node.
                NodeDivisoreTestaSAT?.AssegnaDataElement(value);
                // Raised after the assignment, so handlers that reread the node find the new part
                // already in place.
                OnModifiedProperty(new PropertyModifiedEventArgs(NodeDivisoreTestaSAT, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura sul DeDivisore del divisore TV
        /// </summary>
        public DeDivisore DeDivisoreTV
        {
            // Same null and cast behaviour as DeDivisoreSAT, applied to the TV splitter node.
            get
            {
                return (DeDivisore)NodeDivisoreTestaTV?.DataElement;
            }
            set
            {
                // With no TV node the assignment is skipped while the event is still raised.
                NodeDivisoreTestaTV?.AssegnaDataElement(value);
                // Raised last, so listeners see the new part, including CodiceDivisoreTV,
                // MarcaDivisoreTV and DescrizioneDivisoreTV, which are derived from it.
                OnModifiedProperty(new PropertyModifiedEventArgs(NodeDivisoreTestaTV, PropertyNames.NodeDataElement));
            }
        }

        /// <summary>
        /// Proprietà di lettura sul codice del DeDivisore del divisore SAT
        /// </summary>
        public string CodiceDivisoreSAT => DeDivisoreSAT?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura sulla marca del DeDivisore del divisore SAT
        /// </summary>
        public string MarcaDivisoreSAT => DeDivisoreSAT?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura sulla descrizione del DeDivisore del divisore SAT
        /// </summary>
        public string DescrizioneDivisoreSAT => DeDivisoreSAT?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura sul codice del DeDivisore del divisore TV
        /// </summary>
        public string CodiceDivisoreTV => DeDivisoreTV?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura sulla marca del DeDivisore del divisore TV
        /// </summary>
        public string MarcaDivisoreTV => DeDivisoreTV?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura sulla descrizione del DeDivisore del divisore TV
        /// </summary>
        public string DescrizioneDivisoreTV => DeDivisoreTV?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore TV su 200 MHz
        /// </summary>
        public string SegnaleIN200 => NodeDivisoreTestaTV.SegnaleIN.LivelloIIIBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore TV su 470 MHz
        /// </summary>
        public string SegnaleIN470 => NodeDivisoreTestaTV.SegnaleIN.LivelloIVBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore TV su 862 MHz
        /// </summary>
        public string SegnaleIN862 => NodeDivisoreTestaTV.SegnaleIN.LivelloVBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore SAT su 950 MHz
        /// </summary>
        public string SegnaleIN950 => NodeDivisoreTestaSAT.SegnaleIN.Livello950.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore SAT su 1350 MHz
        /// </summary>
        public string SegnaleIN1350 => NodeDivisoreTestaSAT.SegnaleIN.Livello1350.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore SAT su 1750 MHz
        /// </summary>
        public string SegnaleIN1750 => NodeDivisoreTestaSAT.SegnaleIN.Livello1750.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in ingresso del divisore SAT su 2150 MHz
        /// </summary>
        public string SegnaleIN2150 => NodeDivisoreTestaSAT.SegnaleIN.Livello2150.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore TV su 200 MHz
        /// </summary>
        public string SegnaleOUT200 => NodeDivisoreTestaTV.SegnaleOUT.LivelloIIIBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore TV su 470 MHz
        /// </summary>
        public string SegnaleOUT470 => NodeDivisoreTestaTV.SegnaleOUT.LivelloIVBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore TV su 862 MHz
        /// </summary>
        public string SegnaleOUT862 => NodeDivisoreTestaTV.SegnaleOUT.LivelloVBanda.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore SAT su 950 MHz
        /// </summary>
        public string SegnaleOUT950 => NodeDivisoreTestaSAT.SegnaleOUT.Livello950.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore SAT su 1350 MHz
        /// </summary>
        public string SegnaleOUT1350 => NodeDivisoreTestaSAT.SegnaleOUT.Livello1350.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore SAT su 1750 MHz
        /// </summary>
        public string SegnaleOUT1750 => NodeDivisoreTestaSAT.SegnaleOUT.Livello1750.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura sul segnale in uscita del divisore SAT su 2150 MHz
        /// </summary>
        public string SegnaleOUT2150 => NodeDivisoreTestaSAT.SegnaleOUT.Livello2150.ValoreTxt;

        /// <summary>
        /// Proprietà di lettura che ritorna true se i canali DTT sono presenti nella banda SAT-IF
        /// </summary>
        public bool IIIBandaPresente => NodeDivisoreTestaTV.SegnaleIN?.LivelloIIIBanda.Presente ?? false;

        #endregion
    }
}
