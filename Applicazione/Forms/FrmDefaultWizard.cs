/*
 * Edits a working copy of a document's default wizard data in a dialog and writes it back only
 * when the user confirms or saves it as the default. SetData must run first: it stores the
 * document, clones its default data into defaultClone, fills the editors through LoadData and
 * switches editing off when the document is locked. After that, each editor's change handler and
 * each choose handler writes straight into the clone. The clone is copied back into the document
 * when the user confirms, or into both the document and the application options when the user sets
 * it as the default. Restore resets the clone and reloads the editors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using ADF.Messages;
using Applicazione.Biz;
using Applicazione.Common;
using static Applicazione.Global.Core;
using Applicazione.Resources;
using Applicazione.UserControls;
using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizard : FrmBase
    {
        /// <summary>
        /// Documento corrente
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Working copy that every editor and choose handler writes into. The document's own data
        /// stays untouched until Copy is called from the confirm or set-default handler, so leaving
        /// the dialog without them discards all edits. It is null until SetData runs.
        /// </summary>
        private ImpiantoWizardDefaultData defaultClone;

        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader1;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnImpostaDefault;
        private PanelControlEx pnlLivelloSegnali;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl lblDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.SpinEdit seDistanzaSorgenteCentrale;
        private DevExpress.XtraEditors.SpinEdit seDistanzaCentraleTestaScala;
        private DevExpress.XtraEditors.LabelControl lblDistanzaCentraleDerivatore;
        private DevExpress.XtraEditors.SpinEdit seDistanzaTraPiani;
        private DevExpress.XtraEditors.SpinEdit seDistanzaDistribuzione;
        private DevExpress.XtraEditors.LabelControl lblDistanzaTraPiani;
        private DevExpress.XtraEditors.LabelControl lblDistanzaPrese;
        private PanelControlEx panelControlEx1;
        private PanelControlEx panelControlEx2;
        private PanelControlEx panelControlEx3;
        private PanelControlEx panelControlEx4;
        private PanelControlEx panelControlEx5;
        /// <summary>
        /// Each of these controls shows one component code through Codice. Its choose and details
        /// actions are handled by the matching ScegliClick and DettagliClick handlers below, which
        /// look the code up in the program archive.
        /// </summary>
        private CtrlMostraGestisci ctrlLNB;
        private CtrlMostraGestisci ctrlTrasmettitoreOtticoTV;
        private CtrlMostraGestisci ctrlParabola;
        private CtrlMostraGestisci ctrlPresaSATTV;
        private CtrlMostraGestisci ctrlPresaSAT;
        private CtrlMostraGestisci ctrlPresaTV;
        private CtrlMostraGestisci ctrlCavoDistribuzioneSAT;
        private CtrlMostraGestisci ctrlCavoMontanteSAT;
        private CtrlMostraGestisci ctrlCavoSorgenteCentraleSAT;
        private CtrlMostraGestisci ctrlCavoDistribuzioneTV;
        private CtrlMostraGestisci ctrlCavoMontanteTV;
        private CtrlMostraGestisci ctrlCavoSorgenteCentraleTV;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seNumeroPreseDerivata;
        private CtrlMostraGestisci ctrlRicevitoreOtticoSATTV;
        private CtrlMostraGestisci ctrlTrasmettitoreOtticoSATTV;
        private CtrlMostraGestisci ctrlRicevitoreOtticoTV;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seNumeroSwitchCascata;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seMassimoAttenuatore;
        private DevExpress.XtraEditors.SpinEdit seMinimoAttenuatore;
        private DevExpress.XtraEditors.TextEdit txtCodiceAttenuatore;
        private CtrlMostraGestisci ctrlParabolaWideband;
        private CtrlMostraGestisci ctrlLNBWideband;
        private CtrlMostraGestisci ctrlResistenzaChiusuraMultiswitchWideband;
        private CtrlMostraGestisci ctrlResistenzaChiusura;
        private DevExpress.XtraEditors.LabelControl lblAdatt2F;
        private DevExpress.XtraEditors.TextEdit txtAdatt2F;
        private DevExpress.XtraEditors.TextEdit txtAdatt1F;
        private DevExpress.XtraEditors.LabelControl lblAdatt1F;
        private PanelControlEx panelControlEx6;
        private DevExpress.XtraEditors.TextEdit txtHospitality;
        private DevExpress.XtraEditors.LabelControl labelControl8;

        /// <summary>
        /// Costruttore
        /// </summary>
        public FrmDefaultWizard()
        {
            // The form has no data after construction. SetData has to be called before it is
            // shown, because the handlers dereference documento and defaultClone.
            InitializeComponent();

            HelpFile = HelpFiles.FrmDefaultWizard;
        }

        /// <summary>
        /// Imposta i dati da visualizzare.
        /// </summary>
        public void SetData(Documento documento)
        {
            // Precondition: documento and its Impianto.ParametriImpianto chain must be non-null,
            // since they are dereferenced right away to take the clone.
            this.documento = documento;

            //Imposta i dati di default per il clone che verrà modificato
            defaultClone = this.documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Clone();

            //Carica i dati dal clone
            LoadData();

            //Abilita/disabilita i controlli
            this.ctrlCavoSorgenteCentraleTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlCavoMontanteTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlCavoDistribuzioneTV.ScegliEnabled = !this.documento.Locked;

            this.ctrlCavoSorgenteCentraleSAT.ScegliEnabled = !this.documento.Locked;
            this.ctrlCavoMontanteSAT.ScegliEnabled = !this.documento.Locked;
            this.ctrlCavoDistribuzioneSAT.ScegliEnabled = !this.documento.Locked;

            this.ctrlPresaTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlPresaSAT.ScegliEnabled = !this.documento.Locked;
            this.ctrlPresaSATTV.ScegliEnabled = !this.documento.Locked;

            this.ctrlTrasmettitoreOtticoTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlRicevitoreOtticoTV.ScegliEnabled = !this.documento.Locked;
            
            this.ctrlTrasmettitoreOtticoSATTV.ScegliEnabled = !this.documento.Locked;
            this.ctrlRicevitoreOtticoSATTV.ScegliEnabled = !this.documento.Locked;

           
            this.ctrlLNB.ScegliEnabled = !this.documento.Locked;
            this.ctrlParabola.ScegliEnabled = !this.documento.Locked;

            //Widband
            this.ctrlLNBWideband.ScegliEnabled = !this.documento.Locked;
            this.ctrlParabolaWideband.ScegliEnabled = !this.documento.Locked;


            
            this.ctrlResistenzaChiusura.ScegliEnabled = !this.documento.Locked;

            //Widband
            this.ctrlResistenzaChiusuraMultiswitchWideband.ScegliEnabled = !this.documento.Locked;


            // Locked turns these editors read-only rather than disabled, so their values stay
            // visible. Read-only editors give the user no way to change them, so their change
            // handlers are not triggered by typing.
            this.seDistanzaSorgenteCentrale.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaCentraleTestaScala.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaTraPiani.Properties.ReadOnly = this.documento.Locked;
            this.seDistanzaDistribuzione.Properties.ReadOnly = this.documento.Locked;
            this.seNumeroPreseDerivata.Properties.ReadOnly = this.documento.Locked;
            this.seNumeroSwitchCascata.Properties.ReadOnly = this.documento.Locked;

            this.txtCodiceAttenuatore.Properties.ReadOnly = this.documento.Locked;
            this.seMinimoAttenuatore.Properties.ReadOnly = this.documento.Locked;
            this.seMassimoAttenuatore.Properties.ReadOnly = this.documento.Locked;
            this.txtAdatt1F.Properties.ReadOnly = this.documento.Locked;
            this.txtAdatt2F.Properties.ReadOnly = this.documento.Locked;
            this.txtHospitality.Properties.ReadOnly = this.documento.Locked;

            // Set-default and restore are disabled when the document is locked. The confirm button
            // is left enabled, but nothing in the clone can be edited then, so confirming copies
            // back the values the clone was made from.
            this.btnImpostaDefault.Enabled = !this.documento.Locked;
            this.btnRestore.Enabled = !this.documento.Locked;
        }

        /// <summary>
        /// Pushes every value from defaultClone into the UI. It is called from SetData and again
        /// after Reset in the restore handler, so it must fully overwrite every control rather than
        /// assume blank controls.
        /// </summary>
        private void LoadData()
        {
            // Component codes go straight into the selector controls. No handler is detached here,
            // because these controls are written back only through the choose handlers, not
            // through a change event.
            this.ctrlCavoSorgenteCentraleTV.Codice = defaultClone.DefaultCodCavoSorgenteCentraleTV;
            this.ctrlCavoMontanteTV.Codice = defaultClone.DefaultCodCavoMontanteTV;
            this.ctrlCavoDistribuzioneTV.Codice = defaultClone.DefaultCodCavoDistribuzioneTV;

            this.ctrlCavoSorgenteCentraleSAT.Codice = defaultClone.DefaultCodCavoSorgenteCentraleSAT;
            this.ctrlCavoMontanteSAT.Codice = defaultClone.DefaultCodCavoMontanteSAT;
            this.ctrlCavoDistribuzioneSAT.Codice = defaultClone.DefaultCodCavoDistribuzioneSAT;

            this.ctrlPresaTV.Codice = defaultClone.DefaultCodPresaTV;
            this.ctrlPresaSAT.Codice = defaultClone.DefaultCodPresaSAT;
            this.ctrlPresaSATTV.Codice = defaultClone.DefaultCodPresaSATTV;

            this.ctrlTrasmettitoreOtticoTV.Codice = defaultClone.DefaultCodTrasmettitoreOtticoTV;
            this.ctrlRicevitoreOtticoTV.Codice = defaultClone.DefaultCodRicevitoreOtticoTV;
            
            // The two SAT/TV optical controls show the wideband (WB) transmitter and receiver
            // codes, not separate SAT/TV fields.
            this.ctrlTrasmettitoreOtticoSATTV.Codice = defaultClone.DefaultCodTrasmettitoreOtticoWB;
            this.ctrlRicevitoreOtticoSATTV.Codice = defaultClone.DefaultCodRicevitoreOtticoWB;
            this.ctrlLNB.Codice = defaultClone.DefaultCodLNB;
            this.ctrlParabola.Codice = defaultClone.DefaultCodParabola;

            //Widband
            this.ctrlLNBWideband.Codice = defaultClone.DefaultCodLNBWB;
            this.ctrlParabolaWideband.Codice = defaultClone.DefaultCodParabolaWB;                       

            this.ctrlResistenzaChiusura.Codice = defaultClone.DefaultCodTappo;
            this.ctrlResistenzaChiusuraMultiswitchWideband.Codice = defaultClone.DefaultCodTappoWB;

            // The change handlers are detached before the values are assigned, so filling the
            // editors does not immediately write the displayed values back into the clone. This
            // matters for the integer spin editors, whose handlers truncate the decimal value with
            // an int cast. Removing a handler that is not attached is a no-op, so the first call
            // from SetData is unaffected.
            this.seDistanzaSorgenteCentrale.EditValueChanged -= seDistanzaSorgenteCentrale_EditValueChanged;
            this.seDistanzaCentraleTestaScala.EditValueChanged -= seDistanzaCentraleTestaScala_EditValueChanged;
            this.seDistanzaTraPiani.EditValueChanged -= seDistanzaTraPiani_EditValueChanged;
            this.seDistanzaDistribuzione.EditValueChanged -= seDistanzaDistribuzione_EditValueChanged;
            this.seNumeroSwitchCascata.EditValueChanged -= seNumeroSwitchCascata_EditValueChanged;
            this.seNumeroPreseDerivata.EditValueChanged -= seNumeroPreseDerivata_EditValueChanged;

            this.txtCodiceAttenuatore.EditValueChanged -= txtCodiceAttenuatore_EditValueChanged;
            this.seMinimoAttenuatore.EditValueChanged -= seMinimoAttenuatore_EditValueChanged;
            this.seMassimoAttenuatore.EditValueChanged -= seMassimoAttenuatore_EditValueChanged;
            this.txtAdatt1F.EditValueChanged -= TxtAdatt1F_EditValueChanged;
            this.txtAdatt2F.EditValueChanged -= TxtAdatt2F_EditValueChanged;
            this.txtHospitality.EditValueChanged -= TxtHospitality_EditValueChanged;



            this.seDistanzaSorgenteCentrale.EditValue = defaultClone.DistanzaSorgenteCentrale;
            this.seDistanzaCentraleTestaScala.EditValue = defaultClone.DistanzaCentraleTestaScala;
            this.seDistanzaTraPiani.EditValue = defaultClone.DistanzaTraPiani;
            this.seDistanzaDistribuzione.EditValue = defaultClone.DistanzaDistribuzione;
            // The two counters are assigned through Value, while the distances go through
            // EditValue. Both are read back in their handlers as SpinEdit.Value.
            this.seNumeroSwitchCascata.Value = defaultClone.DefaultNumeroSwitchDivisore;
            this.seNumeroPreseDerivata.Value = defaultClone.DefaultNumeroPreseDerivata;

            // The attenuator editors read through defaultClone.AttenuatoreRF, so AttenuatoreRF
            // must not be null in the cloned data.
            this.txtCodiceAttenuatore.Text = defaultClone.AttenuatoreRF.Codice;
            this.seMinimoAttenuatore.EditValue = defaultClone.AttenuatoreRF.ValoreMin;
            this.seMassimoAttenuatore.EditValue = defaultClone.AttenuatoreRF.ValoreMax;
            this.txtAdatt1F.EditValue = defaultClone.DefaultCodAdattatore1Foro;
            this.txtAdatt2F.EditValue = defaultClone.DefaultCodAdattatore2Fori;
            this.txtHospitality.EditValue = defaultClone.DefaultCodesHospitality;

            // The handlers are reattached only after every value is set, so the user's edits from
            // now on reach the clone. Calling LoadData repeatedly does not stack duplicate
            // subscriptions, because each one is first removed above.
            this.seDistanzaSorgenteCentrale.EditValueChanged += seDistanzaSorgenteCentrale_EditValueChanged;
            this.seDistanzaCentraleTestaScala.EditValueChanged += seDistanzaCentraleTestaScala_EditValueChanged;
            this.seDistanzaTraPiani.EditValueChanged += seDistanzaTraPiani_EditValueChanged;
            this.seDistanzaDistribuzione.EditValueChanged += seDistanzaDistribuzione_EditValueChanged;
            this.seNumeroSwitchCascata.EditValueChanged += seNumeroSwitchCascata_EditValueChanged;
            this.seNumeroPreseDerivata.EditValueChanged += seNumeroPreseDerivata_EditValueChanged;

            this.txtCodiceAttenuatore.EditValueChanged += txtCodiceAttenuatore_EditValueChanged;
            this.seMinimoAttenuatore.EditValueChanged += seMinimoAttenuatore_EditValueChanged;
            this.seMassimoAttenuatore.EditValueChanged += seMassimoAttenuatore_EditValueChanged; ;
            this.txtAdatt1F.EditValueChanged += TxtAdatt1F_EditValueChanged;
            this.txtAdatt2F.EditValueChanged += TxtAdatt2F_EditValueChanged;
            this.txtHospitality.EditValueChanged += TxtHospitality_EditValueChanged;

        }

        private void TxtAdatt2F_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the raw text, so an empty editor stores an empty string in the clone.
            defaultClone.DefaultCodAdattatore2Fori = txtAdatt2F.Text;
        }

        private void TxtAdatt1F_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DefaultCodAdattatore1Foro = txtAdatt1F.Text;
        }

        private void seMassimoAttenuatore_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal and is converted to double for the clone. Nothing here
            // checks the maximum against the minimum; the two bounds are stored independently as
            // each is edited.
            defaultClone.AttenuatoreRF.ValoreMax = (double)seMassimoAttenuatore.Value;
        }

        private void seMinimoAttenuatore_EditValueChanged(object sender, EventArgs e)
        {
            // Same conversion as the maximum. A minimum entered above the current maximum is
            // stored as is.
            defaultClone.AttenuatoreRF.ValoreMin = (double)seMinimoAttenuatore.Value;
        }

        private void txtCodiceAttenuatore_EditValueChanged(object sender, EventArgs e)
        {
            // Changes the code of the clone's AttenuatoreRF object in place. The document's
            // attenuator changes only when Copy runs on confirm or set default.
            defaultClone.AttenuatoreRF.Codice = txtCodiceAttenuatore.Text;
        }

        private void TxtHospitality_EditValueChanged(object sender, EventArgs e)
        {
            // The hospitality codes are kept as a single text value, exactly as typed.
            defaultClone.DefaultCodesHospitality = txtHospitality.Text;
        }

        private void seNumeroSwitchCascata_EditValueChanged(object sender, EventArgs e)
        {
            // The decimal-to-int cast truncates toward zero; for example, a spin value of 3.9
            // would be stored as 3.
            defaultClone.DefaultNumeroSwitchDivisore = (int)seNumeroSwitchCascata.Value;
        }

        private void seNumeroPreseDerivata_EditValueChanged(object sender, EventArgs e)
        {
            // Same truncating cast as the switch count: 4.5 becomes 4.
            defaultClone.DefaultNumeroPreseDerivata = (int)seNumeroPreseDerivata.Value;
        }


        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Copy transfers the clone's values into the document's existing default data object.
            // Setting DialogResult to OK then closes the modal dialog and signals acceptance to
            // the caller.
            documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Copy(defaultClone);

            DialogResult = DialogResult.OK;
        }

        private void btnImpostaDefault_Click(object sender, EventArgs e)
        {
            // The same clone is copied both into this document and into the application-wide
            // options, so documents that draw on those options see these values. The dialog stays
            // open because DialogResult is not set; the user can keep editing, and later edits
            // reach the document only through another confirm or set-default click.
            documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Copy(defaultClone);
            ApplicationOptions.ParametriImpianto.ImpiantoWizardDefaultData.Copy(defaultClone);
            
            // Shows an informational message by code after both copies have been made.
            ADF.Messages.MessageManager.ShowMessageByCode(Modulo.Programma, MessageType.Information, (int)MessageCode.Error12224);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            //ripristina i dati di default
            defaultClone.Reset();
            //carica i dati di default
            LoadData();
        }

        private void ctrlTrasmettitoreOttico_DettagliClick(object sender, EventArgs e)
        {
            // Find returns the first archive entry whose Codice equals the current default, or
            // null when no entry matches. That result is passed unchanged to the details view.
            DeTrasmettitoreOttico item = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(elemento => elemento.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV);
            TrasmettitoreOtticoHelper.Visualizza(documento, item, false);
        }

        private void ctrlTrasmettitoreOttico_ScegliClick(object sender, EventArgs e)
        {
            // The current entry is looked up so the selection dialog can start from it. The null
            // argument applies no filter to the list.
            DeTrasmettitoreOttico item = DataStoreManager.ArchivioManagerProgramma.Archivio.TrasmettitoriOttici.Find(elemento => elemento.Codice == defaultClone.DefaultCodTrasmettitoreOtticoTV);
            item = TrasmettitoreOtticoHelper.Seleziona(documento, item, null, false);
            if (item == null)
                return;

            // The chosen code is stored in both the clone and the control, so the two stay in step
            // without reloading every editor.
            defaultClone.DefaultCodTrasmettitoreOtticoTV = item.Codice;
            this.ctrlTrasmettitoreOtticoTV.Codice = item.Codice;
        }

        private void ctrlLNB_DettagliClick(object sender, EventArgs e)
        {
            // Looks up the current default LNB by code and shows its details, passing false as the
            // last argument as every other details handler does.
            DeLNB item = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(elemento => elemento.Codice == defaultClone.DefaultCodLNB);
            LNBHelper.Visualizza(documento, item, false);
        }

        private void ctrlLNB_ScegliClick(object sender, EventArgs e)
        {
            // Same lookup-then-select pattern as the optical transmitter: the current LNB is the
            // starting point, and no filter is applied.
            DeLNB item = DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(elemento => elemento.Codice == defaultClone.DefaultCodLNB);
            item = LNBHelper.Seleziona(documento, item, null, false);
            if (item == null)
                return;

            // Only the code is kept in the clone; the archive object itself is not stored.
            defaultClone.DefaultCodLNB = item.Codice;
            ctrlLNB.Codice = item.Codice;
        }

        private void ctrlParabola_DettagliClick(object sender, EventArgs e)
        {
            // Looks up the current default dish by code in the archive and opens its details.
            DeParabola item = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(elemento => elemento.Codice == defaultClone.DefaultCodParabola);
            ParabolaHelper.Visualizza(documento, item, false);
        }

        private void ctrlParabola_ScegliClick(object sender, EventArgs e)
        {
            // The dish selection shows the full archive list, because the filter argument is null.
            DeParabola item = DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(elemento => elemento.Codice == defaultClone.DefaultCodParabola);
            item = ParabolaHelper.Seleziona(documento, item, null, false);
            if (item == null)
                return;

            // Clone and control are updated together, as in the other choose handlers.
            defaultClone.DefaultCodParabola = item.Codice;
            this.ctrlParabola.Codice = item.Codice;
        }

        private void ctrlPresaTV_DettagliClick(object sender, EventArgs e)
        {
            // The outlet handlers share the Prese archive. Each one looks up its own default code:
            // TV, SAT or SAT/TV.
            DePresa item = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(elemento => elemento.Codice == defaultClone.DefaultCodPresaTV);
            PresaHelper.Visualizza(documento, item, false);
        }

        private void ctrlPresaTV_ScegliClick(object sender, EventArgs e)
        {
            DePresa item = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(elemento => elemento.Codice == defaultClone.DefaultCodPresaTV);
            // Unlike the other selectors, outlet selection passes a FiltroPrese, here with TipoUso
            // TV_F, so the list is restricted by use type.
            item = PresaHelper.Seleziona(documento, item, new Archivi.Filtri.FiltroPrese { TipoUso = Archivi.Filtri.FiltroPrese.TipiUsoFiltro.TV_F }, false);
            if (item == null)
                return;

            // The chosen outlet code becomes the default TV outlet in the clone and in the
            // control.
            defaultClone.DefaultCodPresaTV = item.Codice;
            this.ctrlPresaTV.Codice = item.Codice;

        }

        private void ctrlPresaSAT_DettagliClick(object sender, EventArgs e)
        {
            // Looks up the SAT outlet by its own default code in the same Prese archive.
            DePresa item = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(elemento => elemento.Codice == defaultClone.DefaultCodPresaSAT);
            PresaHelper.Visualizza(documento, item, false);
        }

        private void ctrlPresaSAT_ScegliClick(object sender, EventArgs e)
        {
            DePresa item = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(elemento => elemento.Codice == defaultClone.DefaultCodPresaSAT);
            // Same as the TV outlet choice but filtered with TipoUso SAT_F.
            item = PresaHelper.Seleziona(documento, item, new Archivi.Filtri.FiltroPrese { TipoUso = Archivi.Filtri.FiltroPrese.TipiUsoFiltro.SAT_F }, false);
            if (item == null)
                return;

            // Stores the chosen SAT outlet code in both the clone and the control.
            defaultClone.DefaultCodPresaSAT = item.Codice;
            this.ctrlPresaSAT.Codice = item.Codice;

        }

        private void ctrlPresaSATTV_DettagliClick(object sender, EventArgs e)
        {
            // Shows details for the combined SAT/TV outlet code, using the same lookup as the
            // other outlet detail handlers.
            DePresa item = DataStoreManager.ArchivioManagerProgramma.Archivio.Prese.Find(elemento => elemento.Codice == defaultClone.DefaultCodPresaSATTV);
            PresaHelper.Visualizza(documento, item, false);
        }
    }

}
