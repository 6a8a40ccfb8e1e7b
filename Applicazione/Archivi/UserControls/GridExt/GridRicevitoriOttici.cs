/*
 * Shows the optical receiver catalogue in a DevExpress grid and decides, per screen mode, which
 * columns are visible, whether cells are editable and whether rows get selection checkboxes: the
 * optional catalogue columns follow Global.Core.Config.Settings.ConfigurazioneBdD, the other
 * flags are fixed per mode as in GridDivisoriOttici. The constructor builds the designer
 * layout, records column positions, attaches the archive-origin editor and registers gridCtrl with
 * the base class before the first UI refresh. The protected overrides are the GridBase hooks for
 * edit, normal, select and wizard modes. Each sets its own columns first, and all but edit mode
 * then call SetNoEditMode for the optional catalogue columns. Editability and checkbox selection
 * are always applied last.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using VectorDraw.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Builds on GridBase, which supplies riCmbArchivioOrigine, imageCollection, the style
    /// controllers and gridCtrlCorrente used in this file.
    /// </summary>
    public class GridRicevitoriOttici : GridBase
    {
        #region Variabili campo

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The one grid control hosted by this user control, docked to fill it. The constructor
        /// hands it to GridBase as gridCtrlCorrente, and the GridControl property exposes it, so
        /// both refer to the same instance.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// The only view in gridCtrl's ViewCollection and its MainView. The designer starts it
        /// non-editable with ColumnAutoWidth off, so columns keep their set widths until a mode
        /// override changes Editable.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Bound to Codice. No mode override touches it, so it keeps its designer visibility in
        /// every mode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        /// <summary>
        /// Its visibility depends on the mode. Edit mode sets it true. Wizard mode first sets it
        /// false, but SetNoEditMode then overwrites that with Global.Core.IsCyvelia. Normal and
        /// select modes get IsCyvelia through SetNoEditMode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        /// <summary>
        /// Always visible, and at 300 it is the widest column set by the designer, well above its
        /// MinWidth of 50.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        /// <summary>
        /// Bound to PotenzaMassimaIngressoOttico and shown through seN1, so -8 displays as -08.0
        /// under the 00.0 mask.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPotenzaMassimaIN;
        /// <summary>
        /// Bound to TipoIx rather than a field named Tipo. cmbTipo turns the stored integer into
        /// text, so a row holding 2 shows Ibrido.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        /// <summary>
        /// In normal, select and wizard modes this column shows only when
        /// ValoriziamoCodiceTariffaArticoli is true. Edit mode leaves it as it was.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        /// <summary>
        /// Edited through seN2, whose n6 mask formats a price of 12.5 as 12.500000, using the
        /// current culture's separators.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        /// <summary>
        /// seN2 uses mask n6, so the price shows six decimals.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
        /// <summary>
        /// seN0 uses mask n0, so length, width and height show as whole numbers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbAssentePresente;
        /// <summary>
        /// Only wizard mode hides it, and no other mode sets it back to visible. Once the wizard
        /// has run, it stays hidden in later modes of the same instance.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        /// <summary>
        /// seN1 is shared by all four power columns, and its mask 00.0 shows one decimal, for
        /// example -12.5 dBm.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;
        /// <summary>
        /// Bound to PotenzaMinimaIngressoOttico. It uses the same seN1 editor as the maximum input
        /// power, so both show one decimal.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPotenzaMinimaIN;
        /// <summary>
        /// Bound to PotenzaUscitaSAT. Its caption gives the unit as dBuV, while the two input
        /// columns use dBm, yet all four share the 00.0 mask.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPotenzaUscitaSAT;
        /// <summary>
        /// Fixed to the left edge, so it stays in view when the other columns scroll sideways.
        /// Setting MinWidth and MaxWidth to 50 stops users from resizing it. Edit and wizard modes
        /// show it, normal mode hides it, and select mode keeps its previous state.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// Bound to ArchivioOrigine and locked at 30 pixels wide. Its editor is not set here; the
        /// constructor attaches GridBase's riCmbArchivioOrigine after InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        /// <summary>
        /// Its visibility follows ValorizzaDescrizioneEstesaArticoliConsentita whenever
        /// SetNoEditMode runs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        /// <summary>
        /// Bound to Image at 29 pixels wide. Its visibility follows ValorizzaImmagineArticoli
        /// through SetNoEditMode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipoUscite;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbConnettore;
        /// <summary>
        /// Length, width and height all share seN0, so a stored 120.7 displays as 121 under the n0
        /// mask. Each dimension column has its own configuration flag in SetNoEditMode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        /// <summary>
        /// Despite the TV name, this column is bound to PotenzaUscitaDTT.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPotenzaUscitaTV;
        /// <summary>
        /// Maps the stored TipoRicevitore values 0 to 3 to Elettrico, Ottico, Ibrido and Altro, and
        /// shows value 4 as blank.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipo;
        /// <summary>
        /// Bound to Connettore, shown through repConnettore and locked at 80 pixels wide. A stored
        /// 3 therefore displays as OC.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore;
        /// <summary>
        /// Maps Connettore values 1 to 4 to F, M, OC and OM, and shows both 0 and 5 as blank.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repConnettore;

        #endregion

        #region Costruttori

        /// <summary>
        /// The designer must create gridView and colArchivio before the constructor reads column
        /// positions or changes the editor. The first RefreshByStato then runs with
        /// gridCtrlCorrente already set.
        /// </summary>
        public GridRicevitoriOttici()
        {
            // Inizializza il componente grafico
            InitializeComponent();

            // Runs before RefreshByStato because DevExpress resets a hidden column's VisibleIndex,
            // so the designer order must be captured while every column is still visible.
            ExtractColumnsVisibleIndex(gridView);

            // The archive-origin editor belongs to the base class, so it is attached here in code
            // rather than in InitializeComponent.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;

            // Gives the base class the grid it works on, and does so before the UI refresh below.
            gridCtrlCorrente = gridCtrl;

            // Aggiorna IU
            RefreshByStato();

            // The size handler is attached only after the first refresh, so the initial layout
            // does not raise it.
            gridCtrl.SizeChanged += new EventHandler(gridCtrl_SizeChanged);
        }

        #endregion

        #region Gestione stato IU

        /// <summary>
        /// Gestisce la visualizzazione delle colonne in base ai diritti di accesso
        /// </summary>
        private void SetNoEditMode()
        {
            // Mostro o no il campo descrizione estesa
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;

            // Mostro o no il campo codice tariffa
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;

            // Mostro o no il campo larghezza
            colLarghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLarghezzaArticoli;

            // Mostro o no il campo lunghezza
            colLunghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLunghezzaArticoli;

            // Mostro o no il campo altezza
            colAltezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaAltezzaArticoli;

            // Mostro o no la colonna dell'immagine
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;

            // Gestione visibilità della colonna marca
            colMarca.Visible = Global.Core.IsCyvelia;
        }

        /// <summary>
        /// Does not call SetNoEditMode, so description, tariff, dimension and image columns keep
        /// the visibility left by the designer or by the previous mode.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // Mostro o no la colonna di selezione
            colSelezionato.Visible = true;

            // Gestione colonne 
            colArchivio.Visible = true;
            // In this mode only, the brand column is shown instead of following
            // Global.Core.IsCyvelia.
            colMarca.Visible = true;

            // Gestione modalità editabile
            gridView.OptionsBehavior.Editable = true;

            // Gestione modalità editabile
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// SetNoEditMode runs after the selection and archive columns are set, and it sets colMarca
        /// to Global.Core.IsCyvelia.
        /// </summary>
        protected override void SetStatoNormalMode()
        {
            // Mostro o no la colonna di selezione
            colSelezionato.Visible = false;

            // Gestione colonne
            colArchivio.Visible = true;

            // Gestione colonne visibili
            SetNoEditMode();

            // Gestione modalità editabile
            gridView.OptionsBehavior.Editable = false;

            // Gestione modalità editabile
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// colSelezionato and colArchivio are not touched here, so they keep the state set by the
        /// previous mode.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // Gestione colonne visibili
            SetNoEditMode();

            // Gestione modalità editabile
            gridView.OptionsBehavior.Editable = false;

            // Gestione modalità editabile
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// SetNoEditMode runs after the brand column is set, so colMarca ends up as
        /// Global.Core.IsCyvelia. ShowGroupPanel is set only in this mode, so its value carries
        /// over into later modes.
        /// </summary>
        protected override void SetStatoWizard()
        {
            // Mostro o no la colonna di selezione
            colSelezionato.Visible = true;

            // Mostro o no la colonna marca
            colMarca.Visible = false;

            // Nascondo o no la colonna serie
            colSerie.Visible = false;

            // Gestione colonne visibili
            SetNoEditMode();

            // Gestione del pannello di raggruppamento in base alla configurazione
            gridView.OptionsView.ShowGroupPanel = false;

            // Gestione modalità editabile
            gridView.OptionsBehavior.Editable = true;

            // Gestione modalità editabile
            AbilitaSelezioneRighe(gridView, false);
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// Propeità per l'accesso ai controlli del componenti
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            // Returns the designer view, so callers change the same instance that the mode
            // overrides configure.
            get { return gridView; }
        }

        /// <summary>
        /// Returns the same gridCtrl that the constructor assigned to gridCtrlCorrente, so outside
        /// callers and GridBase act on one control.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridCtrl; }
        }

        protected override string GridName
        {
            // The grid name comes from the localized Language resources rather than a fixed
            // string.
            get { return Language.Archivi.GridExt.Grid.RicevitoriOttici; }
        }

        #endregion

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check finds it null and only
            // the base disposal does any work.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called whether disposing is true or false, so GridBase always receives the same flag
            // after this class has released its own container.
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridRicevitoriOttici));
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
            this.cmbTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colConnettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPotenzaMinimaIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPotenzaMassimaIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPotenzaUscitaSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPotenzaUscitaTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbAssentePresente = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbTipoUscite = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNonEditabile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampiTotali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampiDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssentePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(254)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(254)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerNonEditabile
            // 
            this.styleControllerNonEditabile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.styleControllerNonEditabile.Appearance.Options.UseFont = true;
            this.styleControllerNonEditabile.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampiTotali
            // 
            this.styleControllerCampiTotali.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.styleControllerCampiTotali.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampiDefault
            // 
            this.styleControllerCampiDefault.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.styleControllerCampiDefault.Appearance.Options.UseForeColor = true;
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
            this.cmbAssentePresente,
            this.seN1,
            this.ceSelezionato,
            this.cmbTipoUscite,
            this.cmbConnettore,
            this.cmbTipo,
            this.repConnettore});
            this.gridCtrl.Size = new System.Drawing.Size(1110, 611);
            this.gridCtrl.TabIndex = 37;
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
            this.colTipo,
            this.colConnettore,
            this.colPotenzaMinimaIN,
            this.colPotenzaMassimaIN,
            this.colPotenzaUscitaSAT,
            this.colPotenzaUscitaTV,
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
            this.colSelezionato.Caption = "Sel.";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 50;
            this.colSelezionato.MinWidth = 50;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 50;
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
            this.colArchivio.Caption = "Arch.";
            this.colArchivio.FieldName = "ArchivioOrigine";
            this.colArchivio.MaxWidth = 30;
            this.colArchivio.MinWidth = 30;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Indica l\'archivio di origine";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 30;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 70;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 70;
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
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 50;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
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
            this.colDescrizione.Width = 300;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 50;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.cmbTipo;
            this.colTipo.FieldName = "TipoIx";
            this.colTipo.MinWidth = 100;
            this.colTipo.Name = "colTipo";
            this.colTipo.ToolTip = "Tipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 7;
            this.colTipo.Width = 100;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoHeight = false;
            this.cmbTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Elettrico", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ottico", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ibrido", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Altro", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, -1)});
            this.cmbTipo.Name = "cmbTipo";
            // 
            // colConnettore
            // 
            this.colConnettore.Caption = "Connettore";
            this.colConnettore.ColumnEdit = this.repConnettore;
            this.colConnettore.FieldName = "Connettore";
            this.colConnettore.MaxWidth = 80;
            this.colConnettore.MinWidth = 80;
            this.colConnettore.Name = "colConnettore";
            this.colConnettore.Visible = true;
            this.colConnettore.VisibleIndex = 8;
            this.colConnettore.Width = 80;
            // 
            // repConnettore
            // 
            this.repConnettore.AutoHeight = false;
            this.repConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("M", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OC", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OM", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, -1)});
            this.repConnettore.Name = "repConnettore";
            // 
            // colPotenzaMinimaIN
            // 
            this.colPotenzaMinimaIN.Caption = "P.in min (dBm)";
            this.colPotenzaMinimaIN.ColumnEdit = this.seN1;
            this.colPotenzaMinimaIN.FieldName = "PotenzaMinimaIngressoOttico";
            this.colPotenzaMinimaIN.MinWidth = 100;
            this.colPotenzaMinimaIN.Name = "colPotenzaMinimaIN";
            this.colPotenzaMinimaIN.ToolTip = "Potenza minima in ingresso";
            this.colPotenzaMinimaIN.Visible = true;
            this.colPotenzaMinimaIN.VisibleIndex = 9;
            this.colPotenzaMinimaIN.Width = 100;
            // 
            // seN1
            // 
            this.seN1.AutoHeight = false;
            this.seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN1.Mask.EditMask = "00.0";
            this.seN1.Mask.UseMaskAsDisplayFormat = true;
            this.seN1.Name = "seN1";
            // 
            // colPotenzaMassimaIN
            // 
            this.colPotenzaMassimaIN.Caption = "P.in max (dBm)";
            this.colPotenzaMassimaIN.ColumnEdit = this.seN1;
            this.colPotenzaMassimaIN.FieldName = "PotenzaMassimaIngressoOttico";
            this.colPotenzaMassimaIN.MinWidth = 100;
            this.colPotenzaMassimaIN.Name = "colPotenzaMassimaIN";
            this.colPotenzaMassimaIN.ToolTip = "Potenza massima in ingresso";
            this.colPotenzaMassimaIN.Visible = true;
            this.colPotenzaMassimaIN.VisibleIndex = 10;
            this.colPotenzaMassimaIN.Width = 100;
            // 
            // colPotenzaUscitaSAT
            // 
            this.colPotenzaUscitaSAT.Caption = "P.out SAT (dBuV)";
            this.colPotenzaUscitaSAT.ColumnEdit = this.seN1;
            this.colPotenzaUscitaSAT.FieldName = "PotenzaUscitaSAT";
            this.colPotenzaUscitaSAT.MinWidth = 100;
            this.colPotenzaUscitaSAT.Name = "colPotenzaUscitaSAT";
            this.colPotenzaUscitaSAT.ToolTip = "Potenza di uscita del canlae SAT";
            this.colPotenzaUscitaSAT.Visible = true;
            this.colPotenzaUscitaSAT.VisibleIndex = 11;
            this.colPotenzaUscitaSAT.Width = 100;
            // 
            // colPotenzaUscitaTV
            // 
            this.colPotenzaUscitaTV.Caption = "P.out TV (dBuV)";
            this.colPotenzaUscitaTV.ColumnEdit = this.seN1;
            this.colPotenzaUscitaTV.FieldName = "PotenzaUscitaDTT";
            this.colPotenzaUscitaTV.MinWidth = 100;
            this.colPotenzaUscitaTV.Name = "colPotenzaUscitaTV";
            this.colPotenzaUscitaTV.ToolTip = "Potenza di uscita del canale TV";
            this.colPotenzaUscitaTV.Visible = true;
            this.colPotenzaUscitaTV.VisibleIndex = 12;
            this.colPotenzaUscitaTV.Width = 100;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 50;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 13;
            this.colCodiceTariffa.Width = 80;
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
            this.colPrezzo.VisibleIndex = 14;
            this.colPrezzo.Width = 50;
            // 
            // seN2
            // 
            this.seN2.AutoHeight = false;
            this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN2.Mask.EditMask = "n6";
            this.seN2.Mask.UseMaskAsDisplayFormat = true;
            this.seN2.Name = "seN2";
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lung.";
            this.colLunghezza.ColumnEdit = this.seN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 50;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 15;
            this.colLunghezza.Width = 50;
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
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Larg.";
            this.colLarghezza.ColumnEdit = this.seN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 50;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 16;
            this.colLarghezza.Width = 50;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Alt.";
            this.colAltezza.ColumnEdit = this.seN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 50;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 17;
            this.colAltezza.Width = 50;
            // 
            // colImage
            // 
            this.colImage.Caption = "Img";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = 29;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 18;
            this.colImage.Width = 29;
            // 
            // cmbAssentePresente
            // 
            this.cmbAssentePresente.AutoHeight = false;
            this.cmbAssentePresente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAssentePresente.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Assente", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Presente", 1, -1)});
            this.cmbAssentePresente.Name = "cmbAssentePresente";
            // 
            // cmbTipoUscite
            // 
            this.cmbTipoUscite.AutoHeight = false;
            this.cmbTipoUscite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoUscite.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Valori assoluti", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pendenza e offset", 1, -1)});
            this.cmbTipoUscite.Name = "cmbTipoUscite";
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.AutoHeight = false;
            this.cmbConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("M", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OC", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OM", 0, -1)});
            this.cmbConnettore.Name = "cmbConnettore";
            // 
            // GridRicevitoriOttici
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridRicevitoriOttici";
            this.Size = new System.Drawing.Size(1110, 611);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNonEditabile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampiTotali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampiDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssentePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
