/*
 * Edits a copy of a switch, combiner or amplifier record and writes it back to the caller's object
 * only on commit. SetData stores the caller's object, clones it and hands the clone to the shared
 * data-element control. LoadData then fills the technical, satellite and TV editors from the
 * clone, and finally applies read-only and per-configuration locks. While the control is shown,
 * the change handlers write into the clone. Commit serializes the tap-gain list into the clone and
 * copies the clone onto the original, so nothing reaches the caller's object until then.
 */
namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    #region Using directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using GroupPanel = App.Styles.TitledPanel;
    using CtrlHeader = App.Config.TitledPanelControl;
    #endregion

    public partial class CtrlSwitch : CtrlBaseDataElement
    {
        #region Private DataMember Section

        /// <summary>
        /// The caller's object, set in SetData and written only by Commit through Copy; all editing
        /// goes to swClone instead.
        /// </summary>
        private Common.DeSwitch sw ;

        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private LabelControl lblTipoUscita;
        private LabelControl lblConfigurazione;
        private LabelControl lblIngressoTV;
        private ComboBoxEdit cmbConfigurazione;
        private ComboBoxEdit cmbIngressoTV;
        private ComboBoxEdit cmbTipo;
        private LabelControl lblTipo;
        private GridControl gridCtrlGuadagniDerivazione;
        private GridView gridViewGuadagniDerivazione;
        private GridColumn colGuadagno;
        private LabelControl lblAttenuazionePassaggioSAT;
        private SpinEdit seAttenuazionePassaggioSAT;
        private LabelControl lblNumeroUsciteDerivate;
        private SpinEdit seNumeroUsciteDerivate;
        private LabelControl lblNumeroFrequenzeSCR;
        private SpinEdit seNumeroFrequenzeSCR;
        private ComboBoxEdit cmbTipoUscita;
        private LabelControl lblAttenuazioneDerivazioneSAT;
        private LabelControl lblNumeroIngressiSAT;
        private ComboBoxEdit cmbNumeroIngressiSAT;
        private LabelControl lblConsumo;
        private SpinEdit seConsumo;
        private LabelControl lblAttenuazioneDerivazioneTV;
        private SpinEdit seGuadagnoDerivazioneTV;
        private LabelControl lblAttenuazionePassaggioTV;
        private SpinEdit seAttenuazionePassaggioTV;
        private PopupContainerEdit pceUsciteDerivate;
        private SpinEdit seLivelloMaxUscitaSAT;
        private LabelControl labelControl2;
        private SpinEdit seLivelloMinIngressoSAT;
        private LabelControl lblLivelloMinimoIngressoSAT;
        private LabelControl lblUscitaDerivata;
        private ComboBoxEdit cmbControlloAutomaticoGuadagno;
        private SpinEdit seLivelloMaxIngressoSAT;
        private LabelControl lblLivelloMassimoIngressoSAT;
        private SpinEdit seLivelloMaxUscitaTV;
        private LabelControl labelControl3;
        private SpinEdit seLivelloMaxIngressoTV;
        private LabelControl labelControl4;
        private RepositoryItemSpinEdit repGuadagno;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbFunzionamento;
        private GroupPanel pnlDatiSAT;
        private GroupPanel pnlDatiDTT;
        private GroupPanel pnlDatiTecnici;
        private PopupContainerControl popupContainerControl1;
        private SimpleButton btnDelGuadagno;
        private SimpleButton btnAddGuadagno;
        private PanelControl pnlNumeroFrequenzeSCR;
        private PanelControl pnlLivelloIngressoMinSAT;
        private PanelControl pnlAttenuazionePassaggioTV;
        private PanelControl pnlAttenuazionePassaggioSAT;
        private PanelControl pnlTipo;
        private TextEdit txtAlimentatore;
        private LabelControl labelControl6;

        /// <summary>
        /// Starts as an empty instance so handlers that fire before SetData have an object to write
        /// to; SetData replaces it with a clone of sw.
        /// </summary>
        private Common.DeSwitch swClone = new Common.DeSwitch();

        /// <summary>
        /// Bound as the gain grid's DataSource by CaricaGuadagni; AddGuadagno and DelGuadagno
        /// change this same instance and then call RefreshData so the grid shows the change.
        /// </summary>
        private List<ValoreGuadagnoDerivazione> guadagniDerivazione = new List<ValoreGuadagnoDerivazione>();
        #endregion

        #region Constructors & Destructors
        public CtrlSwitch()
            : base()
        {
            InitializeComponent();

            // Set after InitializeComponent, on the helpFile field inherited from the base class.
            base.helpFile = Applicazione.Resources.HelpFiles.CtrlSwitch;

        }
        #endregion

        #region ControlData
        /// <summary>
        /// Reads the title text from the header control.
        /// </summary>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }


        /// <summary>
        /// Requires SetData first, because every loader reads swClone. EnableEditors runs last so
        /// its read-only settings overwrite any that the loaders set.
        /// </summary>
        public override void LoadData()
        {
            ctrlDataElement.LoadData();
            LoadDatiTecnici();
            LoadDataSAT();
            LoadDatiTV();
            EnableEditors();
            
        }
        /// <summary>
        /// Only the shared data-element control is checked; the technical, SAT and TV values pass
        /// without any check here.
        /// </summary>
        public override bool ValidateData()
        {
            return ctrlDataElement.ValidateData();
        }
        public override void Commit()
        {
            ctrlDataElement.Commit();
            // The gain list lives outside the clone while editing, so it must be written back into
            // the clone before the copy; otherwise the original keeps its old gain string.
            swClone.GuadagnoDiDerivazione = SalvaGuadagni();
            sw.Copy(swClone);
        }
        public void SetData(Documento documento, Common.DeSwitch sw, bool readOnly)
        {
            // The shared control gets the clone, not sw, so its edits are also held until Commit
            // copies the clone back.
            this.sw = sw;
            swClone = this.sw.Clone() as Common.DeSwitch;
            ctrlDataElement.SetData(documento, swClone, readOnly);
            this.readOnly = readOnly;

        }

        private void LoadDatiTecnici()
        {
            // Handlers are detached while values are pushed in, so loading does not write back
            // into the clone or raise modified-data events; they are reattached below.
            cmbConfigurazione.SelectedIndexChanged -= new EventHandler(cmbConfigurazione_SelectedIndexChanged);
            cmbTipo.SelectedIndexChanged -= new EventHandler(cmbTipo_SelectedIndexChanged);
            cmbNumeroIngressiSAT.SelectedIndexChanged -= new EventHandler(cmbNumeroIngressiSAT_SelectedIndexChanged);
            cmbIngressoTV.SelectedIndexChanged -= new EventHandler(cmbIngressoTV_SelectedIndexChanged);
            seNumeroUsciteDerivate.EditValueChanged -= new EventHandler(seNumeroUsciteDerivate_EditValueChanged);
            cmbTipoUscita.SelectedIndexChanged -= new EventHandler(cmbTipoUscita_SelectedIndexChanged);
            seNumeroFrequenzeSCR.EditValueChanged -= new EventHandler(seNumeroFrequenzeSCR_EditValueChanged);
            cmbFunzionamento.SelectedIndexChanged -= new EventHandler(cmbFunzionamento_SelectedIndexChanged);
            seConsumo.EditValueChanged -= new EventHandler(seConsumo_EditValueChanged);
            txtAlimentatore.EditValueChanged -= new EventHandler(txtAlimentatore_EditValueChanged);

            // Enum values are used directly as combo indexes, so the item order in these combos
            // must match the enum order.
            cmbConfigurazione.SelectedIndex = (int)this.swClone.TipoConfigurazione;
            // Index 0 means terminal, index 1 means not terminal; LoadDataSAT and LoadDatiTV use
            // IsTerminale to show the pass-through attenuation panels.
            cmbTipo.SelectedIndex = this.swClone.IsTerminale ? 0 : 1;
            cmbNumeroIngressiSAT.EditValue = this.swClone.NumeroIngressiSAT;
            seNumeroUsciteDerivate.EditValue = this.swClone.NumeroUsciteDerivate;
            cmbTipoUscita.SelectedIndex = (int)this.swClone.TipoUscita;
            seNumeroFrequenzeSCR.EditValue = this.swClone.NumeroFrequenzeSCR;
            seConsumo.EditValue = this.swClone.Consumo;
            cmbFunzionamento.SelectedIndex = (int)this.swClone.TipoFunzionamento;
            txtAlimentatore.Text = this.swClone.Alimentatore;

            cmbConfigurazione.SelectedIndexChanged += new EventHandler(cmbConfigurazione_SelectedIndexChanged);
            cmbTipo.SelectedIndexChanged += new EventHandler(cmbTipo_SelectedIndexChanged);
            cmbNumeroIngressiSAT.SelectedIndexChanged += new EventHandler(cmbNumeroIngressiSAT_SelectedIndexChanged);
            cmbIngressoTV.SelectedIndexChanged += new EventHandler(cmbIngressoTV_SelectedIndexChanged);
            seNumeroUsciteDerivate.EditValueChanged += new EventHandler(seNumeroUsciteDerivate_EditValueChanged);
            cmbTipoUscita.SelectedIndexChanged += new EventHandler(cmbTipoUscita_SelectedIndexChanged);
            seNumeroFrequenzeSCR.EditValueChanged += new EventHandler(seNumeroFrequenzeSCR_EditValueChanged);
            cmbFunzionamento.SelectedIndexChanged += new EventHandler(cmbFunzionamento_SelectedIndexChanged);
            seConsumo.EditValueChanged += new EventHandler(seConsumo_EditValueChanged);
            txtAlimentatore.EditValueChanged += new EventHandler(txtAlimentatore_EditValueChanged);

            RefreshVisibilityTipo();
            // The SCR frequency count only applies to SCR and IBRIDA output types; for any
            // other output type the panel is hidden.
            pnlNumeroFrequenzeSCR.Visible = (this.swClone.TipoUscita == Common.DeSwitch.TipiUscita.SCR || this.swClone.TipoUscita == Common.DeSwitch.TipiUscita.IBRIDA);


            // EnableEditors, which LoadData calls afterwards, sets this ReadOnly again using the
            // WIDEBAND check, so that value is the one in effect after loading.
            cmbTipoUscita.Properties.ReadOnly = (this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.RADIALE);
        }

        private void RefreshVisibilityTipo()
        {
            // The terminal/pass-through choice is hidden for the RADIALE configuration; the
            // configuration handler sets cmbTipo back to index 0 before calling this.
            pnlTipo.Visible = (this.swClone.TipoConfigurazione != Common.DeSwitch.TipiConfigurazione.RADIALE);
        }
        private void LoadDataSAT()
        {
            cmbControlloAutomaticoGuadagno.SelectedIndexChanged -= new EventHandler(cmbControlloAutomaticoGuadagno_SelectedIndexChanged);
            seLivelloMaxIngressoSAT.EditValueChanged -= new EventHandler(seLivelloMaxIngressoSAT_EditValueChanged);
            seLivelloMinIngressoSAT.EditValueChanged -= new EventHandler(seLivelloMinIngressoSAT_EditValueChanged);
            seLivelloMaxUscitaSAT.EditValueChanged -= new EventHandler(seLivelloMaxUscitaSAT_EditValueChanged);
            seAttenuazionePassaggioSAT.EditValueChanged -= new EventHandler(seAttenuazionePassaggioSAT_EditValueChanged);

            cmbControlloAutomaticoGuadagno.SelectedIndex = (int)this.swClone.TipoGAC;
            // The popup editor shows the text form of the gains, while the grid inside it is
            // filled from the same data by CaricaGuadagni at the end of this method.
            pceUsciteDerivate.Text = this.swClone.GuadagnoDiDerivazioneTxt;
            seLivelloMaxIngressoSAT.EditValue = this.swClone.LivelloMaxIngressoSAT;
            seLivelloMinIngressoSAT.EditValue = this.swClone.LivelloMinIngressoSAT;
            seLivelloMaxUscitaSAT.EditValue = this.swClone.LivelloMaxUscitaSAT;
            seAttenuazionePassaggioSAT.EditValue = this.swClone.AttenuazioneDiPassaggioSAT;

            cmbControlloAutomaticoGuadagno.SelectedIndexChanged += new EventHandler(cmbControlloAutomaticoGuadagno_SelectedIndexChanged);
            seLivelloMaxIngressoSAT.EditValueChanged += new EventHandler(seLivelloMaxIngressoSAT_EditValueChanged);
            seLivelloMinIngressoSAT.EditValueChanged += new EventHandler(seLivelloMinIngressoSAT_EditValueChanged);
            seLivelloMaxUscitaSAT.EditValueChanged += new EventHandler(seLivelloMaxUscitaSAT_EditValueChanged);
            seAttenuazionePassaggioSAT.EditValueChanged += new EventHandler(seAttenuazionePassaggioSAT_EditValueChanged);

            // The PRESENTE automatic-gain-control mode switches the label and tooltip to output-level
            // wording and shows the minimum SAT input level; every other mode hides that level.
            if (this.swClone.TipoGAC == Common.DeSwitch.TipiGAC.PRESENTE)
            {
                lblAttenuazioneDerivazioneSAT.Text = Language.ResStringhe.LabelLivelloUscitaGAC;
                pceUsciteDerivate.ToolTip = Language.ResStringhe.TooltipLivelloUscitaGAC;
                pnlLivelloIngressoMinSAT.Visible = true;
            }
            else
            {
                lblAttenuazioneDerivazioneSAT.Text = Language.ResStringhe.LabelLivelloUscitaNOGAC;
                pceUsciteDerivate.ToolTip = Language.ResStringhe.TooltipLivelloUscitaNOGAC;
                pnlLivelloIngressoMinSAT.Visible = false;
            }

            pnlAttenuazionePassaggioSAT.Visible = (this.swClone.IsTerminale == false);

            CaricaGuadagni();
        }
        private void LoadDatiTV()
        {
            cmbIngressoTV.SelectedIndexChanged -= new EventHandler(cmbIngressoTV_SelectedIndexChanged);
            seGuadagnoDerivazioneTV.EditValueChanged -= new EventHandler(seGuadagnoDerivazioneTV_EditValueChanged);
            seLivelloMaxIngressoTV.EditValueChanged -= new EventHandler(seLivelloMaxIngressoTV_EditValueChanged);
            seLivelloMaxUscitaTV.EditValueChanged -= new EventHandler(seLivelloMaxUscitaTV_EditValueChanged);
            seAttenuazionePassaggioTV.EditValueChanged -= new EventHandler(seAttenuazionePassaggioTV_EditValueChanged);

            // Index 0 means a TV input is present; when there is none, the four TV level editors
            // below are disabled.
            cmbIngressoTV.SelectedIndex = this.swClone.IngressoTVPresente ? 0 : 1;
            seGuadagnoDerivazioneTV.EditValue = this.swClone.GuadagnoDerivazioneTV;
            seLivelloMaxIngressoTV.EditValue = this.swClone.LivelloMaxIngressoTV;
            seLivelloMaxUscitaTV.EditValue = this.swClone.LivelloMaxUscitaTV;
            seAttenuazionePassaggioTV.EditValue = this.swClone.AttenuazioneDiPassaggioTV;

            cmbIngressoTV.SelectedIndexChanged += new EventHandler(cmbIngressoTV_SelectedIndexChanged);
            seGuadagnoDerivazioneTV.EditValueChanged += new EventHandler(seGuadagnoDerivazioneTV_EditValueChanged);
            seLivelloMaxIngressoTV.EditValueChanged += new EventHandler(seLivelloMaxIngressoTV_EditValueChanged);
            seLivelloMaxUscitaTV.EditValueChanged += new EventHandler(seLivelloMaxUscitaTV_EditValueChanged);
            seAttenuazionePassaggioTV.EditValueChanged += new EventHandler(seAttenuazionePassaggioTV_EditValueChanged);
            seGuadagnoDerivazioneTV.Enabled = this.swClone.IngressoTVPresente;
            seLivelloMaxIngressoTV.Enabled = this.swClone.IngressoTVPresente;
            seLivelloMaxUscitaTV.Enabled = this.swClone.IngressoTVPresente;
            seAttenuazionePassaggioTV.Enabled = this.swClone.IngressoTVPresente;

            pnlAttenuazionePassaggioTV.Visible = (this.swClone.IsTerminale == false);
        }

        /// <summary>
        /// Splits the stored string on ';' and parses each part with the invariant culture, so the
        /// decimal point is always '.'. The leading space left by the "; " separator is accepted by
        /// Double.Parse. For example, "1.50; 2.00" gives 1.5 and 2.0. If a part fails to parse, the
        /// loop stops and the values parsed before it stay in the list. A null string passes the
        /// empty check, Split throws, and the catch leaves the list empty.
        /// </summary>
        private void CaricaGuadagni()
        {
            guadagniDerivazione.Clear();
            
            if (this.swClone.GuadagnoDiDerivazione != String.Empty)
            {
                try
                {
                    string[] guadagni = swClone.GuadagnoDiDerivazione.Split(Convert.ToChar(";"));
                    for (int i = 0; i < guadagni.Length; i += 1)
                    {
                        string valoreGuadagno = guadagni[i];
                        guadagniDerivazione.Add(new ValoreGuadagnoDerivazione(Double.Parse(valoreGuadagno, System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }
                catch { }
            }
            
            // Reassigned on every load so the grid is bound to the list that was just rebuilt.
            gridCtrlGuadagniDerivazione.DataSource = guadagniDerivazione;
        }

        /// <summary>
        /// Joins the gains with "; " using two decimals and the invariant culture, the format
        /// CaricaGuadagni reads. For example, 1.5 and 2 give "1.50; 2.00". An empty list gives
        /// String.Empty, which CaricaGuadagni skips on the next load.
        /// </summary>
        private string SalvaGuadagni()
        {
            string guadagni = String.Empty;
            string punto = String.Empty;
            foreach (ValoreGuadagnoDerivazione v in guadagniDerivazione)
            {
                guadagni = guadagni + punto + v.Guadagno.ToString("F2", CultureInfo.InvariantCulture);
                punto = "; ";
            }
            return guadagni;
        }

        private void EnableEditors()
        {
            cmbConfigurazione.Properties.ReadOnly = readOnly;
            cmbTipo.Properties.ReadOnly = readOnly;
            // Always locked when read-only; otherwise locked for the IN_CASCATA configuration.
            cmbNumeroIngressiSAT.Properties.ReadOnly = readOnly ? readOnly : (this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.IN_CASCATA);
            cmbIngressoTV.Properties.ReadOnly = readOnly;
            seNumeroUsciteDerivate.Properties.ReadOnly = readOnly;
            // True whenever the control is read-only; otherwise the output type is locked only for
            // the Amplificatore configuration.
            cmbTipoUscita.Properties.ReadOnly = readOnly?readOnly :(this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.WIDEBAND);
            seNumeroFrequenzeSCR.Properties.ReadOnly = readOnly;
            seConsumo.Properties.ReadOnly = readOnly;
            // Same pattern: always locked when read-only; otherwise locked for the RADIALE
            // configuration, whose handler forces this combo to index 0.
            cmbControlloAutomaticoGuadagno.Properties.ReadOnly = readOnly ? readOnly: (this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.RADIALE);

            seLivelloMaxIngressoSAT.Properties.ReadOnly = readOnly;
            seLivelloMinIngressoSAT.Properties.ReadOnly = readOnly;
            seLivelloMaxUscitaSAT.Properties.ReadOnly = readOnly;
            seAttenuazionePassaggioSAT.Properties.ReadOnly = readOnly;

            seLivelloMaxIngressoTV.Properties.ReadOnly = readOnly;
            seLivelloMaxUscitaTV.Properties.ReadOnly = readOnly;
            seGuadagnoDerivazioneTV.Properties.ReadOnly = readOnly;
            seAttenuazionePassaggioTV.Properties.ReadOnly = readOnly;

            cmbFunzionamento.Properties.ReadOnly = readOnly;
            pceUsciteDerivate.Properties.ReadOnly = readOnly;

            gridCtrlGuadagniDerivazione.Enabled = readOnly ? false : true;
            // Delete is enabled only when editing is allowed and the list has at least one gain to
            // remove.
            btnDelGuadagno.Enabled = readOnly ? false : (guadagniDerivazione.Count > 0) ? true : false;
            btnAddGuadagno.Enabled = readOnly ? false : true;
            txtAlimentatore.Properties.ReadOnly = readOnly;


        }
        /// <summary>
        /// Proposes a value 0.10 above the last entry after sorting. For example, if the last
        /// sorted gain is 3.00, the new one is 3.10; with an empty list the new gain is 0.00. The
        /// list is sorted again after the add, and the focus moves to the last visible row.
        /// </summary>
        private void AddGuadagno()
        {


            double newGuadagno = 0.00;
            if (guadagniDerivazione.Count > 0)
            {
                guadagniDerivazione.Sort();

                newGuadagno = guadagniDerivazione[guadagniDerivazione.Count - 1].Guadagno + 0.10;
            }



            guadagniDerivazione.Add(new ValoreGuadagnoDerivazione(newGuadagno));


            guadagniDerivazione.Sort();
            gridViewGuadagniDerivazione.RefreshData();
            gridViewGuadagniDerivazione.MoveLastVisible();

            // Adding always leaves at least one entry, so delete becomes enabled.
            btnDelGuadagno.Enabled = guadagniDerivazione.Count > 0;
        }
        private void DelGuadagno()
        {

            // The focused row is the bound ValoreGuadagnoDerivazione object itself; with no
            // focused row the result is null and nothing is removed.
            ValoreGuadagnoDerivazione current = (gridViewGuadagniDerivazione.GetFocusedRow() as ValoreGuadagnoDerivazione);

            if (current != null)
            {
                bool ok = guadagniDerivazione.Remove(current);

                gridViewGuadagniDerivazione.RefreshData();

                // Delete is disabled once the last gain has been removed.
                btnDelGuadagno.Enabled = guadagniDerivazione.Count > 0;
            }
        }


        #endregion

        #region ControlEvents
        /// <summary>
        /// Forwards any change from the shared data-element control as "modified = true", whatever
        /// value the incoming event carries.
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            base.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbConfigurazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This cast relies on the same order match between combo items and enum values that
            // LoadDatiTecnici uses.
            swClone.TipoConfigurazione = (Common.DeSwitch.TipiConfigurazione)cmbConfigurazione.SelectedIndex;
            if (swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.RADIALE)
            {
                // For RADIALE, these three combos go back to index 0. Their own
                // SelectedIndexChanged handlers are attached at this point, so each change that
                // alters an index raises them too.
                cmbTipo.SelectedIndex = 0;
                cmbTipoUscita.SelectedIndex = 0;
                cmbControlloAutomaticoGuadagno.SelectedIndex = 0;
            }
          

            // Uses the same configuration locks as EnableEditors: output type locked for
            // WIDEBAND, automatic gain control locked for RADIALE.
            cmbTipoUscita.Properties.ReadOnly = this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.WIDEBAND;
            cmbControlloAutomaticoGuadagno.Properties.ReadOnly = this.swClone.TipoConfigurazione == Common.DeSwitch.TipiConfigurazione.RADIALE ;
            RefreshVisibilityTipo();
            // Raised after the clone and the editors are updated, so listeners see the new
            // configuration.
            base.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion

       

    }
}
