namespace Installation {
    /// <summary>
    /// A wizard step page with two spin editors tied to two distance values on mfk.ImpiantoWizard.
    /// LoadPageValues copies the model values into the editors while their change handlers are
    /// detached. After that, each user edit is written straight back to the model.
    /// </summary>
    public class SatCableLengthPage : WizardPageBase, IWizardStep {
        /// <summary>
        /// Set only by SetWizardData. LoadPageValues, Impostazioni_Controlli and both handlers
        /// dereference it without a check, so SetWizardData must first receive a Plant.
        /// </summary>
        private Plant mfk;

        /// <summary>
        /// Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private DevExpress.XtraEditors.SpinEdit spin_S_DistanzaPrese;
        private DevExpress.XtraEditors.LabelControl lc_S_Sorgente_Ricevitore;
        private DevExpress.XtraEditors.LabelControl lc_S_DistanzaDa_Presa_Sorgente;
        private DevExpress.XtraEditors.SpinEdit spin_R_DistanzaSorgentCentrale;
        private DevExpress.XtraEditors.LabelControl lc_figura;

        #region  COSTRUZIONE - INIZIALIZZAZIONE - DISTRUZIONE 

        //==========================================================================
        public SatCableLengthPage() {
            InitializeComponent();
            // GetStepName returns this value.
            stepName = UiStrings.FibraTVSATCtrlLunghezzeCavi;
        }

        //==========================================================================
        public override void SetWizardData(object _mfk) {
            // Any argument that is not a Plant, null included, is ignored and leaves mfk
            // unchanged.
            if (_mfk is Plant) {
                mfk = _mfk as Plant;
            }
        } //fine SetForm

        //==========================================================
        public override void LoadPageValues() {
            // The handlers are detached first so that writing EditValue below does not fire them
            // and write the same values back into the model.
            Enable_Eventi(false);
            // Sets the image and layout before the values are loaded, because both depend on the
            // current building and receiver position.
            Impostazioni_Controlli();
            spin_S_DistanzaPrese.EditValue = mfk.ImpiantoWizard.SAT_DistanzaPrese;
            spin_R_DistanzaSorgentCentrale.EditValue = mfk.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            // Reattaching here leaves each handler attached once after every load, because the
            // detach at the start of this method removes any earlier subscription.
            Enable_Eventi(true);
        }//fine AggiornaDati

        //=====================================================================================
        private void Impostazioni_Controlli() {
            //Imposta_Immagine---------
            if (mfk.Edificio.IsHotel) {
                // Two flags pick one of four images: hotel or not, and receiver position Piano or
                // any other value.
                if (mfk.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioneLocale.Piano) {
                    lc_figura.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitorePianoHotel;
                } else {
                    lc_figura.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoriStanzaHotel;
                }
                // Posizione_Controlli--------
                lc_S_Sorgente_Ricevitore.Location = new System.Drawing.Point(520, 143);
                // In the hotel layout the spin editors move to x=520, to the right of the figure,
                // while this label stays near x=305.
                lc_S_DistanzaDa_Presa_Sorgente.Location = new System.Drawing.Point(305, 260);
                spin_S_DistanzaPrese.Location = new System.Drawing.Point(520, 205);
                spin_R_DistanzaSorgentCentrale.Location = new System.Drawing.Point(520, 287);
            } else {
                if (mfk.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioneLocale.Piano) {
                    lc_figura.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitorePiano;
                } else {
                    lc_figura.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
                }
                // Posizione_Controlli--------
                lc_S_Sorgente_Ricevitore.Location = new System.Drawing.Point(20, 143);
                // In the non-hotel layout the editors move to x=20, and this label sits at x=300
                // instead of 305.
                lc_S_DistanzaDa_Presa_Sorgente.Location = new System.Drawing.Point(300, 260);
                spin_S_DistanzaPrese.Location = new System.Drawing.Point(20, 205);
                spin_R_DistanzaSorgentCentrale.Location = new System.Drawing.Point(20, 287);

            }
        } //fine Impostazioni_Controlli

        //=====================================================================================
        private void Enable_Eventi(bool flag) {
            if (flag) {
                spin_R_DistanzaSorgentCentrale.EditValueChanged += new System.EventHandler(Spin_R_DistanzaSorgentCentrale_EditValueChanged);
                spin_S_DistanzaPrese.EditValueChanged += new System.EventHandler(Spin_S_DistanzaPrese_EditValueChanged);
            } else {
                // Removal works with a new delegate instance because delegates compare equal on
                // the same target and method. Removing a handler that was never added does
                // nothing, so the first load is harmless.
                spin_R_DistanzaSorgentCentrale.EditValueChanged -= new System.EventHandler(Spin_R_DistanzaSorgentCentrale_EditValueChanged);
                spin_S_DistanzaPrese.EditValueChanged -= new System.EventHandler(Spin_S_DistanzaPrese_EditValueChanged);
            } //fine if
        } //fine Enable_Eventi
        #endregion

        #region  PROPRIETA' DEI CONTROLLI

        //==========================================================================
        public string GetStepHeader() => CaptionStrings.StepLunghezzeCaviIntestazione;

        //==========================================================================
        public string GetStepCaption() => CaptionStrings.StepLunghezzeCaviDidascalia;

        //==========================================================================
        public string GetStepName() => stepName;
        #endregion

        #region  GESTIONE EVENTI dei CONTROLLI

        //============================================================
        private void Spin_S_DistanzaPrese_EditValueChanged(object sender, System.EventArgs e) {
            // Value is a decimal and is cast to double for the model. This runs on every committed
            // change, so the model is always current and no separate save step is needed.
            mfk.ImpiantoWizard.SAT_DistanzaPrese = (double)spin_S_DistanzaPrese.Value;
        } //fine Spin_S_DistanzaPrese_EditValueChanged

        //============================================================
        private void Spin_R_DistanzaSorgentCentrale_EditValueChanged(object sender, System.EventArgs e) {
            // This works the same way for the source-to-central distance, writing
            // SAT_TV_FIBRA_DistanzaSorgenteCentrale.
            mfk.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)spin_R_DistanzaSorgentCentrale.Value;
        } //fine spin_R_DistanzaSorgentCentrale_EditValueChanged
        #endregion

        #region  COMPONENTI

        //==========================================================================
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    // Runs only on an explicit dispose, not from a finalizer.
                    components.Dispose();
                }
            }
            // Called in both cases, so the base control always releases its own resources.
            base.Dispose(disposing);
        } //fine Dispose

        //==========================================================================
        private void InitializeComponent() {
            PageContainer = new DevExpress.XtraEditors.PanelControl();
            gridPanel = new DevExpress.XtraEditors.PanelControl();
            spin_R_DistanzaSorgentCentrale = new DevExpress.XtraEditors.SpinEdit();
            lc_S_DistanzaDa_Presa_Sorgente = new DevExpress.XtraEditors.LabelControl();
            spin_S_DistanzaPrese = new DevExpress.XtraEditors.SpinEdit();
            lc_S_Sorgente_Ricevitore = new DevExpress.XtraEditors.LabelControl();
            lc_figura = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
            PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridPanel).BeginInit();
            gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spin_R_DistanzaSorgentCentrale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spin_S_DistanzaPrese.Properties).BeginInit();
            SuspendLayout();

            // FieldStyleController
            FieldStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51032), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51036), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(51040), (byte)EmbeddedData2.ReadInt32(51044));
            FieldStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51048) != 0;
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51052), EmbeddedData2.ReadInt32(51056), EmbeddedData2.ReadInt32(51060));
            FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51064));
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51068), EmbeddedData2.ReadInt32(51072), EmbeddedData2.ReadInt32(51076));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(51080) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(51084) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(51088) != 0;
            FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51092));
            FieldStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(51096) != 0;
            FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51100));
            FieldStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(51104) != 0;
            FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51108));
            FieldStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(51112) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51116), EmbeddedData2.ReadInt32(51120), EmbeddedData2.ReadInt32(51124));
            FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51128));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(51132) != 0;
            FieldStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(51136) != 0;

            // LabelStyleController2
            LabelStyleController2.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51140));
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51144), EmbeddedData2.ReadInt32(51148), EmbeddedData2.ReadInt32(51152));
            LabelStyleController2.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51156) != 0;
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(51160) != 0;
            LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51164));
            LabelStyleController2.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(51168) != 0;
            LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51172));
            LabelStyleController2.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(51176) != 0;
            LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51180));
            LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(51184) != 0;
            LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51188));
            LabelStyleController2.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(51192) != 0;
            LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51196));
            LabelStyleController2.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(51200) != 0;

            // FontStyleController
            FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51204), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51208));
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51212), EmbeddedData2.ReadInt32(51216), EmbeddedData2.ReadInt32(51220));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51224) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(51228) != 0;
            FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51232), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51236));
            FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(51240) != 0;
            FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51244), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51248));
            FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(51252) != 0;
            FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51256), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51260));
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(51264) != 0;
            FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51268), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51272));
            FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(51276) != 0;
            FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(51280), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(51284));
            FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(51288) != 0;

            // ItemStyleController
            ItemStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51292));
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(51296), EmbeddedData2.ReadInt32(51300), EmbeddedData2.ReadInt32(51304));
            ItemStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51308) != 0;
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(51312) != 0;
            ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51316));
            ItemStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(51320) != 0;
            ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51324));
            ItemStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(51328) != 0;
            ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51332));
            ItemStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(51336) != 0;
            ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51340));
            ItemStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(51344) != 0;
            ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51348));
            ItemStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(51352) != 0;

            // PageContainer
            PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            PageContainer.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51356) != 0;
            PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(51360);
            PageContainer.Controls.Add(gridPanel);
            PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(51364);
            PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51368), EmbeddedData2.ReadInt32(51372));
            PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(51376));
            PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51380), EmbeddedData2.ReadInt32(51384));
            PageContainer.TabIndex = EmbeddedData2.ReadInt32(51388);

            // gridPanel
            gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51392) != 0;
            gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(51396);
            gridPanel.Controls.Add(spin_R_DistanzaSorgentCentrale);
            gridPanel.Controls.Add(lc_S_DistanzaDa_Presa_Sorgente);
            gridPanel.Controls.Add(spin_S_DistanzaPrese);
            gridPanel.Controls.Add(lc_S_Sorgente_Ricevitore);
            gridPanel.Controls.Add(lc_figura);
            gridPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(51400);
            gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51404), EmbeddedData2.ReadInt32(51408));
            gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51412), EmbeddedData2.ReadInt32(51416));
            gridPanel.TabIndex = EmbeddedData2.ReadInt32(51420);

            // spin_R_DistanzaSorgentCentrale
            spin_R_DistanzaSorgentCentrale.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(51424);
            int[] spinRValueBits = new int[EmbeddedData2.ReadInt32(51428)];
            spinRValueBits[EmbeddedData2.ReadInt32(51432)] = EmbeddedData2.ReadInt32(51436);
            spin_R_DistanzaSorgentCentrale.EditValue = new decimal(spinRValueBits);
            spin_R_DistanzaSorgentCentrale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51440), EmbeddedData2.ReadInt32(51444));
            spin_R_DistanzaSorgentCentrale.Name = ResourceDataReader.ReadPackedString(52778);
            spin_R_DistanzaSorgentCentrale.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(51448) != 0;
            spin_R_DistanzaSorgentCentrale.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(51452);
            DevExpress.XtraEditors.Controls.EditorButtonCollection spinRButtons = spin_R_DistanzaSorgentCentrale.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] spinRButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(51456)];
            spinRButtonArray[EmbeddedData2.ReadInt32(51460)] = new DevExpress.XtraEditors.Controls.EditorButton();
            spinRButtons.AddRange(spinRButtonArray);
            spin_R_DistanzaSorgentCentrale.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            spin_R_DistanzaSorgentCentrale.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(51464) != 0;
            int[] spinRMaxBits = new int[EmbeddedData2.ReadInt32(51468)];
            spinRMaxBits[EmbeddedData2.ReadInt32(51472)] = EmbeddedData2.ReadInt32(51476);
            spin_R_DistanzaSorgentCentrale.Properties.MaxValue = new decimal(spinRMaxBits);
            spin_R_DistanzaSorgentCentrale.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51480), EmbeddedData2.ReadInt32(51484));
            spin_R_DistanzaSorgentCentrale.StyleController = FieldStyleController;
            spin_R_DistanzaSorgentCentrale.TabIndex = EmbeddedData2.ReadInt32(51488);
            spin_R_DistanzaSorgentCentrale.ToolTip = ResourceDataReader.ReadPackedString(52829);

            // lc_S_DistanzaDa_Presa_Sorgente
            lc_S_DistanzaDa_Presa_Sorgente.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(51492);
            lc_S_DistanzaDa_Presa_Sorgente.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(51496);
            lc_S_DistanzaDa_Presa_Sorgente.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(51500);
            lc_S_DistanzaDa_Presa_Sorgente.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51504), EmbeddedData2.ReadInt32(51508));
            lc_S_DistanzaDa_Presa_Sorgente.Name = ResourceDataReader.ReadPackedString(52912);
            lc_S_DistanzaDa_Presa_Sorgente.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51512), EmbeddedData2.ReadInt32(51516));
            lc_S_DistanzaDa_Presa_Sorgente.StyleController = LabelStyleController2;
            lc_S_DistanzaDa_Presa_Sorgente.TabIndex = EmbeddedData2.ReadInt32(51520);
            lc_S_DistanzaDa_Presa_Sorgente.Text = ResourceDataReader.ReadPackedString(52965);

            // spin_S_DistanzaPrese
            spin_S_DistanzaPrese.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(51524);
            int[] spinSValueBits = new int[EmbeddedData2.ReadInt32(51528)];
            spinSValueBits[EmbeddedData2.ReadInt32(51532)] = EmbeddedData2.ReadInt32(51536);
            spin_S_DistanzaPrese.EditValue = new decimal(spinSValueBits);
            spin_S_DistanzaPrese.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51540), EmbeddedData2.ReadInt32(51544));
            spin_S_DistanzaPrese.Name = ResourceDataReader.ReadPackedString(53028);
            spin_S_DistanzaPrese.Properties.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(51548) != 0;
            spin_S_DistanzaPrese.Properties.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(51552);
            DevExpress.XtraEditors.Controls.EditorButtonCollection spinSButtons = spin_S_DistanzaPrese.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] spinSButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(51556)];
            spinSButtonArray[EmbeddedData2.ReadInt32(51560)] = new DevExpress.XtraEditors.Controls.EditorButton();
            spinSButtons.AddRange(spinSButtonArray);
            spin_S_DistanzaPrese.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
            spin_S_DistanzaPrese.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(51564) != 0;
            int[] spinSMaxBits = new int[EmbeddedData2.ReadInt32(51568)];
            spinSMaxBits[EmbeddedData2.ReadInt32(51572)] = EmbeddedData2.ReadInt32(51576);
            spin_S_DistanzaPrese.Properties.MaxValue = new decimal(spinSMaxBits);
            spin_S_DistanzaPrese.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51580), EmbeddedData2.ReadInt32(51584));
            spin_S_DistanzaPrese.StyleController = FieldStyleController;
            spin_S_DistanzaPrese.TabIndex = EmbeddedData2.ReadInt32(51588);
            spin_S_DistanzaPrese.ToolTip = ResourceDataReader.ReadPackedString(53079);

            // lc_S_Sorgente_Ricevitore
            lc_S_Sorgente_Ricevitore.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(51592);
            lc_S_Sorgente_Ricevitore.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(51596);
            lc_S_Sorgente_Ricevitore.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(51600);
            lc_S_Sorgente_Ricevitore.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51604), EmbeddedData2.ReadInt32(51608));
            lc_S_Sorgente_Ricevitore.Name = ResourceDataReader.ReadPackedString(45263);
            lc_S_Sorgente_Ricevitore.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51612), EmbeddedData2.ReadInt32(51616));
            lc_S_Sorgente_Ricevitore.StyleController = LabelStyleController2;
            lc_S_Sorgente_Ricevitore.TabIndex = EmbeddedData2.ReadInt32(51620);
            lc_S_Sorgente_Ricevitore.Text = ResourceDataReader.ReadPackedString(49495);

            // lc_figura
            lc_figura.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(51624);
            lc_figura.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
            lc_figura.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(51628);
            lc_figura.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(51632), EmbeddedData2.ReadInt32(51636));
            lc_figura.Name = ResourceDataReader.ReadPackedString(53198);
            lc_figura.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51640), EmbeddedData2.ReadInt32(51644));
            lc_figura.StyleController = LabelStyleController2;
            lc_figura.TabIndex = EmbeddedData2.ReadInt32(51648);

            // SatCableLengthPage
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51652));
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51656) != 0;
            Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51660) != 0;
            AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(51664), EmbeddedData2.ReadSingle(51668));
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(51672);
            Controls.Add(PageContainer);
            Name = ResourceDataReader.ReadPackedString(53229);
            Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(51676), EmbeddedData2.ReadInt32(51680));
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
            PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(51684) != 0);
            ((System.ComponentModel.ISupportInitialize)gridPanel).EndInit();
            gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(51688) != 0);
            ((System.ComponentModel.ISupportInitialize)spin_R_DistanzaSorgentCentrale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spin_S_DistanzaPrese.Properties).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(51692) != 0);
        } //fine InitializeComponent
        #endregion
    }  //fine classe
} //fine namespace
