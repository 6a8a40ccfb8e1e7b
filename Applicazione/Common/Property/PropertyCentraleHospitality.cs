/*
 * Exposes the head-end components of a ComponentiHospitality to the property grid: a primary and a
 * secondary dish, an LNB, and the ground-drop cable with its length. PropertyBoxBase offers no
 * change notification, so this class declares its own ModifiedProperty event. Every setter first
 * writes the value into the components object and then raises that event with empty
 * PropertyModifiedEventArgs. The code, make and description fields are derived from the selected
 * parts: a missing part shows PropertyNames.DataElementUnknown as its code and an empty make and
 * description. All access goes through the private as-cast of boxBase.
 */
namespace Applicazione.Common.Property
{
    using System;
    using Applicazione.Archivi.Common;
    using Applicazione.Common.Nodes;
    using Applicazione.Events;
    using Applicazione.Resources;

    /// <summary>
    /// Classe di wrapping della Centrale Hospitality per fornire le proprietà necessarie alla ProperyGrid.
    /// </summary>
    public class PropertyCentraleHospitality : PropertyBoxBase
    {
        #region Constructors

        /// <summary>
        /// Costruttore
        /// </summary>
        public PropertyCentraleHospitality(ComponentiHospitality componentiHospitality) : base(componentiHospitality)
        {
        }
        #endregion

        #region Events

        /// <summary>
        /// Evento di notifica segnazione modifica delle proprietà del nodo.
        /// </summary>
        public event EventHandler<PropertyModifiedEventArgs> ModifiedProperty;

        /// <summary>
        /// Metodo invocazione evento di notifica modifica delle proprietà del nodo.
        /// </summary>
        /// <param name="e"></param>
        public void OnModifiedProperty(PropertyModifiedEventArgs e)
        {
            // The ?. skips the call when nobody subscribes. Handlers receive this wrapper as the
            // sender.
            ModifiedProperty?.Invoke(this, e);
        }
        #endregion

        #region Fields

        /// <summary>
        /// Valore fisso di index di zero usato per visibilità tab di configurazione LNB.
        /// </summary>
        public int IndexZero
        {
            // Always returns PropertyNames.Zero, whatever was last assigned.
            get
            {
                return PropertyNames.Zero;
            }
            // The setter has an empty body, so values written by the grid are accepted and
            // discarded.
            set
            {
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Proprietà di lettura per ComponentiHospitality.
        /// </summary>
        private ComponentiHospitality ComponentiHospitality => boxBase as ComponentiHospitality;

        /// <summary>
        /// Proprietà di lettura e scrittura per parabola primaria.
        /// </summary>
        public DeParabola DeParabola1
        {
            // Reads through the ComponentiHospitality as-cast. If boxBase is not a
            // ComponentiHospitality, the cast gives null and this access throws
            // NullReferenceException.
            get
            {
                return ComponentiHospitality.DeParabola1;
            }
            set
            {
                // The dish is stored before the event, so handlers and the derived
                // CodiceParabola1, MarcaParabola1 and DescrizioneParabola1 already see the new
                // part.
                ComponentiHospitality.DeParabola1 = value;
                // The args are empty, so handlers learn only that the components changed, not
                // which property or node.
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura per parabola secondaria.
        /// </summary>
        public DeParabola DeParabola2
        {
            get
            {
                return ComponentiHospitality.DeParabola2;
            }
            set
            {
                // Same order as the primary dish: store first, then notify with empty args.
                ComponentiHospitality.DeParabola2 = value;
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura per DeLNB
        /// </summary>
        public DeLNB DeLNB
        {
            get
            {
                return ComponentiHospitality.DeLNB;
            }
            set
            {
                // Storing the LNB first makes CodiceLNB, MarcaLNB and DescrizioneLNB reflect it by
                // the time the event fires.
                ComponentiHospitality.DeLNB = value;
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        /// <summary>
        /// Proprietà di lettura e scrittura per il cavo della discesa di terra.
        /// </summary>
        public DeCavo DeCavo
        {
            get
            {
                return ComponentiHospitality.DeCavo;
            }
            set
            {
                // The cable part and its length (Lunghezza) are set separately, and each setter
                // raises its own event.
                ComponentiHospitality.DeCavo = value;
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        /// <summary>
        /// Proprietà di lettura del codice della parabola primaria.
        /// </summary>
        public string CodiceParabola1 => DeParabola1?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura della marca della parabola primaria.
        /// </summary>
        public string MarcaParabola1 => DeParabola1?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura della descrizione della parabola primaria.
        /// </summary>
        public string DescrizioneParabola1 => DeParabola1?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura del codice della parabola secondaria.
        /// </summary>
        public string CodiceParabola2 => DeParabola2?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura della marca della parabola secondaria.
        /// </summary>
        public string MarcaParabola2 => DeParabola2?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura della descrizione della parabola secondaria.
        /// </summary>
        public string DescrizioneParabola2 => DeParabola2?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura del codice del DeLNB
        /// </summary>
        public string CodiceLNB => DeLNB?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura della marca del DeLNB
        /// </summary>
        public string MarcaLNB => DeLNB?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura della descrizione del DeLNB
        /// </summary>
        public string DescrizioneLNB => DeLNB?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura del codice del cavo.
        /// </summary>
        public string CodiceCavo => DeCavo?.Codice ?? PropertyNames.DataElementUnknown;

        /// <summary>
        /// Proprietà di lettura della marca del cavo.
        /// </summary>
        public string MarcaCavo => DeCavo?.Marca ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura della descrizione del cavo.
        /// </summary>
        public string DescrizioneCavo => DeCavo?.Descrizione ?? string.Empty;

        /// <summary>
        /// Proprietà di lettura e scrittura della lunghezza del cavo di discesa di terra.
        /// </summary>
        public double Lunghezza
        {
            get
            {
                return ComponentiHospitality.LunghezzaCavo;
            }
            set
            {
                // The length is stored as given, with no range check here, so zero or negative
                // values reach LunghezzaCavo unchanged.
                ComponentiHospitality.LunghezzaCavo = value;
                OnModifiedProperty(new PropertyModifiedEventArgs());
            }
        }

        #endregion
    }
}
