namespace Applicazione.Archivi.UserControls.GridExt {
	partial class GridAccessori {
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Libera le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Applicazione.Archivi.UserControls.GridExt.GridAccessori));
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
			this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colImmagine = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmbTipi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleLookUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleReadOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			// 
			// frmStyle
			// 
			this.frmStyle.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.frmStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.frmStyle.AppearanceDisabled.Options.UseBackColor = true;
			this.frmStyle.AppearanceDisabled.Options.UseForeColor = true;
			this.frmStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.frmStyle.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// frmStyleEdit
			// 
			this.frmStyleEdit.Appearance.ForeColor = System.Drawing.Color.Black;
			this.frmStyleEdit.Appearance.Options.UseFont = true;
			this.frmStyleEdit.Appearance.Options.UseForeColor = true;
			// 
			// frmStyleLookUp
			// 
			this.frmStyleLookUp.Appearance.ForeColor = System.Drawing.Color.Black;
			this.frmStyleLookUp.Appearance.Options.UseForeColor = true;
			// 
			// frmStyleReadOnly
			// 
			this.frmStyleReadOnly.Appearance.ForeColor = System.Drawing.Color.Black;
			this.frmStyleReadOnly.Appearance.Options.UseForeColor = true;
			// 
			// seN0
			// 
			this.seN0.AutoHeight = false;
			this.seN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seN0.Mask.EditMask = "N0";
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
            this.cmbTipi,
            this.ceSelezionato,
            this.seN1});
			this.gridCtrl.Size = new System.Drawing.Size(560, 548);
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
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colImmagine});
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
			this.colSelezionato.Caption = "Seleziona";
			this.colSelezionato.ColumnEdit = this.ceSelezionato;
			this.colSelezionato.FieldName = "Selezionato";
			this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSelezionato.MaxWidth = 70;
			this.colSelezionato.MinWidth = 70;
			this.colSelezionato.Name = "colSelezionato";
			this.colSelezionato.Visible = true;
			this.colSelezionato.VisibleIndex = 0;
			this.colSelezionato.Width = 70;
			// 
			// ceSelezionato
			// 
			this.ceSelezionato.AutoHeight = false;
			this.ceSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.ceSelezionato.ImageOptions.ImageChecked = global::Applicazione.ResComuni.Check;
			this.ceSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Uncheck;
			this.ceSelezionato.Name = "ceSelezionato";
			// 
			// colArchivio
			// 
			this.colArchivio.Caption = "Archivio";
			this.colArchivio.FieldName = "Archivio";
			this.colArchivio.MaxWidth = 250;
			this.colArchivio.MinWidth = 95;
			this.colArchivio.Name = "colArchivio";
			this.colArchivio.ToolTip = "archivio di origine";
			this.colArchivio.Visible = true;
			this.colArchivio.VisibleIndex = 1;
			this.colArchivio.Width = 95;
			// 
			// colCodice
			// 
			this.colCodice.Caption = "Codice";
			this.colCodice.FieldName = "Codice";
			this.colCodice.MinWidth = 100;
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
			this.colMarca.MinWidth = 100;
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
			this.colSerie.MinWidth = 5;
			this.colSerie.Name = "colSerie";
			this.colSerie.ToolTip = "Serie";
			this.colSerie.Visible = true;
			this.colSerie.VisibleIndex = 4;
			this.colSerie.Width = 5;
			// 
			// colDescrizione
			// 
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.MinWidth = 190;
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 5;
			this.colDescrizione.Width = 190;
			// 
			// colDescrizioneEstesa
			// 
			this.colDescrizioneEstesa.Caption = "Descrizione estesa";
			this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
			this.colDescrizioneEstesa.MinWidth = 190;
			this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
			this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
			this.colDescrizioneEstesa.Visible = true;
			this.colDescrizioneEstesa.VisibleIndex = 6;
			this.colDescrizioneEstesa.Width = 190;
			// 
			// colCodiceTariffa
			// 
			this.colCodiceTariffa.Caption = "Codice tariffa";
			this.colCodiceTariffa.FieldName = "CodiceTariffa";
			this.colCodiceTariffa.MinWidth = 190;
			this.colCodiceTariffa.Name = "colCodiceTariffa";
			this.colCodiceTariffa.ToolTip = "Codice tariffa";
			this.colCodiceTariffa.Visible = true;
			this.colCodiceTariffa.VisibleIndex = 7;
			this.colCodiceTariffa.Width = 190;
			// 
			// colPrezzo
			// 
			this.colPrezzo.Caption = "Prezzo";
			this.colPrezzo.ColumnEdit = this.seN2;
			this.colPrezzo.FieldName = "Prezzo";
			this.colPrezzo.MinWidth = 100;
			this.colPrezzo.Name = "colPrezzo";
			this.colPrezzo.ToolTip = "Prezzo";
			this.colPrezzo.Visible = true;
			this.colPrezzo.VisibleIndex = 8;
			this.colPrezzo.Width = 100;
			// 
			// seN2
			// 
			this.seN2.AutoHeight = false;
			this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seN2.Mask.EditMask = "n2";
			this.seN2.Mask.UseMaskAsDisplayFormat = true;
			this.seN2.Name = "seN2";
			// 
			// colImmagine
			// 
			this.colImmagine.Caption = "img";
			this.colImmagine.FieldName = "Immagine";
			this.colImmagine.MinWidth = 32;
			this.colImmagine.Name = "colImmagine";
			this.colImmagine.Visible = true;
			this.colImmagine.VisibleIndex = 9;
			this.colImmagine.Width = 32;
			// 
			// cmbTipi
			// 
			this.cmbTipi.AutoHeight = false;
			this.cmbTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTipi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SFonds", 0, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Layer Selezionato", 1, 5)});
			this.cmbTipi.Name = "cmbTipi";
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
			// GridAccessori
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridCtrl);
			this.Name = "GridAccessori";
			this.Size = new System.Drawing.Size(560, 548);
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleLookUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frmStyleReadOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridCtrl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn colCodice;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
		private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipi;
		private DevExpress.XtraGrid.Columns.GridColumn colSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
		private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
		private DevExpress.XtraGrid.Columns.GridColumn colImmagine;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;
	}
}
