namespace Installation {
    public partial class AmplifierConfigForm : StyledUserControl, IEditableView {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.titleSource = new TitledPanel2();
            this.viewModel = new DimensionsPanel();
            this.labelTvDerivation = new DevExpress.XtraEditors.LabelControl();
            this.tvPassThroughSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelConsumption = new DevExpress.XtraEditors.LabelControl();
            this.tvDerivationSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelSatInputs = new DevExpress.XtraEditors.LabelControl();
            this.consumptionSpin = new DevExpress.XtraEditors.SpinEdit();
            this.satInputsCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSatInputGain = new DevExpress.XtraEditors.LabelControl();
            this.labelGacLevel = new DevExpress.XtraEditors.LabelControl();
            this.gainGrid = new DevExpress.XtraGrid.GridControl();
            this.gainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gainColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinRepository = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.labelSatMaxOutput = new DevExpress.XtraEditors.LabelControl();
            this.satPassThroughSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelSatOutputs = new DevExpress.XtraEditors.LabelControl();
            this.satOutputsSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelScrFrequencies = new DevExpress.XtraEditors.LabelControl();
            this.scrFrequenciesSpin = new DevExpress.XtraEditors.SpinEdit();
            this.outputTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.terminalCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTerminal = new DevExpress.XtraEditors.LabelControl();
            this.tvInputCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.configTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelSatInput = new DevExpress.XtraEditors.LabelControl();
            this.labelSatOutput = new DevExpress.XtraEditors.LabelControl();
            this.labelOperatingMode = new DevExpress.XtraEditors.LabelControl();
            this.operatingModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gainPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.gainPopupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.satMaxOutputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelSatMaxOutputLevel = new DevExpress.XtraEditors.LabelControl();
            this.satMinInputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelSatMinInput = new DevExpress.XtraEditors.LabelControl();
            this.labelGacType = new DevExpress.XtraEditors.LabelControl();
            this.gacTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.satMaxInputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelSatMaxInput = new DevExpress.XtraEditors.LabelControl();
            this.tvMaxOutputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelTvMaxOutput = new DevExpress.XtraEditors.LabelControl();
            this.tvMaxInputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.labelTvMaxInput = new DevExpress.XtraEditors.LabelControl();
            this.satLayout = new TitledPanel(this.components);
            this.gacLevelPanel = new DevExpress.XtraEditors.PanelControl();
            this.tvLayout = new TitledPanel(this.components);
            this.tvPanel = new DevExpress.XtraEditors.PanelControl();
            this.gacLayout = new TitledPanel(this.components);
            this.powerSupplyEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelPowerSupply = new DevExpress.XtraEditors.LabelControl();
            this.tvGroupPanel = new DevExpress.XtraEditors.PanelControl();
            this.satOutputPanel = new DevExpress.XtraEditors.PanelControl();
            this.terminalPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvPassThroughSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDerivationSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satInputsCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satPassThroughSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satOutputsSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrFrequenciesSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvInputCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatingModeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainPopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainPopupControl)).BeginInit();
            this.gainPopupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.satMaxOutputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satMinInputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gacTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satMaxInputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMaxOutputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMaxInputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satLayout)).BeginInit();
            this.satLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gacLevelPanel)).BeginInit();
            this.gacLevelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvLayout)).BeginInit();
            this.tvLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvPanel)).BeginInit();
            this.tvPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gacLayout)).BeginInit();
            this.gacLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroupPanel)).BeginInit();
            this.tvGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.satOutputPanel)).BeginInit();
            this.satOutputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalPanel)).BeginInit();
            this.terminalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(175075), EmbeddedData2.ReadInt32(175079), EmbeddedData2.ReadInt32(175083));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(175087), EmbeddedData2.ReadInt32(175091), EmbeddedData2.ReadInt32(175095));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(175099) != 0;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(175103) != 0;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(175107), EmbeddedData2.ReadInt32(175111), EmbeddedData2.ReadInt32(175115));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(175119) != 0;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(175123), EmbeddedData2.ReadInt32(175127), EmbeddedData2.ReadInt32(175131));
            this.RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(175135) != 0;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(175139) != 0;
            // 
            // titleSource
            // 
            this.titleSource.Appearance.BackColor = System.Drawing.Color.White;
            this.titleSource.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(175143) != 0;
            this.titleSource.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(175147);
            this.titleSource.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175151), EmbeddedData2.ReadInt32(175155));
            this.titleSource.Name = ResourceDataReader.ReadPackedString(16762);
            this.titleSource.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175159), EmbeddedData2.ReadInt32(175163));
            this.titleSource.TabIndex = EmbeddedData2.ReadInt32(175167);
            this.titleSource.Titolo = ResourceDataReader.ReadPackedString(70630);
            // 
            // viewModel
            // 
            this.viewModel.Appearance.BackColor = System.Drawing.Color.White;
            this.viewModel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(175171) != 0;
            this.viewModel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175175), EmbeddedData2.ReadInt32(175179));
            this.viewModel.Name = ResourceDataReader.ReadPackedString(165372);
            this.viewModel.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(175183) != 0;
            this.viewModel.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(175187) != 0;
            this.viewModel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175191), EmbeddedData2.ReadInt32(175195));
            this.viewModel.TabIndex = EmbeddedData2.ReadInt32(175199);
            this.viewModel.FlagChanged += new System.EventHandler<ChangedEventArgs>(this.HandleFlagChanged);
            // 
            // labelTvDerivation
            // 
            this.labelTvDerivation.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175203) != 0;
            this.labelTvDerivation.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175207);
            this.labelTvDerivation.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175211);
            this.labelTvDerivation.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175215), EmbeddedData2.ReadInt32(175219));
            this.labelTvDerivation.Name = ResourceDataReader.ReadPackedString(170499);
            this.labelTvDerivation.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175223), EmbeddedData2.ReadInt32(175227));
            this.labelTvDerivation.StyleController = this.RedStyle;
            this.labelTvDerivation.TabIndex = EmbeddedData2.ReadInt32(175231);
            this.labelTvDerivation.Text = ResourceDataReader.ReadPackedString(179516);
            // 
            // tvPassThroughSpin
            // 
            this.tvPassThroughSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(175235)]);
            this.tvPassThroughSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175239), EmbeddedData2.ReadInt32(175243));
            this.tvPassThroughSpin.Name = ResourceDataReader.ReadPackedString(170607);
            DevExpress.XtraEditors.Controls.EditorButton[] tvPassThroughButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175247)];
            tvPassThroughButtons[EmbeddedData2.ReadInt32(175251)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.tvPassThroughSpin.Properties.Buttons.AddRange(tvPassThroughButtons);
            this.tvPassThroughSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.tvPassThroughSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175255) != 0;
            this.tvPassThroughSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175259), EmbeddedData2.ReadInt32(175263));
            this.tvPassThroughSpin.StyleController = this.StateStyle;
            this.tvPassThroughSpin.TabIndex = EmbeddedData2.ReadInt32(175267);
            this.tvPassThroughSpin.ToolTip = ResourceDataReader.ReadPackedString(170658);
            this.tvPassThroughSpin.EditValueChanged += new System.EventHandler(this.OnTvPassThroughAttenuationChanged);
            // 
            // labelConsumption
            // 
            this.labelConsumption.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175271) != 0;
            this.labelConsumption.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175275);
            this.labelConsumption.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175279);
            this.labelConsumption.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175283), EmbeddedData2.ReadInt32(175287));
            this.labelConsumption.Name = ResourceDataReader.ReadPackedString(170442);
            this.labelConsumption.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175291), EmbeddedData2.ReadInt32(175295));
            this.labelConsumption.StyleController = this.RedStyle;
            this.labelConsumption.TabIndex = EmbeddedData2.ReadInt32(175299);
            this.labelConsumption.Text = ResourceDataReader.ReadPackedString(151369);
            // 
            // tvDerivationSpin
            // 
            this.tvDerivationSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(175303)]);
            this.tvDerivationSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175307), EmbeddedData2.ReadInt32(175311));
            this.tvDerivationSpin.Name = ResourceDataReader.ReadPackedString(179577);
            DevExpress.XtraEditors.Controls.EditorButton[] tvDerivationButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175315)];
            tvDerivationButtons[EmbeddedData2.ReadInt32(175319)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.tvDerivationSpin.Properties.Buttons.AddRange(tvDerivationButtons);
            this.tvDerivationSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.tvDerivationSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175323) != 0;
            this.tvDerivationSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175327), EmbeddedData2.ReadInt32(175331));
            this.tvDerivationSpin.StyleController = this.StateStyle;
            this.tvDerivationSpin.TabIndex = EmbeddedData2.ReadInt32(175335);
            this.tvDerivationSpin.ToolTip = ResourceDataReader.ReadPackedString(179624);
            this.tvDerivationSpin.EditValueChanged += new System.EventHandler(this.OnTvTapGainChanged);
            // 
            // labelSatInputs
            // 
            this.labelSatInputs.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175339) != 0;
            this.labelSatInputs.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175343);
            this.labelSatInputs.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175347);
            this.labelSatInputs.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175351), EmbeddedData2.ReadInt32(175355));
            this.labelSatInputs.Name = ResourceDataReader.ReadPackedString(165351);
            this.labelSatInputs.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175359), EmbeddedData2.ReadInt32(175363));
            this.labelSatInputs.StyleController = this.RedStyle;
            this.labelSatInputs.TabIndex = EmbeddedData2.ReadInt32(175367);
            this.labelSatInputs.Text = ResourceDataReader.ReadPackedString(42266);
            // 
            // consumptionSpin
            // 
            this.consumptionSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(175371)]);
            this.consumptionSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175375), EmbeddedData2.ReadInt32(175379));
            this.consumptionSpin.Name = ResourceDataReader.ReadPackedString(165332);
            DevExpress.XtraEditors.Controls.EditorButton[] consumptionButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175383)];
            consumptionButtons[EmbeddedData2.ReadInt32(175387)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.consumptionSpin.Properties.Buttons.AddRange(consumptionButtons);
            this.consumptionSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.consumptionSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175391) != 0;
            int[] consumptionMaxBits = new int[EmbeddedData2.ReadInt32(175395)];
            consumptionMaxBits[EmbeddedData2.ReadInt32(175399)] = EmbeddedData2.ReadInt32(175403);
            this.consumptionSpin.Properties.MaxValue = new decimal(consumptionMaxBits);
            this.consumptionSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175407), EmbeddedData2.ReadInt32(175411));
            this.consumptionSpin.StyleController = this.StateStyle;
            this.consumptionSpin.TabIndex = EmbeddedData2.ReadInt32(175415);
            this.consumptionSpin.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.consumptionSpin.EditValueChanged += new System.EventHandler(this.OnConsumptionChanged);
            // 
            // satInputsCombo
            // 
            this.satInputsCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175419), EmbeddedData2.ReadInt32(175423));
            this.satInputsCombo.Name = ResourceDataReader.ReadPackedString(179711);
            DevExpress.XtraEditors.Controls.EditorButton[] satInputsButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175427)];
            satInputsButtons[EmbeddedData2.ReadInt32(175431)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(175435));
            this.satInputsCombo.Properties.Buttons.AddRange(satInputsButtons);
            object[] satInputsItems = new object[EmbeddedData2.ReadInt32(175439)];
            satInputsItems[EmbeddedData2.ReadInt32(175443)] = ResourceDataReader.ReadPackedString(149462);
            satInputsItems[EmbeddedData2.ReadInt32(175447)] = ResourceDataReader.ReadPackedString(149465);
            this.satInputsCombo.Properties.Items.AddRange(satInputsItems);
            this.satInputsCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(175451);
            this.satInputsCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175455), EmbeddedData2.ReadInt32(175459));
            this.satInputsCombo.StyleController = this.StateStyle;
            this.satInputsCombo.TabIndex = EmbeddedData2.ReadInt32(175463);
            this.satInputsCombo.ToolTip = ResourceDataReader.ReadPackedString(149417);
            this.satInputsCombo.SelectedIndexChanged += new System.EventHandler(this.OnSatInputCountChanged);
            // 
            // labelSatInputGain
            // 
            this.labelSatInputGain.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175467) != 0;
            this.labelSatInputGain.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175471);
            this.labelSatInputGain.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175475);
            this.labelSatInputGain.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175479), EmbeddedData2.ReadInt32(175483));
            this.labelSatInputGain.Name = ResourceDataReader.ReadPackedString(179752);
            this.labelSatInputGain.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175487), EmbeddedData2.ReadInt32(175491));
            this.labelSatInputGain.StyleController = this.RedStyle;
            this.labelSatInputGain.TabIndex = EmbeddedData2.ReadInt32(175495);
            this.labelSatInputGain.Text = ResourceDataReader.ReadPackedString(149417);
            // 
            // labelGacLevel
            // 
            this.labelGacLevel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175499) != 0;
            this.labelGacLevel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175503);
            this.labelGacLevel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175507);
            this.labelGacLevel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175511), EmbeddedData2.ReadInt32(175515));
            this.labelGacLevel.Name = ResourceDataReader.ReadPackedString(179793);
            this.labelGacLevel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175519), EmbeddedData2.ReadInt32(175523));
            this.labelGacLevel.StyleController = this.RedStyle;
            this.labelGacLevel.TabIndex = EmbeddedData2.ReadInt32(175527);
            this.labelGacLevel.Text = ResourceDataReader.ReadPackedString(179852);
            // 
            // gainGrid
            // 
            this.gainGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175531), EmbeddedData2.ReadInt32(175535));
            this.gainGrid.MainView = this.gainGridView;
            this.gainGrid.Name = ResourceDataReader.ReadPackedString(179909);
            DevExpress.XtraEditors.Repository.RepositoryItem[] gainGridRepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItem[EmbeddedData2.ReadInt32(175539)];
            gainGridRepositoryItems[EmbeddedData2.ReadInt32(175543)] = this.spinRepository;
            this.gainGrid.RepositoryItems.AddRange(gainGridRepositoryItems);
            this.gainGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175547), EmbeddedData2.ReadInt32(175551));
            this.gainGrid.TabIndex = EmbeddedData2.ReadInt32(175555);
            DevExpress.XtraGrid.Views.Base.BaseView[] gainGridViews = new DevExpress.XtraGrid.Views.Base.BaseView[EmbeddedData2.ReadInt32(175559)];
            gainGridViews[EmbeddedData2.ReadInt32(175563)] = this.gainGridView;
            this.gainGrid.ViewCollection.AddRange(gainGridViews);
            // 
            // gainGridView
            // 
            this.gainGridView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(175567) != 0;
            this.gainGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(175571) != 0;
            this.gainGridView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(175575) != 0;
            this.gainGridView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(175579) != 0;
            this.gainGridView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(175583) != 0;
            this.gainGridView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(175587) != 0;
            this.gainGridView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(175591) != 0;
            this.gainGridView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(175595) != 0;
            this.gainGridView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(175599) != 0;
            this.gainGridView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(175603) != 0;
            this.gainGridView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(175607) != 0;
            this.gainGridView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(175611) != 0;
            this.gainGridView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(175615) != 0;
            this.gainGridView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(175619) != 0;
            this.gainGridView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(175623) != 0;
            this.gainGridView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(175627) != 0;
            this.gainGridView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(175631) != 0;
            this.gainGridView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(175635) != 0;
            this.gainGridView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(175639) != 0;
            this.gainGridView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(175643) != 0;
            this.gainGridView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(175647) != 0;
            this.gainGridView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(175651) != 0;
            this.gainGridView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(175655) != 0;
            this.gainGridView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(175659) != 0;
            this.gainGridView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(175663) != 0;
            this.gainGridView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(175667) != 0;
            this.gainGridView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(175671) != 0;
            DevExpress.XtraGrid.Columns.GridColumn[] gainGridColumns = new DevExpress.XtraGrid.Columns.GridColumn[EmbeddedData2.ReadInt32(175675)];
            gainGridColumns[EmbeddedData2.ReadInt32(175679)] = this.gainColumn;
            this.gainGridView.Columns.AddRange(gainGridColumns);
            this.gainGridView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(175683);
            this.gainGridView.GridControl = this.gainGrid;
            this.gainGridView.Name = ResourceDataReader.ReadPackedString(179964);
            this.gainGridView.OptionsCustomization.AllowColumnMoving = EmbeddedData2.ReadInt32(175687) != 0;
            this.gainGridView.OptionsCustomization.AllowFilter = EmbeddedData2.ReadInt32(175691) != 0;
            this.gainGridView.OptionsCustomization.AllowSort = EmbeddedData2.ReadInt32(175695) != 0;
            this.gainGridView.OptionsMenu.EnableColumnMenu = EmbeddedData2.ReadInt32(175699) != 0;
            this.gainGridView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(175703) != 0;
            this.gainGridView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(175707) != 0;
            this.gainGridView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(175711);
            this.gainGridView.OptionsView.ShowColumnHeaders = EmbeddedData2.ReadInt32(175715) != 0;
            this.gainGridView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(175719) != 0;
            this.gainGridView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(175723) != 0;
            this.gainGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
            // 
            // gainColumn
            // 
            this.gainColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(175727) != 0;
            this.gainColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175731);
            this.gainColumn.Caption = ResourceDataReader.ReadPackedString(62075);
            this.gainColumn.ColumnEdit = this.spinRepository;
            this.gainColumn.FieldName = ResourceDataReader.ReadPackedString(62075);
            this.gainColumn.Name = ResourceDataReader.ReadPackedString(154023);
            this.gainColumn.Visible = EmbeddedData2.ReadInt32(175735) != 0;
            this.gainColumn.VisibleIndex = EmbeddedData2.ReadInt32(175739);
            this.gainColumn.Width = EmbeddedData2.ReadInt32(175743);
            // 
            // spinRepository
            // 
            this.spinRepository.AutoHeight = EmbeddedData2.ReadInt32(175747) != 0;
            int[] spinIncrementBits = new int[EmbeddedData2.ReadInt32(175751)];
            spinIncrementBits[EmbeddedData2.ReadInt32(175755)] = EmbeddedData2.ReadInt32(175759);
            spinIncrementBits[EmbeddedData2.ReadInt32(175763)] = EmbeddedData2.ReadInt32(175767);
            this.spinRepository.Increment = new decimal(spinIncrementBits);
            this.spinRepository.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.spinRepository.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175771) != 0;
            this.spinRepository.Name = ResourceDataReader.ReadPackedString(180019);
            // 
            // labelSatMaxOutput
            // 
            this.labelSatMaxOutput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175775) != 0;
            this.labelSatMaxOutput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175779);
            this.labelSatMaxOutput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175783);
            this.labelSatMaxOutput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175787), EmbeddedData2.ReadInt32(175791));
            this.labelSatMaxOutput.Name = ResourceDataReader.ReadPackedString(174263);
            this.labelSatMaxOutput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175795), EmbeddedData2.ReadInt32(175799));
            this.labelSatMaxOutput.StyleController = this.RedStyle;
            this.labelSatMaxOutput.TabIndex = EmbeddedData2.ReadInt32(175803);
            this.labelSatMaxOutput.Text = ResourceDataReader.ReadPackedString(179516);
            // 
            // satPassThroughSpin
            // 
            this.satPassThroughSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(175807)]);
            this.satPassThroughSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175811), EmbeddedData2.ReadInt32(175815));
            this.satPassThroughSpin.Name = ResourceDataReader.ReadPackedString(174318);
            DevExpress.XtraEditors.Controls.EditorButton[] satPassThroughButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175819)];
            satPassThroughButtons[EmbeddedData2.ReadInt32(175823)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.satPassThroughSpin.Properties.Buttons.AddRange(satPassThroughButtons);
            this.satPassThroughSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.satPassThroughSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175827) != 0;
            this.satPassThroughSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175831), EmbeddedData2.ReadInt32(175835));
            this.satPassThroughSpin.StyleController = this.StateStyle;
            this.satPassThroughSpin.TabIndex = EmbeddedData2.ReadInt32(175839);
            this.satPassThroughSpin.ToolTip = ResourceDataReader.ReadPackedString(173438);
            this.satPassThroughSpin.EditValueChanged += new System.EventHandler(this.OnSatPassThroughAttenuationChanged);
            // 
            // labelSatOutputs
            // 
            this.labelSatOutputs.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175843) != 0;
            this.labelSatOutputs.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175847);
            this.labelSatOutputs.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175851);
            this.labelSatOutputs.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175855), EmbeddedData2.ReadInt32(175859));
            this.labelSatOutputs.Name = ResourceDataReader.ReadPackedString(180042);
            this.labelSatOutputs.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175863), EmbeddedData2.ReadInt32(175867));
            this.labelSatOutputs.StyleController = this.RedStyle;
            this.labelSatOutputs.TabIndex = EmbeddedData2.ReadInt32(175871);
            this.labelSatOutputs.Text = ResourceDataReader.ReadPackedString(149620);
            // 
            // satOutputsSpin
            // 
            this.satOutputsSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(175875)]);
            this.satOutputsSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175879), EmbeddedData2.ReadInt32(175883));
            this.satOutputsSpin.Name = ResourceDataReader.ReadPackedString(180089);
            DevExpress.XtraEditors.Controls.EditorButton[] satOutputsButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175887)];
            satOutputsButtons[EmbeddedData2.ReadInt32(175891)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.satOutputsSpin.Properties.Buttons.AddRange(satOutputsButtons);
            this.satOutputsSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.satOutputsSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175895) != 0;
            int[] satOutputsMaxBits = new int[EmbeddedData2.ReadInt32(175899)];
            satOutputsMaxBits[EmbeddedData2.ReadInt32(175903)] = EmbeddedData2.ReadInt32(175907);
            this.satOutputsSpin.Properties.MaxValue = new decimal(satOutputsMaxBits);
            this.satOutputsSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175911), EmbeddedData2.ReadInt32(175915));
            this.satOutputsSpin.StyleController = this.StateStyle;
            this.satOutputsSpin.TabIndex = EmbeddedData2.ReadInt32(175919);
            this.satOutputsSpin.ToolTip = ResourceDataReader.ReadPackedString(149620);
            this.satOutputsSpin.EditValueChanged += new System.EventHandler(this.OnDerivedOutputCountChanged);
            // 
            // labelScrFrequencies
            // 
            this.labelScrFrequencies.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(175923) != 0;
            this.labelScrFrequencies.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(175927);
            this.labelScrFrequencies.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(175931);
            this.labelScrFrequencies.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175935), EmbeddedData2.ReadInt32(175939));
            this.labelScrFrequencies.Name = ResourceDataReader.ReadPackedString(180134);
            this.labelScrFrequencies.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(175943), EmbeddedData2.ReadInt32(175947));
            this.labelScrFrequencies.StyleController = this.RedStyle;
            this.labelScrFrequencies.TabIndex = EmbeddedData2.ReadInt32(175951);
            this.labelScrFrequencies.Text = ResourceDataReader.ReadPackedString(149776);
            // 
            // scrFrequenciesSpin
            // 
            int[] scrFrequenciesValueBits = new int[EmbeddedData2.ReadInt32(175955)];
            scrFrequenciesValueBits[EmbeddedData2.ReadInt32(175959)] = EmbeddedData2.ReadInt32(175963);
            this.scrFrequenciesSpin.EditValue = new decimal(scrFrequenciesValueBits);
            this.scrFrequenciesSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(175967), EmbeddedData2.ReadInt32(175971));
            this.scrFrequenciesSpin.Name = ResourceDataReader.ReadPackedString(180177);
            DevExpress.XtraEditors.Controls.EditorButton[] scrFrequenciesButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(175975)];
            scrFrequenciesButtons[EmbeddedData2.ReadInt32(175979)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.scrFrequenciesSpin.Properties.Buttons.AddRange(scrFrequenciesButtons);
            this.scrFrequenciesSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.scrFrequenciesSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(175983) != 0;
            int[] scrFrequenciesMaxBits = new int[EmbeddedData2.ReadInt32(175987)];
            scrFrequenciesMaxBits[EmbeddedData2.ReadInt32(175991)] = EmbeddedData2.ReadInt32(175995);
            this.scrFrequenciesSpin.Properties.MaxValue = new decimal(scrFrequenciesMaxBits);
            int[] scrFrequenciesMinBits = new int[EmbeddedData2.ReadInt32(175999)];
            scrFrequenciesMinBits[EmbeddedData2.ReadInt32(176003)] = EmbeddedData2.ReadInt32(176007);
            this.scrFrequenciesSpin.Properties.MinValue = new decimal(scrFrequenciesMinBits);
            this.scrFrequenciesSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176011), EmbeddedData2.ReadInt32(176015));
            this.scrFrequenciesSpin.StyleController = this.StateStyle;
            this.scrFrequenciesSpin.TabIndex = EmbeddedData2.ReadInt32(176019);
            this.scrFrequenciesSpin.ToolTip = ResourceDataReader.ReadPackedString(180218);
            this.scrFrequenciesSpin.EditValueChanged += new System.EventHandler(this.OnScrFrequencyCountChanged);
            // 
            // outputTypeCombo
            // 
            this.outputTypeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176023), EmbeddedData2.ReadInt32(176027));
            this.outputTypeCombo.Name = ResourceDataReader.ReadPackedString(149285);
            DevExpress.XtraEditors.Controls.EditorButton[] outputTypeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176031)];
            outputTypeButtons[EmbeddedData2.ReadInt32(176035)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176039));
            this.outputTypeCombo.Properties.Buttons.AddRange(outputTypeButtons);
            object[] outputTypeItems = new object[EmbeddedData2.ReadInt32(176043)];
            outputTypeItems[EmbeddedData2.ReadInt32(176047)] = ResourceDataReader.ReadPackedString(50161);
            outputTypeItems[EmbeddedData2.ReadInt32(176051)] = ResourceDataReader.ReadPackedString(50170);
            outputTypeItems[EmbeddedData2.ReadInt32(176055)] = ResourceDataReader.ReadPackedString(98207);
            this.outputTypeCombo.Properties.Items.AddRange(outputTypeItems);
            this.outputTypeCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176059);
            this.outputTypeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176063), EmbeddedData2.ReadInt32(176067));
            this.outputTypeCombo.StyleController = this.StateStyle;
            this.outputTypeCombo.TabIndex = EmbeddedData2.ReadInt32(176071);
            this.outputTypeCombo.ToolTip = ResourceDataReader.ReadPackedString(149256);
            this.outputTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnOutputTypeChanged);
            // 
            // terminalCombo
            // 
            this.terminalCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176075), EmbeddedData2.ReadInt32(176079));
            this.terminalCombo.Name = ResourceDataReader.ReadPackedString(148982);
            DevExpress.XtraEditors.Controls.EditorButton[] terminalButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176083)];
            terminalButtons[EmbeddedData2.ReadInt32(176087)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176091));
            this.terminalCombo.Properties.Buttons.AddRange(terminalButtons);
            object[] terminalItems = new object[EmbeddedData2.ReadInt32(176095)];
            terminalItems[EmbeddedData2.ReadInt32(176099)] = ResourceDataReader.ReadPackedString(103126);
            terminalItems[EmbeddedData2.ReadInt32(176103)] = ResourceDataReader.ReadPackedString(103187);
            this.terminalCombo.Properties.Items.AddRange(terminalItems);
            this.terminalCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176107);
            this.terminalCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176111), EmbeddedData2.ReadInt32(176115));
            this.terminalCombo.StyleController = this.StateStyle;
            this.terminalCombo.TabIndex = EmbeddedData2.ReadInt32(176119);
            this.terminalCombo.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.terminalCombo.SelectedIndexChanged += new System.EventHandler(this.OnTerminaleChanged);
            // 
            // labelTerminal
            // 
            this.labelTerminal.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176123) != 0;
            this.labelTerminal.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176127);
            this.labelTerminal.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176131);
            this.labelTerminal.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176135), EmbeddedData2.ReadInt32(176139));
            this.labelTerminal.Name = ResourceDataReader.ReadPackedString(166568);
            this.labelTerminal.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176143), EmbeddedData2.ReadInt32(176147));
            this.labelTerminal.StyleController = this.RedStyle;
            this.labelTerminal.TabIndex = EmbeddedData2.ReadInt32(176151);
            this.labelTerminal.Text = ResourceDataReader.ReadPackedString(41900);
            // 
            // tvInputCombo
            // 
            this.tvInputCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176155), EmbeddedData2.ReadInt32(176159));
            this.tvInputCombo.Name = ResourceDataReader.ReadPackedString(180265);
            DevExpress.XtraEditors.Controls.EditorButton[] tvInputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176163)];
            tvInputButtons[EmbeddedData2.ReadInt32(176167)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176171));
            this.tvInputCombo.Properties.Buttons.AddRange(tvInputButtons);
            object[] tvInputItems = new object[EmbeddedData2.ReadInt32(176175)];
            tvInputItems[EmbeddedData2.ReadInt32(176179)] = ResourceDataReader.ReadPackedString(80858);
            tvInputItems[EmbeddedData2.ReadInt32(176183)] = ResourceDataReader.ReadPackedString(80873);
            this.tvInputCombo.Properties.Items.AddRange(tvInputItems);
            this.tvInputCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176187);
            this.tvInputCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176191), EmbeddedData2.ReadInt32(176195));
            this.tvInputCombo.StyleController = this.StateStyle;
            this.tvInputCombo.TabIndex = EmbeddedData2.ReadInt32(176199);
            this.tvInputCombo.ToolTip = ResourceDataReader.ReadPackedString(166583);
            this.tvInputCombo.SelectedIndexChanged += new System.EventHandler(this.OnTvInputPresenceChanged);
            // 
            // configTypeCombo
            // 
            this.configTypeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176203), EmbeddedData2.ReadInt32(176207));
            this.configTypeCombo.Name = ResourceDataReader.ReadPackedString(180292);
            DevExpress.XtraEditors.Controls.EditorButton[] configTypeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176211)];
            configTypeButtons[EmbeddedData2.ReadInt32(176215)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176219));
            this.configTypeCombo.Properties.Buttons.AddRange(configTypeButtons);
            object[] configTypeItems = new object[EmbeddedData2.ReadInt32(176223)];
            configTypeItems[EmbeddedData2.ReadInt32(176227)] = ResourceDataReader.ReadPackedString(8481);
            configTypeItems[EmbeddedData2.ReadInt32(176231)] = ResourceDataReader.ReadPackedString(149102);
            configTypeItems[EmbeddedData2.ReadInt32(176235)] = ResourceDataReader.ReadPackedString(149121);
            this.configTypeCombo.Properties.Items.AddRange(configTypeItems);
            this.configTypeCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176239);
            this.configTypeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176243), EmbeddedData2.ReadInt32(176247));
            this.configTypeCombo.StyleController = this.StateStyle;
            this.configTypeCombo.TabIndex = EmbeddedData2.ReadInt32(176251);
            this.configTypeCombo.ToolTip = ResourceDataReader.ReadPackedString(121324);
            this.configTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnConfigurationTypeChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176255) != 0;
            this.labelTitle.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176259);
            this.labelTitle.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176263);
            this.labelTitle.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176267), EmbeddedData2.ReadInt32(176271));
            this.labelTitle.Name = ResourceDataReader.ReadPackedString(180327);
            this.labelTitle.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176275), EmbeddedData2.ReadInt32(176279));
            this.labelTitle.StyleController = this.RedStyle;
            this.labelTitle.TabIndex = EmbeddedData2.ReadInt32(176283);
            this.labelTitle.Text = ResourceDataReader.ReadPackedString(149256);
            // 
            // labelSatInput
            // 
            this.labelSatInput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176287) != 0;
            this.labelSatInput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176291);
            this.labelSatInput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176295);
            this.labelSatInput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176299), EmbeddedData2.ReadInt32(176303));
            this.labelSatInput.Name = ResourceDataReader.ReadPackedString(180354);
            this.labelSatInput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176307), EmbeddedData2.ReadInt32(176311));
            this.labelSatInput.StyleController = this.RedStyle;
            this.labelSatInput.TabIndex = EmbeddedData2.ReadInt32(176315);
            this.labelSatInput.Text = ResourceDataReader.ReadPackedString(121324);
            // 
            // labelSatOutput
            // 
            this.labelSatOutput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176319) != 0;
            this.labelSatOutput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176323);
            this.labelSatOutput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176327);
            this.labelSatOutput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176331), EmbeddedData2.ReadInt32(176335));
            this.labelSatOutput.Name = ResourceDataReader.ReadPackedString(180389);
            this.labelSatOutput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176339), EmbeddedData2.ReadInt32(176343));
            this.labelSatOutput.StyleController = this.RedStyle;
            this.labelSatOutput.TabIndex = EmbeddedData2.ReadInt32(176347);
            this.labelSatOutput.Text = ResourceDataReader.ReadPackedString(151231);
            // 
            // labelOperatingMode
            // 
            this.labelOperatingMode.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176351) != 0;
            this.labelOperatingMode.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176355);
            this.labelOperatingMode.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176359);
            this.labelOperatingMode.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176363), EmbeddedData2.ReadInt32(176367));
            this.labelOperatingMode.Name = ResourceDataReader.ReadPackedString(12153);
            this.labelOperatingMode.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176371), EmbeddedData2.ReadInt32(176375));
            this.labelOperatingMode.StyleController = this.RedStyle;
            this.labelOperatingMode.TabIndex = EmbeddedData2.ReadInt32(176379);
            this.labelOperatingMode.Text = ResourceDataReader.ReadPackedString(149817);
            // 
            // operatingModeCombo
            // 
            this.operatingModeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176383), EmbeddedData2.ReadInt32(176387));
            this.operatingModeCombo.Name = ResourceDataReader.ReadPackedString(180416);
            DevExpress.XtraEditors.Controls.EditorButton[] operatingModeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176391)];
            operatingModeButtons[EmbeddedData2.ReadInt32(176395)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176399));
            this.operatingModeCombo.Properties.Buttons.AddRange(operatingModeButtons);
            object[] operatingModeItems = new object[EmbeddedData2.ReadInt32(176403)];
            operatingModeItems[EmbeddedData2.ReadInt32(176407)] = ResourceDataReader.ReadPackedString(149967);
            operatingModeItems[EmbeddedData2.ReadInt32(176411)] = ResourceDataReader.ReadPackedString(149980);
            this.operatingModeCombo.Properties.Items.AddRange(operatingModeItems);
            this.operatingModeCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176415);
            this.operatingModeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176419), EmbeddedData2.ReadInt32(176423));
            this.operatingModeCombo.StyleController = this.StateStyle;
            this.operatingModeCombo.TabIndex = EmbeddedData2.ReadInt32(176427);
            this.operatingModeCombo.ToolTip = ResourceDataReader.ReadPackedString(149817);
            this.operatingModeCombo.SelectedIndexChanged += new System.EventHandler(this.OnOperatingTypeChanged);
            // 
            // gainPopupEdit
            // 
            this.gainPopupEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176431), EmbeddedData2.ReadInt32(176435));
            this.gainPopupEdit.Name = ResourceDataReader.ReadPackedString(180449);
            DevExpress.XtraEditors.Controls.EditorButton[] gainPopupButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176439)];
            gainPopupButtons[EmbeddedData2.ReadInt32(176443)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176447));
            this.gainPopupEdit.Properties.Buttons.AddRange(gainPopupButtons);
            this.gainPopupEdit.Properties.PopupControl = this.gainPopupControl;
            this.gainPopupEdit.Properties.PopupFormMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(176451), EmbeddedData2.ReadInt32(176455));
            this.gainPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(176459), EmbeddedData2.ReadInt32(176463));
            this.gainPopupEdit.Properties.PopupSizeable = EmbeddedData2.ReadInt32(176467) != 0;
            this.gainPopupEdit.Properties.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(176471);
            this.gainPopupEdit.Properties.ShowPopupCloseButton = EmbeddedData2.ReadInt32(176475) != 0;
            this.gainPopupEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176479), EmbeddedData2.ReadInt32(176483));
            this.gainPopupEdit.StyleController = this.StateStyle;
            this.gainPopupEdit.TabIndex = EmbeddedData2.ReadInt32(176487);
            this.gainPopupEdit.ToolTip = ResourceDataReader.ReadPackedString(180484);
            this.gainPopupEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.OnGainQueryResult);
            this.gainPopupEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            this.gainPopupEdit.EditValueChanged += new System.EventHandler(this.OnDerivationGainTextChanged);
            // 
            // gainPopupControl
            // 
            this.gainPopupControl.Controls.Add(this.okButton);
            this.gainPopupControl.Controls.Add(this.cancelButton);
            this.gainPopupControl.Controls.Add(this.gainGrid);
            this.gainPopupControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176491), EmbeddedData2.ReadInt32(176495));
            this.gainPopupControl.Name = ResourceDataReader.ReadPackedString(180545);
            this.gainPopupControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176499), EmbeddedData2.ReadInt32(176503));
            this.gainPopupControl.TabIndex = EmbeddedData2.ReadInt32(176507);
            // 
            // okButton
            // 
            this.okButton.ImageOptions.Image = ToolbarImages.Minus;
            this.okButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(176511);
            this.okButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176515), EmbeddedData2.ReadInt32(176519));
            this.okButton.Name = ResourceDataReader.ReadPackedString(180590);
            this.okButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176523), EmbeddedData2.ReadInt32(176527));
            this.okButton.StyleController = this.RedStyle;
            this.okButton.TabIndex = EmbeddedData2.ReadInt32(176531);
            this.okButton.ToolTip = ResourceDataReader.ReadPackedString(169630);
            this.okButton.Click += new System.EventHandler(this.OnRemoveEntryClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.ImageOptions.Image = ToolbarImages.Plus;
            this.cancelButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(176535);
            this.cancelButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176539), EmbeddedData2.ReadInt32(176543));
            this.cancelButton.Name = ResourceDataReader.ReadPackedString(180619);
            this.cancelButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176547), EmbeddedData2.ReadInt32(176551));
            this.cancelButton.StyleController = this.StateStyle;
            this.cancelButton.TabIndex = EmbeddedData2.ReadInt32(176555);
            this.cancelButton.ToolTip = ResourceDataReader.ReadPackedString(169686);
            this.cancelButton.Click += new System.EventHandler(this.OnAddEntryClicked);
            // 
            // satMaxOutputSpin
            // 
            this.satMaxOutputSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(176559)]);
            this.satMaxOutputSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176563), EmbeddedData2.ReadInt32(176567));
            this.satMaxOutputSpin.Name = ResourceDataReader.ReadPackedString(180648);
            DevExpress.XtraEditors.Controls.EditorButton[] satMaxOutputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176571)];
            satMaxOutputButtons[EmbeddedData2.ReadInt32(176575)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.satMaxOutputSpin.Properties.Buttons.AddRange(satMaxOutputButtons);
            this.satMaxOutputSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.satMaxOutputSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(176579) != 0;
            this.satMaxOutputSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176583), EmbeddedData2.ReadInt32(176587));
            this.satMaxOutputSpin.StyleController = this.StateStyle;
            this.satMaxOutputSpin.TabIndex = EmbeddedData2.ReadInt32(176591);
            this.satMaxOutputSpin.ToolTip = ResourceDataReader.ReadPackedString(180691);
            this.satMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnSatMaxOutputLevelChanged);
            // 
            // labelSatMaxOutputLevel
            // 
            this.labelSatMaxOutputLevel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176595) != 0;
            this.labelSatMaxOutputLevel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176599);
            this.labelSatMaxOutputLevel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176603);
            this.labelSatMaxOutputLevel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176607), EmbeddedData2.ReadInt32(176611));
            this.labelSatMaxOutputLevel.Name = ResourceDataReader.ReadPackedString(15673);
            this.labelSatMaxOutputLevel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176615), EmbeddedData2.ReadInt32(176619));
            this.labelSatMaxOutputLevel.StyleController = this.RedStyle;
            this.labelSatMaxOutputLevel.TabIndex = EmbeddedData2.ReadInt32(176623);
            this.labelSatMaxOutputLevel.Text = ResourceDataReader.ReadPackedString(165271);
            // 
            // satMinInputSpin
            // 
            this.satMinInputSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(176627)]);
            this.satMinInputSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176631), EmbeddedData2.ReadInt32(176635));
            this.satMinInputSpin.Name = ResourceDataReader.ReadPackedString(180784);
            DevExpress.XtraEditors.Controls.EditorButton[] satMinInputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176639)];
            satMinInputButtons[EmbeddedData2.ReadInt32(176643)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.satMinInputSpin.Properties.Buttons.AddRange(satMinInputButtons);
            this.satMinInputSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.satMinInputSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(176647) != 0;
            this.satMinInputSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176651), EmbeddedData2.ReadInt32(176655));
            this.satMinInputSpin.StyleController = this.StateStyle;
            this.satMinInputSpin.TabIndex = EmbeddedData2.ReadInt32(176659);
            this.satMinInputSpin.ToolTip = ResourceDataReader.ReadPackedString(180831);
            this.satMinInputSpin.EditValueChanged += new System.EventHandler(this.OnSatMinInputLevelChanged);
            // 
            // labelSatMinInput
            // 
            this.labelSatMinInput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176663) != 0;
            this.labelSatMinInput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176667);
            this.labelSatMinInput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176671);
            this.labelSatMinInput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176675), EmbeddedData2.ReadInt32(176679));
            this.labelSatMinInput.Name = ResourceDataReader.ReadPackedString(180926);
            this.labelSatMinInput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176683), EmbeddedData2.ReadInt32(176687));
            this.labelSatMinInput.StyleController = this.RedStyle;
            this.labelSatMinInput.TabIndex = EmbeddedData2.ReadInt32(176691);
            this.labelSatMinInput.Text = ResourceDataReader.ReadPackedString(180981);
            // 
            // labelGacType
            // 
            this.labelGacType.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176695) != 0;
            this.labelGacType.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176699);
            this.labelGacType.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176703);
            this.labelGacType.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176707), EmbeddedData2.ReadInt32(176711));
            this.labelGacType.Name = ResourceDataReader.ReadPackedString(181040);
            this.labelGacType.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176715), EmbeddedData2.ReadInt32(176719));
            this.labelGacType.StyleController = this.RedStyle;
            this.labelGacType.TabIndex = EmbeddedData2.ReadInt32(176723);
            this.labelGacType.Text = ResourceDataReader.ReadPackedString(181075);
            // 
            // gacTypeCombo
            // 
            this.gacTypeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176727), EmbeddedData2.ReadInt32(176731));
            this.gacTypeCombo.Name = ResourceDataReader.ReadPackedString(181134);
            DevExpress.XtraEditors.Controls.EditorButton[] gacTypeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176735)];
            gacTypeButtons[EmbeddedData2.ReadInt32(176739)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(176743));
            this.gacTypeCombo.Properties.Buttons.AddRange(gacTypeButtons);
            object[] gacTypeItems = new object[EmbeddedData2.ReadInt32(176747)];
            gacTypeItems[EmbeddedData2.ReadInt32(176751)] = ResourceDataReader.ReadPackedString(80858);
            gacTypeItems[EmbeddedData2.ReadInt32(176755)] = ResourceDataReader.ReadPackedString(80873);
            this.gacTypeCombo.Properties.Items.AddRange(gacTypeItems);
            this.gacTypeCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(176759);
            this.gacTypeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176763), EmbeddedData2.ReadInt32(176767));
            this.gacTypeCombo.StyleController = this.StateStyle;
            this.gacTypeCombo.TabIndex = EmbeddedData2.ReadInt32(176771);
            this.gacTypeCombo.ToolTip = ResourceDataReader.ReadPackedString(181195);
            this.gacTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnGacTypeChanged);
            // 
            // satMaxInputSpin
            // 
            this.satMaxInputSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(176775)]);
            this.satMaxInputSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176779), EmbeddedData2.ReadInt32(176783));
            this.satMaxInputSpin.Name = ResourceDataReader.ReadPackedString(181262);
            DevExpress.XtraEditors.Controls.EditorButton[] satMaxInputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176787)];
            satMaxInputButtons[EmbeddedData2.ReadInt32(176791)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.satMaxInputSpin.Properties.Buttons.AddRange(satMaxInputButtons);
            this.satMaxInputSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.satMaxInputSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(176795) != 0;
            this.satMaxInputSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176799), EmbeddedData2.ReadInt32(176803));
            this.satMaxInputSpin.StyleController = this.StateStyle;
            this.satMaxInputSpin.TabIndex = EmbeddedData2.ReadInt32(176807);
            this.satMaxInputSpin.ToolTip = ResourceDataReader.ReadPackedString(181309);
            this.satMaxInputSpin.EditValueChanged += new System.EventHandler(this.OnSatMaxInputLevelChanged);
            // 
            // labelSatMaxInput
            // 
            this.labelSatMaxInput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176811) != 0;
            this.labelSatMaxInput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176815);
            this.labelSatMaxInput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176819);
            this.labelSatMaxInput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176823), EmbeddedData2.ReadInt32(176827));
            this.labelSatMaxInput.Name = ResourceDataReader.ReadPackedString(181408);
            this.labelSatMaxInput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176831), EmbeddedData2.ReadInt32(176835));
            this.labelSatMaxInput.StyleController = this.RedStyle;
            this.labelSatMaxInput.TabIndex = EmbeddedData2.ReadInt32(176839);
            this.labelSatMaxInput.Text = ResourceDataReader.ReadPackedString(181465);
            // 
            // tvMaxOutputSpin
            // 
            this.tvMaxOutputSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(176843)]);
            this.tvMaxOutputSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176847), EmbeddedData2.ReadInt32(176851));
            this.tvMaxOutputSpin.Name = ResourceDataReader.ReadPackedString(170147);
            DevExpress.XtraEditors.Controls.EditorButton[] tvMaxOutputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176855)];
            tvMaxOutputButtons[EmbeddedData2.ReadInt32(176859)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.tvMaxOutputSpin.Properties.Buttons.AddRange(tvMaxOutputButtons);
            this.tvMaxOutputSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.tvMaxOutputSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(176863) != 0;
            this.tvMaxOutputSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176867), EmbeddedData2.ReadInt32(176871));
            this.tvMaxOutputSpin.StyleController = this.StateStyle;
            this.tvMaxOutputSpin.TabIndex = EmbeddedData2.ReadInt32(176875);
            this.tvMaxOutputSpin.ToolTip = ResourceDataReader.ReadPackedString(160081);
            this.tvMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnTvMaxOutputLevelChanged);
            // 
            // labelTvMaxOutput
            // 
            this.labelTvMaxOutput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176879) != 0;
            this.labelTvMaxOutput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176883);
            this.labelTvMaxOutput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176887);
            this.labelTvMaxOutput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176891), EmbeddedData2.ReadInt32(176895));
            this.labelTvMaxOutput.Name = ResourceDataReader.ReadPackedString(15617);
            this.labelTvMaxOutput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176899), EmbeddedData2.ReadInt32(176903));
            this.labelTvMaxOutput.StyleController = this.RedStyle;
            this.labelTvMaxOutput.TabIndex = EmbeddedData2.ReadInt32(176907);
            this.labelTvMaxOutput.Text = ResourceDataReader.ReadPackedString(165271);
            // 
            // tvMaxInputSpin
            // 
            this.tvMaxInputSpin.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(176911)]);
            this.tvMaxInputSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176915), EmbeddedData2.ReadInt32(176919));
            this.tvMaxInputSpin.Name = ResourceDataReader.ReadPackedString(170188);
            DevExpress.XtraEditors.Controls.EditorButton[] tvMaxInputButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(176923)];
            tvMaxInputButtons[EmbeddedData2.ReadInt32(176927)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.tvMaxInputSpin.Properties.Buttons.AddRange(tvMaxInputButtons);
            this.tvMaxInputSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.tvMaxInputSpin.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(176931) != 0;
            this.tvMaxInputSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176935), EmbeddedData2.ReadInt32(176939));
            this.tvMaxInputSpin.StyleController = this.StateStyle;
            this.tvMaxInputSpin.TabIndex = EmbeddedData2.ReadInt32(176943);
            this.tvMaxInputSpin.ToolTip = ResourceDataReader.ReadPackedString(159925);
            this.tvMaxInputSpin.EditValueChanged += new System.EventHandler(this.OnTvMaxInputLevelChanged);
            // 
            // labelTvMaxInput
            // 
            this.labelTvMaxInput.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(176947) != 0;
            this.labelTvMaxInput.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(176951);
            this.labelTvMaxInput.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(176955);
            this.labelTvMaxInput.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176959), EmbeddedData2.ReadInt32(176963));
            this.labelTvMaxInput.Name = ResourceDataReader.ReadPackedString(23194);
            this.labelTvMaxInput.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176967), EmbeddedData2.ReadInt32(176971));
            this.labelTvMaxInput.StyleController = this.RedStyle;
            this.labelTvMaxInput.TabIndex = EmbeddedData2.ReadInt32(176975);
            this.labelTvMaxInput.Text = ResourceDataReader.ReadPackedString(181465);
            // 
            // satLayout
            // 
            this.satLayout.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(176979);
            this.satLayout.Controls.Add(this.gacLevelPanel);
            this.satLayout.Controls.Add(this.gainPopupEdit);
            this.satLayout.Controls.Add(this.labelGacLevel);
            this.satLayout.Controls.Add(this.satMaxOutputSpin);
            this.satLayout.Controls.Add(this.gacTypeCombo);
            this.satLayout.Controls.Add(this.labelSatMaxOutputLevel);
            this.satLayout.Controls.Add(this.satMaxInputSpin);
            this.satLayout.Controls.Add(this.labelSatMaxInput);
            this.satLayout.Controls.Add(this.labelGacType);
            this.satLayout.Controls.Add(this.gainPopupControl);
            this.satLayout.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(176983), EmbeddedData2.ReadInt32(176987));
            this.satLayout.Name = ResourceDataReader.ReadPackedString(173367);
            this.satLayout.PanelLineStyleController = null;
            this.satLayout.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(176991), EmbeddedData2.ReadInt32(176995));
            this.satLayout.TabIndex = EmbeddedData2.ReadInt32(176999);
            this.satLayout.Title = ResourceDataReader.ReadPackedString(173388);
            this.satLayout.TitleStyleController = null;
            this.satLayout.UseDefaultStyle = EmbeddedData2.ReadInt32(177003) != 0;
            // 
            // gacLevelPanel
            // 
            this.gacLevelPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177007);
            this.gacLevelPanel.Controls.Add(this.satMinInputSpin);
            this.gacLevelPanel.Controls.Add(this.labelSatMinInput);
            this.gacLevelPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177011), EmbeddedData2.ReadInt32(177015));
            this.gacLevelPanel.Name = ResourceDataReader.ReadPackedString(181524);
            this.gacLevelPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177019), EmbeddedData2.ReadInt32(177023));
            this.gacLevelPanel.TabIndex = EmbeddedData2.ReadInt32(177027);
            // 
            // tvLayout
            // 
            this.tvLayout.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177031);
            this.tvLayout.Controls.Add(this.tvPanel);
            this.tvLayout.Controls.Add(this.labelTvMaxOutput);
            this.tvLayout.Controls.Add(this.tvMaxOutputSpin);
            this.tvLayout.Controls.Add(this.tvMaxInputSpin);
            this.tvLayout.Controls.Add(this.labelConsumption);
            this.tvLayout.Controls.Add(this.labelTvMaxInput);
            this.tvLayout.Controls.Add(this.tvDerivationSpin);
            this.tvLayout.Controls.Add(this.tvInputCombo);
            this.tvLayout.Controls.Add(this.labelSatOutput);
            this.tvLayout.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177035), EmbeddedData2.ReadInt32(177039));
            this.tvLayout.Name = ResourceDataReader.ReadPackedString(181573);
            this.tvLayout.PanelLineStyleController = null;
            this.tvLayout.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177043), EmbeddedData2.ReadInt32(177047));
            this.tvLayout.TabIndex = EmbeddedData2.ReadInt32(177051);
            this.tvLayout.Title = ResourceDataReader.ReadPackedString(173255);
            this.tvLayout.TitleStyleController = null;
            this.tvLayout.UseDefaultStyle = EmbeddedData2.ReadInt32(177055) != 0;
            // 
            // tvPanel
            // 
            this.tvPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177059);
            this.tvPanel.Controls.Add(this.tvPassThroughSpin);
            this.tvPanel.Controls.Add(this.labelTvDerivation);
            this.tvPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177063), EmbeddedData2.ReadInt32(177067));
            this.tvPanel.Name = ResourceDataReader.ReadPackedString(181594);
            this.tvPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177071), EmbeddedData2.ReadInt32(177075));
            this.tvPanel.TabIndex = EmbeddedData2.ReadInt32(177079);
            // 
            // gacLayout
            // 
            this.gacLayout.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177083);
            this.gacLayout.Controls.Add(this.powerSupplyEdit);
            this.gacLayout.Controls.Add(this.labelPowerSupply);
            this.gacLayout.Controls.Add(this.tvGroupPanel);
            this.gacLayout.Controls.Add(this.satOutputPanel);
            this.gacLayout.Controls.Add(this.labelOperatingMode);
            this.gacLayout.Controls.Add(this.consumptionSpin);
            this.gacLayout.Controls.Add(this.labelSatInputs);
            this.gacLayout.Controls.Add(this.outputTypeCombo);
            this.gacLayout.Controls.Add(this.satOutputsSpin);
            this.gacLayout.Controls.Add(this.labelSatOutputs);
            this.gacLayout.Controls.Add(this.operatingModeCombo);
            this.gacLayout.Controls.Add(this.labelSatInputGain);
            this.gacLayout.Controls.Add(this.labelSatInput);
            this.gacLayout.Controls.Add(this.satInputsCombo);
            this.gacLayout.Controls.Add(this.labelTitle);
            this.gacLayout.Controls.Add(this.configTypeCombo);
            this.gacLayout.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177087), EmbeddedData2.ReadInt32(177091));
            this.gacLayout.Name = ResourceDataReader.ReadPackedString(170741);
            this.gacLayout.PanelLineStyleController = null;
            this.gacLayout.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177095), EmbeddedData2.ReadInt32(177099));
            this.gacLayout.TabIndex = EmbeddedData2.ReadInt32(177103);
            this.gacLayout.Title = ResourceDataReader.ReadPackedString(164937);
            this.gacLayout.TitleStyleController = null;
            this.gacLayout.UseDefaultStyle = EmbeddedData2.ReadInt32(177107) != 0;
            // 
            // powerSupplyEdit
            // 
            this.powerSupplyEdit.EditValue = "";
            this.powerSupplyEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177111), EmbeddedData2.ReadInt32(177115));
            this.powerSupplyEdit.Name = ResourceDataReader.ReadPackedString(164962);
            this.powerSupplyEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177119), EmbeddedData2.ReadInt32(177123));
            this.powerSupplyEdit.StyleController = this.StateStyle;
            this.powerSupplyEdit.TabIndex = EmbeddedData2.ReadInt32(177127);
            this.powerSupplyEdit.ToolTip = ResourceDataReader.ReadPackedString(148864);
            this.powerSupplyEdit.EditValueChanged += new System.EventHandler(this.OnPowerSupplyChanged);
            // 
            // labelPowerSupply
            // 
            this.labelPowerSupply.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(177131);
            this.labelPowerSupply.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(177135) != 0;
            this.labelPowerSupply.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(177139);
            this.labelPowerSupply.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(177143);
            this.labelPowerSupply.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177147), EmbeddedData2.ReadInt32(177151));
            this.labelPowerSupply.Name = ResourceDataReader.ReadPackedString(23073);
            this.labelPowerSupply.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177155), EmbeddedData2.ReadInt32(177159));
            this.labelPowerSupply.StyleController = this.RedStyle;
            this.labelPowerSupply.TabIndex = EmbeddedData2.ReadInt32(177163);
            this.labelPowerSupply.Text = ResourceDataReader.ReadPackedString(148864);
            // 
            // tvGroupPanel
            // 
            this.tvGroupPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177167);
            this.tvGroupPanel.Controls.Add(this.terminalCombo);
            this.tvGroupPanel.Controls.Add(this.labelTerminal);
            this.tvGroupPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177171), EmbeddedData2.ReadInt32(177175));
            this.tvGroupPanel.Name = ResourceDataReader.ReadPackedString(181647);
            this.tvGroupPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177179), EmbeddedData2.ReadInt32(177183));
            this.tvGroupPanel.TabIndex = EmbeddedData2.ReadInt32(177187);
            // 
            // satOutputPanel
            // 
            this.satOutputPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177191);
            this.satOutputPanel.Controls.Add(this.labelScrFrequencies);
            this.satOutputPanel.Controls.Add(this.scrFrequenciesSpin);
            this.satOutputPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177195), EmbeddedData2.ReadInt32(177199));
            this.satOutputPanel.Name = ResourceDataReader.ReadPackedString(181662);
            this.satOutputPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177203), EmbeddedData2.ReadInt32(177207));
            this.satOutputPanel.TabIndex = EmbeddedData2.ReadInt32(177211);
            // 
            // terminalPanel
            // 
            this.terminalPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(177215);
            this.terminalPanel.Controls.Add(this.satPassThroughSpin);
            this.terminalPanel.Controls.Add(this.labelSatMaxOutput);
            this.terminalPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(177219), EmbeddedData2.ReadInt32(177223));
            this.terminalPanel.Name = ResourceDataReader.ReadPackedString(181705);
            this.terminalPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177227), EmbeddedData2.ReadInt32(177231));
            this.terminalPanel.TabIndex = EmbeddedData2.ReadInt32(177235);
            // 
            // AmplifierConfigForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(177239) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(177243);
            this.Controls.Add(this.terminalPanel);
            this.Controls.Add(this.gacLayout);
            this.Controls.Add(this.tvLayout);
            this.Controls.Add(this.satLayout);
            this.Controls.Add(this.viewModel);
            this.Controls.Add(this.titleSource);
            this.Name = ResourceDataReader.ReadPackedString(88189);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(177247), EmbeddedData2.ReadInt32(177251));
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvPassThroughSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDerivationSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satInputsCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satPassThroughSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satOutputsSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrFrequenciesSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvInputCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatingModeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainPopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainPopupControl)).EndInit();
            this.gainPopupControl.ResumeLayout(EmbeddedData2.ReadInt32(177255) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.satMaxOutputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satMinInputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gacTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satMaxInputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMaxOutputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvMaxInputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satLayout)).EndInit();
            this.satLayout.ResumeLayout(EmbeddedData2.ReadInt32(177259) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gacLevelPanel)).EndInit();
            this.gacLevelPanel.ResumeLayout(EmbeddedData2.ReadInt32(177263) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.tvLayout)).EndInit();
            this.tvLayout.ResumeLayout(EmbeddedData2.ReadInt32(177267) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.tvPanel)).EndInit();
            this.tvPanel.ResumeLayout(EmbeddedData2.ReadInt32(177271) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gacLayout)).EndInit();
            this.gacLayout.ResumeLayout(EmbeddedData2.ReadInt32(177275) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroupPanel)).EndInit();
            this.tvGroupPanel.ResumeLayout(EmbeddedData2.ReadInt32(177279) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.satOutputPanel)).EndInit();
            this.satOutputPanel.ResumeLayout(EmbeddedData2.ReadInt32(177283) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.terminalPanel)).EndInit();
            this.terminalPanel.ResumeLayout(EmbeddedData2.ReadInt32(177287) != 0);
            this.ResumeLayout(EmbeddedData2.ReadInt32(177291) != 0);
        }
    }
}
