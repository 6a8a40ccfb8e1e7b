using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;
namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    partial class CtrlSwitch
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
            this.lblAttenuazionePassaggioTV = new DevExpress.XtraEditors.LabelControl();
            this.seAttenuazionePassaggioTV = new DevExpress.XtraEditors.SpinEdit();
            this.lblAttenuazioneDerivazioneTV = new DevExpress.XtraEditors.LabelControl();
            this.seGuadagnoDerivazioneTV = new DevExpress.XtraEditors.SpinEdit();
            this.lblConsumo = new DevExpress.XtraEditors.LabelControl();
            this.seConsumo = new DevExpress.XtraEditors.SpinEdit();
            this.cmbNumeroIngressiSAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNumeroIngressiSAT = new DevExpress.XtraEditors.LabelControl();
            this.lblAttenuazioneDerivazioneSAT = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlGuadagniDerivazione = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuadagniDerivazione = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGuadagno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repGuadagno = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lblAttenuazionePassaggioSAT = new DevExpress.XtraEditors.LabelControl();
            this.seAttenuazionePassaggioSAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroUsciteDerivate = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroUsciteDerivate = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroFrequenzeSCR = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroFrequenzeSCR = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTipoUscita = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cmbIngressoTV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbConfigurazione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoUscita = new DevExpress.XtraEditors.LabelControl();
            this.lblConfigurazione = new DevExpress.XtraEditors.LabelControl();
            this.lblIngressoTV = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFunzionamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pceUsciteDerivate = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnDelGuadagno = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddGuadagno = new DevExpress.XtraEditors.SimpleButton();
            this.seLivelloMaxUscitaSAT = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seLivelloMinIngressoSAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblLivelloMinimoIngressoSAT = new DevExpress.XtraEditors.LabelControl();
            this.lblUscitaDerivata = new DevExpress.XtraEditors.LabelControl();
            this.cmbControlloAutomaticoGuadagno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seLivelloMaxIngressoSAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblLivelloMassimoIngressoSAT = new DevExpress.XtraEditors.LabelControl();
            this.seLivelloMaxUscitaTV = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seLivelloMaxIngressoTV = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDatiSAT = new TitledPanel(this.components);
            this.pnlLivelloIngressoMinSAT = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatiDTT = new TitledPanel(this.components);
            this.pnlAttenuazionePassaggioTV = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatiTecnici = new TitledPanel(this.components);
            this.txtAlimentatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTipo = new DevExpress.XtraEditors.PanelControl();
            this.pnlNumeroFrequenzeSCR = new DevExpress.XtraEditors.PanelControl();
            this.pnlAttenuazionePassaggioSAT = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoDerivazioneTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroIngressiSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlGuadagniDerivazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuadagniDerivazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGuadagno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUsciteDerivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroFrequenzeSCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIngressoTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConfigurazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunzionamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceUsciteDerivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMinIngressoSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbControlloAutomaticoGuadagno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).BeginInit();
            this.pnlDatiSAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLivelloIngressoMinSAT)).BeginInit();
            this.pnlLivelloIngressoMinSAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDTT)).BeginInit();
            this.pnlDatiDTT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttenuazionePassaggioTV)).BeginInit();
            this.pnlAttenuazionePassaggioTV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTecnici)).BeginInit();
            this.pnlDatiTecnici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipo)).BeginInit();
            this.pnlTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroFrequenzeSCR)).BeginInit();
            this.pnlNumeroFrequenzeSCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttenuazionePassaggioSAT)).BeginInit();
            this.pnlAttenuazionePassaggioSAT.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(536, 67);
            this.ctrlHeader.TabIndex = 209;
            this.ctrlHeader.Titolo = "Dispositivi di Controllo Guadagno Delta Serie D1000 - 100-018-50 Switch tecnico T" +
    "V-SAT";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 67);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new System.Drawing.Size(535, 104);
            this.ctrlDataElement.TabIndex = 210;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // lblAttenuazionePassaggioTV
            // 
            this.lblAttenuazionePassaggioTV.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazionePassaggioTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazionePassaggioTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazionePassaggioTV.Location = new System.Drawing.Point(10, 9);
            this.lblAttenuazionePassaggioTV.Name = "lblAttenuazionePassaggioTV";
            this.lblAttenuazionePassaggioTV.Size = new System.Drawing.Size(225, 19);
            this.lblAttenuazionePassaggioTV.StyleController = this.styleLabelStandard;
            this.lblAttenuazionePassaggioTV.TabIndex = 180;
            this.lblAttenuazionePassaggioTV.Text = "Attenuazione ingresso - uscita DTT [dB]";
            // 
            // seAttenuazionePassaggioTV
            // 
            this.seAttenuazionePassaggioTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazionePassaggioTV.Location = new System.Drawing.Point(241, 9);
            this.seAttenuazionePassaggioTV.Name = "seAttenuazionePassaggioTV";
            this.seAttenuazionePassaggioTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAttenuazionePassaggioTV.Properties.Mask.EditMask = "\\d+";
            this.seAttenuazionePassaggioTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazionePassaggioTV.Size = new System.Drawing.Size(65, 23);
            this.seAttenuazionePassaggioTV.StyleController = this.styleEditStandard;
            this.seAttenuazionePassaggioTV.TabIndex = 181;
            this.seAttenuazionePassaggioTV.ToolTip = "Attenuazione ingresso - uscita (direttiva) DTT [dB]";
            this.seAttenuazionePassaggioTV.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioTV_EditValueChanged);
            // 
            // lblAttenuazioneDerivazioneTV
            // 
            this.lblAttenuazioneDerivazioneTV.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazioneDerivazioneTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazioneDerivazioneTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazioneDerivazioneTV.Location = new System.Drawing.Point(10, 35);
            this.lblAttenuazioneDerivazioneTV.Name = "lblAttenuazioneDerivazioneTV";
            this.lblAttenuazioneDerivazioneTV.Size = new System.Drawing.Size(225, 19);
            this.lblAttenuazioneDerivazioneTV.StyleController = this.styleLabelStandard;
            this.lblAttenuazioneDerivazioneTV.TabIndex = 188;
            this.lblAttenuazioneDerivazioneTV.Text = "Guadagno ingresso - uscita DTT [dB]";
            // 
            // seGuadagnoDerivazioneTV
            // 
            this.seGuadagnoDerivazioneTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGuadagnoDerivazioneTV.Location = new System.Drawing.Point(241, 35);
            this.seGuadagnoDerivazioneTV.Name = "seGuadagnoDerivazioneTV";
            this.seGuadagnoDerivazioneTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seGuadagnoDerivazioneTV.Properties.Mask.EditMask = "\\d+";
            this.seGuadagnoDerivazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGuadagnoDerivazioneTV.Size = new System.Drawing.Size(65, 23);
            this.seGuadagnoDerivazioneTV.StyleController = this.styleEditStandard;
            this.seGuadagnoDerivazioneTV.TabIndex = 189;
            this.seGuadagnoDerivazioneTV.ToolTip = "Guadagno ingresso - uscita DTT [dB]";
            this.seGuadagnoDerivazioneTV.EditValueChanged += new System.EventHandler(this.seGuadagnoDerivazioneTV_EditValueChanged);
            // 
            // lblConsumo
            // 
            this.lblConsumo.Appearance.Options.UseTextOptions = true;
            this.lblConsumo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConsumo.Location = new System.Drawing.Point(10, 34);
            this.lblConsumo.Name = "lblConsumo";
            this.lblConsumo.Size = new System.Drawing.Size(65, 19);
            this.lblConsumo.StyleController = this.styleLabelStandard;
            this.lblConsumo.TabIndex = 145;
            this.lblConsumo.Text = "Consumo [mA]:";
            // 
            // seConsumo
            // 
            this.seConsumo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seConsumo.Location = new System.Drawing.Point(168, 34);
            this.seConsumo.Name = "seConsumo";
            this.seConsumo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seConsumo.Properties.Mask.EditMask = "\\d+";
            this.seConsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seConsumo.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seConsumo.Size = new System.Drawing.Size(119, 23);
            this.seConsumo.StyleController = this.styleEditStandard;
            this.seConsumo.TabIndex = 146;
            this.seConsumo.ToolTip = "Consumo [mA]:";
            this.seConsumo.EditValueChanged += new System.EventHandler(this.seConsumo_EditValueChanged);
            // 
            // cmbNumeroIngressiSAT
            // 
            this.cmbNumeroIngressiSAT.Location = new System.Drawing.Point(168, 60);
            this.cmbNumeroIngressiSAT.Name = "cmbNumeroIngressiSAT";
            this.cmbNumeroIngressiSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroIngressiSAT.Properties.Items.AddRange(new object[] {
            "0 - Satellite",
            "1 - Satellite"});
            this.cmbNumeroIngressiSAT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroIngressiSAT.Size = new System.Drawing.Size(119, 23);
            this.cmbNumeroIngressiSAT.StyleController = this.styleEditStandard;
            this.cmbNumeroIngressiSAT.TabIndex = 196;
            this.cmbNumeroIngressiSAT.ToolTip = "Numero ingressi satellitari";
            this.cmbNumeroIngressiSAT.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroIngressiSAT_SelectedIndexChanged);
            // 
            // lblNumeroIngressiSAT
            // 
            this.lblNumeroIngressiSAT.Appearance.Options.UseTextOptions = true;
            this.lblNumeroIngressiSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroIngressiSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroIngressiSAT.Location = new System.Drawing.Point(10, 62);
            this.lblNumeroIngressiSAT.Name = "lblNumeroIngressiSAT";
            this.lblNumeroIngressiSAT.Size = new System.Drawing.Size(152, 19);
            this.lblNumeroIngressiSAT.StyleController = this.styleLabelStandard;
            this.lblNumeroIngressiSAT.TabIndex = 197;
            this.lblNumeroIngressiSAT.Text = "Numero ingressi satellitari";
            // 
            // lblAttenuazioneDerivazioneSAT
            // 
            this.lblAttenuazioneDerivazioneSAT.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazioneDerivazioneSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazioneDerivazioneSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazioneDerivazioneSAT.Location = new System.Drawing.Point(10, 94);
            this.lblAttenuazioneDerivazioneSAT.Name = "lblAttenuazioneDerivazioneSAT";
            this.lblAttenuazioneDerivazioneSAT.Size = new System.Drawing.Size(225, 19);
            this.lblAttenuazioneDerivazioneSAT.StyleController = this.styleLabelStandard;
            this.lblAttenuazioneDerivazioneSAT.TabIndex = 198;
            this.lblAttenuazioneDerivazioneSAT.Text = "Guadagno ingresso - uscita SAT [dB]";
            // 
            // gridCtrlGuadagniDerivazione
            // 
            this.gridCtrlGuadagniDerivazione.Location = new System.Drawing.Point(11, 11);
            this.gridCtrlGuadagniDerivazione.MainView = this.gridViewGuadagniDerivazione;
            this.gridCtrlGuadagniDerivazione.Name = "gridCtrlGuadagniDerivazione";
            this.gridCtrlGuadagniDerivazione.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repGuadagno});
            this.gridCtrlGuadagniDerivazione.Size = new System.Drawing.Size(95, 84);
            this.gridCtrlGuadagniDerivazione.TabIndex = 200;
            this.gridCtrlGuadagniDerivazione.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGuadagniDerivazione});
            // 
            // gridViewGuadagniDerivazione
            // 
            this.gridViewGuadagniDerivazione.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.Empty.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.OddRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.Preview.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.Row.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.VertLine.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewGuadagniDerivazione.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGuadagno});
            this.gridViewGuadagniDerivazione.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewGuadagniDerivazione.GridControl = this.gridCtrlGuadagniDerivazione;
            this.gridViewGuadagniDerivazione.Name = "gridViewGuadagniDerivazione";
            this.gridViewGuadagniDerivazione.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGuadagniDerivazione.OptionsCustomization.AllowFilter = false;
            this.gridViewGuadagniDerivazione.OptionsCustomization.AllowSort = false;
            this.gridViewGuadagniDerivazione.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGuadagniDerivazione.OptionsNavigation.UseTabKey = false;
            this.gridViewGuadagniDerivazione.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGuadagniDerivazione.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewGuadagniDerivazione.OptionsView.ShowColumnHeaders = false;
            this.gridViewGuadagniDerivazione.OptionsView.ShowGroupPanel = false;
            this.gridViewGuadagniDerivazione.OptionsView.ShowIndicator = false;
            this.gridViewGuadagniDerivazione.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewGuadagniDerivazione_CellValueChanged);
            // 
            // colGuadagno
            // 
            this.colGuadagno.AppearanceHeader.Options.UseTextOptions = true;
            this.colGuadagno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGuadagno.Caption = "Guadagno";
            this.colGuadagno.ColumnEdit = this.repGuadagno;
            this.colGuadagno.FieldName = "Guadagno";
            this.colGuadagno.Name = "colGuadagno";
            this.colGuadagno.Visible = true;
            this.colGuadagno.VisibleIndex = 0;
            this.colGuadagno.Width = 30;
            // 
            // repGuadagno
            // 
            this.repGuadagno.AutoHeight = false;
            this.repGuadagno.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.repGuadagno.Mask.EditMask = "\\d+";
            this.repGuadagno.Mask.UseMaskAsDisplayFormat = true;
            this.repGuadagno.Name = "repGuadagno";
            // 
            // lblAttenuazionePassaggioSAT
            // 
            this.lblAttenuazionePassaggioSAT.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazionePassaggioSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazionePassaggioSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazionePassaggioSAT.Location = new System.Drawing.Point(10, 8);
            this.lblAttenuazionePassaggioSAT.Name = "lblAttenuazionePassaggioSAT";
            this.lblAttenuazionePassaggioSAT.Size = new System.Drawing.Size(225, 19);
            this.lblAttenuazionePassaggioSAT.StyleController = this.styleLabelStandard;
            this.lblAttenuazionePassaggioSAT.TabIndex = 187;
            this.lblAttenuazionePassaggioSAT.Text = "Attenuazione ingresso - uscita DTT [dB]";
            // 
            // seAttenuazionePassaggioSAT
            // 
            this.seAttenuazionePassaggioSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazionePassaggioSAT.Location = new System.Drawing.Point(241, 8);
            this.seAttenuazionePassaggioSAT.Name = "seAttenuazionePassaggioSAT";
            this.seAttenuazionePassaggioSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAttenuazionePassaggioSAT.Properties.Mask.EditMask = "\\d+";
            this.seAttenuazionePassaggioSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazionePassaggioSAT.Size = new System.Drawing.Size(65, 23);
            this.seAttenuazionePassaggioSAT.StyleController = this.styleEditStandard;
            this.seAttenuazionePassaggioSAT.TabIndex = 186;
            this.seAttenuazionePassaggioSAT.ToolTip = "Attenuazione ingresso - uscita (diretta) SAT[dB]";
            this.seAttenuazionePassaggioSAT.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioSAT_EditValueChanged);
            // 
            // lblNumeroUsciteDerivate
            // 
            this.lblNumeroUsciteDerivate.Appearance.Options.UseTextOptions = true;
            this.lblNumeroUsciteDerivate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroUsciteDerivate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroUsciteDerivate.Location = new System.Drawing.Point(10, 115);
            this.lblNumeroUsciteDerivate.Name = "lblNumeroUsciteDerivate";
            this.lblNumeroUsciteDerivate.Size = new System.Drawing.Size(225, 19);
            this.lblNumeroUsciteDerivate.StyleController = this.styleLabelStandard;
            this.lblNumeroUsciteDerivate.TabIndex = 18;
            this.lblNumeroUsciteDerivate.Text = "Numero di uscite derivate";
            // 
            // seNumeroUsciteDerivate
            // 
            this.seNumeroUsciteDerivate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroUsciteDerivate.Location = new System.Drawing.Point(241, 115);
            this.seNumeroUsciteDerivate.Name = "seNumeroUsciteDerivate";
            this.seNumeroUsciteDerivate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroUsciteDerivate.Properties.Mask.EditMask = "\\d+";
            this.seNumeroUsciteDerivate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUsciteDerivate.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seNumeroUsciteDerivate.Size = new System.Drawing.Size(65, 23);
            this.seNumeroUsciteDerivate.StyleController = this.styleEditStandard;
            this.seNumeroUsciteDerivate.TabIndex = 19;
            this.seNumeroUsciteDerivate.ToolTip = "Numero di uscite derivate";
            this.seNumeroUsciteDerivate.EditValueChanged += new System.EventHandler(this.seNumeroUsciteDerivate_EditValueChanged);
            // 
            // lblNumeroFrequenzeSCR
            // 
            this.lblNumeroFrequenzeSCR.Appearance.Options.UseTextOptions = true;
            this.lblNumeroFrequenzeSCR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroFrequenzeSCR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroFrequenzeSCR.Location = new System.Drawing.Point(10, 6);
            this.lblNumeroFrequenzeSCR.Name = "lblNumeroFrequenzeSCR";
            this.lblNumeroFrequenzeSCR.Size = new System.Drawing.Size(225, 19);
            this.lblNumeroFrequenzeSCR.StyleController = this.styleLabelStandard;
            this.lblNumeroFrequenzeSCR.TabIndex = 17;
            this.lblNumeroFrequenzeSCR.Text = "Numero di frequenze SCR nello stacking";
            // 
            // seNumeroFrequenzeSCR
            // 
            this.seNumeroFrequenzeSCR.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroFrequenzeSCR.Location = new System.Drawing.Point(241, 6);
            this.seNumeroFrequenzeSCR.Name = "seNumeroFrequenzeSCR";
            this.seNumeroFrequenzeSCR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroFrequenzeSCR.Properties.Mask.EditMask = "\\d+";
            this.seNumeroFrequenzeSCR.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroFrequenzeSCR.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.seNumeroFrequenzeSCR.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroFrequenzeSCR.Size = new System.Drawing.Size(65, 23);
            this.seNumeroFrequenzeSCR.StyleController = this.styleEditStandard;
            this.seNumeroFrequenzeSCR.TabIndex = 18;
            this.seNumeroFrequenzeSCR.ToolTip = "Numero di frequenze SCR nello stacking";
            this.seNumeroFrequenzeSCR.EditValueChanged += new System.EventHandler(this.seNumeroFrequenzeSCR_EditValueChanged);
            // 
            // cmbTipoUscita
            // 
            this.cmbTipoUscita.Location = new System.Drawing.Point(168, 86);
            this.cmbTipoUscita.Name = "cmbTipoUscita";
            this.cmbTipoUscita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoUscita.Properties.Items.AddRange(new object[] {
            "F",
            "F/mV",
            "PCOM"});
            this.cmbTipoUscita.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoUscita.Size = new System.Drawing.Size(65, 23);
            this.cmbTipoUscita.StyleController = this.styleEditStandard;
            this.cmbTipoUscita.TabIndex = 129;
            this.cmbTipoUscita.ToolTip = "Uscita DTT";
            this.cmbTipoUscita.SelectedIndexChanged += new System.EventHandler(this.cmbTipoUscita_SelectedIndexChanged);
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new System.Drawing.Point(168, 7);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Properties.Items.AddRange(new object[] {
            "Switch - KLW1369",
            "Switch - KLW1445"});
            this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipo.Size = new System.Drawing.Size(119, 23);
            this.cmbTipo.StyleController = this.styleEditStandard;
            this.cmbTipo.TabIndex = 131;
            this.cmbTipo.ToolTip = "Tipo:";
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.Appearance.Options.UseTextOptions = true;
            this.lblTipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipo.Location = new System.Drawing.Point(10, 10);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(65, 19);
            this.lblTipo.StyleController = this.styleLabelStandard;
            this.lblTipo.TabIndex = 130;
            this.lblTipo.Text = "Tipo:";
            // 
            // cmbIngressoTV
            // 
            this.cmbIngressoTV.Location = new System.Drawing.Point(168, 7);
            this.cmbIngressoTV.Name = "cmbIngressoTV";
            this.cmbIngressoTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIngressoTV.Properties.Items.AddRange(new object[] {
            "0 Dis.",
            "1 Abil."});
            this.cmbIngressoTV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIngressoTV.Size = new System.Drawing.Size(65, 23);
            this.cmbIngressoTV.StyleController = this.styleEditStandard;
            this.cmbIngressoTV.TabIndex = 133;
            this.cmbIngressoTV.ToolTip = "Ingresso DTT";
            this.cmbIngressoTV.SelectedIndexChanged += new System.EventHandler(this.cmbIngressoTV_SelectedIndexChanged);
            // 
            // cmbConfigurazione
            // 
            this.cmbConfigurazione.Location = new System.Drawing.Point(168, 35);
            this.cmbConfigurazione.Name = "cmbConfigurazione";
            this.cmbConfigurazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConfigurazione.Properties.Items.AddRange(new object[] {
            "TV-SAT",
            "TV",
            "SAT"});
            this.cmbConfigurazione.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConfigurazione.Size = new System.Drawing.Size(119, 23);
            this.cmbConfigurazione.StyleController = this.styleEditStandard;
            this.cmbConfigurazione.TabIndex = 137;
            this.cmbConfigurazione.ToolTip = "Configurazione:";
            this.cmbConfigurazione.SelectedIndexChanged += new System.EventHandler(this.cmbConfigurazione_SelectedIndexChanged);
            // 
            // lblTipoUscita
            // 
            this.lblTipoUscita.Appearance.Options.UseTextOptions = true;
            this.lblTipoUscita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoUscita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoUscita.Location = new System.Drawing.Point(10, 88);
            this.lblTipoUscita.Name = "lblTipoUscita";
            this.lblTipoUscita.Size = new System.Drawing.Size(65, 19);
            this.lblTipoUscita.StyleController = this.styleLabelStandard;
            this.lblTipoUscita.TabIndex = 128;
            this.lblTipoUscita.Text = "Uscita DTT";
            // 
            // lblConfigurazione
            // 
            this.lblConfigurazione.Appearance.Options.UseTextOptions = true;
            this.lblConfigurazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConfigurazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConfigurazione.Location = new System.Drawing.Point(10, 37);
            this.lblConfigurazione.Name = "lblConfigurazione";
            this.lblConfigurazione.Size = new System.Drawing.Size(101, 19);
            this.lblConfigurazione.StyleController = this.styleLabelStandard;
            this.lblConfigurazione.TabIndex = 19;
            this.lblConfigurazione.Text = "Configurazione:";
            // 
            // lblIngressoTV
            // 
            this.lblIngressoTV.Appearance.Options.UseTextOptions = true;
            this.lblIngressoTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIngressoTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIngressoTV.Location = new System.Drawing.Point(10, 9);
            this.lblIngressoTV.Name = "lblIngressoTV";
            this.lblIngressoTV.Size = new System.Drawing.Size(72, 19);
            this.lblIngressoTV.StyleController = this.styleLabelStandard;
            this.lblIngressoTV.TabIndex = 13;
            this.lblIngressoTV.Text = "Ingresso DTT";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(10, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 19);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 153;
            this.labelControl1.Text = "Funzionamento";
            // 
            // cmbFunzionamento
            // 
            this.cmbFunzionamento.Location = new System.Drawing.Point(168, 60);
            this.cmbFunzionamento.Name = "cmbFunzionamento";
            this.cmbFunzionamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFunzionamento.Properties.Items.AddRange(new object[] {
            "banda L",
            "banda S"});
            this.cmbFunzionamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFunzionamento.Size = new System.Drawing.Size(119, 23);
            this.cmbFunzionamento.StyleController = this.styleEditStandard;
            this.cmbFunzionamento.TabIndex = 154;
            this.cmbFunzionamento.ToolTip = "Funzionamento";
            this.cmbFunzionamento.SelectedIndexChanged += new System.EventHandler(this.cmbFunzionamento_SelectedIndexChanged);
            // 
            // pceUsciteDerivate
            // 
            this.pceUsciteDerivate.Location = new System.Drawing.Point(168, 115);
            this.pceUsciteDerivate.Name = "pceUsciteDerivate";
            this.pceUsciteDerivate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceUsciteDerivate.Properties.PopupControl = this.popupContainerControl1;
            this.pceUsciteDerivate.Properties.PopupFormMinSize = new System.Drawing.Size(116, 104);
            this.pceUsciteDerivate.Properties.PopupFormSize = new System.Drawing.Size(116, 104);
            this.pceUsciteDerivate.Properties.PopupSizeable = false;
            this.pceUsciteDerivate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceUsciteDerivate.Properties.ShowPopupCloseButton = false;
            this.pceUsciteDerivate.Size = new System.Drawing.Size(119, 23);
            this.pceUsciteDerivate.StyleController = this.styleEditStandard;
            this.pceUsciteDerivate.TabIndex = 155;
            this.pceUsciteDerivate.ToolTip = "Uscite Derivate";
            this.pceUsciteDerivate.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.pceUsciteDerivate_QueryResultValue);
            this.pceUsciteDerivate.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.pceUsciteDerivate_QueryPopUp);
            this.pceUsciteDerivate.EditValueChanged += new System.EventHandler(this.pceUsciteDerivate_EditValueChanged);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.btnDelGuadagno);
            this.popupContainerControl1.Controls.Add(this.btnAddGuadagno);
            this.popupContainerControl1.Controls.Add(this.gridCtrlGuadagniDerivazione);
            this.popupContainerControl1.Location = new System.Drawing.Point(2, 144);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(116, 104);
            this.popupContainerControl1.TabIndex = 13;
            // 
            // btnDelGuadagno
            // 
            this.btnDelGuadagno.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnDelGuadagno.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelGuadagno.Location = new System.Drawing.Point(36, 72);
            this.btnDelGuadagno.Name = "btnDelGuadagno";
            this.btnDelGuadagno.Size = new System.Drawing.Size(26, 23);
            this.btnDelGuadagno.StyleController = this.styleLabelStandard;
            this.btnDelGuadagno.TabIndex = 202;
            this.btnDelGuadagno.ToolTip = "cancella ultimo guadagno";
            this.btnDelGuadagno.Click += new System.EventHandler(this.btnDelGuadagno_Click);
            // 
            // btnAddGuadagno
            // 
            this.btnAddGuadagno.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnAddGuadagno.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddGuadagno.Location = new System.Drawing.Point(68, 72);
            this.btnAddGuadagno.Name = "btnAddGuadagno";
            this.btnAddGuadagno.Size = new System.Drawing.Size(26, 23);
            this.btnAddGuadagno.StyleController = this.styleEditStandard;
            this.btnAddGuadagno.TabIndex = 201;
            this.btnAddGuadagno.ToolTip = "aggiunge guadagno";
            this.btnAddGuadagno.Click += new System.EventHandler(this.btnAddGuadagno_Click);
            // 
            // seLivelloMaxUscitaSAT
            // 
            this.seLivelloMaxUscitaSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloMaxUscitaSAT.Location = new System.Drawing.Point(241, 60);
            this.seLivelloMaxUscitaSAT.Name = "seLivelloMaxUscitaSAT";
            this.seLivelloMaxUscitaSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloMaxUscitaSAT.Properties.Mask.EditMask = "\\d+";
            this.seLivelloMaxUscitaSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloMaxUscitaSAT.Size = new System.Drawing.Size(65, 23);
            this.seLivelloMaxUscitaSAT.StyleController = this.styleEditStandard;
            this.seLivelloMaxUscitaSAT.TabIndex = 206;
            this.seLivelloMaxUscitaSAT.ToolTip = "Livello massimo uscita  SAT [mV/ch]";
            this.seLivelloMaxUscitaSAT.EditValueChanged += new System.EventHandler(this.seLivelloMaxUscitaSAT_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(227, 19);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 205;
            this.labelControl2.Text = "Livello massimo uscita DTT [dBmV/ch]";
            // 
            // seLivelloMinIngressoSAT
            // 
            this.seLivelloMinIngressoSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloMinIngressoSAT.Location = new System.Drawing.Point(241, 3);
            this.seLivelloMinIngressoSAT.Name = "seLivelloMinIngressoSAT";
            this.seLivelloMinIngressoSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloMinIngressoSAT.Properties.Mask.EditMask = "\\d+";
            this.seLivelloMinIngressoSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloMinIngressoSAT.Size = new System.Drawing.Size(65, 23);
            this.seLivelloMinIngressoSAT.StyleController = this.styleEditStandard;
            this.seLivelloMinIngressoSAT.TabIndex = 214;
            this.seLivelloMinIngressoSAT.ToolTip = "Livello minimo ingresso SAT [mV/ch]";
            this.seLivelloMinIngressoSAT.EditValueChanged += new System.EventHandler(this.seLivelloMinIngressoSAT_EditValueChanged);
            // 
            // lblLivelloMinimoIngressoSAT
            // 
            this.lblLivelloMinimoIngressoSAT.Appearance.Options.UseTextOptions = true;
            this.lblLivelloMinimoIngressoSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLivelloMinimoIngressoSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLivelloMinimoIngressoSAT.Location = new System.Drawing.Point(20, 5);
            this.lblLivelloMinimoIngressoSAT.Name = "lblLivelloMinimoIngressoSAT";
            this.lblLivelloMinimoIngressoSAT.Size = new System.Drawing.Size(216, 19);
            this.lblLivelloMinimoIngressoSAT.StyleController = this.styleLabelStandard;
            this.lblLivelloMinimoIngressoSAT.TabIndex = 213;
            this.lblLivelloMinimoIngressoSAT.Text = "Livello minimo ingresso SAT [mV/ch]";
            // 
            // lblUscitaDerivata
            // 
            this.lblUscitaDerivata.Appearance.Options.UseTextOptions = true;
            this.lblUscitaDerivata.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUscitaDerivata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUscitaDerivata.Location = new System.Drawing.Point(10, 117);
            this.lblUscitaDerivata.Name = "lblUscitaDerivata";
            this.lblUscitaDerivata.Size = new System.Drawing.Size(152, 19);
            this.lblUscitaDerivata.StyleController = this.styleLabelStandard;
            this.lblUscitaDerivata.TabIndex = 156;
            this.lblUscitaDerivata.Text = "N. Uscite Derivate:";
            // 
            // cmbControlloAutomaticoGuadagno
            // 
            this.cmbControlloAutomaticoGuadagno.Location = new System.Drawing.Point(241, 33);
            this.cmbControlloAutomaticoGuadagno.Name = "cmbControlloAutomaticoGuadagno";
            this.cmbControlloAutomaticoGuadagno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbControlloAutomaticoGuadagno.Properties.Items.AddRange(new object[] {
            "0 Dis.",
            "1 Abil."});
            this.cmbControlloAutomaticoGuadagno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbControlloAutomaticoGuadagno.Size = new System.Drawing.Size(65, 23);
            this.cmbControlloAutomaticoGuadagno.StyleController = this.styleEditStandard;
            this.cmbControlloAutomaticoGuadagno.TabIndex = 217;
            this.cmbControlloAutomaticoGuadagno.ToolTip = "Controllo Automatico Guadagno Ingresso SAT";
            this.cmbControlloAutomaticoGuadagno.SelectedIndexChanged += new System.EventHandler(this.cmbControlloAutomaticoGuadagno_SelectedIndexChanged);
            // 
            // seLivelloMaxIngressoSAT
            // 
            this.seLivelloMaxIngressoSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloMaxIngressoSAT.Location = new System.Drawing.Point(241, 86);
            this.seLivelloMaxIngressoSAT.Name = "seLivelloMaxIngressoSAT";
            this.seLivelloMaxIngressoSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloMaxIngressoSAT.Properties.Mask.EditMask = "\\d+";
            this.seLivelloMaxIngressoSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloMaxIngressoSAT.Size = new System.Drawing.Size(65, 23);
            this.seLivelloMaxIngressoSAT.StyleController = this.styleEditStandard;
            this.seLivelloMaxIngressoSAT.TabIndex = 223;
            this.seLivelloMaxIngressoSAT.ToolTip = "Livello massimo ingresso SAT [mV/ch]";
            this.seLivelloMaxIngressoSAT.EditValueChanged += new System.EventHandler(this.seLivelloMaxIngressoSAT_EditValueChanged);
            // 
            // lblLivelloMassimoIngressoSAT
            // 
            this.lblLivelloMassimoIngressoSAT.Appearance.Options.UseTextOptions = true;
            this.lblLivelloMassimoIngressoSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLivelloMassimoIngressoSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLivelloMassimoIngressoSAT.Location = new System.Drawing.Point(10, 88);
            this.lblLivelloMassimoIngressoSAT.Name = "lblLivelloMassimoIngressoSAT";
            this.lblLivelloMassimoIngressoSAT.Size = new System.Drawing.Size(225, 19);
            this.lblLivelloMassimoIngressoSAT.StyleController = this.styleLabelStandard;
            this.lblLivelloMassimoIngressoSAT.TabIndex = 222;
            this.lblLivelloMassimoIngressoSAT.Text = "Livello massimo ingresso SAT [mV/ch]";
            // 
            // seLivelloMaxUscitaTV
            // 
            this.seLivelloMaxUscitaTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloMaxUscitaTV.Location = new System.Drawing.Point(241, 60);
            this.seLivelloMaxUscitaTV.Name = "seLivelloMaxUscitaTV";
            this.seLivelloMaxUscitaTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloMaxUscitaTV.Properties.Mask.EditMask = "\\d+";
            this.seLivelloMaxUscitaTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloMaxUscitaTV.Size = new System.Drawing.Size(65, 23);
            this.seLivelloMaxUscitaTV.StyleController = this.styleEditStandard;
            this.seLivelloMaxUscitaTV.TabIndex = 210;
            this.seLivelloMaxUscitaTV.ToolTip = "Livello massimo uscita DTT [dBmV/ch]";
            this.seLivelloMaxUscitaTV.EditValueChanged += new System.EventHandler(this.seLivelloMaxUscitaTV_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(227, 19);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 209;
            this.labelControl3.Text = "Livello massimo uscita DTT [dBmV/ch]";
            // 
            // seLivelloMaxIngressoTV
            // 
            this.seLivelloMaxIngressoTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLivelloMaxIngressoTV.Location = new System.Drawing.Point(241, 3);
            this.seLivelloMaxIngressoTV.Name = "seLivelloMaxIngressoTV";
            this.seLivelloMaxIngressoTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLivelloMaxIngressoTV.Properties.Mask.EditMask = "\\d+";
            this.seLivelloMaxIngressoTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLivelloMaxIngressoTV.Size = new System.Drawing.Size(65, 23);
            this.seLivelloMaxIngressoTV.StyleController = this.styleEditStandard;
            this.seLivelloMaxIngressoTV.TabIndex = 212;
            this.seLivelloMaxIngressoTV.ToolTip = "Livello massimo ingresso DTT [dBmV/ch]";
            this.seLivelloMaxIngressoTV.EditValueChanged += new System.EventHandler(this.seLivelloMaxIngressoTV_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(10, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(225, 19);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 211;
            this.labelControl4.Text = "Livello massimo ingresso SAT [mV/ch]";
            // 
            // pnlDatiSAT
            // 
            this.pnlDatiSAT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlDatiSAT.Controls.Add(this.pnlLivelloIngressoMinSAT);
            this.pnlDatiSAT.Controls.Add(this.pceUsciteDerivate);
            this.pnlDatiSAT.Controls.Add(this.lblAttenuazioneDerivazioneSAT);
            this.pnlDatiSAT.Controls.Add(this.seLivelloMaxUscitaSAT);
            this.pnlDatiSAT.Controls.Add(this.cmbControlloAutomaticoGuadagno);
            this.pnlDatiSAT.Controls.Add(this.labelControl2);
            this.pnlDatiSAT.Controls.Add(this.seLivelloMaxIngressoSAT);
            this.pnlDatiSAT.Controls.Add(this.lblLivelloMassimoIngressoSAT);
            this.pnlDatiSAT.Controls.Add(this.lblUscitaDerivata);
            this.pnlDatiSAT.Controls.Add(this.popupContainerControl1);
            this.pnlDatiSAT.Location = new System.Drawing.Point(13, 596);
            this.pnlDatiSAT.Name = "pnlDatiSAT";
            this.pnlDatiSAT.PanelLineStyleController = null;
            this.pnlDatiSAT.Size = new System.Drawing.Size(319, 174);
            this.pnlDatiSAT.TabIndex = 200;
            this.pnlDatiSAT.Title = "Dati relativi al segnale SAT";
            this.pnlDatiSAT.TitleStyleController = null;
            this.pnlDatiSAT.UseDefaultStyle = true;
            // 
            // pnlLivelloIngressoMinSAT
            // 
            this.pnlLivelloIngressoMinSAT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlLivelloIngressoMinSAT.Controls.Add(this.seLivelloMinIngressoSAT);
            this.pnlLivelloIngressoMinSAT.Controls.Add(this.lblLivelloMinimoIngressoSAT);
            this.pnlLivelloIngressoMinSAT.Location = new System.Drawing.Point(3, 142);
            this.pnlLivelloIngressoMinSAT.Name = "pnlLivelloIngressoMinSAT";
            this.pnlLivelloIngressoMinSAT.Size = new System.Drawing.Size(313, 29);
            this.pnlLivelloIngressoMinSAT.TabIndex = 224;
            // 
            // pnlDatiDTT
            // 
            this.pnlDatiDTT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlDatiDTT.Controls.Add(this.pnlAttenuazionePassaggioTV);
            this.pnlDatiDTT.Controls.Add(this.labelControl3);
            this.pnlDatiDTT.Controls.Add(this.seLivelloMaxUscitaTV);
            this.pnlDatiDTT.Controls.Add(this.seLivelloMaxIngressoTV);
            this.pnlDatiDTT.Controls.Add(this.lblAttenuazioneDerivazioneTV);
            this.pnlDatiDTT.Controls.Add(this.labelControl4);
            this.pnlDatiDTT.Controls.Add(this.seGuadagnoDerivazioneTV);
            this.pnlDatiDTT.Controls.Add(this.cmbIngressoTV);
            this.pnlDatiDTT.Controls.Add(this.lblIngressoTV);
            this.pnlDatiDTT.Location = new System.Drawing.Point(13, 430);
            this.pnlDatiDTT.Name = "pnlDatiDTT";
            this.pnlDatiDTT.PanelLineStyleController = null;
            this.pnlDatiDTT.Size = new System.Drawing.Size(319, 162);
            this.pnlDatiDTT.TabIndex = 199;
            this.pnlDatiDTT.Title = "Dati relativi al segnale DTT";
            this.pnlDatiDTT.TitleStyleController = null;
            this.pnlDatiDTT.UseDefaultStyle = true;
            // 
            // pnlAttenuazionePassaggioTV
            // 
            this.pnlAttenuazionePassaggioTV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlAttenuazionePassaggioTV.Controls.Add(this.seAttenuazionePassaggioTV);
            this.pnlAttenuazionePassaggioTV.Controls.Add(this.lblAttenuazionePassaggioTV);
            this.pnlAttenuazionePassaggioTV.Location = new System.Drawing.Point(3, 112);
            this.pnlAttenuazionePassaggioTV.Name = "pnlAttenuazionePassaggioTV";
            this.pnlAttenuazionePassaggioTV.Size = new System.Drawing.Size(313, 46);
            this.pnlAttenuazionePassaggioTV.TabIndex = 213;
            // 
            // pnlDatiTecnici
            // 
            this.pnlDatiTecnici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlDatiTecnici.Controls.Add(this.txtAlimentatore);
            this.pnlDatiTecnici.Controls.Add(this.labelControl6);
            this.pnlDatiTecnici.Controls.Add(this.pnlTipo);
            this.pnlDatiTecnici.Controls.Add(this.pnlNumeroFrequenzeSCR);
            this.pnlDatiTecnici.Controls.Add(this.labelControl1);
            this.pnlDatiTecnici.Controls.Add(this.seConsumo);
            this.pnlDatiTecnici.Controls.Add(this.lblConsumo);
            this.pnlDatiTecnici.Controls.Add(this.cmbTipoUscita);
            this.pnlDatiTecnici.Controls.Add(this.seNumeroUsciteDerivate);
            this.pnlDatiTecnici.Controls.Add(this.lblNumeroUsciteDerivate);
            this.pnlDatiTecnici.Controls.Add(this.cmbFunzionamento);
            this.pnlDatiTecnici.Controls.Add(this.lblNumeroIngressiSAT);
            this.pnlDatiTecnici.Controls.Add(this.lblConfigurazione);
            this.pnlDatiTecnici.Controls.Add(this.cmbNumeroIngressiSAT);
            this.pnlDatiTecnici.Controls.Add(this.lblTipoUscita);
            this.pnlDatiTecnici.Controls.Add(this.cmbConfigurazione);
            this.pnlDatiTecnici.Location = new System.Drawing.Point(13, 178);
            this.pnlDatiTecnici.Name = "pnlDatiTecnici";
            this.pnlDatiTecnici.PanelLineStyleController = null;
            this.pnlDatiTecnici.Size = new System.Drawing.Size(319, 246);
            this.pnlDatiTecnici.TabIndex = 198;
            this.pnlDatiTecnici.Title = "Dati tecnici";
            this.pnlDatiTecnici.TitleStyleController = null;
            this.pnlDatiTecnici.UseDefaultStyle = true;
            // 
            // txtAlimentatore
            // 
            this.txtAlimentatore.EditValue = "";
            this.txtAlimentatore.Location = new System.Drawing.Point(168, 213);
            this.txtAlimentatore.Name = "txtAlimentatore";
            this.txtAlimentatore.Size = new System.Drawing.Size(119, 23);
            this.txtAlimentatore.StyleController = this.styleEditStandard;
            this.txtAlimentatore.TabIndex = 224;
            this.txtAlimentatore.ToolTip = "Alimentatore";
            this.txtAlimentatore.EditValueChanged += new System.EventHandler(this.txtAlimentatore_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(10, 216);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(152, 19);
            this.labelControl6.StyleController = this.styleLabelStandard;
            this.labelControl6.TabIndex = 223;
            this.labelControl6.Text = "Alimentatore";
            // 
            // pnlTipo
            // 
            this.pnlTipo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlTipo.Controls.Add(this.cmbTipo);
            this.pnlTipo.Controls.Add(this.lblTipo);
            this.pnlTipo.Location = new System.Drawing.Point(3, 5);
            this.pnlTipo.Name = "pnlTipo";
            this.pnlTipo.Size = new System.Drawing.Size(313, 26);
            this.pnlTipo.TabIndex = 225;
            // 
            // pnlNumeroFrequenzeSCR
            // 
            this.pnlNumeroFrequenzeSCR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlNumeroFrequenzeSCR.Controls.Add(this.lblNumeroFrequenzeSCR);
            this.pnlNumeroFrequenzeSCR.Controls.Add(this.seNumeroFrequenzeSCR);
            this.pnlNumeroFrequenzeSCR.Location = new System.Drawing.Point(3, 112);
            this.pnlNumeroFrequenzeSCR.Name = "pnlNumeroFrequenzeSCR";
            this.pnlNumeroFrequenzeSCR.Size = new System.Drawing.Size(313, 32);
            this.pnlNumeroFrequenzeSCR.TabIndex = 226;
            // 
            // pnlAttenuazionePassaggioSAT
            // 
            this.pnlAttenuazionePassaggioSAT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlAttenuazionePassaggioSAT.Controls.Add(this.seAttenuazionePassaggioSAT);
            this.pnlAttenuazionePassaggioSAT.Controls.Add(this.lblAttenuazionePassaggioSAT);
            this.pnlAttenuazionePassaggioSAT.Location = new System.Drawing.Point(18, 547);
            this.pnlAttenuazionePassaggioSAT.Name = "pnlAttenuazionePassaggioSAT";
            this.pnlAttenuazionePassaggioSAT.Size = new System.Drawing.Size(311, 43);
            this.pnlAttenuazionePassaggioSAT.TabIndex = 227;
            // 
            // CtrlSwitch
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlAttenuazionePassaggioSAT);
            this.Controls.Add(this.pnlDatiTecnici);
            this.Controls.Add(this.pnlDatiDTT);
            this.Controls.Add(this.pnlDatiSAT);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlSwitch";
            this.Size = new System.Drawing.Size(539, 776);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoDerivazioneTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroIngressiSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlGuadagniDerivazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuadagniDerivazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGuadagno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUsciteDerivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroFrequenzeSCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIngressoTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConfigurazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunzionamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceUsciteDerivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMinIngressoSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbControlloAutomaticoGuadagno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).EndInit();
            this.pnlDatiSAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLivelloIngressoMinSAT)).EndInit();
            this.pnlLivelloIngressoMinSAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiDTT)).EndInit();
            this.pnlDatiDTT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttenuazionePassaggioTV)).EndInit();
            this.pnlAttenuazionePassaggioTV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTecnici)).EndInit();
            this.pnlDatiTecnici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipo)).EndInit();
            this.pnlTipo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNumeroFrequenzeSCR)).EndInit();
            this.pnlNumeroFrequenzeSCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAttenuazionePassaggioSAT)).EndInit();
            this.pnlAttenuazionePassaggioSAT.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
