namespace Applicazione.UserControls.Wizard.SAT
{
    partial class CtrlCentralinoSATDTT
    {

        #region Codice generato da Progettazione componenti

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

        private DevExpress.XtraEditors.StyleController styleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController switchLineStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController titleStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController oldSfondoLines = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCentralinoSATDTT));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlSwitch = new App.Styles.TitledPanel(this.components);
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbArchivioOrigine = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colIsOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuadagnoVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGuadagnoUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRumore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxUscita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTensioneAlimentazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIngressi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRicerca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMessage = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.ctrlCentralino = new Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard();
            this.pnlOggetto = new App.Styles.TitledPanel(this.components);
            this.pnlAmplificatoreTesta = new App.Styles.TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldSfondoLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchLineStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).BeginInit();
            this.pnlSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).BeginInit();
            this.pnlRicerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.ctrlCentralino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[0]));
            this.styleController.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[1]));
            this.styleController.AppearanceDisabled.Options.UseBackColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[2]));
            this.styleController.AppearanceDisabled.Options.UseForeColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[3]));
            this.styleController.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[4]));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[5]));
            // 
            // titleStyleController
            // 
            this.titleStyleController.Appearance.ForeColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[6]));
            this.titleStyleController.Appearance.Options.UseFont = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[7]));
            this.titleStyleController.Appearance.Options.UseForeColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[8]));
            // 
            // oldSfondoLines
            // 
            this.oldSfondoLines.Appearance.ForeColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[9]));
            this.oldSfondoLines.Appearance.Options.UseForeColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[10]));
            // 
            // switchLineStyleController
            // 
            this.switchLineStyleController.Appearance.ForeColor = ((System.Drawing.Color)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[11]));
            this.switchLineStyleController.Appearance.Options.UseForeColor = ((bool)(Applicazione.Global.CoreUserControls.FixColors.Elaborations[12]));
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlSwitch);
            this.pnlMain.Controls.Add(this.ctrlCentralino);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(876, 466);
            this.pnlMain.TabIndex = 8;
            // 
            // pnlSwitch
            // 
            this.pnlSwitch.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSwitch.Appearance.Options.UseBackColor = true;
            this.pnlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSwitch.Controls.Add(this.pnlContenitore);
            this.pnlSwitch.Controls.Add(this.pnlMessage);
            this.pnlSwitch.Location = new System.Drawing.Point(500, 9);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.PanelLineStyleController = null;
            this.pnlSwitch.Size = new System.Drawing.Size(376, 441);
            this.pnlSwitch.TabIndex = 8;
            this.pnlSwitch.Title = "Centralini disponibili";
            this.pnlSwitch.TitleStyleController = null;
            this.pnlSwitch.UseDefaultStyle = true;
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.panelControl1);
            this.pnlContenitore.Controls.Add(this.pnlRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(3, 46);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(370, 352);
            this.pnlContenitore.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridCtrl);
            this.panelControl1.Controls.Add(this.btnSeleziona);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(370, 305);
            this.panelControl1.TabIndex = 10;
            // 
            // gridCtrl
            // 
            this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl.Location = new System.Drawing.Point(2, 2);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.riCmbArchivioOrigine,
            this.repositoryItemCheckEdit1});
            this.gridCtrl.Size = new System.Drawing.Size(366, 275);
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
            this.colIsOK,
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.gcGuadagnoVHF,
            this.gcGuadagnoUHF,
            this.gcTipo,
            this.colRumore,
            this.colMaxUscita,
            this.colCorrenteAssorbita,
            this.colTensioneAlimentazione,
            this.colIngressi});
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
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "Sel";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 30;
            this.colSelezionato.MinWidth = 30;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 30;
            // 
            // riChkSelezionato
            // 
            this.riChkSelezionato.AutoHeight = true;
            this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.riChkSelezionato.ImageOptions.ImageChecked = global::Applicazione.ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Uncheck;
            this.riChkSelezionato.Name = "riChkSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = "Sel";
            this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 40;
            this.colArchivio.MinWidth = 40;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colArchivio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colArchivio.ToolTip = "Origine archivio";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 40;
            // 
            // riCmbArchivioOrigine
            // 
            this.riCmbArchivioOrigine.AutoHeight = true;
            this.riCmbArchivioOrigine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbArchivioOrigine.Name = "riCmbArchivioOrigine";
            this.riCmbArchivioOrigine.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // colIsOK
            // 
            this.colIsOK.Caption = "Sel";
            this.colIsOK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsOK.FieldName = "IsOK";
            this.colIsOK.MaxWidth = 40;
            this.colIsOK.MinWidth = 40;
            this.colIsOK.Name = "colIsOK";
            this.colIsOK.Visible = true;
            this.colIsOK.VisibleIndex = 2;
            this.colIsOK.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = true;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::Applicazione.ResComuni.VerificaOK;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Errore;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 100;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 3;
            this.colCodice.Width = 130;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 100;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Width = 80;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Modello";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 100;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Modello";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 80;
            // 
            // gcGuadagnoVHF
            // 
            this.gcGuadagnoVHF.AppearanceCell.Options.UseTextOptions = true;
            this.gcGuadagnoVHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcGuadagnoVHF.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGuadagnoVHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcGuadagnoVHF.Caption = "Guad.(dB)";
            this.gcGuadagnoVHF.FieldName = "GuadagnoVHF";
            this.gcGuadagnoVHF.MaxWidth = 50;
            this.gcGuadagnoVHF.MinWidth = 50;
            this.gcGuadagnoVHF.Name = "gcGuadagnoVHF";
            this.gcGuadagnoVHF.ToolTip = "Guadagno VHF (dB)";
            this.gcGuadagnoVHF.Visible = true;
            this.gcGuadagnoVHF.VisibleIndex = 5;
            this.gcGuadagnoVHF.Width = 50;
            // 
            // gcGuadagnoUHF
            // 
            this.gcGuadagnoUHF.AppearanceCell.Options.UseTextOptions = true;
            this.gcGuadagnoUHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcGuadagnoUHF.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGuadagnoUHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcGuadagnoUHF.Caption = "Guad.(dB)";
            this.gcGuadagnoUHF.FieldName = "GuadagnoUHF";
            this.gcGuadagnoUHF.MaxWidth = 50;
            this.gcGuadagnoUHF.MinWidth = 50;
            this.gcGuadagnoUHF.Name = "gcGuadagnoUHF";
            this.gcGuadagnoUHF.ToolTip = "Guadagno UHF (dB)";
            this.gcGuadagnoUHF.Visible = true;
            this.gcGuadagnoUHF.VisibleIndex = 6;
            this.gcGuadagnoUHF.Width = 50;
            // 
            // gcTipo
            // 
            this.gcTipo.AppearanceCell.Options.UseTextOptions = true;
            this.gcTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "Tipo";
            this.gcTipo.MaxWidth = 50;
            this.gcTipo.MinWidth = 50;
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.ToolTip = "Tipo";
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 7;
            this.gcTipo.Width = 50;
            // 
            // colRumore
            // 
            this.colRumore.AppearanceCell.Options.UseTextOptions = true;
            this.colRumore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRumore.Caption = "FN(dB)";
            this.colRumore.FieldName = "Rumore";
            this.colRumore.MaxWidth = 50;
            this.colRumore.MinWidth = 50;
            this.colRumore.Name = "colRumore";
            this.colRumore.ToolTip = "Figura di rumore (dB)";
            this.colRumore.Visible = true;
            this.colRumore.VisibleIndex = 8;
            this.colRumore.Width = 50;
            // 
            // colMaxUscita
            // 
            this.colMaxUscita.AppearanceCell.Options.UseTextOptions = true;
            this.colMaxUscita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMaxUscita.Caption = "Vout(dB\u03BCV)";
            this.colMaxUscita.FieldName = "MaxUscita";
            this.colMaxUscita.MaxWidth = 50;
            this.colMaxUscita.MinWidth = 50;
            this.colMaxUscita.Name = "colMaxUscita";
            this.colMaxUscita.ToolTip = "Tensione di uscita max a 62 dB (dB\u03BCV)";
            this.colMaxUscita.Visible = true;
            this.colMaxUscita.VisibleIndex = 9;
            this.colMaxUscita.Width = 50;
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.AppearanceCell.Options.UseTextOptions = true;
            this.colCorrenteAssorbita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCorrenteAssorbita.Caption = "Imax(mA)";
            this.colCorrenteAssorbita.DisplayFormat.FormatString = "{0:N0}";
            this.colCorrenteAssorbita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCorrenteAssorbita.FieldName = "CorrenteAssorbita";
            this.colCorrenteAssorbita.MaxWidth = 50;
            this.colCorrenteAssorbita.MinWidth = 50;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita (mA)";
            this.colCorrenteAssorbita.Visible = true;
            this.colCorrenteAssorbita.VisibleIndex = 10;
            this.colCorrenteAssorbita.Width = 50;
            // 
            // colTensioneAlimentazione
            // 
            this.colTensioneAlimentazione.AppearanceCell.Options.UseTextOptions = true;
            this.colTensioneAlimentazione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTensioneAlimentazione.Caption = "Vpol(V)";
            this.colTensioneAlimentazione.DisplayFormat.FormatString = "{0:N0}";
            this.colTensioneAlimentazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTensioneAlimentazione.FieldName = "TensioneAlimentazione";
            this.colTensioneAlimentazione.MaxWidth = 50;
            this.colTensioneAlimentazione.MinWidth = 50;
            this.colTensioneAlimentazione.Name = "colTensioneAlimentazione";
            this.colTensioneAlimentazione.ToolTip = "Tensione di Alimentazione (V)";
            this.colTensioneAlimentazione.Visible = true;
            this.colTensioneAlimentazione.VisibleIndex = 11;
            this.colTensioneAlimentazione.Width = 50;
            // 
            // colIngressi
            // 
            this.colIngressi.Caption = "In/Out";
            this.colIngressi.FieldName = "Ingressi";
            this.colIngressi.MaxWidth = 50;
            this.colIngressi.MinWidth = 50;
            this.colIngressi.Name = "colIngressi";
            this.colIngressi.ToolTip = "Ingressi/Uscite";
            this.colIngressi.Visible = true;
            this.colIngressi.VisibleIndex = 12;
            this.colIngressi.Width = 50;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(180, 281);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(185, 23);
            this.btnSeleziona.StyleController = this.styleController;
            this.btnSeleziona.TabIndex = 3;
            this.btnSeleziona.ToolTip = "Doppio click per selezionare il centralino senza fare clic su questo pulsante";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // pnlRicerca
            // 
            this.pnlRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRicerca.Controls.Add(this.cmbArchivi);
            this.pnlRicerca.Controls.Add(this.labelControl4);
            this.pnlRicerca.Controls.Add(this.cmbMarca);
            this.pnlRicerca.Controls.Add(this.labelControl3);
            this.pnlRicerca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRicerca.Location = new System.Drawing.Point(0, 0);
            this.pnlRicerca.Name = "pnlRicerca";
            this.pnlRicerca.Size = new System.Drawing.Size(370, 47);
            this.pnlRicerca.TabIndex = 9;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(100, 25);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(256, 20);
            this.cmbArchivi.StyleController = this.styleController;
            this.cmbArchivi.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(6, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.StyleController = this.switchLineStyleController;
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Archivio";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(100, 3);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(256, 20);
            this.cmbMarca.StyleController = this.styleController;
            this.cmbMarca.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(6, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 13);
            this.labelControl3.StyleController = this.switchLineStyleController;
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Marca";
            // 
            // pnlMessage
            // 
            this.pnlMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlMessage.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMessage.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.pnlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", ((float)(9.75F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMessage.Appearance.Options.UseBackColor = true;
            this.pnlMessage.Appearance.Options.UseBorderColor = true;
            this.pnlMessage.Appearance.Options.UseFont = true;
            this.pnlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlMessage.Location = new System.Drawing.Point(3, 181);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(370, 41);
            this.pnlMessage.TabIndex = 12;
            this.pnlMessage.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(370, 41);
            this.lblMessage.StyleController = this.styleController;
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "NESSUN COMPONENTE TROVATO\r\nSONO VALIDI SOLO I COMPONENTI DELL\'ARCHIVIO SELEZIONATO" +
    "";
            // 
            // ctrlCentralino
            // 
            this.ctrlCentralino.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralino.Appearance.Options.UseBackColor = true;
            this.ctrlCentralino.AutoScroll = false;
            this.ctrlCentralino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralino.Controls.Add(this.pnlOggetto);
            this.ctrlCentralino.Controls.Add(this.pnlAmplificatoreTesta);
            this.ctrlCentralino.Image = global::Installation.EquipmentImages.Centralino;
            this.ctrlCentralino.Location = new System.Drawing.Point(6, 9);
            this.ctrlCentralino.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlCentralino.Name = "ctrlCentralino";
            this.ctrlCentralino.Size = new System.Drawing.Size(489, 454);
            this.ctrlCentralino.TabIndex = 13;
            this.ctrlCentralino.Title = "Centralino";
            // 
            // pnlOggetto
            // 
            this.pnlOggetto.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOggetto.Appearance.Options.UseBackColor = true;
            this.pnlOggetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOggetto.Location = new System.Drawing.Point(8, 306);
            this.pnlOggetto.Name = "pnlOggetto";
            this.pnlOggetto.PanelLineStyleController = null;
            this.pnlOggetto.Size = new System.Drawing.Size(473, 144);
            this.pnlOggetto.TabIndex = 9;
            this.pnlOggetto.Title = "AMPLIFICATORI";
            this.pnlOggetto.TitleStyleController = null;
            this.pnlOggetto.UseDefaultStyle = true;
            // 
            // pnlAmplificatoreTesta
            // 
            this.pnlAmplificatoreTesta.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlAmplificatoreTesta.Appearance.Options.UseBackColor = true;
            this.pnlAmplificatoreTesta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAmplificatoreTesta.Location = new System.Drawing.Point(8, 108);
            this.pnlAmplificatoreTesta.Name = "pnlAmplificatoreTesta";
            this.pnlAmplificatoreTesta.PanelLineStyleController = null;
            this.pnlAmplificatoreTesta.Size = new System.Drawing.Size(473, 188);
            this.pnlAmplificatoreTesta.TabIndex = 9;
            this.pnlAmplificatoreTesta.Title = "CENTRALINO REGOLATO";
            this.pnlAmplificatoreTesta.TitleStyleController = null;
            this.pnlAmplificatoreTesta.UseDefaultStyle = true;
            // 
            // CtrlCentralinoSATDTT
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlCentralinoSATDTT";
            this.Size = new System.Drawing.Size(876, 466);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oldSfondoLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchLineStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).EndInit();
            this.pnlSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).EndInit();
            this.pnlRicerca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.ctrlCentralino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private CtrlBaseComponenteWizard ctrlCentralino;
        private App.Styles.TitledPanel pnlOggetto;
        private App.Styles.TitledPanel pnlAmplificatoreTesta;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbArchivioOrigine;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colRumore;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUscita;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
        private DevExpress.XtraGrid.Columns.GridColumn colTensioneAlimentazione;
        private DevExpress.XtraGrid.Columns.GridColumn colIngressi;
        private DevExpress.XtraEditors.SimpleButton btnSeleziona;
        private App.Styles.TitledPanel pnlSwitch;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoVHF;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoUHF;
        private DevExpress.XtraEditors.PanelControl pnlMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.PanelControl pnlContenitore;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlRicerca;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        #endregion
    }
}
