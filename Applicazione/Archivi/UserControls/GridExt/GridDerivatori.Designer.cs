namespace Applicazione.Archivi.UserControls.GridExt
{
  partial class GridDerivatori
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
private DevExpress.XtraGrid.GridControl gridCtrl;
private DevExpress.XtraGrid.Views.Grid.GridView gridView;
private DevExpress.XtraGrid.Columns.GridColumn colCodice;
private DevExpress.XtraGrid.Columns.GridColumn colMarca;
private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
private DevExpress.XtraGrid.Columns.GridColumn colNumeroUscite;
private DevExpress.XtraGrid.Columns.GridColumn colAttenuazioneDerivazioneTV;
private DevExpress.XtraGrid.Columns.GridColumn colAttenuazioneDerivazioneSAT;
private DevExpress.XtraGrid.Columns.GridColumn colAttenuazionePassaggioTV;
private DevExpress.XtraGrid.Columns.GridColumn colAttenuazionePassaggioSAT;
private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
#region Inserimento nuove colonne per versione 23-03-2016
private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;

private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
private DevExpress.XtraGrid.Columns.GridColumn colSerie;
private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN0;
private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;
private DevExpress.XtraGrid.Columns.GridColumn colSeparazioneTV;
private DevExpress.XtraGrid.Columns.GridColumn colSeparazioneSAT;
private DevExpress.XtraGrid.Columns.GridColumn colImage;
private DevExpress.XtraGrid.Columns.GridColumn colTipoConnettori;
private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riImgCmbTipoConnettori;
#endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridDerivatori));
      this.gridCtrl = new DevExpress.XtraGrid.GridControl();
      this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescrizioneEstesa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumeroUscite = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.colTipoConnettori = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riImgCmbTipoConnettori = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.colAttenuazioneDerivazioneSAT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.colAttenuazionePassaggioSAT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSeparazioneSAT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAttenuazioneDerivazioneTV = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAttenuazionePassaggioTV = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSeparazioneTV = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoEditing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSoloLettura)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riImgCmbTipoConnettori)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
      this.SuspendLayout();
      // 
      // imageCollection
      // 
      this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
      // 
      // styleController
      // 
      this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.styleController.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
      this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // columnStyleController
      // 
      this.columnStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
      this.columnStyleController.Appearance.Options.UseFont = true;
      this.columnStyleController.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerNoEditing
      // 
      this.styleControllerNoEditing.Appearance.ForeColor = System.Drawing.Color.Black;
      this.styleControllerNoEditing.Appearance.Options.UseForeColor = true;
      // 
      // styleControllerSoloLettura
      // 
      this.styleControllerSoloLettura.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
      this.styleControllerSoloLettura.Appearance.Options.UseForeColor = true;
      // 
      // gridCtrl
      // 
      this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridCtrl.Location = new System.Drawing.Point(0, 0);
      this.gridCtrl.MainView = this.gridView;
      this.gridCtrl.Name = "gridCtrl";
      this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.repN0,
            this.repN2,
            this.repN1,
            this.riImgCmbTipoConnettori});
      this.gridCtrl.Size = new System.Drawing.Size(636, 399);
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
            this.colNumeroUscite,
            this.colTipoConnettori,
            this.colAttenuazioneDerivazioneSAT,
            this.colAttenuazionePassaggioSAT,
            this.colSeparazioneSAT,
            this.colAttenuazioneDerivazioneTV,
            this.colAttenuazionePassaggioTV,
            this.colSeparazioneTV,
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
      this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridView.OptionsView.ShowIndicator = false;
      // 
      // colSelezionato
      // 
      this.colSelezionato.Caption = "-";
      this.colSelezionato.ColumnEdit = this.riChkSelezionato;
      this.colSelezionato.FieldName = "Selezionato";
      this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
      this.colSelezionato.MaxWidth = 27;
      this.colSelezionato.MinWidth = 27;
      this.colSelezionato.Name = "colSelezionato";
      this.colSelezionato.Visible = true;
      this.colSelezionato.VisibleIndex = 0;
      this.colSelezionato.Width = 27;
      // 
      // riChkSelezionato
      // 
      this.riChkSelezionato.AutoHeight = false;
      this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
      this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
      this.riChkSelezionato.Name = "riChkSelezionato";
      // 
      // colArchivio
      // 
      this.colArchivio.Caption = "-";
      this.colArchivio.FieldName = "OrigineArchivio";
      this.colArchivio.MaxWidth = 27;
      this.colArchivio.MinWidth = 27;
      this.colArchivio.Name = "colArchivio";
      this.colArchivio.ToolTip = "Origine";
      this.colArchivio.Visible = true;
      this.colArchivio.VisibleIndex = 1;
      this.colArchivio.Width = 27;
      // 
      // colCodice
      // 
      this.colCodice.Caption = "Codice";
      this.colCodice.FieldName = "Codice";
      this.colCodice.MinWidth = 25;
      this.colCodice.Name = "colCodice";
      this.colCodice.ToolTip = "Codice";
      this.colCodice.Visible = true;
      this.colCodice.VisibleIndex = 2;
      this.colCodice.Width = 100;
      // 
      // colMarca
      // 
      this.colMarca.Caption = "Marca";
      this.colMarca.FieldName = "Marca";
      this.colMarca.MinWidth = 25;
      this.colMarca.Name = "colMarca";
      this.colMarca.ToolTip = "Marca";
      this.colMarca.Visible = true;
      this.colMarca.VisibleIndex = 3;
      this.colMarca.Width = 100;
      // 
      // colSerie
      // 
      this.colSerie.Caption = "Serie";
      this.colSerie.FieldName = "Serie";
      this.colSerie.MinWidth = 25;
      this.colSerie.Name = "colSerie";
      this.colSerie.ToolTip = "Serie";
      this.colSerie.Visible = true;
      this.colSerie.VisibleIndex = 4;
      this.colSerie.Width = 100;
      // 
      // colDescrizione
      // 
      this.colDescrizione.Caption = "Descrizione";
      this.colDescrizione.FieldName = "Descrizione";
      this.colDescrizione.MinWidth = 25;
      this.colDescrizione.Name = "colDescrizione";
      this.colDescrizione.ToolTip = "Descrizione";
      this.colDescrizione.Visible = true;
      this.colDescrizione.VisibleIndex = 5;
      this.colDescrizione.Width = 150;
      // 
      // colDescrizioneEstesa
      // 
      this.colDescrizioneEstesa.Caption = "Descrizione estesa";
      this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
      this.colDescrizioneEstesa.MinWidth = 25;
      this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
      this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
      this.colDescrizioneEstesa.Visible = true;
      this.colDescrizioneEstesa.VisibleIndex = 6;
      this.colDescrizioneEstesa.Width = 200;
      // 
      // colNumeroUscite
      // 
      this.colNumeroUscite.Caption = "N° Uscite";
      this.colNumeroUscite.ColumnEdit = this.repN0;
      this.colNumeroUscite.FieldName = "NumeroUscite";
      this.colNumeroUscite.MinWidth = 25;
      this.colNumeroUscite.Name = "colNumeroUscite";
      this.colNumeroUscite.ToolTip = "Numero Uscite";
      this.colNumeroUscite.Width = 70;
      // 
      // repN0
      // 
      this.repN0.AutoHeight = false;
      this.repN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repN0.Mask.EditMask = "n0";
      this.repN0.Mask.UseMaskAsDisplayFormat = true;
      this.repN0.Name = "repN0";
      // 
      // colTipoConnettori
      // 
      this.colTipoConnettori.Caption = "TIpo Connettori";
      this.colTipoConnettori.ColumnEdit = this.riImgCmbTipoConnettori;
      this.colTipoConnettori.FieldName = "TipoConnettoreIx";
      this.colTipoConnettori.MinWidth = 25;
      this.colTipoConnettori.Name = "colTipoConnettori";
      this.colTipoConnettori.ToolTip = "Tipo connettori";
      this.colTipoConnettori.Visible = true;
      this.colTipoConnettori.VisibleIndex = 7;
      this.colTipoConnettori.Width = 150;
      // 
      // riImgCmbTipoConnettori
      // 
      this.riImgCmbTipoConnettori.AutoHeight = false;
      this.riImgCmbTipoConnettori.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.riImgCmbTipoConnettori.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Maschio/Femmina", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Femmina/Femmina", 1, -1)});
      this.riImgCmbTipoConnettori.Name = "riImgCmbTipoConnettori";
      // 
      // colAttenuazioneDerivazioneSAT
      // 
      this.colAttenuazioneDerivazioneSAT.Caption = "Att.Der.Usc Sat";
      this.colAttenuazioneDerivazioneSAT.ColumnEdit = this.repN1;
      this.colAttenuazioneDerivazioneSAT.FieldName = "AttenuazioneSAT";
      this.colAttenuazioneDerivazioneSAT.MinWidth = 25;
      this.colAttenuazioneDerivazioneSAT.Name = "colAttenuazioneDerivazioneSAT";
      this.colAttenuazioneDerivazioneSAT.ToolTip = "Attenuazione Derivazione Uscita Satellite";
      this.colAttenuazioneDerivazioneSAT.Visible = true;
      this.colAttenuazioneDerivazioneSAT.VisibleIndex = 8;
      this.colAttenuazioneDerivazioneSAT.Width = 120;
      // 
      // repN1
      // 
      this.repN1.AutoHeight = false;
      this.repN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repN1.Mask.EditMask = "f1";
      this.repN1.Mask.UseMaskAsDisplayFormat = true;
      this.repN1.Name = "repN1";
      // 
      // colAttenuazionePassaggioSAT
      // 
      this.colAttenuazionePassaggioSAT.Caption = "Att.Pass. Diretto Sat";
      this.colAttenuazionePassaggioSAT.ColumnEdit = this.repN1;
      this.colAttenuazionePassaggioSAT.FieldName = "PassaggioSAT";
      this.colAttenuazionePassaggioSAT.MinWidth = 25;
      this.colAttenuazionePassaggioSAT.Name = "colAttenuazionePassaggioSAT";
      this.colAttenuazionePassaggioSAT.ToolTip = "Attenuazione Passaggio Diretto Satellite";
      this.colAttenuazionePassaggioSAT.Visible = true;
      this.colAttenuazionePassaggioSAT.VisibleIndex = 9;
      this.colAttenuazionePassaggioSAT.Width = 120;
      // 
      // colSeparazioneSAT
      // 
      this.colSeparazioneSAT.Caption = "Sep. Uscite Sat";
      this.colSeparazioneSAT.ColumnEdit = this.repN1;
      this.colSeparazioneSAT.FieldName = "SeparazioneSAT";
      this.colSeparazioneSAT.MinWidth = 25;
      this.colSeparazioneSAT.Name = "colSeparazioneSAT";
      this.colSeparazioneSAT.ToolTip = "Separazione Uscite Satellite";
      this.colSeparazioneSAT.Visible = true;
      this.colSeparazioneSAT.VisibleIndex = 10;
      this.colSeparazioneSAT.Width = 120;
      // 
      // colAttenuazioneDerivazioneTV
      // 
      this.colAttenuazioneDerivazioneTV.Caption = "Att.Der.Usc TV";
      this.colAttenuazioneDerivazioneTV.ColumnEdit = this.repN1;
      this.colAttenuazioneDerivazioneTV.FieldName = "AttenuazioneTV";
      this.colAttenuazioneDerivazioneTV.MinWidth = 25;
      this.colAttenuazioneDerivazioneTV.Name = "colAttenuazioneDerivazioneTV";
      this.colAttenuazioneDerivazioneTV.ToolTip = "Attenuazione Derivazione Uscita Tv";
      this.colAttenuazioneDerivazioneTV.Visible = true;
      this.colAttenuazioneDerivazioneTV.VisibleIndex = 11;
      this.colAttenuazioneDerivazioneTV.Width = 120;
      // 
      // colAttenuazionePassaggioTV
      // 
      this.colAttenuazionePassaggioTV.Caption = "Att.Pass. Diretto TV";
      this.colAttenuazionePassaggioTV.ColumnEdit = this.repN1;
      this.colAttenuazionePassaggioTV.FieldName = "PassaggioTV";
      this.colAttenuazionePassaggioTV.MinWidth = 25;
      this.colAttenuazionePassaggioTV.Name = "colAttenuazionePassaggioTV";
      this.colAttenuazionePassaggioTV.ToolTip = "Attenuazione Passaggio Diretto Tv";
      this.colAttenuazionePassaggioTV.Visible = true;
      this.colAttenuazionePassaggioTV.VisibleIndex = 12;
      this.colAttenuazionePassaggioTV.Width = 120;
      // 
      // colSeparazioneTV
      // 
      this.colSeparazioneTV.Caption = "Sep. Uscite TV";
      this.colSeparazioneTV.ColumnEdit = this.repN1;
      this.colSeparazioneTV.FieldName = "SeparazioneTV";
      this.colSeparazioneTV.MinWidth = 25;
      this.colSeparazioneTV.Name = "colSeparazioneTV";
      this.colSeparazioneTV.ToolTip = "Separazione Uscite Tv";
      this.colSeparazioneTV.Visible = true;
      this.colSeparazioneTV.VisibleIndex = 13;
      this.colSeparazioneTV.Width = 120;
      // 
      // colCodiceTariffa
      // 
      this.colCodiceTariffa.Caption = "Codice Tariffa";
      this.colCodiceTariffa.FieldName = "CodiceTariffa";
      this.colCodiceTariffa.MinWidth = 25;
      this.colCodiceTariffa.Name = "colCodiceTariffa";
      this.colCodiceTariffa.ToolTip = "Codice Tariffa";
      this.colCodiceTariffa.Visible = true;
      this.colCodiceTariffa.VisibleIndex = 14;
      this.colCodiceTariffa.Width = 120;
      // 
      // colPrezzo
      // 
      this.colPrezzo.Caption = "Prezzo";
      this.colPrezzo.ColumnEdit = this.repN2;
      this.colPrezzo.FieldName = "Prezzo";
      this.colPrezzo.MinWidth = 25;
      this.colPrezzo.Name = "colPrezzo";
      this.colPrezzo.ToolTip = "Prezzo";
      this.colPrezzo.Visible = true;
      this.colPrezzo.VisibleIndex = 15;
      this.colPrezzo.Width = 120;
      // 
      // repN2
      // 
      this.repN2.AutoHeight = false;
      this.repN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repN2.Mask.EditMask = "n2";
      this.repN2.Mask.UseMaskAsDisplayFormat = true;
      this.repN2.Name = "repN2";
      // 
      // colLunghezza
      // 
      this.colLunghezza.Caption = "Lunghezza";
      this.colLunghezza.ColumnEdit = this.repN0;
      this.colLunghezza.FieldName = "Lunghezza";
      this.colLunghezza.MinWidth = 25;
      this.colLunghezza.Name = "colLunghezza";
      this.colLunghezza.ToolTip = "Lunghezza";
      this.colLunghezza.Visible = true;
      this.colLunghezza.VisibleIndex = 16;
      this.colLunghezza.Width = 70;
      // 
      // colLarghezza
      // 
      this.colLarghezza.Caption = "Larghezza";
      this.colLarghezza.ColumnEdit = this.repN0;
      this.colLarghezza.FieldName = "Larghezza";
      this.colLarghezza.MinWidth = 25;
      this.colLarghezza.Name = "colLarghezza";
      this.colLarghezza.ToolTip = "Larghezza";
      this.colLarghezza.Visible = true;
      this.colLarghezza.VisibleIndex = 17;
      this.colLarghezza.Width = 70;
      // 
      // colAltezza
      // 
      this.colAltezza.Caption = "Altezza";
      this.colAltezza.ColumnEdit = this.repN0;
      this.colAltezza.FieldName = "Altezza";
      this.colAltezza.MinWidth = 25;
      this.colAltezza.Name = "colAltezza";
      this.colAltezza.ToolTip = "Altezza";
      this.colAltezza.Visible = true;
      this.colAltezza.VisibleIndex = 18;
      this.colAltezza.Width = 70;
      // 
      // colImage
      // 
      this.colImage.Caption = "Img";
      this.colImage.FieldName = "Immagine";
      this.colImage.MinWidth = 25;
      this.colImage.Name = "colImage";
      this.colImage.Visible = true;
      this.colImage.VisibleIndex = 19;
      this.colImage.Width = 90;
      // 
      // GridDerivatori
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gridCtrl);
      this.Name = "GridDerivatori";
      this.Size = new System.Drawing.Size(636, 399);
      ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoEditing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSoloLettura)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riImgCmbTipoConnettori)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
