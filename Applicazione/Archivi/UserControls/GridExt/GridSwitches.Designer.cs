namespace Applicazione.Archivi.UserControls.GridExt
{
    partial class GridSwitches
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridSwitches));
            this.cmbTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridCtrl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneEstesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoConfigurazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoConfigurazione = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoUscita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoUscita = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNumeroIngressiSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbNumeroIngressi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNumeroUsciteDerivate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFrequenzeSCR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFunzionamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoFunzionamento = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlimentatore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoGAC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbAssentePresente = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colGAC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLivelloIngressoMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLivelloIngressoMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLivelloUscitaMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazionePassaggio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIngressoTVPresente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuadagnoDerivazioneTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLivelloMaxIngressoTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLivelloMaxUscitaTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazioneDiPassaggioTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoEditable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCellBlu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCellRosso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizioneBlu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConfigurazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroIngressi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoFunzionamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssentePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleControllerNoEditable
            // 
            this.styleControllerNoEditable.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleControllerNoEditable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.styleControllerNoEditable.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerNoEditable.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerNoEditable.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleControllerNoEditable.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerCellBlu
            // 
            this.styleControllerCellBlu.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(146)))));
            this.styleControllerCellBlu.Appearance.Options.UseFont = true;
            this.styleControllerCellBlu.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCellRosso
            // 
            this.styleControllerCellRosso.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerCellRosso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDescrizioneBlu
            // 
            this.styleControllerDescrizioneBlu.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(146)))));
            this.styleControllerDescrizioneBlu.Appearance.Options.UseForeColor = true;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoHeight = false;
            this.cmbTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("APZ", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ATP", ((short)(1)), -1)});
            this.cmbTipo.Name = "cmbTipo";
            // 
            // seN0
            // 
            this.seN0.AutoHeight = false;
            this.seN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN0.Mask.EditMask = "n";
            this.seN0.Mask.UseMaskAsDisplayFormat = true;
            this.seN0.Name = "seN0";
            // 
            // gridCtrl
            // 
            this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.seN2,
            this.seN0,
            this.cmbTipoConfigurazione,
            this.ceSelezionato,
            this.cmbTipo,
            this.cmbTipoFunzionamento,
            this.cmbNumeroIngressi,
            this.cmbTipoUscita,
            this.cmbAssentePresente,
            this.seN1});
            this.gridCtrl.Size = new System.Drawing.Size(843, 531);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView.Appearance.DetailTip.Options.UseFont = true;
            this.gridView.Appearance.Empty.Options.UseFont = true;
            this.gridView.Appearance.EvenRow.Options.UseFont = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView.Appearance.FixedLine.Options.UseFont = true;
            this.gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupButton.Options.UseFont = true;
            this.gridView.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView.Appearance.HorzLine.Options.UseFont = true;
            this.gridView.Appearance.OddRow.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView.Appearance.VertLine.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelezionato,
            this.colArchivio,
            this.colCodice,
            this.colMarca,
            this.colSerie,
            this.colDescrizione,
            this.colDescrizioneEstesa,
            this.colTipoConfigurazione,
            this.colTipo,
            this.colTipoUscita,
            this.colNumeroIngressiSAT,
            this.colNumeroUsciteDerivate,
            this.colNumeroFrequenzeSCR,
            this.colTipoFunzionamento,
            this.colCorrenteAssorbita,
            this.colAlimentatore,
            this.colTipoGAC,
            this.colGAC,
            this.colLivelloIngressoMax,
            this.colLivelloIngressoMin,
            this.colLivelloUscitaMax,
            this.colAttenuazionePassaggio,
            this.colIngressoTVPresente,
            this.colGuadagnoDerivazioneTV,
            this.colLivelloMaxIngressoTV,
            this.colLivelloMaxUscitaTV,
            this.colAttenuazioneDiPassaggioTV,
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colLunghezza,
            this.colLarghezza,
            this.colAltezza,
            this.colImage});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "sel.";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 35;
            this.colSelezionato.MinWidth = 35;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 35;
            // 
            // ceSelezionato
            // 
            this.ceSelezionato.AutoHeight = false;
            this.ceSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ceSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
            this.ceSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
            this.ceSelezionato.Name = "ceSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = "ARC";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 40;
            this.colArchivio.MinWidth = 40;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 40;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 40;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 40;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 40;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 40;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 40;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 40;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 40;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 40;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 40;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 40;
            // 
            // colTipoConfigurazione
            // 
            this.colTipoConfigurazione.AppearanceCell.Options.UseTextOptions = true;
            this.colTipoConfigurazione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoConfigurazione.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipoConfigurazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoConfigurazione.Caption = "Tipo\r\nConf.";
            this.colTipoConfigurazione.ColumnEdit = this.cmbTipoConfigurazione;
            this.colTipoConfigurazione.FieldName = "TipoConfigurazione";
            this.colTipoConfigurazione.MinWidth = 40;
            this.colTipoConfigurazione.Name = "colTipoConfigurazione";
            this.colTipoConfigurazione.ToolTip = "Tipo Configurazione";
            this.colTipoConfigurazione.Visible = true;
            this.colTipoConfigurazione.VisibleIndex = 7;
            this.colTipoConfigurazione.Width = 40;
            // 
            // cmbTipoConfigurazione
            // 
            this.cmbTipoConfigurazione.AutoHeight = false;
            this.cmbTipoConfigurazione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoConfigurazione.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N.D.", ((short)(-1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Derivatore", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Splitter", ((short)(1)), -1)});
            this.cmbTipoConfigurazione.Name = "cmbTipoConfigurazione";
            // 
            // colTipo
            // 
            this.colTipo.AppearanceCell.Options.UseTextOptions = true;
            this.colTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.cmbTipo;
            this.colTipo.FieldName = "TipoIx";
            this.colTipo.MinWidth = 40;
            this.colTipo.Name = "colTipo";
            this.colTipo.ToolTip = "Tipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 8;
            this.colTipo.Width = 40;
            // 
            // colTipoUscita
            // 
            this.colTipoUscita.AppearanceCell.Options.UseTextOptions = true;
            this.colTipoUscita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoUscita.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipoUscita.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoUscita.Caption = "Tipo\r\nUscita";
            this.colTipoUscita.ColumnEdit = this.cmbTipoUscita;
            this.colTipoUscita.FieldName = "TipoUscita";
            this.colTipoUscita.MinWidth = 40;
            this.colTipoUscita.Name = "colTipoUscita";
            this.colTipoUscita.ToolTip = "Tipo Uscita";
            this.colTipoUscita.Visible = true;
            this.colTipoUscita.VisibleIndex = 9;
            this.colTipoUscita.Width = 40;
            // 
            // cmbTipoUscita
            // 
            this.cmbTipoUscita.AutoHeight = false;
            this.cmbTipoUscita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoUscita.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VHF", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UHF", ((short)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VHF+UHF", ((short)(2)), -1)});
            this.cmbTipoUscita.Name = "cmbTipoUscita";
            // 
            // colNumeroIngressiSAT
            // 
            this.colNumeroIngressiSAT.AppearanceCell.Options.UseTextOptions = true;
            this.colNumeroIngressiSAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNumeroIngressiSAT.Caption = "N.\r\nIngressi";
            this.colNumeroIngressiSAT.ColumnEdit = this.cmbNumeroIngressi;
            this.colNumeroIngressiSAT.FieldName = "NumeroIngressiSAT";
            this.colNumeroIngressiSAT.MinWidth = 40;
            this.colNumeroIngressiSAT.Name = "colNumeroIngressiSAT";
            this.colNumeroIngressiSAT.ToolTip = "Numero Ingressi (SAT)";
            this.colNumeroIngressiSAT.Visible = true;
            this.colNumeroIngressiSAT.VisibleIndex = 10;
            this.colNumeroIngressiSAT.Width = 40;
            // 
            // cmbNumeroIngressi
            // 
            this.cmbNumeroIngressi.AutoHeight = false;
            this.cmbNumeroIngressi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroIngressi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", ((short)(1)), -1)});
            this.cmbNumeroIngressi.Name = "cmbNumeroIngressi";
            // 
            // colNumeroUsciteDerivate
            // 
            this.colNumeroUsciteDerivate.Caption = "N.\r\nUscite";
            this.colNumeroUsciteDerivate.ColumnEdit = this.seN0;
            this.colNumeroUsciteDerivate.FieldName = "NumeroUsciteDerivate";
            this.colNumeroUsciteDerivate.MinWidth = 40;
            this.colNumeroUsciteDerivate.Name = "colNumeroUsciteDerivate";
            this.colNumeroUsciteDerivate.ToolTip = "Numero Uscite Derivate";
            this.colNumeroUsciteDerivate.Visible = true;
            this.colNumeroUsciteDerivate.VisibleIndex = 11;
            this.colNumeroUsciteDerivate.Width = 40;
            // 
            // colNumeroFrequenzeSCR
            // 
            this.colNumeroFrequenzeSCR.Caption = "N.\r\nFreq.";
            this.colNumeroFrequenzeSCR.ColumnEdit = this.seN0;
            this.colNumeroFrequenzeSCR.FieldName = "NumeroFrequenzeSCR";
            this.colNumeroFrequenzeSCR.MinWidth = 40;
            this.colNumeroFrequenzeSCR.Name = "colNumeroFrequenzeSCR";
            this.colNumeroFrequenzeSCR.ToolTip = "Numero Frequenze SCR";
            this.colNumeroFrequenzeSCR.Visible = true;
            this.colNumeroFrequenzeSCR.VisibleIndex = 12;
            this.colNumeroFrequenzeSCR.Width = 40;
            // 
            // colTipoFunzionamento
            // 
            this.colTipoFunzionamento.AppearanceCell.Options.UseTextOptions = true;
            this.colTipoFunzionamento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoFunzionamento.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipoFunzionamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoFunzionamento.Caption = "Tipo\r\nFunz.";
            this.colTipoFunzionamento.ColumnEdit = this.cmbTipoFunzionamento;
            this.colTipoFunzionamento.FieldName = "TipoFunzionamento";
            this.colTipoFunzionamento.MinWidth = 40;
            this.colTipoFunzionamento.Name = "colTipoFunzionamento";
            this.colTipoFunzionamento.ToolTip = "Tipo Funzionamento";
            this.colTipoFunzionamento.Visible = true;
            this.colTipoFunzionamento.VisibleIndex = 13;
            this.colTipoFunzionamento.Width = 40;
            // 
            // cmbTipoFunzionamento
            // 
            this.cmbTipoFunzionamento.AutoHeight = false;
            this.cmbTipoFunzionamento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoFunzionamento.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alternato", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Contemporaneo", ((short)(1)), -1)});
            this.cmbTipoFunzionamento.Name = "cmbTipoFunzionamento";
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.Caption = "Corr.\r\nassorbita";
            this.colCorrenteAssorbita.ColumnEdit = this.seN0;
            this.colCorrenteAssorbita.FieldName = "Consumo";
            this.colCorrenteAssorbita.MinWidth = 40;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita";
            this.colCorrenteAssorbita.Visible = true;
            this.colCorrenteAssorbita.VisibleIndex = 14;
            this.colCorrenteAssorbita.Width = 40;
            // 
            // colAlimentatore
            // 
            this.colAlimentatore.Caption = "Alimentatore";
            this.colAlimentatore.FieldName = "Alimentatore";
            this.colAlimentatore.Name = "colAlimentatore";
            this.colAlimentatore.Visible = true;
            this.colAlimentatore.VisibleIndex = 15;
            // 
            // colTipoGAC
            // 
            this.colTipoGAC.AppearanceCell.Options.UseTextOptions = true;
            this.colTipoGAC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoGAC.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipoGAC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTipoGAC.Caption = "Tipo\r\nGAC";
            this.colTipoGAC.ColumnEdit = this.cmbAssentePresente;
            this.colTipoGAC.FieldName = "TipoGAC";
            this.colTipoGAC.MinWidth = 40;
            this.colTipoGAC.Name = "colTipoGAC";
            this.colTipoGAC.ToolTip = "Tipo Controllo di Guadagno Automatico (GAC)";
            this.colTipoGAC.Visible = true;
            this.colTipoGAC.VisibleIndex = 16;
            this.colTipoGAC.Width = 40;
            // 
            // cmbAssentePresente
            // 
            this.cmbAssentePresente.AutoHeight = false;
            this.cmbAssentePresente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAssentePresente.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Assente", ((short)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Presente", ((short)(1)), -1)});
            this.cmbAssentePresente.Name = "cmbAssentePresente";
            // 
            // colGAC
            // 
            this.colGAC.Caption = "GAC";
            this.colGAC.FieldName = "TipoGACIx";
            this.colGAC.MinWidth = 40;
            this.colGAC.Name = "colGAC";
            this.colGAC.ToolTip = "Guadagno Automatico di Controllo [0-2 dB]";
            this.colGAC.Visible = true;
            this.colGAC.VisibleIndex = 17;
            this.colGAC.Width = 40;
            // 
            // colLivelloIngressoMax
            // 
            this.colLivelloIngressoMax.Caption = "Livello\r\nIng. Max";
            this.colLivelloIngressoMax.ColumnEdit = this.seN1;
            this.colLivelloIngressoMax.FieldName = "LivelloMaxIngressoSAT";
            this.colLivelloIngressoMax.MinWidth = 40;
            this.colLivelloIngressoMax.Name = "colLivelloIngressoMax";
            this.colLivelloIngressoMax.ToolTip = "Livello Segnali in Ingresso Massimo (con GAC) [dB]";
            this.colLivelloIngressoMax.Visible = true;
            this.colLivelloIngressoMax.VisibleIndex = 18;
            this.colLivelloIngressoMax.Width = 40;
            // 
            // seN1
            // 
            this.seN1.AutoHeight = false;
            this.seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN1.Mask.EditMask = "n1";
            this.seN1.Mask.UseMaskAsDisplayFormat = true;
            this.seN1.Name = "seN1";
            // 
            // colLivelloIngressoMin
            // 
            this.colLivelloIngressoMin.Caption = "Livello\r\nIng. Min";
            this.colLivelloIngressoMin.ColumnEdit = this.seN1;
            this.colLivelloIngressoMin.FieldName = "LivelloMinIngressoSAT";
            this.colLivelloIngressoMin.MinWidth = 40;
            this.colLivelloIngressoMin.Name = "colLivelloIngressoMin";
            this.colLivelloIngressoMin.ToolTip = "Livello Segnali in Ingresso Minimo (con GAC) [dB]";
            this.colLivelloIngressoMin.Visible = true;
            this.colLivelloIngressoMin.VisibleIndex = 19;
            this.colLivelloIngressoMin.Width = 40;
            // 
            // colLivelloUscitaMax
            // 
            this.colLivelloUscitaMax.Caption = "Livello\r\nUsc. Max";
            this.colLivelloUscitaMax.ColumnEdit = this.seN1;
            this.colLivelloUscitaMax.FieldName = "LivelloMaxUscitaSAT";
            this.colLivelloUscitaMax.MinWidth = 40;
            this.colLivelloUscitaMax.Name = "colLivelloUscitaMax";
            this.colLivelloUscitaMax.ToolTip = "Livello Segnali in Uscita Massimo [dB]";
            this.colLivelloUscitaMax.Visible = true;
            this.colLivelloUscitaMax.VisibleIndex = 20;
            this.colLivelloUscitaMax.Width = 40;
            // 
            // colAttenuazionePassaggio
            // 
            this.colAttenuazionePassaggio.Caption = "Atten.\r\nPass.";
            this.colAttenuazionePassaggio.ColumnEdit = this.seN1;
            this.colAttenuazionePassaggio.FieldName = "AttenuazioneDiPassaggioSAT";
            this.colAttenuazionePassaggio.MinWidth = 40;
            this.colAttenuazionePassaggio.Name = "colAttenuazionePassaggio";
            this.colAttenuazionePassaggio.ToolTip = "Attenuazione di Passaggio [dB]";
            this.colAttenuazionePassaggio.Visible = true;
            this.colAttenuazionePassaggio.VisibleIndex = 21;
            this.colAttenuazionePassaggio.Width = 40;
            // 
            // colIngressoTVPresente
            // 
            this.colIngressoTVPresente.AppearanceCell.Options.UseTextOptions = true;
            this.colIngressoTVPresente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIngressoTVPresente.Caption = "Ing.\r\nTV Pres.";
            this.colIngressoTVPresente.ColumnEdit = this.cmbAssentePresente;
            this.colIngressoTVPresente.FieldName = "IngressoTVPresente";
            this.colIngressoTVPresente.MinWidth = 40;
            this.colIngressoTVPresente.Name = "colIngressoTVPresente";
            this.colIngressoTVPresente.ToolTip = "Ingresso TV Presente";
            this.colIngressoTVPresente.Visible = true;
            this.colIngressoTVPresente.VisibleIndex = 22;
            this.colIngressoTVPresente.Width = 40;
            // 
            // colGuadagnoDerivazioneTV
            // 
            this.colGuadagnoDerivazioneTV.Caption = "Guadag.\r\nDeriv.\r\nTV";
            this.colGuadagnoDerivazioneTV.ColumnEdit = this.seN1;
            this.colGuadagnoDerivazioneTV.FieldName = "GuadagnoDerivazioneTV";
            this.colGuadagnoDerivazioneTV.MinWidth = 40;
            this.colGuadagnoDerivazioneTV.Name = "colGuadagnoDerivazioneTV";
            this.colGuadagnoDerivazioneTV.ToolTip = "Guadagno fissa di derivazione TV [dB]";
            this.colGuadagnoDerivazioneTV.Visible = true;
            this.colGuadagnoDerivazioneTV.VisibleIndex = 23;
            this.colGuadagnoDerivazioneTV.Width = 40;
            // 
            // colLivelloMaxIngressoTV
            // 
            this.colLivelloMaxIngressoTV.Caption = "Livello\r\nMax\r\nIng.TV";
            this.colLivelloMaxIngressoTV.ColumnEdit = this.seN1;
            this.colLivelloMaxIngressoTV.FieldName = "LivelloMaxIngressoTV";
            this.colLivelloMaxIngressoTV.MinWidth = 40;
            this.colLivelloMaxIngressoTV.Name = "colLivelloMaxIngressoTV";
            this.colLivelloMaxIngressoTV.ToolTip = "Livello massimo registrato all\'ingresso TV (es. 59.7 dB)";
            this.colLivelloMaxIngressoTV.Visible = true;
            this.colLivelloMaxIngressoTV.VisibleIndex = 24;
            this.colLivelloMaxIngressoTV.Width = 40;
            // 
            // colLivelloMaxUscitaTV
            // 
            this.colLivelloMaxUscitaTV.Caption = "Livello\r\nMax\r\nUscita TV";
            this.colLivelloMaxUscitaTV.ColumnEdit = this.seN1;
            this.colLivelloMaxUscitaTV.FieldName = "LivelloMaxUscitaTV";
            this.colLivelloMaxUscitaTV.MinWidth = 40;
            this.colLivelloMaxUscitaTV.Name = "colLivelloMaxUscitaTV";
            this.colLivelloMaxUscitaTV.ToolTip = "Livello massimo registrato all\'uscita TV (es. 53.3 dB)";
            this.colLivelloMaxUscitaTV.Visible = true;
            this.colLivelloMaxUscitaTV.VisibleIndex = 25;
            this.colLivelloMaxUscitaTV.Width = 40;
            // 
            // colAttenuazioneDiPassaggioTV
            // 
            this.colAttenuazioneDiPassaggioTV.Caption = "Atten.\r\nPass.\r\nTV";
            this.colAttenuazioneDiPassaggioTV.ColumnEdit = this.seN1;
            this.colAttenuazioneDiPassaggioTV.FieldName = "AttenuazioneDiPassaggioTV";
            this.colAttenuazioneDiPassaggioTV.MinWidth = 40;
            this.colAttenuazioneDiPassaggioTV.Name = "colAttenuazioneDiPassaggioTV";
            this.colAttenuazioneDiPassaggioTV.ToolTip = "Attenuazione di passaggio per segnali TV (es. 0.1 dB)";
            this.colAttenuazioneDiPassaggioTV.Visible = true;
            this.colAttenuazioneDiPassaggioTV.VisibleIndex = 26;
            this.colAttenuazioneDiPassaggioTV.Width = 40;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice\r\nTariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 40;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice\r\nTariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 27;
            this.colCodiceTariffa.Width = 40;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.seN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 40;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 28;
            this.colPrezzo.Width = 40;
            // 
            // seN2
            // 
            this.seN2.AutoHeight = false;
            this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN2.Mask.EditMask = "c2";
            this.seN2.Mask.UseMaskAsDisplayFormat = true;
            this.seN2.Name = "seN2";
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lung.";
            this.colLunghezza.ColumnEdit = this.seN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 40;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 29;
            this.colLunghezza.Width = 40;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Largh.";
            this.colLarghezza.ColumnEdit = this.seN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 40;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 30;
            this.colLarghezza.Width = 40;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Alt.";
            this.colAltezza.ColumnEdit = this.seN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 40;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 31;
            this.colAltezza.Width = 40;
            // 
            // colImage
            // 
            this.colImage.Caption = "...";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = 40;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 32;
            this.colImage.Width = 40;
            // 
            // GridSwitches
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridSwitches";
            this.Size = new System.Drawing.Size(843, 531);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoEditable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCellBlu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCellRosso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizioneBlu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConfigurazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroIngressi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoFunzionamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssentePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroIngressiSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoUscita;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFrequenzeSCR;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFunzionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoConfigurazione;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipoConfigurazione;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUsciteDerivate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipoFunzionamento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbNumeroIngressi;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipoUscita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbAssentePresente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoGAC;
        private DevExpress.XtraGrid.Columns.GridColumn colGAC;
        private DevExpress.XtraGrid.Columns.GridColumn colLivelloIngressoMax;
        private DevExpress.XtraGrid.Columns.GridColumn colLivelloUscitaMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazionePassaggio;
        private DevExpress.XtraGrid.Columns.GridColumn colLivelloIngressoMin;
        private DevExpress.XtraGrid.Columns.GridColumn colIngressoTVPresente;
        private DevExpress.XtraGrid.Columns.GridColumn colGuadagnoDerivazioneTV;
        private DevExpress.XtraGrid.Columns.GridColumn colLivelloMaxIngressoTV;
        private DevExpress.XtraGrid.Columns.GridColumn colLivelloMaxUscitaTV;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazioneDiPassaggioTV;
        private DevExpress.XtraGrid.Columns.GridColumn colAlimentatore;
    }
}
