namespace Installation
{
    public partial class CentralinoPanel2 : StyledUserControl, IEditableView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pageInfo = new TitledPanel2();
            this.sourcesInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.vhfMaxOutputLabel = new DevExpress.XtraEditors.LabelControl();
            this.currentDrawLabel = new DevExpress.XtraEditors.LabelControl();
            this.vhfMaxOutputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.deviceTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.currentDrawSpin = new DevExpress.XtraEditors.SpinEdit();
            this.uhfNoiseLabel = new DevExpress.XtraEditors.LabelControl();
            this.deviceTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vhfNoiseSpin = new DevExpress.XtraEditors.SpinEdit();
            this.vhfNoiseLabel = new DevExpress.XtraEditors.LabelControl();
            this.supplyVoltageSpin = new DevExpress.XtraEditors.SpinEdit();
            this.supplyVoltageLabel = new DevExpress.XtraEditors.LabelControl();
            this.uhfMaxOutputSpin = new DevExpress.XtraEditors.SpinEdit();
            this.uhfNoiseSpin = new DevExpress.XtraEditors.SpinEdit();
            this.editorCore = new DimensionsPanel();
            this.addIngressButton = new DevExpress.XtraEditors.SimpleButton();
            this.programmableButton = new DevExpress.XtraEditors.SimpleButton();
            this.ingressGrid = new DevExpress.XtraGrid.GridControl();
            this.ingressGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.idBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.idColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imageComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.vhfBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.vhfMaxColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.spinRepository = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.vhfMinColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uhfBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.uhfMaxColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uhfMinColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.channelsTab = new DevExpress.XtraTab.XtraTabPage();
            this.alarmThresholdSpin = new DevExpress.XtraEditors.SpinEdit();
            this.alarmThresholdLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputOffsetSpin = new DevExpress.XtraEditors.SpinEdit();
            this.outputOffsetLabel = new DevExpress.XtraEditors.LabelControl();
            this.gainSpin = new DevExpress.XtraEditors.SpinEdit();
            this.gainLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxLevelLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxLevelSpin = new DevExpress.XtraEditors.SpinEdit();
            this.alarmIndicator = new TitledPanel(this.components);
            this.programmablePanel = new System.Windows.Forms.Panel();
            this.ingressLabel = new DevExpress.XtraEditors.LabelControl();
            this.agcLevelSpin = new DevExpress.XtraEditors.SpinEdit();
            this.agcLevelLabel = new DevExpress.XtraEditors.LabelControl();
            this.minInputLevelSpin = new DevExpress.XtraEditors.SpinEdit();
            this.programmableCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.modeLabel = new DevExpress.XtraEditors.LabelControl();
            this.alimentatorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.alimentatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.indicatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.warningIndicator = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfMaxOutputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDrawSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfNoiseSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplyVoltageSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfMaxOutputSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfNoiseSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingressGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingressGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepository)).BeginInit();
            this.channelsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmThresholdSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputOffsetSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxLevelSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmIndicator)).BeginInit();
            this.alarmIndicator.SuspendLayout();
            this.programmablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcLevelSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputLevelSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmableCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alimentatorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningIndicator)).BeginInit();
            this.warningIndicator.SuspendLayout();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(161875);
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(161887);
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(161907);
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(161923);
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(161939);
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // pageInfo
            // 
            this.pageInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.pageInfo.Appearance.Options.UseBackColor = true;
            this.pageInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageInfo.Location = new System.Drawing.Point(0, 0);
            this.pageInfo.Name = "ccde2715aa5fd950ca7f040a63b9fbd92";
            this.pageInfo.Size = new System.Drawing.Size(863, 62);
            this.pageInfo.TabIndex = 222;
            this.pageInfo.Titolo = "Cavi";
            // 
            // sourcesInfoLabel
            // 
            this.sourcesInfoLabel.Appearance.Options.UseTextOptions = true;
            this.sourcesInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sourcesInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.sourcesInfoLabel.Location = new System.Drawing.Point(3, 5);
            this.sourcesInfoLabel.Name = "9e41f5cc1fc1a9a33e1beb191e694c103";
            this.sourcesInfoLabel.Size = new System.Drawing.Size(100, 19);
            this.sourcesInfoLabel.StyleController = this.RedStyle;
            this.sourcesInfoLabel.TabIndex = 3;
            this.sourcesInfoLabel.Text = "Unità di Misura:";
            // 
            // vhfMaxOutputLabel
            // 
            this.vhfMaxOutputLabel.Appearance.Options.UseTextOptions = true;
            this.vhfMaxOutputLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.vhfMaxOutputLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.vhfMaxOutputLabel.Location = new System.Drawing.Point(3, 31);
            this.vhfMaxOutputLabel.Name = "e017875e608563dc150c0225f6640dcd6";
            this.vhfMaxOutputLabel.Size = new System.Drawing.Size(100, 19);
            this.vhfMaxOutputLabel.StyleController = this.RedStyle;
            this.vhfMaxOutputLabel.TabIndex = 5;
            this.vhfMaxOutputLabel.Text = "Diametro Esterno:";
            // 
            // currentDrawLabel
            // 
            this.currentDrawLabel.Appearance.Options.UseTextOptions = true;
            this.currentDrawLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.currentDrawLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.currentDrawLabel.Location = new System.Drawing.Point(3, 57);
            this.currentDrawLabel.Name = "dc5a65df6d48ec44ed66509b44df95ed2";
            this.currentDrawLabel.Size = new System.Drawing.Size(100, 19);
            this.currentDrawLabel.StyleController = this.RedStyle;
            this.currentDrawLabel.TabIndex = 7;
            this.currentDrawLabel.Text = "Tipo Cavo:";
            // 
            // vhfMaxOutputSpin
            // 
            this.vhfMaxOutputSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vhfMaxOutputSpin.Location = new System.Drawing.Point(108, 54);
            this.vhfMaxOutputSpin.Name = "b46be6ad10aa4fc2674fd5cf0dedd66d6";
            this.vhfMaxOutputSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.vhfMaxOutputSpin.Properties.Mask.EditMask = "n0";
            this.vhfMaxOutputSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.vhfMaxOutputSpin.Size = new System.Drawing.Size(100, 24);
            this.vhfMaxOutputSpin.StyleController = this.StateStyle;
            this.vhfMaxOutputSpin.TabIndex = 8;
            this.vhfMaxOutputSpin.ToolTip = "Stabilisce la profondità del cavo come diametro minimo di riferimento, in un tubo " +
    "o in una scatola.";
            this.vhfMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnVhfMaxOutputChanged);
            // 
            // deviceTypeLabel
            // 
            this.deviceTypeLabel.Appearance.Options.UseTextOptions = true;
            this.deviceTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.deviceTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.deviceTypeLabel.Location = new System.Drawing.Point(14, 83);
            this.deviceTypeLabel.Name = "db8fa3b2a618ef80a0e4e76e4a5357261";
            this.deviceTypeLabel.Size = new System.Drawing.Size(89, 19);
            this.deviceTypeLabel.StyleController = this.RedStyle;
            this.deviceTypeLabel.TabIndex = 9;
            this.deviceTypeLabel.Text = "Tipo Cavo:";
            // 
            // currentDrawSpin
            // 
            this.currentDrawSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.currentDrawSpin.Location = new System.Drawing.Point(108, 80);
            this.currentDrawSpin.Name = "ca00e4ef2e1130bbc27c7d66a7dae4f55";
            this.currentDrawSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDrawSpin.Properties.Mask.EditMask = "n1";
            this.currentDrawSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDrawSpin.Size = new System.Drawing.Size(100, 24);
            this.currentDrawSpin.StyleController = this.StateStyle;
            this.currentDrawSpin.TabIndex = 10;
            this.currentDrawSpin.ToolTip = "Sfrido Interno:";
            this.currentDrawSpin.EditValueChanged += new System.EventHandler(this.OnCurrentDrawChanged);
            // 
            // uhfNoiseLabel
            // 
            this.uhfNoiseLabel.Appearance.Options.UseTextOptions = true;
            this.uhfNoiseLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uhfNoiseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.uhfNoiseLabel.Location = new System.Drawing.Point(25, 109);
            this.uhfNoiseLabel.Name = "a04ba147379ef343571926546a52b5541";
            this.uhfNoiseLabel.Size = new System.Drawing.Size(78, 19);
            this.uhfNoiseLabel.StyleController = this.RedStyle;
            this.uhfNoiseLabel.TabIndex = 11;
            this.uhfNoiseLabel.Text = "Tipo Tubo:";
            // 
            // deviceTypeCombo
            // 
            this.deviceTypeCombo.EditValue = "Tubo Rigido";
            this.deviceTypeCombo.Location = new System.Drawing.Point(108, 106);
            this.deviceTypeCombo.Name = "d2fd0a0f5974dd5b72000031f44c54697";
            this.deviceTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.deviceTypeCombo.Properties.Items.AddRange(new object[] {
            "Tubo Rigido",
            "Tubo Flessibile"});
            this.deviceTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deviceTypeCombo.Size = new System.Drawing.Size(150, 24);
            this.deviceTypeCombo.StyleController = this.StateStyle;
            this.deviceTypeCombo.TabIndex = 12;
            this.deviceTypeCombo.ToolTip = "Stabilisce la tipologia di tubazione nel caso in esame, in caso contrario lascia " +
    "invariata la classificazione precedente.";
            this.deviceTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnDeviceTypeChanged);
            // 
            // vhfNoiseSpin
            // 
            this.vhfNoiseSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vhfNoiseSpin.Location = new System.Drawing.Point(108, 28);
            this.vhfNoiseSpin.Name = "c17dc32fc456d6a73dd7d387d8255f06a";
            this.vhfNoiseSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.vhfNoiseSpin.Properties.Mask.EditMask = "n0";
            this.vhfNoiseSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.vhfNoiseSpin.Size = new System.Drawing.Size(100, 24);
            this.vhfNoiseSpin.StyleController = this.StateStyle;
            this.vhfNoiseSpin.TabIndex = 13;
            this.vhfNoiseSpin.ToolTip = "Stabilisce il diametro esterno del cavo del sistema di cablaggio.";
            this.vhfNoiseSpin.EditValueChanged += new System.EventHandler(this.OnVhfNoiseChanged);
            // 
            // vhfNoiseLabel
            // 
            this.vhfNoiseLabel.Appearance.Options.UseTextOptions = true;
            this.vhfNoiseLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.vhfNoiseLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.vhfNoiseLabel.Location = new System.Drawing.Point(13, 5);
            this.vhfNoiseLabel.Name = "aad2eb8df93c4287de0db3cd350a61f82";
            this.vhfNoiseLabel.Size = new System.Drawing.Size(90, 19);
            this.vhfNoiseLabel.StyleController = this.RedStyle;
            this.vhfNoiseLabel.TabIndex = 14;
            this.vhfNoiseLabel.Text = "Lunghezza:";
            // 
            // supplyVoltageSpin
            // 
            this.supplyVoltageSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supplyVoltageSpin.Location = new System.Drawing.Point(108, 2);
            this.supplyVoltageSpin.Name = "a5c9ea2e36ec8667830f4ebd81d3f6022";
            this.supplyVoltageSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.supplyVoltageSpin.Properties.Mask.EditMask = "n1";
            this.supplyVoltageSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.supplyVoltageSpin.Size = new System.Drawing.Size(100, 24);
            this.supplyVoltageSpin.StyleController = this.StateStyle;
            this.supplyVoltageSpin.TabIndex = 15;
            this.supplyVoltageSpin.ToolTip = "Stabilisce la lunghezza del cavo del sistema di cablaggio.";
            this.supplyVoltageSpin.EditValueChanged += new System.EventHandler(this.OnSupplyVoltageChanged);
            // 
            // supplyVoltageLabel
            // 
            this.supplyVoltageLabel.Appearance.Options.UseTextOptions = true;
            this.supplyVoltageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.supplyVoltageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.supplyVoltageLabel.Location = new System.Drawing.Point(13, 135);
            this.supplyVoltageLabel.Name = "a1b9589083404c80c57b547e7959207f4";
            this.supplyVoltageLabel.Size = new System.Drawing.Size(90, 19);
            this.supplyVoltageLabel.StyleController = this.RedStyle;
            this.supplyVoltageLabel.TabIndex = 16;
            this.supplyVoltageLabel.Text = "Sfrido Interno:";
            // 
            // uhfMaxOutputSpin
            // 
            this.uhfMaxOutputSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uhfMaxOutputSpin.Location = new System.Drawing.Point(108, 132);
            this.uhfMaxOutputSpin.Name = "ebffc60fc15c2f5244bc4dbfbd0ca2d3c";
            this.uhfMaxOutputSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uhfMaxOutputSpin.Properties.Mask.EditMask = "n0";
            this.uhfMaxOutputSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uhfMaxOutputSpin.Size = new System.Drawing.Size(100, 24);
            this.uhfMaxOutputSpin.StyleController = this.StateStyle;
            this.uhfMaxOutputSpin.TabIndex = 17;
            this.uhfMaxOutputSpin.ToolTip = "Stabilisce la lunghezza del sfrido interno del sistema di cablaggio.";
            this.uhfMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnUhfMaxOutputChanged);
            // 
            // uhfNoiseSpin
            // 
            this.uhfNoiseSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uhfNoiseSpin.Location = new System.Drawing.Point(108, 184);
            this.uhfNoiseSpin.Name = "c80a8b64f329f8a3138449cd24854400c";
            this.uhfNoiseSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uhfNoiseSpin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.uhfNoiseSpin.Properties.Mask.EditMask = "n0";
            this.uhfNoiseSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uhfNoiseSpin.Size = new System.Drawing.Size(100, 24);
            this.uhfNoiseSpin.StyleController = this.StateStyle;
            this.uhfNoiseSpin.TabIndex = 18;
            this.uhfNoiseSpin.ToolTip = "Stabilisce i giri sfridati al sitema di cablaggio.";
            this.uhfNoiseSpin.EditValueChanged += new System.EventHandler(this.OnUhfNoiseChanged);
            // 
            // editorCore
            // 
            this.editorCore.Appearance.BackColor = System.Drawing.Color.White;
            this.editorCore.Appearance.Options.UseBackColor = true;
            this.editorCore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.editorCore.Location = new System.Drawing.Point(622, 64);
            this.editorCore.Name = "c399eab769bbc0dc513f457772530a107";
            this.editorCore.PannelloDimensioniVisibile = true;
            this.editorCore.PannelloTariffaPrezzoVisibile = true;
            this.editorCore.Size = new System.Drawing.Size(238, 309);
            this.editorCore.TabIndex = 223;
            this.editorCore.PalinaInvadeLaTariffa += new System.EventHandler<ChangedEventArgs>(this.OnOptionChanged);
            // 
            // addIngressButton
            // 
            this.addIngressButton.ImageOptions.Image = global::Installation.ToolbarImages.Minus;
            this.addIngressButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.addIngressButton.Location = new System.Drawing.Point(2, 2);
            this.addIngressButton.Name = "a7466290f2b234c29820fd21e77c69180";
            this.addIngressButton.Size = new System.Drawing.Size(94, 22);
            this.addIngressButton.StyleController = this.RedStyle;
            this.addIngressButton.TabIndex = 10;
            this.addIngressButton.ToolTip = "Elimina il profilo di questo cavo.";
            this.addIngressButton.Click += new System.EventHandler(this.OnRemoveIngress);
            // 
            // programmableButton
            // 
            this.programmableButton.ImageOptions.Image = global::Installation.ToolbarImages.Plus;
            this.programmableButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.programmableButton.Location = new System.Drawing.Point(96, 2);
            this.programmableButton.Name = "b22e8a962ff1e08f9e444842152113a3b";
            this.programmableButton.Size = new System.Drawing.Size(94, 22);
            this.programmableButton.StyleController = this.StateStyle;
            this.programmableButton.TabIndex = 11;
            this.programmableButton.ToolTip = "Aggiunge un profilo di questo cavo.";
            this.programmableButton.Click += new System.EventHandler(this.OnAddIngress);
            // 
            // ingressGrid
            // 
            this.ingressGrid.Location = new System.Drawing.Point(5, 30);
            this.ingressGrid.MainView = this.ingressGridView;
            this.ingressGrid.Name = "e57e5b9a47aa9b626f46b8af5e8d8f028";
            this.ingressGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.imageComboRepository,
            this.spinRepository});
            this.ingressGrid.Size = new System.Drawing.Size(853, 268);
            this.ingressGrid.TabIndex = 12;
            this.ingressGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ingressGridView});
            // 
            // ingressGridView
            // 
            this.ingressGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.ingressGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.ingressGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.ingressGridView.Appearance.DetailTip.Options.UseFont = true;
            this.ingressGridView.Appearance.Empty.Options.UseFont = true;
            this.ingressGridView.Appearance.EvenRow.Options.UseFont = true;
            this.ingressGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.ingressGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.ingressGridView.Appearance.FixedLine.Options.UseFont = true;
            this.ingressGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.ingressGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.ingressGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.ingressGridView.Appearance.GroupButton.Options.UseFont = true;
            this.ingressGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.ingressGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.ingressGridView.Appearance.GroupRow.Options.UseFont = true;
            this.ingressGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.ingressGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.ingressGridView.Appearance.HorzLine.Options.UseFont = true;
            this.ingressGridView.Appearance.OddRow.Options.UseFont = true;
            this.ingressGridView.Appearance.Preview.Options.UseFont = true;
            this.ingressGridView.Appearance.Row.Options.UseFont = true;
            this.ingressGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.ingressGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.ingressGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.ingressGridView.Appearance.VertLine.Options.UseFont = true;
            this.ingressGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.ingressGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.idBand,
            this.vhfBand,
            this.uhfBand});
            this.ingressGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.idColumn,
            this.vhfMaxColumn,
            this.vhfMinColumn,
            this.uhfMaxColumn,
            this.uhfMinColumn});
            this.ingressGridView.GridControl = this.ingressGrid;
            this.ingressGridView.Name = "b4106e4482027b69b6a0b56e3ecdf0d78";
            this.ingressGridView.OptionsCustomization.AllowFilter = false;
            this.ingressGridView.OptionsCustomization.AllowSort = false;
            this.ingressGridView.OptionsMenu.EnableColumnMenu = false;
            this.ingressGridView.OptionsNavigation.UseTabKey = false;
            this.ingressGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ingressGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ingressGridView.OptionsView.ShowGroupPanel = false;
            this.ingressGridView.OptionsView.ShowIndicator = false;
            this.ingressGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnIngressCellCustomDraw);
            this.ingressGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedIngressChanged);
            // 
            // idBand
            // 
            this.idBand.Caption = "Unità di Misura";
            this.idBand.Columns.Add(this.idColumn);
            this.idBand.Name = "d115f7c1abf44f9d95db57897dc52a6e1";
            this.idBand.VisibleIndex = 0;
            this.idBand.Width = 150;
            // 
            // idColumn
            // 
            this.idColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.idColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.idColumn.Caption = "U.M.";
            this.idColumn.ColumnEdit = this.imageComboRepository;
            this.idColumn.FieldName = "IdRecord";
            this.idColumn.Name = "a47eaa1bad7eec3bc1556a530f992de85";
            this.idColumn.Visible = true;
            this.idColumn.Width = 150;
            // 
            // imageComboRepository
            // 
            this.imageComboRepository.AutoHeight = false;
            this.imageComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboRepository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("cm", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("inch", 2, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inseriti", 3, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("metri", 4, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("feet", 5, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("yard", 6, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Altra unità", 7, 0)});
            this.imageComboRepository.Name = "f1f7678a8e1bd6e6d4ec4bae30bba49b8";
            this.imageComboRepository.SelectedIndexChanged += new System.EventHandler(this.OnIngressPostEdit);
            // 
            // vhfBand
            // 
            this.vhfBand.AppearanceHeader.Options.UseTextOptions = true;
            this.vhfBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vhfBand.Caption = "Quantità";
            this.vhfBand.Columns.Add(this.vhfMaxColumn);
            this.vhfBand.Columns.Add(this.vhfMinColumn);
            this.vhfBand.Name = "da8483aeb34f69feab988d917e972cca1";
            this.vhfBand.VisibleIndex = 1;
            this.vhfBand.Width = 300;
            // 
            // vhfMaxColumn
            // 
            this.vhfMaxColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.vhfMaxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vhfMaxColumn.Caption = "Minima";
            this.vhfMaxColumn.ColumnEdit = this.spinRepository;
            this.vhfMaxColumn.FieldName = "QuantitaMinima";
            this.vhfMaxColumn.Name = "f2f312156f0a444657f4d4fb36500ba8d";
            this.vhfMaxColumn.ToolTip = "Quantità minima di cavo che viene prescritta per questa tipologia.";
            this.vhfMaxColumn.Visible = true;
            this.vhfMaxColumn.Width = 150;
            // 
            // spinRepository
            // 
            this.spinRepository.AutoHeight = false;
            this.spinRepository.Mask.EditMask = "n0";
            this.spinRepository.Mask.UseMaskAsDisplayFormat = true;
            this.spinRepository.Name = "a15d9e4a454e2be960b52cb6c6a116b84";
            // 
            // vhfMinColumn
            // 
            this.vhfMinColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.vhfMinColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vhfMinColumn.Caption = "Residuale";
            this.vhfMinColumn.ColumnEdit = this.spinRepository;
            this.vhfMinColumn.FieldName = "QuantitaResiduale";
            this.vhfMinColumn.Name = "ac74d283c9e416dc0892070b4bc499c1d";
            this.vhfMinColumn.ToolTip = "Quantità di cavo in magazzino (altre categorie) non utilizzati dal cablaggio in q" +
    "uestione.";
            this.vhfMinColumn.Visible = true;
            this.vhfMinColumn.Width = 150;
            // 
            // uhfBand
            // 
            this.uhfBand.AppearanceHeader.Options.UseTextOptions = true;
            this.uhfBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uhfBand.Caption = "Sfrido";
            this.uhfBand.Columns.Add(this.uhfMaxColumn);
            this.uhfBand.Columns.Add(this.uhfMinColumn);
            this.uhfBand.Name = "a704220b8c81357670ef46f151e772oo7";
            this.uhfBand.VisibleIndex = 2;
            this.uhfBand.Width = 300;
            // 
            // uhfMaxColumn
            // 
            this.uhfMaxColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.uhfMaxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uhfMaxColumn.Caption = "Minima";
            this.uhfMaxColumn.ColumnEdit = this.spinRepository;
            this.uhfMaxColumn.FieldName = "SfridoMinimo";
            this.uhfMaxColumn.Name = "a1563f55e157fae6017d5c5321e29c657";
            this.uhfMaxColumn.ToolTip = "Quantità minima di cavo che viene prescritta per lo sfrido.";
            this.uhfMaxColumn.Visible = true;
            this.uhfMaxColumn.Width = 150;
            // 
            // uhfMinColumn
            // 
            this.uhfMinColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.uhfMinColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uhfMinColumn.Caption = "Residuale";
            this.uhfMinColumn.ColumnEdit = this.spinRepository;
            this.uhfMinColumn.FieldName = "SfridoResiduale";
            this.uhfMinColumn.Name = "lf643bd55982c0b8c;844";
            this.uhfMinColumn.ToolTip = "Quantità di cavo in magazzino (altre categorie) non utilizzati dal cablaggio in q" +
    "uestione.";
            this.uhfMinColumn.Visible = true;
            this.uhfMinColumn.Width = 150;
            // 
            // channelsTab
            // 
            this.channelsTab.Controls.Add(this.alarmThresholdSpin);
            this.channelsTab.Controls.Add(this.alarmThresholdLabel);
            this.channelsTab.Controls.Add(this.outputOffsetSpin);
            this.channelsTab.Controls.Add(this.outputOffsetLabel);
            this.channelsTab.Controls.Add(this.gainSpin);
            this.channelsTab.Controls.Add(this.gainLabel);
            this.channelsTab.Controls.Add(this.maxLevelLabel);
            this.channelsTab.Controls.Add(this.maxLevelSpin);
            this.channelsTab.Name = "Sfridi";
            this.channelsTab.Size = new System.Drawing.Size(857, 303);
            // 
            // alarmThresholdSpin
            // 
            this.alarmThresholdSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.alarmThresholdSpin.Location = new System.Drawing.Point(109, 121);
            this.alarmThresholdSpin.Name = "ec8cb589a990ec7015ecf571533ec4766";
            this.alarmThresholdSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.alarmThresholdSpin.Properties.Mask.EditMask = "n0";
            this.alarmThresholdSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.alarmThresholdSpin.Size = new System.Drawing.Size(100, 24);
            this.alarmThresholdSpin.StyleController = this.StateStyle;
            this.alarmThresholdSpin.TabIndex = 223;
            this.alarmThresholdSpin.ToolTip = "La quantità residuale di cavo non utilizzato per il cablaggio in questione e dispo" +
    "nibile per gli utilizzi delle categorie di magazzino.";
            // 
            // alarmThresholdLabel
            // 
            this.alarmThresholdLabel.Appearance.Options.UseTextOptions = true;
            this.alarmThresholdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.alarmThresholdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.alarmThresholdLabel.Location = new System.Drawing.Point(2, 125);
            this.alarmThresholdLabel.Name = "c83485e8c940680973f662627ee7055bf";
            this.alarmThresholdLabel.Size = new System.Drawing.Size(101, 19);
            this.alarmThresholdLabel.StyleController = this.RedStyle;
            this.alarmThresholdLabel.TabIndex = 35;
            this.alarmThresholdLabel.Text = "Residuale:";
            // 
            // outputOffsetSpin
            // 
            this.outputOffsetSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.outputOffsetSpin.Location = new System.Drawing.Point(109, 43);
            this.outputOffsetSpin.Name = "f7de5a4cfc29fbcf1896ecd205125c055";
            this.outputOffsetSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.outputOffsetSpin.Properties.Mask.EditMask = "n0";
            this.outputOffsetSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.outputOffsetSpin.Size = new System.Drawing.Size(100, 24);
            this.outputOffsetSpin.StyleController = this.StateStyle;
            this.outputOffsetSpin.TabIndex = 36;
            this.outputOffsetSpin.ToolTip = "La quantità minima di cavo prescritta dal cablaggio per lo sfrido in questo cavo." +
    "";
            // 
            // outputOffsetLabel
            // 
            this.outputOffsetLabel.Appearance.Options.UseTextOptions = true;
            this.outputOffsetLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.outputOffsetLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.outputOffsetLabel.Location = new System.Drawing.Point(7, 47);
            this.outputOffsetLabel.Name = "f1ba5d1ab847bb34e5af9ce8247259ed2";
            this.outputOffsetLabel.Size = new System.Drawing.Size(96, 19);
            this.outputOffsetLabel.StyleController = this.RedStyle;
            this.outputOffsetLabel.TabIndex = 37;
            this.outputOffsetLabel.Text = "Minima:";
            // 
            // gainSpin
            // 
            this.gainSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gainSpin.Location = new System.Drawing.Point(109, 17);
            this.gainSpin.Name = "b0b2efea38103304614869eaf41033583";
            this.gainSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.gainSpin.Properties.Mask.EditMask = "n0";
            this.gainSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.gainSpin.Size = new System.Drawing.Size(100, 24);
            this.gainSpin.StyleController = this.StateStyle;
            this.gainSpin.TabIndex = 38;
            this.gainSpin.ToolTip = "La quantità reale di cavo prescritta dal cablaggio per lo sfrido in questo cavo.";
            // 
            // gainLabel
            // 
            this.gainLabel.Appearance.Options.UseTextOptions = true;
            this.gainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gainLabel.Location = new System.Drawing.Point(8, 21);
            this.gainLabel.Name = "f93eebd93ac5934cd2635cd950dc97695";
            this.gainLabel.Size = new System.Drawing.Size(95, 19);
            this.gainLabel.StyleController = this.RedStyle;
            this.gainLabel.TabIndex = 39;
            this.gainLabel.Text = "Effettiva:";
            // 
            // maxLevelLabel
            // 
            this.maxLevelLabel.Appearance.Options.UseTextOptions = true;
            this.maxLevelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.maxLevelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.maxLevelLabel.Location = new System.Drawing.Point(8, 99);
            this.maxLevelLabel.Name = "e702fe0ed2ea1da8fc72fe9df15d1edcf";
            this.maxLevelLabel.Size = new System.Drawing.Size(95, 19);
            this.maxLevelLabel.StyleController = this.RedStyle;
            this.maxLevelLabel.TabIndex = 41;
            this.maxLevelLabel.Text = "Minimo:";
            // 
            // maxLevelSpin
            // 
            this.maxLevelSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxLevelSpin.Location = new System.Drawing.Point(109, 95);
            this.maxLevelSpin.Name = "d6a17c8e30f555df169c021f1f993a65";
            this.maxLevelSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxLevelSpin.Properties.Mask.EditMask = "n0";
            this.maxLevelSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.maxLevelSpin.Size = new System.Drawing.Size(100, 24);
            this.maxLevelSpin.StyleController = this.StateStyle;
            this.maxLevelSpin.TabIndex = 40;
            this.maxLevelSpin.ToolTip = "Fornisce la lunghezza minima del cavo impiegato nel cablaggio.";
            // 
            // alarmIndicator
            // 
            this.alarmIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.alarmIndicator.Controls.Add(this.programmablePanel);
            this.alarmIndicator.Controls.Add(this.programmableCombo);
            this.alarmIndicator.Controls.Add(this.modeLabel);
            this.alarmIndicator.Controls.Add(this.alimentatorTextEdit);
            this.alarmIndicator.Controls.Add(this.alimentatorLabel);
            this.alarmIndicator.Controls.Add(this.uhfNoiseSpin);
            this.alarmIndicator.Controls.Add(this.deviceTypeCombo);
            this.alarmIndicator.Controls.Add(this.sourcesInfoLabel);
            this.alarmIndicator.Controls.Add(this.uhfMaxOutputSpin);
            this.alarmIndicator.Controls.Add(this.vhfMaxOutputLabel);
            this.alarmIndicator.Controls.Add(this.supplyVoltageSpin);
            this.alarmIndicator.Controls.Add(this.currentDrawSpin);
            this.alarmIndicator.Controls.Add(this.currentDrawLabel);
            this.alarmIndicator.Controls.Add(this.uhfNoiseLabel);
            this.alarmIndicator.Controls.Add(this.vhfMaxOutputSpin);
            this.alarmIndicator.Controls.Add(this.vhfNoiseLabel);
            this.alarmIndicator.Controls.Add(this.supplyVoltageLabel);
            this.alarmIndicator.Controls.Add(this.deviceTypeLabel);
            this.alarmIndicator.Controls.Add(this.vhfNoiseSpin);
            this.alarmIndicator.Location = new System.Drawing.Point(6, 65);
            this.alarmIndicator.Name = "x6a102e99f99b0482fbe6cbc7bf8fe8bd";
            this.alarmIndicator.PanelLineStyleController = null;
            this.alarmIndicator.Size = new System.Drawing.Size(609, 309);
            this.alarmIndicator.TabIndex = 224;
            this.alarmIndicator.Title = "Dimensioni";
            this.alarmIndicator.TitleStyleController = null;
            this.alarmIndicator.UseDefaultStyle = true;
            // 
            // programmablePanel
            // 
            this.programmablePanel.Controls.Add(this.ingressLabel);
            this.programmablePanel.Controls.Add(this.agcLevelSpin);
            this.programmablePanel.Controls.Add(this.agcLevelLabel);
            this.programmablePanel.Controls.Add(this.minInputLevelSpin);
            this.programmablePanel.Location = new System.Drawing.Point(313, 2);
            this.programmablePanel.Name = "f35329ae4cc9623d46ce236e96ef02505";
            this.programmablePanel.Size = new System.Drawing.Size(292, 59);
            this.programmablePanel.TabIndex = 232;
            // 
            // ingressLabel
            // 
            this.ingressLabel.Appearance.Options.UseTextOptions = true;
            this.ingressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ingressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ingressLabel.Location = new System.Drawing.Point(4, 31);
            this.ingressLabel.Name = "cf7e4db73ac95d57c637937552b2bfcfc";
            this.ingressLabel.Size = new System.Drawing.Size(75, 19);
            this.ingressLabel.StyleController = this.RedStyle;
            this.ingressLabel.TabIndex = 18;
            this.ingressLabel.Text = "Diam. Conduttore:";
            // 
            // agcLevelSpin
            // 
            this.agcLevelSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.agcLevelSpin.Location = new System.Drawing.Point(80, 28);
            this.agcLevelSpin.Name = "ca396c208a3eb6de1595547affe9bac81";
            this.agcLevelSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.agcLevelSpin.Properties.Mask.EditMask = "n0";
            this.agcLevelSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.agcLevelSpin.Size = new System.Drawing.Size(100, 24);
            this.agcLevelSpin.StyleController = this.StateStyle;
            this.agcLevelSpin.TabIndex = 27;
            this.agcLevelSpin.ToolTip = "Stabilisce il diametro del cavo del sistema di cablaggio.";
            // 
            // agcLevelLabel
            // 
            this.agcLevelLabel.Appearance.Options.UseTextOptions = true;
            this.agcLevelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.agcLevelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.agcLevelLabel.Location = new System.Drawing.Point(11, 5);
            this.agcLevelLabel.Name = "x5995c45df622e715d8081cd1029800a0";
            this.agcLevelLabel.Size = new System.Drawing.Size(68, 19);
            this.agcLevelLabel.StyleController = this.RedStyle;
            this.agcLevelLabel.TabIndex = 23;
            this.agcLevelLabel.Text = "Dimensioni:";
            // 
            // minInputLevelSpin
            // 
            this.minInputLevelSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minInputLevelSpin.Location = new System.Drawing.Point(80, 2);
            this.minInputLevelSpin.Name = "e080d1e6776286b7549f2bd7319f2a21c";
            this.minInputLevelSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minInputLevelSpin.Properties.Mask.EditMask = "n0";
            this.minInputLevelSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.minInputLevelSpin.Size = new System.Drawing.Size(100, 24);
            this.minInputLevelSpin.StyleController = this.StateStyle;
            this.minInputLevelSpin.TabIndex = 22;
            this.minInputLevelSpin.ToolTip = "Stabilisce le dimensioni geometriche della tubazione o scatola di riferimento per" +
    " la posa del conduttore.";
            // 
            // programmableCombo
            // 
            this.programmableCombo.EditValue = "Minima";
            this.programmableCombo.Location = new System.Drawing.Point(108, 158);
            this.programmableCombo.Name = "c58ac0567f2679472e443537c09e1c561";
            this.programmableCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.programmableCombo.Properties.Items.AddRange(new object[] {
            "Minima",
            "Schermata"});
            this.programmableCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.programmableCombo.Size = new System.Drawing.Size(150, 24);
            this.programmableCombo.StyleController = this.StateStyle;
            this.programmableCombo.TabIndex = 224;
            this.programmableCombo.ToolTip = "Stabilisce il diametro del foro di posa nella tipologia minima o con schermatura." +
    "";
            // 
            // modeLabel
            // 
            this.modeLabel.Appearance.Options.UseTextOptions = true;
            this.modeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.modeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.modeLabel.Location = new System.Drawing.Point(26, 161);
            this.modeLabel.Name = "ce0b4cf7aab941b5bf76487b14150970a";
            this.modeLabel.Size = new System.Drawing.Size(77, 19);
            this.modeLabel.StyleController = this.RedStyle;
            this.modeLabel.TabIndex = 25;
            this.modeLabel.Text = "Tipo Calcolo:";
            // 
            // alimentatorTextEdit
            // 
            this.alimentatorTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.alimentatorTextEdit.EditValue = "";
            this.alimentatorTextEdit.Location = new System.Drawing.Point(107, 210);
            this.alimentatorTextEdit.Name = "e01af8926724316752bc179f73ff2d74f";
            this.alimentatorTextEdit.Properties.MaxLength = 255;
            this.alimentatorTextEdit.Size = new System.Drawing.Size(489, 22);
            this.alimentatorTextEdit.StyleController = this.StateStyle;
            this.alimentatorTextEdit.TabIndex = 30;
            this.alimentatorTextEdit.ToolTip = "Note:";
            this.alimentatorTextEdit.EditValueChanged += new System.EventHandler(this.OnPowerSupplyNameChanged);
            // 
            // alimentatorLabel
            // 
            this.alimentatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.alimentatorLabel.Appearance.Options.UseTextOptions = true;
            this.alimentatorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.alimentatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.alimentatorLabel.Location = new System.Drawing.Point(67, 213);
            this.alimentatorLabel.Name = "a0112b3b893ee9b4066eda579eb7d966b";
            this.alimentatorLabel.Size = new System.Drawing.Size(34, 19);
            this.alimentatorLabel.StyleController = this.RedStyle;
            this.alimentatorLabel.TabIndex = 28;
            this.alimentatorLabel.Text = "Note:";
            // 
            // indicatorLabel
            // 
            this.indicatorLabel.Appearance.Options.UseTextOptions = true;
            this.indicatorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.indicatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.indicatorLabel.Location = new System.Drawing.Point(3, 5);
            this.indicatorLabel.Name = "cce5aec48d8f8042a11e98def0a0973cb";
            this.indicatorLabel.Size = new System.Drawing.Size(132, 19);
            this.indicatorLabel.StyleController = this.RedStyle;
            this.indicatorLabel.TabIndex = 5;
            this.indicatorLabel.Text = "Ambito di Validità:";
            // 
            // warningIndicator
            // 
            this.warningIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.warningIndicator.Controls.Add(this.indicatorLabel);
            this.warningIndicator.Controls.Add(this.ingressGrid);
            this.warningIndicator.Controls.Add(this.addIngressButton);
            this.warningIndicator.Controls.Add(this.programmableButton);
            this.warningIndicator.Location = new System.Drawing.Point(7, 379);
            this.warningIndicator.Name = "f643b09f9bd7fb874eb5ce36a98729850";
            this.warningIndicator.PanelLineStyleController = null;
            this.warningIndicator.Size = new System.Drawing.Size(863, 303);
            this.warningIndicator.TabIndex = 231;
            this.warningIndicator.Title = "Ambito di Validità:";
            this.warningIndicator.TitleStyleController = null;
            this.warningIndicator.UseDefaultStyle = true;
            // 
            // CentralinoPanel2
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.warningIndicator);
            this.Controls.Add(this.alarmIndicator);
            this.Controls.Add(this.editorCore);
            this.Controls.Add(this.pageInfo);
            this.Name = "sd245a4113d1b8f20a7ca223354d53856";
            this.Size = new System.Drawing.Size(863, 690);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfMaxOutputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDrawSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfNoiseSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplyVoltageSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfMaxOutputSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfNoiseSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingressGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ingressGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRepository)).EndInit();
            this.channelsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmThresholdSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputOffsetSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gainSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxLevelSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmIndicator)).EndInit();
            this.alarmIndicator.ResumeLayout(false);
            this.programmablePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.agcLevelSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minInputLevelSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programmableCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alimentatorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningIndicator)).EndInit();
            this.warningIndicator.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
