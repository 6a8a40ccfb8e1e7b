/*
 * Names of the attributes under which the plant wizard (ImpiantoWizard) saves its choices; Save and
 * Load use the same names.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// Lists the attribute names of the wizard's choices as string constants, each with the same
    /// text as its identifier, in ordinal (case-sensitive) alphabetical order. That is why FIBRA_
    /// and FTTH_ names come before FibraSATTVTipoLNB, and SAT_DistanzaPrese before the Serie names.
    /// The prefixes ArchiviOrigine, Marca and Serie each cover the same six component groups:
    /// DerivatoriDiPiano, DerivatoriOttici, Divisori, DivisoriOttici, Fibra and MultiswitchSAT. The
    /// other names are grouped by the prefixes Cod, Distanza (some led by TV_, SAT_, FIBRA_ or
    /// FTTH_), LivelloSegnale, Numero and Tipo.
    /// </summary>
    internal static class FAB
    {
        internal const string ArchiviOrigineDerivatoriDiPiano = "ArchiviOrigineDerivatoriDiPiano";
        internal const string ArchiviOrigineDerivatoriOttici = "ArchiviOrigineDerivatoriOttici";
        internal const string ArchiviOrigineDivisori = "ArchiviOrigineDivisori";
        internal const string ArchiviOrigineDivisoriOttici = "ArchiviOrigineDivisoriOttici";
        internal const string ArchiviOrigineFibra = "ArchiviOrigineFibra";
        internal const string ArchiviOrigineMultiswitchSAT = "ArchiviOrigineMultiswitchSAT";
        /// <summary>
        /// CavoSorgenteCentrale and CodCavoSorgenteCentrale are two distinct attribute names, not
        /// spellings of one.
        /// </summary>
        internal const string CavoSorgenteCentrale = "CavoSorgenteCentrale";
        internal const string CodAmplificatoreTVFibra = "CodAmplificatoreTVFibra";
        internal const string CodCavoDistribuzione = "CodCavoDistribuzione";
        internal const string CodCavoMontante = "CodCavoMontante";
        internal const string CodCavoSorgenteCentrale = "CodCavoSorgenteCentrale";
        internal const string CodCentralinoFibra = "CodCentralinoFibra";
        internal const string CodLNB = "CodLNB";
        internal const string CodLNBHospitality = "CodLNBHospitality";
        internal const string CodLNBOttico = "CodLNBOttico";
        internal const string CodLNBWB = "CodLNBWB";
        internal const string CodParabola = "CodParabola";
        internal const string CodParabola1Hospitality = "CodParabola1Hospitality";
        internal const string CodParabola1WB = "CodParabola1WB";
        internal const string CodParabola2Hospitality = "CodParabola2Hospitality";
        internal const string CodParabola2WB = "CodParabola2WB";
        internal const string CodPresaSAT = "CodPresaSAT";
        internal const string CodPresaSATTV = "CodPresaSATTV";
        internal const string CodPresaTV = "CodPresaTV";
        internal const string CodRicevitoreOttico = "CodRicevitoreOttico";
        /// <summary>
        /// CodRicevitoreOttico, CodRicevitoreOtticoOLD and CodRicevitoreOtticoTV are three separate
        /// attributes, so a saved node can carry any of them side by side.
        /// </summary>
        internal const string CodRicevitoreOtticoOLD = "CodRicevitoreOtticoOLD";
        internal const string CodRicevitoreOtticoTV = "CodRicevitoreOtticoTV";
        internal const string CodTrasmettitoreOttico = "CodTrasmettitoreOttico";
        /// <summary>
        /// These Distanza names differ from the ones in Definitions (DistanzaTraPiani against
        /// ATTRIBUTE_DEFAULT_DISTANZATRAPIANI), so a wizard value and a plant default are saved
        /// under separate attributes.
        /// </summary>
        internal const string DistanzaCentraleTestaScala = "DistanzaCentraleTestaScala";
        internal const string DistanzaSorgenteCentrale = "DistanzaSorgenteCentrale";
        internal const string DistanzaTraPiani = "DistanzaTraPiani";
        internal const string FIBRA_DistanzaRicevitoreSwitch = "FIBRA_DistanzaRicevitoreSwitch";
        internal const string FTTH_DistanzaRicevitorePrese = "FTTH_DistanzaRicevitorePrese";
        internal const string FibraSATTVTipoLNB = "FibraSATTVTipoLNB";
        internal const string FirstTimeWizard = "FirstTimeWizard";
        /// <summary>
        /// There is one LivelloSegnale...WB name per value in its name. The 2350 and 290 ones come
        /// in a SAT1 and a SAT2 variant, giving eight names in all.
        /// </summary>
        internal const string LivelloSegnale1350WB = "LivelloSegnale1350WB";
        internal const string LivelloSegnale1750WB = "LivelloSegnale1750WB";
        internal const string LivelloSegnale2150WB = "LivelloSegnale2150WB";
        internal const string LivelloSegnale2350SAT1WB = "LivelloSegnale2350SAT1WB";
        internal const string LivelloSegnale2350SAT2WB = "LivelloSegnale2350SAT2WB";
        internal const string LivelloSegnale290SAT1WB = "LivelloSegnale290SAT1WB";
        internal const string LivelloSegnale290SAT2WB = "LivelloSegnale290SAT2WB";
        internal const string LivelloSegnale950WB = "LivelloSegnale950WB";
        internal const string MarcaDerivatoriDiPiano = "MarcaDerivatoriDiPiano";
        internal const string MarcaDerivatoriOttici = "MarcaDerivatoriOttici";
        internal const string MarcaDivisori = "MarcaDivisori";
        internal const string MarcaDivisoriOttici = "MarcaDivisoriOttici";
        internal const string MarcaFibra = "MarcaFibra";
        internal const string MarcaMultiswitchSAT = "MarcaMultiswitchSAT";
        internal const string NumeroParabole = "NumeroParabole";
        internal const string NumeroPreseDerivata = "NumeroPreseDerivata";
        /// <summary>
        /// NumeroSATelliti keeps its capital SAT, and the attribute is matched with exactly this
        /// casing.
        /// </summary>
        internal const string NumeroSATelliti = "NumeroSATelliti";
        internal const string NumeroSwitchDivisore = "NumeroSwitchDivisore";
        internal const string PosizioneRicevitoreOttico = "PosizioneRicevitoreOttico";
        internal const string SAT_DistanzaPrese = "SAT_DistanzaPrese";
        internal const string SerieDerivatoriDiPiano = "SerieDerivatoriDiPiano";
        internal const string SerieDerivatoriOttici = "SerieDerivatoriOttici";
        internal const string SerieDivisori = "SerieDivisori";
        internal const string SerieDivisoriOttici = "SerieDivisoriOttici";
        internal const string SerieFibra = "SerieFibra";
        internal const string SerieMultiswitchSAT = "SerieMultiswitchSAT";
        internal const string TV_DistanzaDerivatoreDivisore = "TV_DistanzaDerivatoreDivisore";
        internal const string TV_DistanzaDivisorePrese = "TV_DistanzaDivisorePrese";
        /// <summary>
        /// A new name goes in by the same ordinal order, which keeps these Tipo names apart from
        /// FibraSATTVTipoLNB. Every text must stay unchanged, since a renamed attribute would not
        /// be found in files saved before.
        /// </summary>
        internal const string TipoImpiantoFTTH = "TipoImpiantoFTTH";
        internal const string TipoLNBOttico = "TipoLNBOttico";
        internal const string TipoSegnaleSAT = "TipoSegnaleSAT";
        internal const string TipoUscitaRicevitoreOttico = "TipoUscitaRicevitoreOttico";
    }
}
