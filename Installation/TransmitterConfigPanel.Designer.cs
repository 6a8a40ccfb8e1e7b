using DevExpress.XtraEditors;

namespace Installation
{
    public partial class TransmitterConfigPanel
    {
        #region Metodi privati



        private OpticalPowerSupply originalSupply;
        private OpticalPowerSupply editedSupply = new OpticalPowerSupply();


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataPanel = new TitledPanel(this.components);
            this.attenuatorsLabel = new DevExpress.XtraEditors.LabelControl();
            this.attenuatorsGrid = new DevExpress.XtraGrid.GridControl();
            this.attenuatorsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttenuatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attenuationSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.removeAttenuatorButton = new DevExpress.XtraEditors.SimpleButton();
            this.addAttenuatorButton = new DevExpress.XtraEditors.SimpleButton();
            this.connectorLabel = new DevExpress.XtraEditors.LabelControl();
            this.connectorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.referenceAttenuationEdit = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.minInputPowerEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxPowerLabel = new DevExpress.XtraEditors.LabelControl();
            this.referenceInputLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.outputPowerEdit = new DevExpress.XtraEditors.SpinEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputsCountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.outputsCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.nodesCountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nodesCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.consumptionEdit = new DevExpress.XtraEditors.SpinEdit();
            this.consumptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.commonPanel = new DimensionsPanel();
            this.headerControl = new TitledPanel2();
            this.attenuatorsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.powerSupplyEdit = new DevExpress.XtraEditors.TextEdit();
            this.powerSupplyLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attenuatorsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuatorsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceAttenuationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputPowerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPowerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodesCountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // dataPanel
            // 
            this.dataPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataPanel.Controls.Add(this.powerSupplyEdit);
            this.dataPanel.Controls.Add(this.powerSupplyLabel);
            this.dataPanel.Controls.Add(this.attenuatorsLabel);
            this.dataPanel.Controls.Add(this.attenuatorsGrid);
            this.dataPanel.Controls.Add(this.removeAttenuatorButton);
            this.dataPanel.Controls.Add(this.addAttenuatorButton);
            this.dataPanel.Controls.Add(this.connectorLabel);
            this.dataPanel.Controls.Add(this.connectorCombo);
            this.dataPanel.Controls.Add(this.referenceAttenuationEdit);
            this.dataPanel.Controls.Add(this.infoLabel);
            this.dataPanel.Controls.Add(this.minInputPowerEdit);
            this.dataPanel.Controls.Add(this.maxPowerLabel);
            this.dataPanel.Controls.Add(this.referenceInputLabel);
            this.dataPanel.Controls.Add(this.typeCombo);
            this.dataPanel.Controls.Add(this.outputPowerEdit);
            this.dataPanel.Controls.Add(this.typeLabel);
            this.dataPanel.Controls.Add(this.outputsCountEdit);
            this.dataPanel.Controls.Add(this.outputsCountLabel);
            this.dataPanel.Controls.Add(this.nodesCountEdit);
            this.dataPanel.Controls.Add(this.nodesCountLabel);
            this.dataPanel.Controls.Add(this.consumptionEdit);
            this.dataPanel.Controls.Add(this.consumptionLabel);
            this.dataPanel.Location = new System.Drawing.Point(0, 0);
            this.dataPanel.Name = "_pnlDati";
            this.dataPanel.PanelLineStyleController = null;
            this.dataPanel.Size = new System.Drawing.Size(222, 688);
            this.dataPanel.TabIndex = 9;
            this.dataPanel.Title = "Generici";
            this.dataPanel.TitleStyleController = null;
            this.dataPanel.UseDefaultStyle = true;
            // 
            // attenuatorsLabel
            // 
            this.attenuatorsLabel.Appearance.Options.UseTextOptions = true;
            this.attenuatorsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.attenuatorsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.attenuatorsLabel.Location = new System.Drawing.Point(28, 18);
            this.attenuatorsLabel.Name = "label7";
            this.attenuatorsLabel.Size = new System.Drawing.Size(192, 13);
            this.attenuatorsLabel.StyleController = this.RedStyle;
            this.attenuatorsLabel.TabIndex = 14;
            this.attenuatorsLabel.Text = "Attenuatori:";
            // 
            // attenuatorsGrid
            // 
            this.attenuatorsGrid.Location = new System.Drawing.Point(28, 40);
            this.attenuatorsGrid.MainView = this.attenuatorsView;
            this.attenuatorsGrid.Name = "table1";
            this.attenuatorsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.attenuationSpinEdit});
            this.attenuatorsGrid.Size = new System.Drawing.Size(192, 116);
            this.attenuatorsGrid.TabIndex = 0;
            this.attenuatorsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.attenuatorsView});
            // 
            // attenuatorsView
            // 
            this.attenuatorsView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.attenuatorsView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.attenuatorsView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.attenuatorsView.Appearance.DetailTip.Options.UseFont = true;
            this.attenuatorsView.Appearance.Empty.Options.UseFont = true;
            this.attenuatorsView.Appearance.EvenRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.attenuatorsView.Appearance.FilterPanel.Options.UseFont = true;
            this.attenuatorsView.Appearance.FixedLine.Options.UseFont = true;
            this.attenuatorsView.Appearance.FocusedCell.Options.UseFont = true;
            this.attenuatorsView.Appearance.FocusedRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.FooterPanel.Options.UseFont = true;
            this.attenuatorsView.Appearance.GroupButton.Options.UseFont = true;
            this.attenuatorsView.Appearance.GroupFooter.Options.UseFont = true;
            this.attenuatorsView.Appearance.GroupPanel.Options.UseFont = true;
            this.attenuatorsView.Appearance.GroupRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.HeaderPanel.Options.UseFont = true;
            this.attenuatorsView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.HorzLine.Options.UseFont = true;
            this.attenuatorsView.Appearance.OddRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.Preview.Options.UseFont = true;
            this.attenuatorsView.Appearance.Row.Options.UseFont = true;
            this.attenuatorsView.Appearance.RowSeparator.Options.UseFont = true;
            this.attenuatorsView.Appearance.SelectedRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.TopNewRow.Options.UseFont = true;
            this.attenuatorsView.Appearance.VertLine.Options.UseFont = true;
            this.attenuatorsView.Appearance.ViewCaption.Options.UseFont = true;
            this.attenuatorsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttenuatorName,
            this.colAttenuation});
            this.attenuatorsView.GridControl = this.attenuatorsGrid;
            this.attenuatorsView.Name = "view3";
            this.attenuatorsView.OptionsCustomization.AllowFilter = false;
            this.attenuatorsView.OptionsCustomization.AllowSort = false;
            this.attenuatorsView.OptionsMenu.EnableColumnMenu = false;
            this.attenuatorsView.OptionsNavigation.UseTabKey = false;
            this.attenuatorsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.attenuatorsView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.attenuatorsView.OptionsView.ShowGroupPanel = false;
            this.attenuatorsView.OptionsView.ShowIndicator = false;
            // 
            // colAttenuatorName
            // 
            this.colAttenuatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuatorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAttenuatorName.Caption = "Nome";
            this.colAttenuatorName.FieldName = "Nome";
            this.colAttenuatorName.Name = "colNomeAttenuatore";
            this.colAttenuatorName.ToolTip = "Nome";
            this.colAttenuatorName.Visible = true;
            this.colAttenuatorName.VisibleIndex = 0;
            this.colAttenuatorName.Width = 166;
            // 
            // colAttenuation
            // 
            this.colAttenuation.AppearanceHeader.Options.UseTextOptions = true;
            this.colAttenuation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAttenuation.Caption = "Attenuazione [dB]";
            this.colAttenuation.ColumnEdit = this.attenuationSpinEdit;
            this.colAttenuation.FieldName = "Attenuazione";
            this.colAttenuation.Name = "colAttenuazione";
            this.colAttenuation.ToolTip = "Attenuazione [dB]";
            this.colAttenuation.Visible = true;
            this.colAttenuation.VisibleIndex = 1;
            this.colAttenuation.Width = 150;
            // 
            // attenuationSpinEdit
            // 
            this.attenuationSpinEdit.AutoHeight = false;
            this.attenuationSpinEdit.Mask.EditMask = "\\d*[,]?\\d*";
            this.attenuationSpinEdit.Mask.UseMaskAsDisplayFormat = true;
            this.attenuationSpinEdit.Name = "_grdRepositoryItemSpinEdit";
            // 
            // removeAttenuatorButton
            // 
            this.removeAttenuatorButton.ImageOptions.Image = global::Installation.ToolbarImages.Minus;
            this.removeAttenuatorButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.removeAttenuatorButton.Location = new System.Drawing.Point(195, 162);
            this.removeAttenuatorButton.Name = "btnRemoveAttenuation";
            this.removeAttenuatorButton.Size = new System.Drawing.Size(25, 25);
            this.removeAttenuatorButton.StyleController = this.RedStyle;
            this.removeAttenuatorButton.TabIndex = 19;
            this.removeAttenuatorButton.ToolTip = "Rimuovi Attenuazione";
            this.removeAttenuatorButton.Click += new System.EventHandler(this.OnRemoveAttenuatorClick);
            // 
            // addAttenuatorButton
            // 
            this.addAttenuatorButton.ImageOptions.Image = global::Installation.ToolbarImages.Plus;
            this.addAttenuatorButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.Default;
            this.addAttenuatorButton.Location = new System.Drawing.Point(166, 162);
            this.addAttenuatorButton.Name = "btnAddAttenuation";
            this.addAttenuatorButton.Size = new System.Drawing.Size(25, 25);
            this.addAttenuatorButton.StyleController = this.StateStyle;
            this.addAttenuatorButton.TabIndex = 16;
            this.addAttenuatorButton.ToolTip = "Aggiungi Attenuazione";
            this.addAttenuatorButton.Click += new System.EventHandler(this.OnAddAttenuatorClick);
            // 
            // connectorLabel
            // 
            this.connectorLabel.Appearance.Options.UseTextOptions = true;
            this.connectorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.connectorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.connectorLabel.Location = new System.Drawing.Point(39, 191);
            this.connectorLabel.Name = "label3";
            this.connectorLabel.Size = new System.Drawing.Size(150, 13);
            this.connectorLabel.StyleController = this.RedStyle;
            this.connectorLabel.TabIndex = 11;
            this.connectorLabel.Text = "Tipo Attacco Connettore:";
            // 
            // connectorCombo
            // 
            this.connectorCombo.Location = new System.Drawing.Point(39, 207);
            this.connectorCombo.Name = "comboBoxEdit3";
            this.connectorCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectorCombo.Properties.DropDownRows = 2;
            this.connectorCombo.Properties.Items.AddRange(new object[] {
            "Destro",
            "Sinistro"});
            this.connectorCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.connectorCombo.Size = new System.Drawing.Size(150, 20);
            this.connectorCombo.StyleController = this.StateStyle;
            this.connectorCombo.TabIndex = 10;
            this.connectorCombo.ToolTip = "Assegnato";
            // 
            // referenceAttenuationEdit
            // 
            this.referenceAttenuationEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.referenceAttenuationEdit.Location = new System.Drawing.Point(39, 479);
            this.referenceAttenuationEdit.Name = "_pRefStepAttenuation";
            this.referenceAttenuationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.referenceAttenuationEdit.Properties.Mask.EditMask = "\\d*[,]?\\d*";
            this.referenceAttenuationEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.referenceAttenuationEdit.Size = new System.Drawing.Size(150, 20);
            this.referenceAttenuationEdit.StyleController = this.StateStyle;
            this.referenceAttenuationEdit.TabIndex = 8;
            this.referenceAttenuationEdit.ToolTip = "Attenuazione di riferimento";
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(28, 543);
            this.infoLabel.Name = "_lblPowerStepAttenuation";
            this.infoLabel.Size = new System.Drawing.Size(161, 13);
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = 3;
            this.infoLabel.Text = "Step Attenuazioni [dB]:";
            // 
            // minInputPowerEdit
            // 
            this.minInputPowerEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minInputPowerEdit.Location = new System.Drawing.Point(39, 447);
            this.minInputPowerEdit.Name = "_pMinPowerInput";
            this.minInputPowerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minInputPowerEdit.Properties.Mask.EditMask = "\\d*[,]?\\d*";
            this.minInputPowerEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.minInputPowerEdit.Size = new System.Drawing.Size(150, 20);
            this.minInputPowerEdit.StyleController = this.StateStyle;
            this.minInputPowerEdit.TabIndex = 1;
            this.minInputPowerEdit.ToolTip = "Potenza minima ingresso";
            // 
            // maxPowerLabel
            // 
            this.maxPowerLabel.Appearance.Options.UseTextOptions = true;
            this.maxPowerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.maxPowerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.maxPowerLabel.Location = new System.Drawing.Point(28, 495);
            this.maxPowerLabel.Name = "label5";
            this.maxPowerLabel.Size = new System.Drawing.Size(177, 13);
            this.maxPowerLabel.StyleController = this.RedStyle;
            this.maxPowerLabel.TabIndex = 5;
            this.maxPowerLabel.Text = "Potenza Nominale Massima [dBm]:";
            // 
            // referenceInputLabel
            // 
            this.referenceInputLabel.Appearance.Options.UseTextOptions = true;
            this.referenceInputLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.referenceInputLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.referenceInputLabel.Location = new System.Drawing.Point(39, 463);
            this.referenceInputLabel.Name = "label2";
            this.referenceInputLabel.Size = new System.Drawing.Size(150, 13);
            this.referenceInputLabel.StyleController = this.RedStyle;
            this.referenceInputLabel.TabIndex = 7;
            this.referenceInputLabel.Text = "Potenza Ingresso di Riferimento [dBm]:";
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(39, 320);
            this.typeCombo.Name = "comboBoxEdit2";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Properties.Items.AddRange(new object[] {
            "Analog",
            "Digital"});
            this.typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.typeCombo.Size = new System.Drawing.Size(150, 20);
            this.typeCombo.StyleController = this.StateStyle;
            this.typeCombo.TabIndex = 1;
            this.typeCombo.ToolTip = "Tipo Ottico";
            // 
            // outputPowerEdit
            // 
            this.outputPowerEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.outputPowerEdit.Location = new System.Drawing.Point(39, 394);
            this.outputPowerEdit.Name = "_pPwrOuts";
            this.outputPowerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.outputPowerEdit.Properties.Mask.EditMask = "\\d*[,]?\\d*";
            this.outputPowerEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.outputPowerEdit.Size = new System.Drawing.Size(150, 20);
            this.outputPowerEdit.StyleController = this.StateStyle;
            this.outputPowerEdit.TabIndex = 3;
            this.outputPowerEdit.ToolTip = "Potenza in uscita";
            this.outputPowerEdit.EditValueChanged += new System.EventHandler(this.OnOutputPowerChanged);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(39, 307);
            this.typeLabel.Name = "label4";
            this.typeLabel.Size = new System.Drawing.Size(150, 13);
            this.typeLabel.StyleController = this.RedStyle;
            this.typeLabel.TabIndex = 9;
            this.typeLabel.Text = "Tipo:";
            // 
            // outputsCountEdit
            // 
            this.outputsCountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.outputsCountEdit.Location = new System.Drawing.Point(39, 367);
            this.outputsCountEdit.Name = "_pNumberOfOutputs";
            this.outputsCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.outputsCountEdit.Properties.Mask.EditMask = "\\d*";
            this.outputsCountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.outputsCountEdit.Size = new System.Drawing.Size(150, 20);
            this.outputsCountEdit.StyleController = this.StateStyle;
            this.outputsCountEdit.TabIndex = 1;
            this.outputsCountEdit.ToolTip = "Numero di uscite";
            this.outputsCountEdit.EditValueChanged += new System.EventHandler(this.OnOutputsCountChanged);
            // 
            // outputsCountLabel
            // 
            this.outputsCountLabel.Appearance.Options.UseTextOptions = true;
            this.outputsCountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.outputsCountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.outputsCountLabel.Location = new System.Drawing.Point(39, 351);
            this.outputsCountLabel.Name = "label8";
            this.outputsCountLabel.Size = new System.Drawing.Size(152, 13);
            this.outputsCountLabel.StyleController = this.RedStyle;
            this.outputsCountLabel.TabIndex = 0;
            this.outputsCountLabel.Text = "Numero di uscite:";
            // 
            // nodesCountEdit
            // 
            this.nodesCountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nodesCountEdit.Location = new System.Drawing.Point(39, 258);
            this.nodesCountEdit.Name = "_pMaxOpticalNodesCount";
            this.nodesCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nodesCountEdit.Properties.Mask.EditMask = "\\d*";
            this.nodesCountEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.nodesCountEdit.Size = new System.Drawing.Size(150, 20);
            this.nodesCountEdit.StyleController = this.StateStyle;
            this.nodesCountEdit.TabIndex = 3;
            this.nodesCountEdit.ToolTip = "Nodi ottici supportati";
            this.nodesCountEdit.EditValueChanged += new System.EventHandler(this.OnNodesCountChanged);
            // 
            // nodesCountLabel
            // 
            this.nodesCountLabel.Appearance.Options.UseTextOptions = true;
            this.nodesCountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nodesCountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.nodesCountLabel.Location = new System.Drawing.Point(39, 242);
            this.nodesCountLabel.Name = "label11";
            this.nodesCountLabel.Size = new System.Drawing.Size(150, 13);
            this.nodesCountLabel.StyleController = this.RedStyle;
            this.nodesCountLabel.TabIndex = 2;
            this.nodesCountLabel.Text = "Numero Nodi Ottici Supportati:";
            // 
            // consumptionEdit
            // 
            this.consumptionEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.consumptionEdit.Location = new System.Drawing.Point(39, 654);
            this.consumptionEdit.Name = "_pConsumption";
            this.consumptionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.consumptionEdit.Properties.Mask.EditMask = "\\d*";
            this.consumptionEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.consumptionEdit.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.consumptionEdit.Size = new System.Drawing.Size(150, 20);
            this.consumptionEdit.StyleController = this.StateStyle;
            this.consumptionEdit.TabIndex = 3;
            this.consumptionEdit.ToolTip = "Consumo";
            this.consumptionEdit.EditValueChanged += new System.EventHandler(this.OnConsumptionChanged);
            // 
            // consumptionLabel
            // 
            this.consumptionLabel.Appearance.Options.UseTextOptions = true;
            this.consumptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.consumptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.consumptionLabel.Location = new System.Drawing.Point(39, 638);
            this.consumptionLabel.Name = "label1";
            this.consumptionLabel.Size = new System.Drawing.Size(150, 13);
            this.consumptionLabel.StyleController = this.RedStyle;
            this.consumptionLabel.TabIndex = 2;
            this.consumptionLabel.Text = "Consumo [mA]:";
            // 
            // commonPanel
            // 
            this.commonPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.commonPanel.Appearance.Options.UseBackColor = true;
            this.commonPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.commonPanel.Location = new System.Drawing.Point(87, 64);
            this.commonPanel.Name = "_pnlCommon";
            this.commonPanel.PannelloDimensioniVisibile = false;
            this.commonPanel.PannelloTariffaPrezzoVisibile = false;
            this.commonPanel.Size = new System.Drawing.Size(771, 700);
            this.commonPanel.TabIndex = 12;
            this.commonPanel.Changed += new System.EventHandler<ChangedEventArgs>(this.OnCommonPanelChanged);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "_pnlTitolo";
            this.headerControl.Size = new System.Drawing.Size(859, 29);
            this.headerControl.TabIndex = 10;
            this.headerControl.Titolo = "Proprietà";
            // 
            // attenuatorsBand
            // 
            this.attenuatorsBand.Caption = "Attenuatori";
            this.attenuatorsBand.Name = "band4";
            this.attenuatorsBand.VisibleIndex = -1;
            this.attenuatorsBand.Width = 316;
            // 
            // powerSupplyEdit
            // 
            this.powerSupplyEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.powerSupplyEdit.EditValue = "";
            this.powerSupplyEdit.Location = new System.Drawing.Point(12, 603);
            this.powerSupplyEdit.Name = "_txtAlimentazione";
            this.powerSupplyEdit.Properties.MaxLength = 255;
            this.powerSupplyEdit.Size = new System.Drawing.Size(195, 20);
            this.powerSupplyEdit.StyleController = this.StateStyle;
            this.powerSupplyEdit.TabIndex = 25;
            this.powerSupplyEdit.ToolTip = "Tensione di alimentazione";
            // 
            // powerSupplyLabel
            // 
            this.powerSupplyLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.powerSupplyLabel.Appearance.Options.UseTextOptions = true;
            this.powerSupplyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.powerSupplyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.powerSupplyLabel.Location = new System.Drawing.Point(12, 587);
            this.powerSupplyLabel.Name = "lblAlimentazione";
            this.powerSupplyLabel.Size = new System.Drawing.Size(195, 13);
            this.powerSupplyLabel.StyleController = this.RedStyle;
            this.powerSupplyLabel.TabIndex = 26;
            this.powerSupplyLabel.Text = "Alimentazione";
            // 
            // TransmitterConfigPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.commonPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "UserControlProprietaTrasmettitoreOttico";
            this.Size = new System.Drawing.Size(859, 771);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).EndInit();
            this.dataPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attenuatorsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuatorsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attenuationSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceAttenuationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputPowerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPowerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodesCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
