/*
 * Lets the user edit a working set of default parts and distances, held in defaultClone, that a
 * new system starts from. Each part row has a details handler and a choose handler. Both look up,
 * in the program-wide archive, the part whose Codice equals the code now stored in defaultClone.
 * The details handler only passes that part to the matching helper's Visualizza. The choose
 * handler passes it to the helper's Seleziona as the current value, then writes the returned
 * part's Codice to both defaultClone and the row control. The distance spinners copy their value
 * into defaultClone on every change, and every handler needs defaultClone and documento set before
 * it runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Common;
using DevExpress.XtraEditors.Controls;
using Applicazione.Biz;
using Applicazione.UserControls;
using System.Xml.Serialization;
using Applicazione.Archivi.Common;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizard : FrmBase
    {
        /// <summary>
        /// Only the outlet picker passes a filter, which limits the choice to outlets of SatTv use.
        /// The lookup comes first so that the outlet stored as default reaches Seleziona as the
        /// current value.
        /// </summary>
        private void ctrlPresaSATTV_ScegliClick(object sender, EventArgs e)
        {
            DePresa presa = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(item => item.Codice == defaultClone.DefaultCodPresaSATTV);
            presa = PresaHelper.Seleziona(documento, presa, new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.SatTv }, true);
            if (presa == null)
                return;
            // The code goes to defaultClone and then to the control. Skipping either step would
            // leave the row showing one outlet while the clone holds another.
            defaultClone.DefaultCodPresaSATTV = presa.Codice;
            ctrlPresaSATTV.Codice = presa.Codice;
        }

        /// <summary>
        /// The code is read from defaultClone at click time. This means the details view always
        /// matches the last choice made in this dialog, not the value the dialog opened with.
        /// </summary>
        private void ctrlCavoSorgenteCentraleTV_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoSorgenteCentraleTV_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleTV);
            // A null filter leaves the cable picker unrestricted. The same Cavi archive serves all
            // six cable sections, and each section keeps its own code field in defaultClone.
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoSorgenteCentraleTV = cavo.Codice;
            ctrlCavoSorgenteCentraleTV.Codice = cavo.Codice;
        }

        /// <summary>
        /// Same pattern as the source-to-headend cable, but reading DefaultCodCavoMontanteTV.
        /// </summary>
        private void ctrlCavoMontanteTV_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoMontanteTV);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoMontanteTV_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoMontanteTV);
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoMontanteTV = cavo.Codice;
            ctrlCavoMontanteTV.Codice = cavo.Codice;
        }

        /// <summary>
        /// Shows the TV distribution cable stored in DefaultCodCavoDistribuzioneTV.
        /// </summary>
        private void ctrlCavoDistribuzioneTV_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoDistribuzioneTV_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoDistribuzioneTV);
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoDistribuzioneTV = cavo.Codice;
            ctrlCavoDistribuzioneTV.Codice = cavo.Codice;
        }

        /// <summary>
        /// The SAT cable handlers mirror the TV ones with separate fields, so TV and SAT sections
        /// can default to different cables.
        /// </summary>
        private void ctrlCavoSorgenteCentraleSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoSorgenteCentraleSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoSorgenteCentraleSAT);
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoSorgenteCentraleSAT = cavo.Codice;
            ctrlCavoSorgenteCentraleSAT.Codice = cavo.Codice;
        }

        /// <summary>
        /// Looks up DefaultCodCavoMontanteSAT in the cable archive and shows it.
        /// </summary>
        private void ctrlCavoMontanteSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoMontanteSAT);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoMontanteSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoMontanteSAT);
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoMontanteSAT = cavo.Codice;
            ctrlCavoMontanteSAT.Codice = cavo.Codice;
        }

        /// <summary>
        /// Shows the SAT distribution cable currently stored as default.
        /// </summary>
        private void ctrlCavoDistribuzioneSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT);
            CavoHelper.Visualizza(documento, cavo, true);
        }

        private void ctrlCavoDistribuzioneSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(item => item.Codice == defaultClone.DefaultCodCavoDistribuzioneSAT);
            cavo = CavoHelper.Seleziona(documento, cavo, null, true);
            if (cavo == null)
                return;
            defaultClone.DefaultCodCavoDistribuzioneSAT = cavo.Codice;
            ctrlCavoDistribuzioneSAT.Codice = cavo.Codice;
        }

        /// <summary>
        /// The spinner's Value is a decimal while the default is a double, hence the cast. For
        /// example, 12.5 in the spinner becomes 12.5 in DistanzaSorgenteCentrale. Running on every
        /// edit keeps the clone in step with the spinner.
        /// </summary>
        private void seDistanzaSorgenteCentrale_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaSorgenteCentrale = (double)seDistanzaSorgenteCentrale.Value;
        }

        /// <summary>
        /// Same decimal-to-double copy for the headend-to-stair-head distance.
        /// </summary>
        private void seDistanzaCentraleTestaScala_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaCentraleTestaScala = (double)seDistanzaCentraleTestaScala.Value;
        }

        /// <summary>
        /// Copies the floor-to-floor distance into defaultClone on each change.
        /// </summary>
        private void seDistanzaTraPiani_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaTraPiani = (double)seDistanzaTraPiani.Value;
        }

        /// <summary>
        /// Copies the distribution distance into defaultClone on each change.
        /// </summary>
        private void seDistanzaDistribuzione_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaDistribuzione = (double)seDistanzaDistribuzione.Value;
        }

        /// <summary>
        /// The TV-only optical receiver has its own field, DefaultCodRicevitoreOtticoTV. It is kept
        /// apart from DefaultCodRicevitoreOtticoWB, which the SATTV receiver row uses.
        /// </summary>
        private void ctrlRicevitoreOtticoTV_DettagliClick(object sender, EventArgs e)
        {
            DeRicevitoreOttico ricevitore = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV);
            RicevitoreOtticoHelper.Visualizza(documento, ricevitore, true);
        }

        private void ctrlRicevitoreOtticoTV_ScegliClick(object sender, EventArgs e)
        {
            DeRicevitoreOttico ricevitore = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV);
            ricevitore = RicevitoreOtticoHelper.Seleziona(documento, ricevitore, null, true);
            if (ricevitore == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoTV = ricevitore.Codice;
            ctrlRicevitoreOtticoTV.Codice = ricevitore.Codice;
        }

        /// <summary>
        /// The SATTV transmitter row reads and writes DefaultCodTrasmettitoreOtticoWB, so the
        /// control name and the field name differ. Anyone renaming one must keep this mapping in
        /// view.
        /// </summary>
        private void ctrlTrasmettitoreOtticoSATTV_DettagliClick(object sender, EventArgs e)
        {
            DeTrasmettitoreOttico trasmettitore = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB);
            TrasmettitoreOtticoHelper.Visualizza(documento, trasmettitore, true);
        }

        /// <summary>
        /// The returned transmitter's code is written to the WB field and shown in
        /// ctrlTrasmettitoreOtticoSATTV.
        /// </summary>
        private void ctrlTrasmettitoreOtticoSATTV_ScegliClick(object sender, EventArgs e)
        {
            DeTrasmettitoreOttico trasmettitore = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodTrasmettitoreOtticoWB);
            trasmettitore = TrasmettitoreOtticoHelper.Seleziona(documento, trasmettitore, null, true);
            if (trasmettitore == null)
                return;
            defaultClone.DefaultCodTrasmettitoreOtticoWB = trasmettitore.Codice;
            ctrlTrasmettitoreOtticoSATTV.Codice = trasmettitore.Codice;
        }

        /// <summary>
        /// The SATTV receiver row is bound to DefaultCodRicevitoreOtticoWB, and both of its
        /// handlers use that same field.
        /// </summary>
        private void ctrlRicevitoreOtticoSATTV_DettagliClick(object sender, EventArgs e)
        {
            DeRicevitoreOttico ricevitore = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB);
            RicevitoreOtticoHelper.Visualizza(documento, ricevitore, true);
        }

        /// <summary>
        /// Seleziona starts from the stored wideband receiver. Its result replaces the WB code and
        /// the row's shown code together.
        /// </summary>
        private void ctrlRicevitoreOtticoSATTV_ScegliClick(object sender, EventArgs e)
        {
            DeRicevitoreOttico ricevitore = DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB);
            ricevitore = RicevitoreOtticoHelper.Seleziona(documento, ricevitore, null, true);
            if (ricevitore == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoWB = ricevitore.Codice;
            ctrlRicevitoreOtticoSATTV.Codice = ricevitore.Codice;
        }

        /// <summary>
        /// Looks up the wideband LNB by DefaultCodLNBWB in the LNBs archive and shows it.
        /// </summary>
        private void ctrlLNBWideband_DettagliClick(object sender, EventArgs e)
        {
            DeLNB lnb = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == defaultClone.DefaultCodLNBWB);
            LNBHelper.Visualizza(documento, lnb, true);
        }

        /// <summary>
        /// Shows the wideband dish stored in DefaultCodParabolaWB.
        /// </summary>
        private void ctrlParabolaWideband_DettagliClick(object sender, EventArgs e)
        {
            DeParabola parabola = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == defaultClone.DefaultCodParabolaWB);
            ParabolaHelper.Visualizza(documento, parabola, true);
        }

        /// <summary>
        /// Choosing a dish leaves the LNB default untouched, because each is stored in its own
        /// field.
        /// </summary>
        private void ctrlParabolaWideband_ScegliClick(object sender, EventArgs e)
        {
            DeParabola parabola = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == defaultClone.DefaultCodParabolaWB);
            parabola = ParabolaHelper.Seleziona(documento, parabola, null, true);
            if (parabola == null)
                return;
            defaultClone.DefaultCodParabolaWB = parabola.Codice;
            ctrlParabolaWideband.Codice = parabola.Codice;
        }

        /// <summary>
        /// The LNB choose handler follows the same steps as the dish. It writes DefaultCodLNBWB and
        /// ctrlLNBWideband.
        /// </summary>
        private void ctrlLNBWideband_ScegliClick(object sender, EventArgs e)
        {
            DeLNB lnb = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == defaultClone.DefaultCodLNBWB);
            lnb = LNBHelper.Seleziona(documento, lnb, null, true);
            if (lnb == null)
                return;
            defaultClone.DefaultCodLNBWB = lnb.Codice;
            ctrlLNBWideband.Codice = lnb.Codice;
        }

        /// <summary>
        /// The terminator is looked up in the Accessori archive under DefaultCodTappo.
        /// </summary>
        private void ctrlResistenzaChiusura_DettagliClick(object sender, EventArgs e)
        {
            DeAccessorio accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappo);
            AccessorioHelper.Visualizza(documento, accessorio, true);
        }

        /// <summary>
        /// The picker is unfiltered, so any accessory can become the default terminator.
        /// </summary>
        private void ctrlResistenzaChiusura_ScegliClick(object sender, EventArgs e)
        {
            DeAccessorio accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappo);
            accessorio = AccessorioHelper.Seleziona(documento, accessorio, null, true);
            if (accessorio == null)
                return;
            defaultClone.DefaultCodTappo = accessorio.Codice;
            ctrlResistenzaChiusura.Codice = accessorio.Codice;
        }

        /// <summary>
        /// The wideband multiswitch terminator uses the same Accessori archive but a separate
        /// field, DefaultCodTappoWB. This lets it differ from the ordinary terminator.
        /// </summary>
        private void ctrlResistenzaChiusuraMultiswitchWideband_DettagliClick(object sender, EventArgs e)
        {
            DeAccessorio accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappoWB);
            AccessorioHelper.Visualizza(documento, accessorio, true);
        }

        /// <summary>
        /// Writes the chosen accessory's code to DefaultCodTappoWB and to its row control.
        /// </summary>
        private void ctrlResistenzaChiusuraMultiswitchWideband_ScegliClick(object sender, EventArgs e)
        {
            DeAccessorio accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappoWB);
            accessorio = AccessorioHelper.Seleziona(documento, accessorio, null, true);
            if (accessorio == null)
                return;
            defaultClone.DefaultCodTappoWB = accessorio.Codice;
            ctrlResistenzaChiusuraMultiswitchWideband.Codice = accessorio.Codice;
        }

        private void ctrlRicevitoreOtticoTvSatStandard_ScegliClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer's components only when disposing is true, meaning Dispose was
        /// called directly. It then always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
