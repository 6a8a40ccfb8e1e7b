/*
 * A wizard page that edits a BuildingLayout's counts of stairs, floors, units per floor, risers
 * per stair and sockets per unit through spin editors. LoadFromObject needs the Plant first and
 * the BuildingLayout second. Loading the layout relabels the captions for hotel or non-hotel use,
 * caps the hotel editors and fills the editors. Each editor's change handler writes its value
 * straight into the layout. ValidatePage checks the hotel limits, and ApplyChanges has the layout
 * build itself and its labels from the plant.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public partial class BuildingSetupPage : WizardPageBase
    {
        #region Variabili e Proprieta'

        /// <summary>
        /// The layout being edited. The change handlers write into it and are attached from
        /// construction on, so it must be loaded before the user edits any field.
        /// </summary>
        private BuildingLayout mImpianto;
        /// <summary>
        /// The plant passed in separately. ImpostaValoriMinimi and ValidatePage read it, and
        /// ApplyChanges hands it to the layout.
        /// </summary>
        private Plant Installation2;

        #endregion

        #region Costruttori e Distruttori

        public BuildingSetupPage()
        {
            InitializeComponent();

            stepTitle = UiStrings.CtrlEdificioAutomaticoWizard;
        }

        #endregion

        #region Metodi Privati

        private void ImpostaValoriEdificio()
        {
            // Each caption switches on IsHotel, so the same editors carry hotel meanings (floors,
            // risers per floor, room groups, rooms per group) or residential ones (stairs, risers
            // per stair, floors, units per floor).
            lNumeroPiani.Text = mImpianto.IsHotel ? LayoutCaptions.NumeroPiani : LayoutCaptions.NumeroScale;
            lNScalePiano.Text = mImpianto.IsHotel ? LayoutCaptions.NumMontantiPiano : LayoutCaptions.NumMontantiScala;
            lNGruppiPiano.Text = mImpianto.IsHotel ? LayoutCaptions.NumGruppiStanze : LayoutCaptions.NumeroPiani;
            lNStanzeGruppo.Text = mImpianto.IsHotel ? LayoutCaptions.NumStanzePerGruppo : LayoutCaptions.NumUIPerPiano;
            pnEdificioAutoamtico.Title = mImpianto.IsHotel ? LayoutCaptions.PreseStanza : LayoutCaptions.PreseUI;
        }

        private void ImpostaValoriMinimi()
        {
            // Only hotel layouts get these caps; other layouts keep the designer maxima. The unit
            // and stair caps are read from embedded data.
            if (mImpianto.IsHotel)
            {
                speNTel.Properties.MaxValue = 1;
                speNTV.Properties.MaxValue = 1;
                speNSat.Properties.MaxValue = 1;
                speNUI.Properties.MaxValue = EmbeddedData2.ReadInt32(28124);
                speScale.Properties.MaxValue = EmbeddedData2.ReadInt32(28128);
                // A TV-only plant, or a plant with both TV and SAT on a hotel building, gets one
                // TV socket per unit; other hotels get two. This runs before PopulateEditors, so
                // speNTel shows the value chosen here.
                if (Installation2.IsSoloTV || (Installation2.IsTV && Installation2.IsSAT && Installation2.Edificio.IsHotel))
                    mImpianto.NumeroPreseTVPerUI = 1;
                else
                    mImpianto.NumeroPreseTVPerUI = 2;
            }
        }

        #endregion

        #region Metodi Pubblici

        public override void LoadFromObject(object obj)
        {
            base.LoadFromObject(obj);

            // Each call carries either the plant or the layout. The plant must arrive first
            // because the layout branch reads Installation2 in the hotel case.
            if (obj is Plant)
                Installation2 = obj as Plant;

            if (obj is BuildingLayout)
            {
                mImpianto = obj as BuildingLayout;
                ImpostaValoriEdificio();
                ImpostaValoriMinimi();
                PopulateEditors();
            }
        }

        public override void PopulateEditors()
        {
            // The handlers are detached while values are pushed in, so filling the editors does
            // not write back into the layout. This removal also balances the subscription made in
            // InitializeComponent, which leaves each handler attached once after the final call.
            AbilitaControlli(false);

            base.PopulateEditors();

            speScale.EditValue = mImpianto.NumeroScale;
            speNPiani.EditValue = mImpianto.NumeroPiani;
            speNUI.EditValue = mImpianto.NumeroUnitaImmobiliari;
            // Editors and properties pair the same way the handlers do: speNSat holds mixed
            // sockets, speNTV holds SAT sockets and speNTel holds TV sockets.
            speNSat.EditValue = mImpianto.NumeroPreseMistePerUI;
            speNTV.EditValue = mImpianto.NumeroPreseSATPerUI;
            speNTel.EditValue = mImpianto.NumeroPreseTVPerUI;
            speNMontanti.EditValue = mImpianto.NumeroMontantiPerScala;
            RefreshSummary();
            AbilitaControlli(true);
        }

        public override bool ValidatePage()
        {
            bool valida = true;

            // Checks run only for a hotel layout in a plant of type edHotel; every other case
            // passes. Both errors can be reported in a single call.
            if (mImpianto.IsHotel && Installation2.TipoImpianto == TipoImpianto.edHotel)
            {
                // Example: one TV, one SAT and one mixed socket per unit sum to 3, which exceeds 2
                // and fails.
                if (mImpianto.NumeroPreseTVPerUI + mImpianto.NumeroPreseSATPerUI + mImpianto.NumeroPreseMistePerUI > 2)
                {
                    valida = false;
                    Notifier.AddErrorMessage(ResourceDataReader.ReadPackedString(40120));
                }

                // The product of stairs and floors, for example 4 × 5 = 20, is compared with a
                // limit read from embedded data. When it is over, the product is formatted into
                // the message.
                if ((mImpianto.NumeroScale * mImpianto.NumeroPiani) > EmbeddedData2.ReadInt32(28176))
                {
                    valida = false;
                    Notifier.AddErrorMessage(string.Format(ResourceDataReader.ReadPackedString(40181), mImpianto.NumeroScale * mImpianto.NumeroPiani));
                }
            }

            return valida;
        }

        public override void ApplyChanges()
        {
            // The layout is built from the plant before labels are applied to it.
            mImpianto.BuildLayout(Installation2);
            mImpianto.ApplyLabels(Installation2);
        }

        #endregion

        #region Gestione Eventi

        /// <summary>
        /// Adds or removes all seven change handlers together. Since -= removes only one matching
        /// delegate, calls must stay paired to keep each handler attached exactly once.
        /// </summary>
        private void AbilitaControlli(bool abilita)
        {
            if (abilita)
            {
                speScale.EditValueChanged += new EventHandler(speScale_EditValueChanged);
                speNPiani.EditValueChanged += new EventHandler(speNPiani_EditValueChanged);
                speNUI.EditValueChanged += new EventHandler(speNUI_EditValueChanged);
                speNSat.EditValueChanged += new EventHandler(speNSat_EditValueChanged);
                speNTV.EditValueChanged += new EventHandler(speNTV_EditValueChanged);
                speNTel.EditValueChanged += new EventHandler(speNTel_EditValueChanged);
                speNMontanti.EditValueChanged += new EventHandler(speNMontanti_EditValueChanged);
            }
            else
            {
                speScale.EditValueChanged -= new EventHandler(speScale_EditValueChanged);
                speNPiani.EditValueChanged -= new EventHandler(speNPiani_EditValueChanged);
                speNUI.EditValueChanged -= new EventHandler(speNUI_EditValueChanged);
                speNSat.EditValueChanged -= new EventHandler(speNSat_EditValueChanged);
                speNTV.EditValueChanged -= new EventHandler(speNTV_EditValueChanged);
                speNTel.EditValueChanged -= new EventHandler(speNTel_EditValueChanged);
                speNMontanti.EditValueChanged -= new EventHandler(speNMontanti_EditValueChanged);
            }
        }

        private void speScale_EditValueChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction of the spin editor's decimal value.
            mImpianto.NumeroScale = (int)speScale.Value;
        }

        private void speNPiani_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroPiani = (int)speNPiani.Value;
        }

        private void speNUI_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroUnitaImmobiliari = (int)speNUI.Value;
        }

        private void speNSat_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroPreseMistePerUI = (int)speNSat.Value;
        }

        private void speNTV_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroPreseSATPerUI = (int)speNTV.Value;
        }

        private void speNTel_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroPreseTVPerUI = (int)speNTel.Value;
        }

        private void speNMontanti_EditValueChanged(object sender, EventArgs e)
        {
            mImpianto.NumeroMontantiPerScala = (int)speNMontanti.Value;
        }
        #endregion
        #region Dispose

        /// <summary>
        /// Disposing the container also releases the titled panels created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InterFaccia Grafica
        /// <summary>
        /// Designer layout: builds the two titled panels and the spin editors, sets their ranges
        /// and buffered change firing, and subscribes each change handler once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox3 = new TitledPanel(components);
            lNScalePiano = new DevExpress.XtraEditors.LabelControl();
            speNMontanti = new DevExpress.XtraEditors.SpinEdit();
            lNumeroPiani = new DevExpress.XtraEditors.LabelControl();
            lNStanzeGruppo = new DevExpress.XtraEditors.LabelControl();
            lNGruppiPiano = new DevExpress.XtraEditors.LabelControl();
            speScale = new DevExpress.XtraEditors.SpinEdit();
            speNPiani = new DevExpress.XtraEditors.SpinEdit();
            speNUI = new DevExpress.XtraEditors.SpinEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            speNTel = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            speNTV = new DevExpress.XtraEditors.SpinEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            speNSat = new DevExpress.XtraEditors.SpinEdit();
            PageContainer = new DevExpress.XtraEditors.PanelControl();
            pnEdificioAutoamtico = new TitledPanel(components);
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox3).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)speNMontanti.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speScale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speNPiani.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speNUI.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speNTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speNTV.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speNSat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
            PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnEdificioAutoamtico).BeginInit();
            pnEdificioAutoamtico.SuspendLayout();
            SuspendLayout();
            // 
            // FieldStyleController
            // 
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(227, 227, 209);
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(196, 7, 28);
            LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28292), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28296));
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(28300), EmbeddedData2.ReadInt32(28304), EmbeddedData2.ReadInt32(28308));
            FontStyleController.Appearance.Options.UseFont = true;
            FontStyleController.Appearance.Options.UseForeColor = true;
            FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28320), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28324));
            FontStyleController.AppearanceDisabled.Options.UseFont = true;
            FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28332), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28336));
            FontStyleController.AppearanceDropDown.Options.UseFont = true;
            FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28344), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28348));
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28356), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28360));
            FontStyleController.AppearanceFocused.Options.UseFont = true;
            FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(28368), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(28372));
            FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(28380), EmbeddedData2.ReadInt32(28384), EmbeddedData2.ReadInt32(28388));
            ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // groupBox3
            // 
            groupBox3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupBox3.Controls.Add(lNScalePiano);
            groupBox3.Controls.Add(speNMontanti);
            groupBox3.Controls.Add(lNumeroPiani);
            groupBox3.Controls.Add(lNStanzeGruppo);
            groupBox3.Controls.Add(lNGruppiPiano);
            groupBox3.Controls.Add(speScale);
            groupBox3.Controls.Add(speNPiani);
            groupBox3.Controls.Add(speNUI);
            groupBox3.Location = new System.Drawing.Point(180, 27);
            groupBox3.Name = "groupBox3";
            groupBox3.PanelLineStyleController = null;
            groupBox3.Size = new System.Drawing.Size(524, 518);
            groupBox3.TabIndex = 1;
            groupBox3.Title = "Inserire i dati dell’immobile da progettare:";
            groupBox3.TitleStyleController = null;
            groupBox3.UseDefaultStyle = false;
            // 
            // lNScalePiano
            // 
            lNScalePiano.Appearance.Options.UseTextOptions = true;
            lNScalePiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lNScalePiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lNScalePiano.Location = new System.Drawing.Point(102, 118);
            lNScalePiano.Name = "lNScalePiano";
            lNScalePiano.Size = new System.Drawing.Size(81, 13);
            lNScalePiano.StyleController = LabelStyleController2;
            lNScalePiano.TabIndex = 28;
            lNScalePiano.Text = "Quanti montanti ci sono per scala?";
            // 
            // speNMontanti
            // 
            speNMontanti.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNMontanti.Location = new System.Drawing.Point(435, 54);
            speNMontanti.Name = "speNMontanti";
            speNMontanti.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNMontanti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNMontanti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNMontanti.Properties.MaxLength = 3;
            speNMontanti.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            speNMontanti.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNMontanti.Size = new System.Drawing.Size(81, 20);
            speNMontanti.StyleController = FieldStyleController;
            speNMontanti.TabIndex = 25;
            speNMontanti.ToolTip = "Quanti montanti ci sono per scala?";
            speNMontanti.EditValueChanged += new EventHandler(speNMontanti_EditValueChanged);
            // 
            // lNumeroPiani
            // 
            lNumeroPiani.Appearance.Options.UseTextOptions = true;
            lNumeroPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lNumeroPiani.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lNumeroPiani.Location = new System.Drawing.Point(18, 118);
            lNumeroPiani.Name = "lNumeroPiani";
            lNumeroPiani.Size = new System.Drawing.Size(67, 13);
            lNumeroPiani.StyleController = LabelStyleController2;
            lNumeroPiani.TabIndex = 27;
            lNumeroPiani.Text = "isNotHotel";
            // 
            // lNStanzeGruppo
            // 
            lNStanzeGruppo.Appearance.Options.UseTextOptions = true;
            lNStanzeGruppo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lNStanzeGruppo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lNStanzeGruppo.Location = new System.Drawing.Point(102, 151);
            lNStanzeGruppo.Name = "lNStanzeGruppo";
            lNStanzeGruppo.Size = new System.Drawing.Size(81, 13);
            lNStanzeGruppo.StyleController = LabelStyleController2;
            lNStanzeGruppo.TabIndex = 30;
            lNStanzeGruppo.Text = "isHotel";
            // 
            // lNGruppiPiano
            // 
            lNGruppiPiano.Appearance.Options.UseTextOptions = true;
            lNGruppiPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lNGruppiPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lNGruppiPiano.Location = new System.Drawing.Point(18, 151);
            lNGruppiPiano.Name = "lNGruppiPiano";
            lNGruppiPiano.Size = new System.Drawing.Size(67, 13);
            lNGruppiPiano.StyleController = LabelStyleController2;
            lNGruppiPiano.TabIndex = 29;
            lNGruppiPiano.Text = "isNotHotel";
            // 
            // speScale
            // 
            speScale.EditValue = new decimal(new int[] { EmbeddedData2.ReadInt32(28636), 0, 0, 0 });
            speScale.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(28640), EmbeddedData2.ReadInt32(28644));
            speScale.Name = "speScale";
            speScale.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speScale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speScale.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speScale.Properties.MaxLength = EmbeddedData2.ReadInt32(28664);
            speScale.Properties.MaxValue = new decimal(new int[] { EmbeddedData2.ReadInt32(28676), 0, 0, 0 });
            speScale.Properties.MinValue = new decimal(new int[] { EmbeddedData2.ReadInt32(28688), 0, 0, 0 });
            speScale.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(28692), EmbeddedData2.ReadInt32(28696));
            speScale.StyleController = FieldStyleController;
            speScale.TabIndex = EmbeddedData2.ReadInt32(28700);
            speScale.ToolTip = ResourceDataReader.ReadPackedString(40699);
            speScale.EditValueChanged += new EventHandler(speScale_EditValueChanged);
            // 
            // speNPiani
            // 
            speNPiani.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNPiani.Location = new System.Drawing.Point(435, 32);
            speNPiani.Name = "speNPiani";
            speNPiani.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNPiani.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNPiani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNPiani.Properties.MaxLength = 2;
            speNPiani.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            speNPiani.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNPiani.Size = new System.Drawing.Size(81, 20);
            speNPiani.StyleController = FieldStyleController;
            speNPiani.TabIndex = 21;
            speNPiani.ToolTip = "Quanti piani ci sono per scala";
            speNPiani.EditValueChanged += new EventHandler(speNPiani_EditValueChanged);
            // 
            // speNUI
            // 
            speNUI.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNUI.Location = new System.Drawing.Point(435, 11);
            speNUI.Name = "speNUI";
            speNUI.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNUI.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNUI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNUI.Properties.MaxLength = 3;
            speNUI.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            speNUI.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNUI.Size = new System.Drawing.Size(81, 20);
            speNUI.StyleController = FieldStyleController;
            speNUI.TabIndex = 22;
            speNUI.ToolTip = "Qutos unità immobiliari ci sono per piano";
            speNUI.EditValueChanged += new EventHandler(speNUI_EditValueChanged);
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl12.Location = new System.Drawing.Point(237, 33);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(76, 13);
            labelControl12.StyleController = LabelStyleController2;
            labelControl12.TabIndex = 19;
            labelControl12.Text = "Numero piani";
            labelControl12.Visible = false;
            // 
            // speNTel
            // 
            speNTel.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNTel.Location = new System.Drawing.Point(435, 143);
            speNTel.Name = "speNTel";
            speNTel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNTel.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNTel.Properties.MaxLength = 1;
            speNTel.Properties.MaxValue = new decimal(new int[] { 32, 0, 0, 0 });
            speNTel.Size = new System.Drawing.Size(81, 20);
            speNTel.StyleController = FieldStyleController;
            speNTel.TabIndex = 4;
            speNTel.ToolTip = "Quante prese TEL sono previste per unit\u00C3\u00A0\r\nimmobiliare??";
            speNTel.Visible = false;
            speNTel.EditValueChanged += new EventHandler(speNTel_EditValueChanged);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new System.Drawing.Point(237, 125);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(77, 13);
            labelControl1.StyleController = LabelStyleController2;
            labelControl1.TabIndex = 16;
            labelControl1.Text = "Numero SAT per UI";
            // 
            // speNTV
            // 
            speNTV.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNTV.Location = new System.Drawing.Point(435, 122);
            speNTV.Name = "speNTV";
            speNTV.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNTV.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNTV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNTV.Properties.MaxLength = 1;
            speNTV.Properties.MaxValue = new decimal(new int[] { 3, 0, 0, 0 });
            speNTV.Size = new System.Drawing.Size(81, 20);
            speNTV.StyleController = FieldStyleController;
            speNTV.TabIndex = 3;
            speNTV.ToolTip = "Quante prese SAT sono previste per unit\u00C3\u00A0\r\nimmobiliare?";
            speNTV.EditValueChanged += new EventHandler(speNTV_EditValueChanged);
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl13.Location = new System.Drawing.Point(237, 14);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(156, 13);
            labelControl13.StyleController = LabelStyleController2;
            labelControl13.TabIndex = 5;
            labelControl13.Text = "Numero unità immobiliari per piano";
            // 
            // speNSat
            // 
            speNSat.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            speNSat.Location = new System.Drawing.Point(435, 101);
            speNSat.Name = "speNSat";
            speNSat.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speNSat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            speNSat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            speNSat.Properties.MaxLength = 1;
            speNSat.Properties.MaxValue = new decimal(new int[] { 2, 0, 0, 0 });
            speNSat.Size = new System.Drawing.Size(81, 20);
            speNSat.StyleController = FieldStyleController;
            speNSat.TabIndex = 2;
            speNSat.ToolTip = "Quante prese MISTE dati-telefonia sono previste\r\nper unità immobiliare?";
            speNSat.EditValueChanged += new EventHandler(speNSat_EditValueChanged);
            // 
            // PageContainer
            // 
            PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PageContainer.Controls.Add(pnEdificioAutoamtico);
            PageContainer.Controls.Add(groupBox3);
            PageContainer.Dock = DockStyle.Fill;
            PageContainer.Location = new System.Drawing.Point(0, 0);
            PageContainer.Name = "CtrlCalcolaPreseUI1";
            PageContainer.Size = new System.Drawing.Size(710, 582);
            PageContainer.TabIndex = 3;
            // 
            // pnEdificioAutoamtico
            // 
            pnEdificioAutoamtico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnEdificioAutoamtico.Controls.Add(speNSat);
            pnEdificioAutoamtico.Controls.Add(labelControl13);
            pnEdificioAutoamtico.Controls.Add(labelControl1);
            pnEdificioAutoamtico.Controls.Add(speNTV);
            pnEdificioAutoamtico.Controls.Add(labelControl12);
            pnEdificioAutoamtico.Controls.Add(speNTel);
            pnEdificioAutoamtico.Location = new System.Drawing.Point(3, 3);
            pnEdificioAutoamtico.Name = "pnEdificioAutomatico";
            pnEdificioAutoamtico.PanelLineStyleController = null;
            pnEdificioAutoamtico.Size = new System.Drawing.Size(524, 576);
            pnEdificioAutoamtico.TabIndex = 9;
            pnEdificioAutoamtico.Title = "Dati per costruzione massiva";
            pnEdificioAutoamtico.TitleStyleController = null;
            pnEdificioAutoamtico.UseDefaultStyle = false;
            // 
            // BuildingSetupPage
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add(PageContainer);
            base.Name = "CtrlEdificioAutoamticoWizard";
            base.Size = new System.Drawing.Size(710, 582);
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox3).EndInit();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)speNMontanti.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speScale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speNPiani.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speNUI.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speNTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speNTV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speNSat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
            PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnEdificioAutoamtico).EndInit();
            pnEdificioAutoamtico.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion

        #region Variabili interfaccia grafica
        /// <summary>
        /// Owns the two TitledPanels created with it; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl PageContainer;

        private TitledPanel pnEdificioAutoamtico;

        private TitledPanel groupBox3;

        private DevExpress.XtraEditors.LabelControl lNStanzeGruppo;

        private DevExpress.XtraEditors.LabelControl lNGruppiPiano;

        private DevExpress.XtraEditors.LabelControl lNScalePiano;

        private DevExpress.XtraEditors.LabelControl lNumeroPiani;

        private DevExpress.XtraEditors.SpinEdit speNMontanti;

        private DevExpress.XtraEditors.SpinEdit speScale;

        /// <summary>
        /// Hidden at design time, yet PopulateEditors still fills it and its handler still writes
        /// the TV-socket count.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit speNTel;

        private DevExpress.XtraEditors.SpinEdit speNUI;

        private DevExpress.XtraEditors.SpinEdit speNPiani;

        private DevExpress.XtraEditors.LabelControl labelControl12;

        private DevExpress.XtraEditors.SpinEdit speNTV;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.SpinEdit speNSat;

        private DevExpress.XtraEditors.LabelControl labelControl13;
        #endregion
    }
}
