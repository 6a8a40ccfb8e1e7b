namespace Installation
{
    /// <summary>
    /// Classe filtro per la ricerca dei segnali
    /// </summary>
    public class SignalRequirement : BrandFilter
    {
        /// <summary>
        /// Backing fields for the settings-loaded defaults. Properties write through them with no
        /// validation.
        /// </summary>
        private ArchiveEnums.SatSignalMode _tipoSegnale;
        private bool _obbligoTV;

        public SignalRequirement()
        {
            // The defaults come from consecutive 4-byte slots: 194831 feeds TipoSegnale and 194835
            // feeds ObbligoTV. The filter classes below continue the sequence up to 194939, so
            // inserting or removing a read shifts no other offset but must keep its own slot
            // unique.
            TipoSegnale = (ArchiveEnums.SatSignalMode)EmbeddedData2.ReadInt32(194831);
            ObbligoTV = EmbeddedData2.ReadInt32(194835) != 0;
        }

        public ArchiveEnums.SatSignalMode TipoSegnale
        {
            get => _tipoSegnale;
            set => _tipoSegnale = value;
        }

        public bool ObbligoTV
        {
            get => _obbligoTV;
            set => _obbligoTV = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca dei possibile disegnatori.
    /// </summary>
    public class LnbRequirement : BrandFilter
    {
        private CableType _tipoLNB;

        public LnbRequirement()
        {
            // The stored int is cast straight to CableType with no validation.
            TipoLNB = (CableType)EmbeddedData2.ReadInt32(194839);
        }

        public CableType TipoLNB
        {
            get => _tipoLNB;
            set => _tipoLNB = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca dei switch
    /// </summary>
    public class FilterCriteria : BrandFilter
    {
        private bool _usaFiltro;
        private SplitterKind _tipo;

        /// <summary>
        /// Classe filtro per la ricerca dei switch
        /// </summary>
        public FilterCriteria()
        {
            // The flag and Tipo come from adjacent slots, 194843 and 194847.
            UsaFiltro = EmbeddedData2.ReadInt32(194843) != 0;
            Tipo = (SplitterKind)EmbeddedData2.ReadInt32(194847);
        }

        public bool UsaFiltro
        {
            get => _usaFiltro;
            set => _usaFiltro = value;
        }

        public SplitterKind Tipo
        {
            get => _tipo;
            set => _tipo = value;
        }
    }

    /// <summary>
    /// This class adds no members to BrandFilter, so only the base brand criteria apply.
    /// </summary>
    public class DefaultCriteria : BrandFilter
    {
    }

    /// <summary>
    /// Like DefaultCriteria, this class only inherits the BrandFilter criteria.
    /// </summary>
    public class PlainCriteria : BrandFilter
    {
    }

    /// <summary>
    /// Criteria per la ricerca di Shelter e MultiPorta
    /// Se TipoElementoDaCercare == MultiPorta abbiamo una 
    /// ricerca di strutture multiporta altrimenti shelter.
    /// </summary>
    public class ElementSearchCriteria : BrandFilter
    {
        /// <summary>
        /// Backing fields for the element search. Serie is set in the constructor, the rest are
        /// loaded from stored settings.
        /// </summary>
        private CatalogItem2.ItemType _tipoElementoDaCercare;
        private bool _selezioneLibera;
        private string _serie;

        /// <summary>
        /// Criteria per la ricerca di Shelter e MultiPorta.
        /// </summary>
        public ElementSearchCriteria()
        {
            // The kind of element decides whether the search is for multiport structures or for
            // shelters. It is loaded from slot 194851.
            TipoElementoDaCercare = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(194851);
            SelezioneLibera = EmbeddedData2.ReadInt32(194855) != 0;
            // Serie is never read from stored settings. It always starts as an empty string rather
            // than null, so callers can compare or trim it without a null check.
            Serie = string.Empty;
        }

        public CatalogItem2.ItemType TipoElementoDaCercare
        {
            get => _tipoElementoDaCercare;
            set => _tipoElementoDaCercare = value;
        }

        public bool SelezioneLibera
        {
            get => _selezioneLibera;
            set => _selezioneLibera = value;
        }

        public string Serie
        {
            get => _serie;
            set => _serie = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca dei divisori.
    /// </summary>
    public class SatelliteFilter : BrandFilter
    {
        /// <summary>
        /// Plain flags with no stored defaults.
        /// </summary>
        private bool _filtroAttivo;
        private bool _satWideband;
        private bool _satNoWideband;
        private bool _soloTV;

        /// <summary>
        /// This filter reads nothing from stored settings. All four flags start as false until the
        /// user sets them.
        /// </summary>
        public SatelliteFilter()
        {
        }

        /// <summary>
        /// Indica se il filtro ¿ attivo
        /// </summary>
        /// <value></value>
        /// <returns>True se il filtro ¿ attivo.</returns>
        public bool FiltroAttivo
        {
            get => _filtroAttivo;
            set => _filtroAttivo = value;
        }

        /// <summary>
        /// Indica se filtra i dati per divisori SAT Wideband.
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo divisori SAT Wideband.</returns>
        public bool SATWideband
        {
            get => _satWideband;
            set => _satWideband = value;
        }

        /// <summary>
        /// Indica se filtra i dati per divisori SAT NO Wideband.
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo divisori SAT NON Wideband.</returns>
        public bool SATNoWideband
        {
            get => _satNoWideband;
            set => _satNoWideband = value;
        }

        /// <summary>
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solamente divisori TV.</returns>
        public bool SoloTV
        {
            get => _soloTV;
            set => _soloTV = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca delle serie dei divisori.
    /// </summary>
    public class ChannelCapabilities : BrandFilter
    {
        private bool _possibileDCSS;
        private bool _possibileHV;
        private bool _isSatTV;
        private bool _isTvOnly;

        /// <summary>
        /// Costruttore della classe filtro per la ricerca delle serie dei divisori.
        /// </summary>
        public ChannelCapabilities()
        {
        }

        /// <summary>
        /// </summary>
        /// <value></value>
        /// <returns>True se ¿ attivo il filtro</returns>
        public bool PossibileDCSS
        {
            get => _possibileDCSS;
            set => _possibileDCSS = value;
        }

        /// <summary>
        /// </summary>
        /// <value></value>
        /// <returns>True se ¿ attivo il filtro</returns>
        public bool PossibileHV
        {
            get => _possibileHV;
            set => _possibileHV = value;
        }

        /// <summary>
        /// Indica se filtra i dati per serie di divisori per segnale SAT DVBT
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo serie di divisori per segnale SAT DVBT</returns>
        public bool IsSatTV
        {
            get => _isSatTV;
            set => _isSatTV = value;
        }

        /// <summary>
        /// Indica se filtra i dati per solo per divisori DVBT
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo serie di divisori per segnale SAT DVBT</returns>
        public bool IsTvOnly
        {
            get => _isTvOnly;
            set => _isTvOnly = value;
        }
    }

    /// <summary>
    /// Cerca tramite tipo e numero di ingressi del target.
    /// </summary>
    public class OutputCountCriteria : BrandFilter
    {
        /// <summary>
        /// Backing fields whose defaults come from slots 194859 and 194863.
        /// </summary>
        private BrandFilter.CompareCriteria _compareCriteriaNumeroUscite;

        private int _numeroUscite;

        public OutputCountCriteria()
        {
            CompareCriteriaNumeroUscite =
                (BrandFilter.CompareCriteria)EmbeddedData2.ReadInt32(194859);
            // NumeroUscite is taken as stored, with no range check, so zero or a negative count
            // can reach the search unchanged.
            NumeroUscite = EmbeddedData2.ReadInt32(194863);
        }

        /// <summary>
        /// Imposta il criterio di ricerca del numero di uscite per la ricerca di un <code>Splitter</code>
        /// </summary>
        public BrandFilter.CompareCriteria
            CompareCriteriaNumeroUscite
        {
            get => _compareCriteriaNumeroUscite;
            set => _compareCriteriaNumeroUscite = value;
        }

        /// <summary>
        /// Imposta il numero di uscite da ricercare
        /// </summary>
        /// <value></value>
        /// <returns>int che indica il numero di uscite</returns>
        public int NumeroUscite
        {
            get => _numeroUscite;
            set => _numeroUscite = value;
        }
    }

    /// <summary>
    /// Filtro di ricerca per i divisori.
    /// </summary>
    public class SplitterCriteria : BrandFilter
    {
        // Indica se i divisori ricercati devono essere per segnali satellitari
        private bool _isSAT;

        // Indica se i divisori ricercati devono essere per segnali terrestri
        private bool _isTV;

        /// <summary>
        /// Backing fields filled from five consecutive slots, starting at 194867.
        /// </summary>
        private BrandFilter.CompareCriteria _compareCriteriaNumeroUscite;

        private int _numeroUscite;
        private DeviceKind _tipoDivisore;

        public SplitterCriteria()
        {
            // Each boolean is read as an int, and any nonzero value counts as true. Only 0 gives
            // false.
            IsSAT = EmbeddedData2.ReadInt32(194867) != 0;
            IsTV = EmbeddedData2.ReadInt32(194871) != 0;
            // This comparison rule is read from its own slot, 194875. It is separate from the one
            // in OutputCountCriteria, so the two filters can start with different defaults.
            CompareCriteriaNumeroUscite =
                (BrandFilter.CompareCriteria)EmbeddedData2.ReadInt32(194875);
            NumeroUscite = EmbeddedData2.ReadInt32(194879);
            // DeviceKind is cast straight from the stored int. An unknown number is kept as an
            // unnamed enum value and raises no exception here.
            TipoDivisore = (DeviceKind)EmbeddedData2.ReadInt32(194883);
        }

        /// <summary>
        /// Indica se i divisori ricercati devono essere per segnali satellitari
        /// </summary>
        public bool IsSAT
        {
            get => _isSAT;
            set => _isSAT = value;
        }

        /// <summary>
        /// Indica se i divisori ricercati devono essere per segnali terrestri
        /// </summary>
        public bool IsTV
        {
            get => _isTV;
            set => _isTV = value;
        }

        /// <summary>
        /// Imposta il criterio di ricerca del numero di uscite per la ricerca di un <code>Divider</code>
        /// </summary>
        public BrandFilter.CompareCriteria
            CompareCriteriaNumeroUscite
        {
            get => _compareCriteriaNumeroUscite;
            set => _compareCriteriaNumeroUscite = value;
        }

        /// <summary>
        /// Imposta il numero di uscite da ricercare
        /// </summary>
        /// <value></value>
        /// <returns>int che indica il numero di uscite</returns>
        public int NumeroUscite
        {
            get => _numeroUscite;
            set => _numeroUscite = value;
        }

        /// <summary>
        /// Imposta il tipo di ricerca da effettuare. 
        /// DERIVATORE o MISSING POINT
        /// </summary>
        public DeviceKind TipoDivisore
        {
            get => _tipoDivisore;
            set => _tipoDivisore = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca dei multipli
    /// </summary>
    public class UsageFilter : BrandFilter
    {
        /// <summary>
        /// Backing fields filled from slots 194887 to 194895.
        /// </summary>
        private UsageFilter.UsageKind _tipoUso;
        private UsageFilter.SocketType _tipoPrese;

        // Indica se usare il DROP DOWN per la scelta del tipo di prese o meno.
        private bool _usaFiltroTipoPrese;

        public UsageFilter()
        {
            // UsageKind and SocketType are both declared below with None = 0, so a stored zero
            // maps to None rather than to a real choice.
            TipoUso = (UsageFilter.UsageKind)EmbeddedData2.ReadInt32(194887);
            TipoPrese = (UsageFilter.SocketType)EmbeddedData2.ReadInt32(194891);
            // When this is false, TipoPrese still holds its loaded default. It is kept even though
            // it is not meant to be applied.
            UsaFiltroTipoPrese = EmbeddedData2.ReadInt32(194895) != 0;
        }

        /// <summary>
        /// Impostala il tipo di multiplo ricercato.
        /// </summary>
        public UsageFilter.UsageKind TipoUso
        {
            get => _tipoUso;
            set => _tipoUso = value;
        }

        /// <summary>
        /// Imposta il tipo di prese da ricercare
        /// </summary>
        public UsageFilter.SocketType TipoPrese
        {
            get => _tipoPrese;
            set => _tipoPrese = value;
        }

        /// <summary>
        /// Indica se usare il DROP DOWN per la scelta del tipo di prese o meno.
        /// </summary>
        public bool UsaFiltroTipoPrese
        {
            get => _usaFiltroTipoPrese;
            set => _usaFiltroTipoPrese = value;
        }

        /// <summary>
        /// The numeric values of these members are the ones read from stored settings, so
        /// renumbering them changes what existing stored defaults select.
        /// </summary>
        public enum SocketType : int
        {
            None = 0,
            Single = 1,
            Double = 2,
        }

        /// <summary>
        /// The same rule applies here: a stored 3 means Cable only while this numbering holds.
        /// </summary>
        public enum UsageKind : int
        {
            None = 0,
            Satellite = 1,
            Terrestrial = 2,
            Cable = 3,
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca dei derivatori
    /// </summary>
    public class OutputSearchCriteria : BrandFilter
    {
        /// <summary>
        /// Backing fields for the tap search. Every one is loaded from stored settings in the
        /// constructor.
        /// </summary>
        private BrandFilter.CompareCriteria _compareCriteriaNumeroUscite;

        private int _numeroUscite;

        private bool _soloPassanti;

        private bool _soloTerminali;
        private bool _soloConTV;

        private bool _filtraPerTipo;

        private Switch.OutputType _tipoUscita;
        private int _frequenzeMinimeSCR;
        private Switch.ConfigurationType _configurazione;

        public OutputSearchCriteria()
        {
            // OutputSearchCriteria reads nine consecutive slots, from 194899 to 194931, in
            // declaration order. Each read must keep its own offset.
            CompareCriteriaNumeroUscite =
                (BrandFilter.CompareCriteria)EmbeddedData2.ReadInt32(194899);
            NumeroUscite = EmbeddedData2.ReadInt32(194903);
            // SoloPassanti and SoloTerminali are loaded independently, so both can start as true
            // at once. Nothing here keeps them exclusive.
            SoloPassanti = EmbeddedData2.ReadInt32(194907) != 0;
            SoloTerminali = EmbeddedData2.ReadInt32(194911) != 0;
            SoloConTV = EmbeddedData2.ReadInt32(194915) != 0;
            FiltraPerTipo = EmbeddedData2.ReadInt32(194919) != 0;
            // TipoUscita is loaded even when FiltraPerTipo is false, so it always carries a
            // default value.
            TipoUscita = (Switch.OutputType)EmbeddedData2.ReadInt32(194923);
            // The minimum SCR frequency is kept as a raw int with no unit conversion or range
            // check.
            FrequenzeMinimeSCR = EmbeddedData2.ReadInt32(194927);
            Configurazione = (Switch.ConfigurationType)EmbeddedData2.ReadInt32(194931);
        }

        /// <summary>
        /// Indica il criterio di ricerca per derivatori con uscite multiple.
        /// </summary>
        public BrandFilter.CompareCriteria
            CompareCriteriaNumeroUscite
        {
            get => _compareCriteriaNumeroUscite;
            set => _compareCriteriaNumeroUscite = value;
        }

        /// <summary>
        /// Imposta il numero di uscite da ricercare per un derivatore multiplo.
        /// </summary>
        public int NumeroUscite
        {
            get => _numeroUscite;
            set => _numeroUscite = value;
        }

        /// <summary>
        /// Indica se cercare solo derivatori passanti
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo elementi passanti</returns>
        public bool SoloPassanti
        {
            get => _soloPassanti;
            set => _soloPassanti = value;
        }

        /// <summary>
        /// Indica se cercare solo derivatori terminali
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo elementi terminali</returns>
        public bool SoloTerminali
        {
            get => _soloTerminali;
            set => _soloTerminali = value;
        }

        /// <summary>
        /// Indica se cercare solo derivatori con TV
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo solo elementi con TV</returns>
        public bool SoloConTV
        {
            get => _soloConTV;
            set => _soloConTV = value;
        }

        /// <summary>
        /// Indica se volgiamo usare il filtro per tipologia del derivatore.
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo usare il filtro.</returns>
        public bool FiltraPerTipo
        {
            get => _filtraPerTipo;
            set => _filtraPerTipo = value;
        }

        /// <summary>
        /// Indica la categoria/tipologia del derivatore da cercare.
        /// </summary>
        /// <value></value>
        /// <returns>Un enum che indica la tipologia dei derivatori da cercare.</returns>
        public Switch.OutputType TipoUscita
        {
            get => _tipoUscita;
            set => _tipoUscita = value;
        }

        /// <summary>
        /// Indica la frequenza minima per la modalit¿ SCR
        /// </summary>
        /// <value></value>
        /// <returns>Un intero che rappresenta la frequenza minima per la modalit¿ SCR.</returns>
        public int FrequenzeMinimeSCR
        {
            get => _frequenzeMinimeSCR;
            set => _frequenzeMinimeSCR = value;
        }

        /// <summary>
        /// Indica la configurazione del prodotto da cercare.
        /// </summary>
        /// <value></value>
        /// <returns>Un enum</returns>
        public Switch.ConfigurationType Configurazione
        {
            get => _configurazione;
            set => _configurazione = value;
        }
    }

    /// <summary>
    /// Classe filtro per la ricerca degli accessori.
    /// </summary>
    public class TypeFilter : BrandFilter
    {
        // Indica se c'¿ un filtro per tipologia
        private bool _filtraPerTipo;
        /// <summary>
        /// Backing field for the power supply type, loaded from slot 194939.
        /// </summary>
        private OpticalPowerSupply.PowerSupplyType _tipo;

        public TypeFilter()
        {
            // Tipo is loaded whether or not FiltraPerTipo is set, so the type value stays defined
            // even when the filter is off.
            FiltraPerTipo = EmbeddedData2.ReadInt32(194935) != 0;
            Tipo =
                (OpticalPowerSupply.PowerSupplyType)EmbeddedData2.ReadInt32(194939);
        }

        /// <summary>
        /// Indica se volgiamo usare il filtro per tipologia del prodotto.
        /// </summary>
        /// <value></value>
        /// <returns>True se vogliamo usare il filtro.</returns>
        public bool FiltraPerTipo
        {
            get => _filtraPerTipo;
            set => _filtraPerTipo = value;
        }

        /// <summary>
        /// Indica la categoria/tipologia del prodotto da cercare.
        /// </summary>
        /// <value></value>
        /// <returns>Un enum che indica la tipologia da cercare.</returns>
        public OpticalPowerSupply.PowerSupplyType Tipo
        {
            get => _tipo;
            set => _tipo = value;
        }
    }
}
