/*
 * Enums of catalogue items that their classes store as integers and their edit screens cast from
 * combo indexes. Names that callers spell in more than one way are aliases of one value.
 */
namespace Applicazione.Archivi.Common
{
    public enum TipiLNB
    {
        HV,
        WB,
        SINGLE,
        TWIN,
        QUAD,
        OCTO,
        SAT = HV,
        SelettoreSatellite = HV,
        SelettoreWideBand = WB,
        Singolo = SINGLE,
    }

    public enum TipologieDivisore
    {
        STANDARD,
        PAR4,
        PAR2WB,
    }
}
