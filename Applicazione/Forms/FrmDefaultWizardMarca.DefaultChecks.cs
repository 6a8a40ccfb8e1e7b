/*
 * Holds a brand's default component codes in one data object and offers one test per default. Each
 * test takes a catalogue item of one kind and returns true when the item's code equals the
 * matching default code. Every test reads the shared defaultClone field each time it runs, so its
 * result follows the current defaults in that object. Tests come in pairs with the same body, or
 * as single tests, so both members of a pair pick the same item. The class adds these tests and an
 * adapter menu enum to a partial form derived from FrmDefaultWizard.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using DevExpress.Utils;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {

        #region metodi auto

        /// <summary>
        /// Tests an optical LNB against the standard default. If that default equals item A's code,
        /// this returns true for A and false for any item with a different code.
        /// </summary>
        bool IsDefaultLNBOtticoStandard(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoStandard; }
        bool IsDefaultLNBOtticoStandard2(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoStandard; }

        /// <summary>
        /// Same test against the ODU32 default, so one catalogue can give a different matching LNB
        /// for each default.
        /// </summary>
        bool IsDefaultLNBOtticoODU32(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoODU32; }
        bool IsDefaultLNBOtticoODU32_2(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoODU32; }

        /// <summary>
        /// Optical transmitter tests: this pair checks the TV default and the next pair checks the
        /// WB default. A transmitter whose code equals both defaults passes all four.
        /// </summary>
        bool IsDefaultTrasmettitoreOtticoTV(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }
        bool IsDefaultTrasmettitoreOtticoTV2(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }

        bool IsDefaultTrasmettitoreOtticoWB(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }
        bool IsDefaultTrasmettitoreOtticoWB2(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }

        bool IsDefaultLNB(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }
        bool IsDefaultLNB2(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }

        bool IsDefaultParabola(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }
        bool IsDefaultParabola2(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }

        /// <summary>
        /// The three outlet pairs check the TV, SAT and SATTV defaults in turn. An outlet passes a
        /// pair only when its code equals that pair's default.
        /// </summary>
        bool IsDefaultPresaTV(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }
        bool IsDefaultPresaTV2(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }

        bool IsDefaultPresaSAT(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }
        bool IsDefaultPresaSAT2(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }

        bool IsDefaultPresaSATTV(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }
        bool IsDefaultPresaSATTV2(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }

        /// <summary>
        /// Cable tests cover central source, riser and distribution cables, each against a TV and a
        /// SAT default, six defaults in all, with two tests per default.
        /// </summary>
        bool IsDefaultCavoSorgenteCentraleTV(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }
        bool IsDefaultCavoSorgenteCentraleTV2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }

        bool IsDefaultCavoMontanteTV(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }
        bool IsDefaultCavoMontanteTV2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }

        bool IsDefaultCavoDistribuzioneTV(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }
        bool IsDefaultCavoDistribuzioneTV2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }

        bool IsDefaultCavoSorgenteCentraleSAT(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }
        bool IsDefaultCavoSorgenteCentraleSAT2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }

        bool IsDefaultCavoMontanteSAT(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }
        bool IsDefaultCavoMontanteSAT2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }

        bool IsDefaultCavoDistribuzioneSAT(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }
        bool IsDefaultCavoDistribuzioneSAT2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }

        // Wizard 2        
        bool IsDefaultRicevitoreOtticoTV(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }
        /// <summary>
        /// Optical receiver test for the TV default. The QUAD and DCSS pairs below apply the same
        /// rule to their own defaults.
        /// </summary>
        bool IsDefaultRicevitoreOtticoTV2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }

        bool IsDefaultRicevitoreOtticoQUAD(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD; }
        bool IsDefaultRicevitoreOtticoQUAD2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD; }

        bool IsDefaultRicevitoreOtticoDCSS(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS; }
        bool IsDefaultRicevitoreOtticoDCSS2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS; }

        /// <summary>
        /// A single test against the WB LNB default, with no second test, unlike the other LNB
        /// default.
        /// </summary>
        bool IsDefaultLNBWB(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }

        bool IsDefaultParabolaWB(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }
        bool IsDefaultParabolaWB2(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }

        bool IsDefaultLNBWB2(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }

        bool IsDefaultTappo(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }
        bool IsDefaultTappo2(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }

        bool IsDefaultTappoWB(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
        bool IsDefaultTappoWB2(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
        /// <summary>
        /// Unlike its neighbours, this reads the code through the AttenuatoreRF object rather than
        /// a code field. That object must also be set, or the call throws NullReferenceException.
        /// </summary>
        bool IsDefaultAttenuatoreRF(DeAccessorio item) { return item.Codice == defaultClone.AttenuatoreRF.Codice; }
        bool IsDefaultAttenuatoreRF2(DeAccessorio item) { return item.Codice == defaultClone.AttenuatoreRF.Codice; }

        /// <summary>
        /// One test each for the adapters, F connector, power supply and injector. Each compares
        /// the item against its own default code field.
        /// </summary>
        bool IsDefaultAdattatore1Foro(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAdattatore1Foro; }
        bool IsDefaultAdattatore2Fori(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAdattatore2Fori; }
        bool IsDefaultConnettoreF(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodConnettoreF; }
        bool IsDefaultAlimentatore(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAlimentatore; }
        bool IsDefaultIniettore(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodIniettore; }
        /// <summary>
        /// Wideband optical receiver pair, checking the WB receiver default alongside the TV, QUAD
        /// and DCSS receiver tests above.
        /// </summary>
        bool IsDefaultRicevitoreOtticoWB(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }
        bool IsDefaultRicevitoreOtticoWB2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }

        #endregion
    }
}
