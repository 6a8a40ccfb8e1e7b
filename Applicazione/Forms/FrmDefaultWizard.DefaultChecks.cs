/*
 * Reports, for each kind of catalogue item, whether a given item is the current default by
 * comparing its Codice with the matching default code held in defaultClone. Every predicate reads
 * defaultClone afresh on each call, so it sees any change made to that working copy after the
 * predicate was handed out, and defaultClone must be set before the first call. Each check comes
 * as a pair whose second member, suffixed 2, has the same body and returns the same result.
 */
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Common;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizard : FrmBase
    {
		/// <summary>
		/// Takes one item and returns bool, which matches Predicate&lt;T&gt;. Because Codice is
		/// read directly, item must not be null. The result is true only when that code equals
		/// DefaultCodTrasmettitoreOtticoTV under the == of the code's type.
		/// </summary>
		private bool IsDefaultTrasmettitoreOtticoTV(Applicazione.Archivi.Common.DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }
        /// <summary>
        /// Same comparison as the method above, returning the same result for every item. Changing
        /// the field that only one of the pair reads would make the two disagree.
        /// </summary>
        private bool IsDefaultTrasmettitoreOtticoTV2(Applicazione.Archivi.Common.DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV; }
        private bool IsDefaultLNB(Applicazione.Archivi.Common.DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }
        private bool IsDefaultLNB2(Applicazione.Archivi.Common.DeLNB item) { return item.Codice == defaultClone.DefaultCodLNB; }
        private bool IsDefaultParabola(Applicazione.Archivi.Common.DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }
        private bool IsDefaultParabola2(Applicazione.Archivi.Common.DeParabola item) { return item.Codice == defaultClone.DefaultCodParabola; }
        /// <summary>
        /// The three outlet checks all take DePresa but read three separate codes:
        /// DefaultCodPresaTV, DefaultCodPresaSAT and DefaultCodPresaSATTV. One outlet can therefore
        /// be the default for one role and not another, or for several roles if those codes are
        /// equal.
        /// </summary>
        private bool IsDefaultPresaTV(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }
        private bool IsDefaultPresaTV2(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaTV; }
        private bool IsDefaultPresaSAT(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }
        private bool IsDefaultPresaSAT2(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSAT; }
        private bool IsDefaultPresaSATTV(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }
        private bool IsDefaultPresaSATTV2(Applicazione.Archivi.Common.DePresa item) { return item.Codice == defaultClone.DefaultCodPresaSATTV; }
        /// <summary>
        /// The six cable checks split by signal, TV or SAT, and by role, and each compares against
        /// its own default code. The same DeCavo yields true in every role whose code equals its
        /// Codice.
        /// </summary>
        private bool IsDefaultCavoSorgenteCentraleTV(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }
        private bool IsDefaultCavoSorgenteCentraleTV2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV; }
        private bool IsDefaultCavoMontanteTV(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }
        private bool IsDefaultCavoMontanteTV2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteTV; }
        private bool IsDefaultCavoDistribuzioneTV(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }
        private bool IsDefaultCavoDistribuzioneTV2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV; }
        private bool IsDefaultCavoSorgenteCentraleSAT(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }
        private bool IsDefaultCavoSorgenteCentraleSAT2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT; }
        private bool IsDefaultCavoMontanteSAT(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }
        private bool IsDefaultCavoMontanteSAT2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoMontanteSAT; }
        private bool IsDefaultCavoDistribuzioneSAT(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }
        private bool IsDefaultCavoDistribuzioneSAT2(Applicazione.Archivi.Common.DeCavo item) { return item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT; }
        
        private bool IsDefaultRicevitoreOtticoTV(Applicazione.Archivi.Common.DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }
        private bool IsDefaultRicevitoreOtticoTV2(Applicazione.Archivi.Common.DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV; }
        /// <summary>
        /// From here the WB checks read codes separate from their TV counterparts. A transmitter,
        /// receiver, LNB or dish that is the default for TV gives false for WB unless both codes
        /// are equal.
        /// </summary>
        private bool IsDefaultTrasmettitoreOtticoWB(Applicazione.Archivi.Common.DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }
        private bool IsDefaultTrasmettitoreOtticoWB2(Applicazione.Archivi.Common.DeTrasmettitoreOttico item) { return item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB; }
        private bool IsDefaultRicevitoreOtticoWB(Applicazione.Archivi.Common.DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }
        private bool IsDefaultRicevitoreOtticoWB2(Applicazione.Archivi.Common.DeRicevitoreOttico item) { return item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB; }
        /// <summary>
        /// LNBWB and its twin sit apart, with the dish pair between them, but both read the same
        /// DefaultCodLNBWB and behave as one pair.
        /// </summary>
        private bool IsDefaultLNBWB(Applicazione.Archivi.Common.DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }
        private bool IsDefaultParabolaWB(Applicazione.Archivi.Common.DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }
        private bool IsDefaultParabolaWB2(Applicazione.Archivi.Common.DeParabola item) { return item.Codice == defaultClone.DefaultCodParabolaWB; }
        private bool IsDefaultLNBWB2(Applicazione.Archivi.Common.DeLNB item) { return item.Codice == defaultClone.DefaultCodLNBWB; }
		/// <summary>
		/// Terminators are matched as DeAccessorio items, so any accessory whose Codice equals
		/// DefaultCodTappo counts as the default, whatever its other fields.
		/// </summary>
		private bool IsDefaultTappo(Applicazione.Archivi.Common.DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }
        private bool IsDefaultTappo2(Applicazione.Archivi.Common.DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappo; }
        /// <summary>
        /// WB terminator pair, compared against DefaultCodTappoWB rather than DefaultCodTappo.
        /// </summary>
        private bool IsDefaultTappoWB(Applicazione.Archivi.Common.DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
        private bool IsDefaultTappoWB2(Applicazione.Archivi.Common.DeAccessorio item) { return item.Codice == defaultClone.DefaultCodTappoWB; }
    }
}
