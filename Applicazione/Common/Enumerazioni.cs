/*
 * Enumerazioni dei componenti d'archivio. Le grandezze sono salvate come interi e usate come
 * indici delle combo, quindi l'ordine dei valori non va cambiato; i nomi doppi usati dai
 * chiamanti (IIIoIVoV, FCPC, PresaTV...) valgono quanto il nome principale.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// Bande coperte da un'antenna o da un ingresso di centralino.
    /// </summary>
    public enum BandeAntenna
    {
        III_IV_V = 0,
        III_IV = 1,
        III = 2,
        IV_V = 3,
        IV = 4,
        V = 5,
        PROGRAMMABILE = 6,
        VHF = 7,
        UHF = 8,
        VHFUHF = 9,
        SAT = 10,
        L_BAND = 11,
        Banda_I_III_V = 12,
        Banda_I_III_IV_V = 13,
        IIIoIVoV = III_IV_V,
        IIIoIV = III_IV,
        IVoV = IV_V,
        UHF_VHF = VHFUHF,
        Banda_I_II_III_IV_V = III_IV_V,
        Banda_I_II_III_IV = III_IV,
        Banda_I_II_III = III,
        Banda_I_II_IV_V = IV_V,
        // Band names of the wizard's head-end input matching.
        BIII_BIV_BV = III_IV_V,
        BIII_BIV = III_IV,
        BIV_BV = IV_V,
        BIII = III,
        BIV = IV,
        BV = V,
        ANT = PROGRAMMABILE,
        BTV_CategoriaI = VHF,
        BTV_CategoriaII = VHFUHF,
    }

    /// <summary>
    /// Connettori delle fibre ottiche, nell'ordine della combo dei connettori.
    /// </summary>
    public enum ConnettoriFibra
    {
        FC_PC_FEMMINA = 0,
        SC_APC_FEMMINA = 1,
        CLICK_FEMMINA = 2,
        FC_PC_MASCHIO = 3,
        SC_APC_MASCHIO = 4,
        CLICK_MASCHIO = 5,
        Nessuno = 6,
        FC_APC = 7,
        nd = Nessuno,
        FCPC = FC_PC_FEMMINA,
        SC_APC = SC_APC_FEMMINA,
        SCAPCFemmina = SC_APC_FEMMINA,
        SCAPCMaschio = SC_APC_MASCHIO,
    }

    /// <summary>
    /// Tipi di elemento che si aggiungono a un impianto.
    /// </summary>
    public enum TipiElemento
    {
        ANTENNA = 0,
        ANTENNA_TV = 1,
        AMPLIFICATORE_TV = 2,
        AMPLIFICATORE_SAT = 3,
        SWITCH = 4,
        MIX_DEMIX = 5,
        DIVISORE = 6,
        DERIVATORE = 7,
        PRESA_TV = 8,
        PRESA_SAT = 9,
        PRESA_SAT_TV = 10,
        DIVISORE_OTTICO = 11,
        RICEVITORE_OTTICO = 12,
        AmplificatoreMonitorato = 13,
        AmplificatoreTV = AMPLIFICATORE_TV,
        Derivatore = DERIVATORE,
        PresaTV = PRESA_TV,
        PresaSAT = PRESA_SAT,
        PresaSATTV = PRESA_SAT_TV,
        DivisoreOttico = DIVISORE_OTTICO,
        RicevitoreOttico = RICEVITORE_OTTICO,
    }

    /// <summary>
    /// Tipi di ricevitore ottico, nell'ordine della combo del tipo.
    /// </summary>
    public enum TipiRicevitore
    {
        TV = 0,
        SAT_TV_STANDARD = 1,
        SAT_TV_WIDEBAND = 2,
        SAT_TV_WIDEBAND_HV = 3,
        SAT_TV_HVHV = 4,
    }

    /// <summary>
    /// Archivio a cui appartiene un documento: None per un documento di progetto, Programma e
    /// Utente per i due archivi dei componenti.
    /// </summary>
    public enum TipoArchivio
    {
        None = 0,
        Programma = 1,
        Utente = 2,
    }
}
