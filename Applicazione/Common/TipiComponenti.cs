/*
 * Enums of the plant's components that their classes store as integers and their edit screens
 * cast from combo indexes, so the order of the members is the order of those combos. Names that
 * callers spell in more than one way are aliases of one value.
 */
namespace Applicazione.Common
{
    public enum TipiBretellaFibra
    {
        STANDARD,
        MTP_12_FIBRE_MPO,
        MTP_12_FIBRE_LC,
        MTP_24_FIBRE,
    }

    public enum TipiConnettoreF
    {
        SecondoNorma,
        A_VITE,
        A_VITE_PROFESSIONALE,
        A_CRIMPARE,
        A_CRIMPARE_PROFESSIONALE,
        A_COMPRESSIONE,
    }

    public enum TipiConnettori
    {
        MASCHIO,
        FEMMINA,
    }

    public enum TipiLNBOttici
    {
        Passivo,
        Alimentato,
        ODU_16,
        ODU_32,
    }

    public enum PosizioniRicevitoreOttico
    {
        STOA,
        TESTA_SCALA,
        PianoCentrale,
        Scala = TESTA_SCALA,
    }

    public enum TipiUscitaRicevitoreOttico
    {
        SOLO_WB,
    }

    public enum TipiPosizioni
    {
        TOP_RIGHT,
        BOTTOM_RIGHT,
        BOTTOM_LEFT,
        TOP_LEFT,
        Sopra = TOP_RIGHT,
    }

    /// <summary>
    /// The lines of a SAT amplifier that amplify: the whole band or one satellite's line.
    /// </summary>
    public enum EnumLineeAmplificate
    {
        BANDAINTERA,
        BANDASAT1,
        BANDASAT2,
        SAT = BANDAINTERA,
        TV = BANDASAT1,
    }

    public enum EnumIOAmplificatore
    {
        LINEA1,
        LINEA2,
        LINEA3,
        LINEA4,
    }
}
