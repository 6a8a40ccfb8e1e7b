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
        bool Wiz2Tb_Wiz2Trasm_CodFilter(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoStandard; }
        bool Wiz2Tb_Wiz2Trasm_CodFilter2(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoStandard; }

        /// <summary>
        /// Same test against the ODU32 default, so one catalogue can give a different matching LNB
        /// for each default.
        /// </summary>
        bool Wiz2Tb_Wiz2Trasm_CodFilter3(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoODU32; }
        bool Wiz2Tb_Wiz2Trasm_CodFilter4(DeLNBOttico item) { return item.Codice == defaultClone.DefaultCodLNBOtticoODU32; }

        /// <summary>
        /// Optical transmitter tests: this pair checks the TV default and the next pair checks the
        /// WB default. A transmitter whose code equals both defaults passes all four.
        /// </summary>
        bool Wiz2Tb_Trasm2Ric_CodFilter(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }
        bool Wiz2Tb_Trasm2Ric_CodFilter2(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }

        bool Wiz2Tb_Trasm2Ric_CodFilter3(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }
        bool Wiz2Tb_Trasm2Ric_CodFilter4(DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }

        bool Wiz3Tb_LNB_CodFilter(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }
        bool Wiz3Tb_LNB_CodFilter2(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }

        bool Wiz3Tb_Parabola_CodFilter(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }
        bool Wiz3Tb_Parabola_CodFilter2(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }

        /// <summary>
        /// The three outlet pairs check the TV, SAT and SATTV defaults in turn. An outlet passes a
        /// pair only when its code equals that pair's default.
        /// </summary>
        bool Wiz5Tb_Uscita_CodFilter(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }
        bool Wiz5Tb_Uscita_CodFilter2(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }

        bool Wiz5Tb_Uscita_CodFilter3(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }
        bool Wiz5Tb_Uscita_CodFilter4(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }

        bool Wiz5Tb_Uscita_CodFilter5(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }
        bool Wiz5Tb_Uscita_CodFilter6(DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }

        /// <summary>
        /// Cable tests cover central source, riser and distribution cables, each against a TV and a
        /// SAT default, six defaults in all, with two tests per default.
        /// </summary>
        bool Wiz4Tb_SorgenteCentraleTV_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }
        bool Wiz4Tb_SorgenteCentraleTV_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }

        bool Wiz4Tb_MontanteTV_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }
        bool Wiz4Tb_MontanteTV_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }

        bool Wiz4Tb_DistribuzioneTV_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }
        bool Wiz4Tb_DistribuzioneTV_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }

        bool Wiz4Tb_SorgenteCentraleSAT_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }
        bool Wiz4Tb_SorgenteCentraleSAT_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }

        bool Wiz4Tb_MontanteSAT_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }
        bool Wiz4Tb_MontanteSAT_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }

        bool Wiz4Tb_DistribuzioneSAT_CodFilter(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }
        bool Wiz4Tb_DistribuzioneSAT_CodFilter2(DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }

        // Wizard 2        
        bool Wiz2Tb_Ric2Wiz_CodFilter(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }
        /// <summary>
        /// Optical receiver test for the TV default. The QUAD and DCSS pairs below apply the same
        /// rule to their own defaults.
        /// </summary>
        bool Wiz2Tb_Ric2Wiz_CodFilter2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }

        bool Wiz2Tb_Ric2Wiz_CodFilter3(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD; }
        bool Wiz2Tb_Ric2Wiz_CodFilter4(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD; }

        bool Wiz2Tb_Ric2Wiz_CodFilter5(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS; }
        bool Wiz2Tb_Ric2Wiz_CodFilter6(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS; }

        /// <summary>
        /// A single test against the WB LNB default, with no second test, unlike the other LNB
        /// default.
        /// </summary>
        bool Wiz3Tb_LNBWb_CodFilter(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }

        bool Wiz3Tb_Parabola2_CodFilter(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }
        bool Wiz3Tb_Parabola2_CodFilter2(DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }

        bool Wiz3Tb_AlimentatorePiatto_CodFilter(DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }

        bool Wiz3Tb_TappoPiatto_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }
        bool Wiz3Tb_TappoPiatto_CodFilter2(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }

        bool Wiz3Tb_TappoWB_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
        bool Wiz3Tb_TappoWB_CodFilter2(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
        /// <summary>
        /// Unlike its neighbours, this reads the code through the AttenuatoreRF object rather than
        /// a code field. That object must also be set, or the call throws NullReferenceException.
        /// </summary>
        bool Wiz3Tb_AttenuatoreRF_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.AttenuatoreRF.Codice; }
        bool Wiz3Tb_AttenuatoreRF_CodFilter2(DeAccessorio item) { return item.Codice == defaultClone.AttenuatoreRF.Codice; }

        /// <summary>
        /// One test each for the adapters, F connector, power supply and injector. Each compares
        /// the item against its own default code field.
        /// </summary>
        bool Wiz4Tb_DefaultAdattatore1Foro_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAdattatore1Foro; }
        bool Wiz4Tb_DefaultAdattatore2Fori_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAdattatore2Fori; }
        bool Wiz4Tb_DefaultIniettoreF_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodConnettoreF; }
        bool Wiz4Tb_DefaultAlimentatore_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodAlimentatore; }
        bool Wiz4Tb_DefaultIniettore_CodFilter(DeAccessorio item) { return item.Codice == defaultClone.DefaultCodIniettore; }
        /// <summary>
        /// Wideband optical receiver pair, checking the WB receiver default alongside the TV, QUAD
        /// and DCSS receiver tests above.
        /// </summary>
        bool Wiz2Tb_Ric2WizWb_CodFilter(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }
        bool Wiz2Tb_Ric2WizWb_CodFilter2(DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }

        #endregion
    }
}
