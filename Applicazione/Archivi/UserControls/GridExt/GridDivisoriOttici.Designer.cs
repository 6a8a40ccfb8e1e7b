namespace Applicazione.Archivi.UserControls.GridExt
{
    partial class GridDivisoriOttici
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridDivisoriOttici));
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
            this.colConnettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNumeroUscite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAttenuazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSpecificoCSOE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSpecificoCSOE = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTrasparente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reStyleControllerTrasparente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpecificoCSOE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(20)))), ((int)(((byte)(184)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(148)))), ((int)(((byte)(130)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // disabledStyleController
            // 
            this.disabledStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.disabledStyleController.Appearance.Options.UseFont = true;
            this.disabledStyleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTrasparente
            // 
            this.styleControllerTrasparente.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.styleControllerTrasparente.Appearance.Options.UseForeColor = true;
            // 
            // reStyleControllerTrasparente
            // 
            this.reStyleControllerTrasparente.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.reStyleControllerTrasparente.Appearance.Options.UseForeColor = true;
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
            this.repTipo,
            this.repN1,
            this.repConnettore,
            this.repSpecificoCSOE});
            this.gridCtrl.Size = new System.Drawing.Size(956, 665);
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
            this.colConnettore,
            this.colNumeroUscite,
            this.colAttenuazione,
            this.colSpecificoCSOE,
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
            this.colSelezionato.Caption = "Sel.";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 35;
            this.colSelezionato.MinWidth = 35;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 40;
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
            this.colArchivio.Caption = "Sel.";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 50;
            this.colArchivio.MinWidth = 50;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio di provenienza";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 50;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 66;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 80;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 60;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 75;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 55;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 65;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 109;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 239;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 109;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 239;
            // 
            // colConnettore
            // 
            this.colConnettore.Caption = "Connettori";
            this.colConnettore.ColumnEdit = this.repConnettore;
            this.colConnettore.FieldName = "ConnettoreIdx";
            this.colConnettore.MaxWidth = 60;
            this.colConnettore.MinWidth = 60;
            this.colConnettore.Name = "colConnettore";
            this.colConnettore.Visible = true;
            this.colConnettore.VisibleIndex = 7;
            this.colConnettore.Width = 60;
            // 
            // repConnettore
            // 
            this.repConnettore.AutoHeight = false;
            this.repConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FC", 0, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SC", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ST", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LC", 3, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, -1)});
            this.repConnettore.Name = "repConnettore";
            // 
            // colNumeroUscite
            // 
            this.colNumeroUscite.Caption = "N Usc.";
            this.colNumeroUscite.ColumnEdit = this.repN0;
            this.colNumeroUscite.FieldName = "NumeroUscite";
            this.colNumeroUscite.MinWidth = 40;
            this.colNumeroUscite.Name = "colNumeroUscite";
            this.colNumeroUscite.ToolTip = "Numero Uscite";
            this.colNumeroUscite.Visible = true;
            this.colNumeroUscite.VisibleIndex = 8;
            this.colNumeroUscite.Width = 50;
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
            // colAttenuazione
            // 
            this.colAttenuazione.Caption = "Attenuaz.";
            this.colAttenuazione.ColumnEdit = this.repN1;
            this.colAttenuazione.FieldName = "Attenuazione";
            this.colAttenuazione.MinWidth = 50;
            this.colAttenuazione.Name = "colAttenuazione";
            this.colAttenuazione.ToolTip = "Attenuazione in dB";
            this.colAttenuazione.Visible = true;
            this.colAttenuazione.VisibleIndex = 9;
            this.colAttenuazione.Width = 60;
            // 
            // repN1
            // 
            this.repN1.AutoHeight = false;
            this.repN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN1.Mask.EditMask = "n1";
            this.repN1.Mask.UseMaskAsDisplayFormat = true;
            this.repN1.Name = "repN1";
            // 
            // colSpecificoCSOE
            // 
            this.colSpecificoCSOE.AppearanceCell.Options.UseTextOptions = true;
            this.colSpecificoCSOE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSpecificoCSOE.Caption = "Tipo CSOE";
            this.colSpecificoCSOE.ColumnEdit = this.repSpecificoCSOE;
            this.colSpecificoCSOE.FieldName = "SpecificoCSOEIdx";
            this.colSpecificoCSOE.MinWidth = 55;
            this.colSpecificoCSOE.Name = "colSpecificoCSOE";
            this.colSpecificoCSOE.Visible = true;
            this.colSpecificoCSOE.VisibleIndex = 10;
            this.colSpecificoCSOE.Width = 65;
            // 
            // repSpecificoCSOE
            // 
            this.repSpecificoCSOE.AutoHeight = false;
            this.repSpecificoCSOE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repSpecificoCSOE.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PTA", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PTE", 1, 1)});
            this.repSpecificoCSOE.Name = "repSpecificoCSOE";
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 91;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 11;
            this.colCodiceTariffa.Width = 91;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.repN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 27;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Costo Lista €";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 12;
            this.colPrezzo.Width = 40;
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
            this.colLunghezza.Caption = "Lungh.";
            this.colLunghezza.ColumnEdit = this.repN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 35;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 13;
            this.colLunghezza.Width = 35;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Largh.";
            this.colLarghezza.ColumnEdit = this.repN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 32;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 14;
            this.colLarghezza.Width = 40;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Alt.";
            this.colAltezza.ColumnEdit = this.repN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 28;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 15;
            this.colAltezza.Width = 35;
            // 
            // colImage
            // 
            this.colImage.Caption = "img";
            this.colImage.FieldName = "ImageIndex";
            this.colImage.MinWidth = 33;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 16;
            this.colImage.Width = 37;
            // 
            // repTipo
            // 
            this.repTipo.AutoHeight = false;
            this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scatolino", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spina", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Presa", 2, -1)});
            this.repTipo.Name = "repTipo";
            // 
            // GridDivisoriOttici
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridDivisoriOttici";
            this.Size = new System.Drawing.Size(956, 665);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTrasparente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reStyleControllerTrasparente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpecificoCSOE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUscite;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repConnettore;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecificoCSOE;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSpecificoCSOE;
    }
}
