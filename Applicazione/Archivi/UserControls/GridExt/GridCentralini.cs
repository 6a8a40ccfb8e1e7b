/*
 * Grid of amplifier units built on GridBase. The designer code creates a master view of unit
 * columns and a detail view of per-band gains, linked through the relation named Ingressi. The
 * constructor records column positions, attaches the inherited origin-archive combo, registers
 * this grid as the current one and applies the display state. Each state override then sets column
 * visibility, editing and row selection, fixed per mode as in GridDivisoriOttici; the optional
 * columns follow Global.Core.Config.Settings.ConfigurazioneBdD and the detail view is enabled.
 */
using System;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Mode-independent column visibility lives in SetNoEditMode, which the normal, select and
    /// wizard overrides share.
    /// </summary>
    public class GridCentralini : GridBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts both views. gridView is the main view, and gridViewIngressi is attached as the
        /// child level for the relation Ingressi. The constructor also stores this control in the
        /// inherited gridCtrlCorrente, and callers reach it through the GridControl property.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// The master view holds 23 columns. The designer leaves it read-only, with detail buttons
        /// hidden and column auto width off, so each column keeps its own designer width. The state
        /// overrides then switch Editable, row selection and column visibility on it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colRumoreVHF;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUscitaVHF;
        private DevExpress.XtraGrid.Columns.GridColumn colTensioneAlimentazione;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
        /// <summary>
        /// Bound to TipoIx rather than a text field. The cmbTipi editor turns that stored index
        /// into the label shown in the cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        /// <summary>
        /// Shown outside edit mode only when ValoriziamoCodiceTariffaArticoli is true. Edit mode
        /// leaves it as the previous state set it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        /// <summary>
        /// Uses seN2, so prices are shown and edited with two decimals.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        /// <summary>
        /// Spin editor with mask n2, so a price is shown and edited with two decimals: 12.345
        /// displays as 12.35.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
        /// <summary>
        /// Lunghezza, Larghezza and Altezza each follow their own setting flag. One dimension can
        /// be visible while the other two stay hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        /// <summary>
        /// Mask n0 shows whole numbers only; it is used for gains, voltage, current and package
        /// sizes, so 7.6 displays as 8.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        /// <summary>
        /// Maps the stored value 0 to TC and 1 to TD.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipi;
        /// <summary>
        /// Only the wizard state sets this column. It hides it there, and no other state method in
        /// this class makes it visible again.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colRumoreUHF;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUscitaUHF;
        /// <summary>
        /// Pinned to the left edge. MinWidth and MaxWidth are both 40, which fixes the width at 40
        /// pixels. It is bound to Selezionato and drawn with the check and uncheck images of
        /// ceSelezionato. It is visible in the edit and wizard states and hidden in the normal
        /// state.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// Bound to the field archivio. The constructor replaces its editor with the inherited
        /// riCmbArchivioOrigine, so the designer leaves ColumnEdit empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        /// <summary>
        /// Bound to IngressiTxt, a text value on the master row. The per-band rows come from the
        /// separate Ingressi detail level.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIngressi;
        /// <summary>
        /// Detail level template reached through the relation named Ingressi; it shows band and
        /// gain columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIngressi;
        /// <summary>
        /// Reads the integer field BandaInt, and repBanda turns each code into a band name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcBanda;
        /// <summary>
        /// Bound to the field MaxVHF, shown through seN0 as a whole number. gcGuadagnoUHF does the
        /// same with MaxUHF.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoVHF;
        private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoUHF;
        /// <summary>
        /// Maps band codes 0 to 5 to Sconosciuta, VHF1, VHF3, UHF4, UHF5 and FM.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repBanda;
        /// <summary>
        /// Bound to immagine_file. Outside edit mode it is visible only when
        /// ValorizzaImmagineArticoli is true.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImmagine;
        /// <summary>
        /// Mask n1 gives one decimal and is used for output levels and noise.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;
        /// <summary>
        /// Bound to Alimentatore with no custom editor. No state method here sets its visibility,
        /// so it keeps the designer value, visible.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAlimentatore;
        /// <summary>
        /// Bound to IsProgrammabileIdx, an index rather than a boolean, so repProgrammabile can map
        /// 0 and 1 to its labels.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProgrammabile;
        /// <summary>
        /// Stored 0 displays as NO and 1 as SI.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repProgrammabile;

        public GridCentralini()
        {
            // Must run first, because every column and view used below is created here.
            InitializeComponent();

            // Runs after InitializeComponent so it reads the designer's visible indexes of the
            // gridView columns.
            ExtractColumnsVisibleIndex(gridView);

            // combo repos. archivio origine
            colArchivio.ColumnEdit = riCmbArchivioOrigine;

            // Assigned before RefreshByStato, so the inherited reference already points at this
            // control when the state is applied.
            gridCtrlCorrente = gridCtrl;

            // Applies the current state once at construction. Without this call the designer
            // defaults would stay in place: every column visible and editing off.
            RefreshByStato();

            // Subscribed only after InitializeComponent has set the grid's size and docking. That
            // initial layout therefore does not raise this handler.
            this.gridCtrl.SizeChanged += new EventHandler(gridCtrl_SizeChanged);
        }

        /// <summary>
        /// Marca follows Global.Core.IsCyvelia here, not a setting. Only the normal, select and wizard states call this method,
        /// so in edit mode these columns keep whatever visibility they last had.
        /// </summary>
        private void SetNoEditMode()
        {
            // colonna descrizione estesa impostata al valore dipendente dal flag di abilitazione descrizione estesa
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;

            // colonna codice tariffa impostata al valore dipendente dal flag di visibilità
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;

            // colonne pacchetto impostate al valore dipendente dal flag di visibilità
            colLunghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLunghezzaArticoli;
            // Each flag is read again from Global.Core.Config.Settings.ConfigurazioneBdD on every
            // call. A changed setting takes effect the next time a non-edit state is applied.
            colLarghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLarghezzaArticoli;
            // If all three package flags are false, none of the three dimension columns is shown
            // in non-edit states.
            colAltezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaAltezzaArticoli;

            // colonna immagine converter
            colImmagine.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;

            // visibilità marca
            colMarca.Visible = Global.Core.IsCyvelia;

            // abilita il detail
            gridView.OptionsDetail.EnableMasterViewMode = true;
        }

        /// <summary>
        /// Edit state shows the selection, origin and brand columns and does not call SetNoEditMode.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // visibilità colonne edit: dipendenti dai valori dei relativi flag
            colSelezionato.Visible = true;
            // The origin column is visible in the edit and normal states. The select state does
            // not set it and keeps the earlier value.
            colArchivio.Visible = true;

            // visibilità marca: dipendenti dai valori dei relativi flag
            colMarca.Visible = true;

            // abilita il detail
            gridView.OptionsDetail.EnableMasterViewMode = true;

            // abilita la grid per la modifica
            gridView.OptionsBehavior.Editable = true;
            // Row selection is set apart from the Editable option just above.
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Normal state sets the selection and origine columns before calling SetNoEditMode. That
        /// method touches neither column, so both settings stay in effect.
        /// </summary>
        protected override void SetStatoNormalMode()
        {
            // The view is set to read-only below, so the selection check box here could not be
            // toggled. It is hidden rather than shown inactive.
            colSelezionato.Visible = false;
            colArchivio.Visible = true;

            // in questo stato le colonne non editabili riflettono i flag di visibilità generali
            SetNoEditMode();

            // modifica secondo il flag
            gridView.OptionsBehavior.Editable = false;
            // Row selection stays on even though cells cannot be edited, so rows can still be
            // picked in this state.
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Select state leaves the selection and origine columns as the previous state set them.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // in questo stato le colonne non editabili riflettono i flag di visibilità generali
            SetNoEditMode();

            // modifica secondo il flag
            gridView.OptionsBehavior.Editable = false;
            // Same as the normal state: no cell editing, with row selection enabled.
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Visualizzazione in wizard
        /// </summary>
        protected override void SetStatoWizard()
        {
            // The colMarca value set here is overwritten by SetNoEditMode below, which assigns it
            // from IsCyvelia. colSerie keeps its value because SetNoEditMode does not touch it.
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            // Once hidden here, colSerie stays hidden after a switch to another state, because
            // those states never set it.
            colSerie.Visible = false;

            // in questo stato le colonne non editabili riflettono i flag di visibilità generali
            SetNoEditMode();

            // The group panel is set only in the wizard state; other states leave it as it was
            // last set.
            gridView.OptionsView.ShowGroupPanel = false;

            // modifica secondo il flag
            gridView.OptionsBehavior.Editable = true;
            // This is the only state that turns row selection off while leaving the view editable.
            // Rows are then marked through the Selezionato check column instead of being selected.
            AbilitaSelezioneRighe(gridView, false);
        }

        // accessor
        public DevExpress.XtraGrid.Views.Grid.GridView GridView => gridView;
        /// <summary>
        /// Exposes the per-band gain detail view to callers that work on the detail rows.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridViewDetails => gridViewIngressi;
        /// <summary>
        /// Exposes the same control that the constructor assigned to gridCtrlCorrente.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl => gridCtrl;
        /// <summary>
        /// The title comes from the application language resources.
        /// </summary>
        protected override string GridName => Applicazione.Language.Archivi.GridExt.Grid.Centralini;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when managed resources are being released
            // and the container exists. Base disposal always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice Generato da Progettazione Windows Form
        /// <summary>
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridCentralini));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewIngressi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBanda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBanda = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcGuadagnoVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcGuadagnoUHF = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colProgrammabile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repProgrammabile = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colIngressi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxUscitaVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMaxUscitaUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRumoreVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRumoreUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTensioneAlimentazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlimentatore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImmagine = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIngressi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBanda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgrammabile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(192)))), ((int)(((byte)(216)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(124)))), ((int)(((byte)(2)))));
            this.styleControllerTitolo.Appearance.Options.UseFont = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(124)))), ((int)(((byte)(2)))));
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNota
            // 
            this.styleControllerNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(124)))), ((int)(((byte)(2)))));
            this.styleControllerNota.Appearance.Options.UseForeColor = true;
            // 
            // gridViewIngressi
            // 
            this.gridViewIngressi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBanda,
            this.gcGuadagnoVHF,
            this.gcGuadagnoUHF});
            this.gridViewIngressi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewIngressi.GridControl = this.gridCtrl;
            this.gridViewIngressi.Name = "gridViewIngressi";
            // 
            // gcBanda
            // 
            this.gcBanda.Caption = "Banda";
            this.gcBanda.ColumnEdit = this.repBanda;
            this.gcBanda.FieldName = "BandaInt";
            this.gcBanda.Name = "gcBanda";
            this.gcBanda.Visible = true;
            this.gcBanda.VisibleIndex = 0;
            // 
            // repBanda
            // 
            this.repBanda.AutoHeight = false;
            this.repBanda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repBanda.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sconosciuta", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VHF1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VHF3", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UHF4", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UHF5", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FM", 5, -1)});
            this.repBanda.Name = "repBanda";
            // 
            // gcGuadagnoVHF
            // 
            this.gcGuadagnoVHF.Caption = "Guadagno VHF";
            this.gcGuadagnoVHF.ColumnEdit = this.seN0;
            this.gcGuadagnoVHF.FieldName = "MaxVHF";
            this.gcGuadagnoVHF.Name = "gcGuadagnoVHF";
            this.gcGuadagnoVHF.Visible = true;
            this.gcGuadagnoVHF.VisibleIndex = 1;
            // 
            // seN0
            // 
            this.seN0.AutoHeight = false;
            this.seN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN0.Mask.EditMask = "n0";
            this.seN0.Mask.UseMaskAsDisplayFormat = true;
            this.seN0.Name = "seN0";
            // 
            // gcGuadagnoUHF
            // 
            this.gcGuadagnoUHF.Caption = "Guadagno UHF";
            this.gcGuadagnoUHF.ColumnEdit = this.seN0;
            this.gcGuadagnoUHF.FieldName = "MaxUHF";
            this.gcGuadagnoUHF.Name = "gcGuadagnoUHF";
            this.gcGuadagnoUHF.Visible = true;
            this.gcGuadagnoUHF.VisibleIndex = 2;
            // 
            // gridCtrl
            // 
            this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewIngressi;
            gridLevelNode1.RelationName = "Ingressi";
            this.gridCtrl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.seN2,
            this.seN0,
            this.cmbTipi,
            this.ceSelezionato,
            this.repBanda,
            this.seN1,
            this.repProgrammabile});
            this.gridCtrl.Size = new System.Drawing.Size(836, 664);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridViewIngressi});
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
            this.colTipo,
            this.colProgrammabile,
            this.colIngressi,
            this.colMaxUscitaVHF,
            this.colMaxUscitaUHF,
            this.colRumoreVHF,
            this.colRumoreUHF,
            this.colTensioneAlimentazione,
            this.colCorrenteAssorbita,
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colLunghezza,
            this.colLarghezza,
            this.colAltezza,
            this.colAlimentatore,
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
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "Sel.";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 40;
            this.colSelezionato.MinWidth = 40;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 40;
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
            this.colArchivio.Caption = "Sel.";
            this.colArchivio.FieldName = "archivio";
            this.colArchivio.MaxWidth = 45;
            this.colArchivio.MinWidth = 45;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio di origine";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 45;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 50;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 50;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 50;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 50;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "serie_campionati";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 50;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "serie_campionati";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 50;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 50;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 50;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione Estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 50;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione Estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 50;
            // 
            // colTipo
            // 
            this.colTipo.AppearanceCell.Options.UseTextOptions = true;
            this.colTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.cmbTipi;
            this.colTipo.FieldName = "TipoIx";
            this.colTipo.MinWidth = 50;
            this.colTipo.Name = "colTipo";
            this.colTipo.ToolTip = "Tipo di centralino TD o TC";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 7;
            this.colTipo.Width = 50;
            // 
            // cmbTipi
            // 
            this.cmbTipi.AutoHeight = false;
            this.cmbTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TC", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TD", 1, -1)});
            this.cmbTipi.Name = "cmbTipi";
            // 
            // colProgrammabile
            // 
            this.colProgrammabile.Caption = "Programmabile";
            this.colProgrammabile.ColumnEdit = this.repProgrammabile;
            this.colProgrammabile.FieldName = "IsProgrammabileIdx";
            this.colProgrammabile.Name = "colProgrammabile";
            this.colProgrammabile.Visible = true;
            this.colProgrammabile.VisibleIndex = 8;
            // 
            // repProgrammabile
            // 
            this.repProgrammabile.AutoHeight = false;
            this.repProgrammabile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repProgrammabile.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NO", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SI", 1, -1)});
            this.repProgrammabile.Name = "repProgrammabile";
            // 
            // colIngressi
            // 
            this.colIngressi.Caption = "Ingressi";
            this.colIngressi.FieldName = "IngressiTxt";
            this.colIngressi.MinWidth = 50;
            this.colIngressi.Name = "colIngressi";
            this.colIngressi.ToolTip = "Ingressi";
            this.colIngressi.Visible = true;
            this.colIngressi.VisibleIndex = 9;
            this.colIngressi.Width = 50;
            // 
            // colMaxUscitaVHF
            // 
            this.colMaxUscitaVHF.Caption = "Max Uscita VHF";
            this.colMaxUscitaVHF.ColumnEdit = this.seN1;
            this.colMaxUscitaVHF.FieldName = "MaxUscitaVHF";
            this.colMaxUscitaVHF.MinWidth = 50;
            this.colMaxUscitaVHF.Name = "colMaxUscitaVHF";
            this.colMaxUscitaVHF.ToolTip = "Max Uscita VHF";
            this.colMaxUscitaVHF.Visible = true;
            this.colMaxUscitaVHF.VisibleIndex = 9;
            this.colMaxUscitaVHF.Width = 50;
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
            // colMaxUscitaUHF
            // 
            this.colMaxUscitaUHF.Caption = "Max Uscita UHF";
            this.colMaxUscitaUHF.ColumnEdit = this.seN1;
            this.colMaxUscitaUHF.FieldName = "MaxUscitaUHF";
            this.colMaxUscitaUHF.MinWidth = 50;
            this.colMaxUscitaUHF.Name = "colMaxUscitaUHF";
            this.colMaxUscitaUHF.ToolTip = "Max Uscita VHF";
            this.colMaxUscitaUHF.Visible = true;
            this.colMaxUscitaUHF.VisibleIndex = 10;
            this.colMaxUscitaUHF.Width = 50;
            // 
            // colRumoreVHF
            // 
            this.colRumoreVHF.Caption = "Rumore VHF";
            this.colRumoreVHF.ColumnEdit = this.seN1;
            this.colRumoreVHF.FieldName = "RumoreVHF";
            this.colRumoreVHF.MinWidth = 50;
            this.colRumoreVHF.Name = "colRumoreVHF";
            this.colRumoreVHF.ToolTip = "Rumore VHF";
            this.colRumoreVHF.Visible = true;
            this.colRumoreVHF.VisibleIndex = 11;
            this.colRumoreVHF.Width = 50;
            // 
            // colRumoreUHF
            // 
            this.colRumoreUHF.Caption = "Rumore UHF";
            this.colRumoreUHF.ColumnEdit = this.seN1;
            this.colRumoreUHF.FieldName = "RumoreUHF";
            this.colRumoreUHF.MinWidth = 50;
            this.colRumoreUHF.Name = "colRumoreUHF";
            this.colRumoreUHF.ToolTip = "Rumore VHF";
            this.colRumoreUHF.Visible = true;
            this.colRumoreUHF.VisibleIndex = 12;
            this.colRumoreUHF.Width = 50;
            // 
            // colTensioneAlimentazione
            // 
            this.colTensioneAlimentazione.Caption = "Tensione Alim.";
            this.colTensioneAlimentazione.ColumnEdit = this.seN0;
            this.colTensioneAlimentazione.FieldName = "TensioneAlimentazione";
            this.colTensioneAlimentazione.MinWidth = 50;
            this.colTensioneAlimentazione.Name = "colTensioneAlimentazione";
            this.colTensioneAlimentazione.ToolTip = "Tensione Alimentazione";
            this.colTensioneAlimentazione.Visible = true;
            this.colTensioneAlimentazione.VisibleIndex = 13;
            this.colTensioneAlimentazione.Width = 50;
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.Caption = "Corrente Ass.";
            this.colCorrenteAssorbita.ColumnEdit = this.seN0;
            this.colCorrenteAssorbita.FieldName = "CorrenteAssorbita";
            this.colCorrenteAssorbita.MinWidth = 50;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita";
            this.colCorrenteAssorbita.Visible = true;
            this.colCorrenteAssorbita.VisibleIndex = 14;
            this.colCorrenteAssorbita.Width = 54;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice Tariffario";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 50;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice Tariffario";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 15;
            this.colCodiceTariffa.Width = 50;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.seN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 50;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 16;
            this.colPrezzo.Width = 50;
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
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lunghezza (cm.)";
            this.colLunghezza.ColumnEdit = this.seN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 50;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 17;
            this.colLunghezza.Width = 50;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Larghezza (cm.)";
            this.colLarghezza.ColumnEdit = this.seN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 50;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza (cm.)";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 18;
            this.colLarghezza.Width = 50;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Altezza (cm.)";
            this.colAltezza.ColumnEdit = this.seN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 50;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza (cm.)";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 19;
            this.colAltezza.Width = 50;
            // 
            // colAlimentatore
            // 
            this.colAlimentatore.Caption = "cod_alimentatore_link";
            this.colAlimentatore.FieldName = "Alimentatore";
            this.colAlimentatore.MinWidth = 50;
            this.colAlimentatore.Name = "colAlimentatore";
            this.colAlimentatore.Visible = true;
            this.colAlimentatore.VisibleIndex = 20;
            this.colAlimentatore.Width = 50;
            // 
            // colImmagine
            // 
            this.colImmagine.Caption = "Imm.";
            this.colImmagine.FieldName = "immagine_file";
            this.colImmagine.MinWidth = 50;
            this.colImmagine.Name = "colImmagine";
            this.colImmagine.Visible = true;
            this.colImmagine.VisibleIndex = 21;
            this.colImmagine.Width = 50;
            // 
            // GridCentralini
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridCentralini";
            this.Size = new System.Drawing.Size(836, 664);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIngressi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBanda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProgrammabile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
