/*
 * Shows a catalogue of wall outlets in a DevExpress grid and changes which columns appear, and
 * whether cells can be edited, according to the screen mode. The constructor builds the designer
 * layout, records the columns' visible indexes through the base class, hands the grid to the base
 * class and refreshes for the current mode. Each mode method overrides a base hook: it sets column
 * visibility first, then the view's Editable flag and row selection. Normal, select and wizard
 * modes also apply the global display settings through SetNoEditMode, while edit mode does not.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using Applicazione.Archivi;

using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Archivi.UserControls;




namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// GridView<br/>
    /// Elenco delle Prese
    /// </summary>
    public class GridPrese : GridBase
        {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the control, with gridView as its only view; it is handed to the base
        /// class in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// Main view of gridCtrl; the designer leaves it read-only, and only the mode methods below
        /// switch Editable on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Bound to "Codice" with VisibleIndex 2, placed after the selection and archive columns
        /// and before the image column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        /// <summary>
        /// Its visibility is set by three different paths: SetNoEditMode follows
        /// Global.Core.IsCyvelia, edit mode forces it on, and wizard mode sets it off.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        /// <summary>
        /// Derivation columns bind to the "...Out" fields and passage columns to the "...Pass"
        /// fields, for both SAT and TV.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazioneDerivazioneSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazioneDerivazioneTV;
        /// <summary>
        /// Shows the stored integer through cmbUso, so values outside 0 to 3 have no matching item.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUso;
        /// <summary>
        /// Visible only when the catalogue setting allows tariff codes, in every mode except edit
        /// mode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        /// <summary>
        /// Uses seN2, so the price is shown and typed with the currency mask.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;

        /// <summary>
        /// Numeric "c" mask, also used for display, applied to the price column.
        /// </summary>
        private RepositoryItemSpinEdit seN2;
        /// <summary>
        /// Integer mask "n0", also used for display; it is registered with the grid's repository
        /// items.
        /// </summary>
        private RepositoryItemSpinEdit seN0;
        /// <summary>
        /// Stores integer values: Sat is 0, Tv is 1, and the two Dummy items are 2 and 3.
        /// </summary>
        private RepositoryItemImageComboBox cmbUso;
        /// <summary>
        /// Hidden only by wizard mode; no other mode method changes it, so it stays as the designer
        /// or the last wizard call left it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        /// <summary>
        /// Mask "c1" (one decimal), also used for display; shared by all four attenuation columns,
        /// so changing it changes every one of them.
        /// </summary>
        private RepositoryItemSpinEdit seN1;
        /// <summary>
        /// Shares seN1 with the other attenuation columns and binds to "AttenuazioneSATPass".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazionePassaggioSAT;
        /// <summary>
        /// Binds to "AttenuazioneTVPass", the last of the four attenuation columns in display
        /// order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazionePassaggioTV;
        /// <summary>
        /// Bound to the "Checked" field, fixed on the left at exactly 32 pixels.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        /// <summary>
        /// Uses the shared Check and Uncheck images from ResComuni instead of the standard check
        /// box.
        /// </summary>
        private RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// Bound to "Archivio" with the same caption as the selection column; its editor comes from
        /// the base class in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        /// <summary>
        /// Visible only when the catalogue setting allows extended descriptions, except in edit
        /// mode, which leaves it untouched.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        /// <summary>
        /// Bound to "ImageBin" with VisibleIndex 3, so it sits right after the code column when
        /// shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        /// <summary>
        /// Bound to "IsPassanteIx" with centered cell and header text; its VisibleIndex 10 puts it
        /// after the connector column, though it is added to the view before it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        /// <summary>
        /// DROP stores 0 and TAP stores 1.
        /// </summary>
        private RepositoryItemImageComboBox cmbTipo;
        /// <summary>
        /// VisibleIndex 9 places the connector before the type column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore;
        /// <summary>
        /// Stores 0 to 4 for F, M, C/X, IEC and F-IEC in that order.
        /// </summary>
        private RepositoryItemImageComboBox cmbConnettore;
        /// <summary>
        /// Created at field initialization and styled in InitializeComponent, but not added to
        /// gridCtrl's repository items.
        /// </summary>
        private RepositoryItemComboBox repositoryItemComboBoxCommon = new RepositoryItemComboBox();


        #region Costruzione/Distruzione/Definizione

        /// <summary>
        /// Costruttore GridPrese
        /// </summary>
        public GridPrese()
            {
            // Must run first, because the columns and gridView exist only after it.
            InitializeComponent();

            // 5. Estraggo le informazioni sulla tabella. Non toccare questa instruzione
            ExtractColumnsVisibleIndex(gridView);

            // The archive column gets the base-class editor here, since the designer leaves it
            // without one.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;

            // Set before RefreshByStato, so the mode refresh works on this control's grid.
            gridCtrlCorrente = gridCtrl;
            // Runs before the SizeChanged handler is attached below, so that handler plays no part
            // in this first refresh.
            RefreshByStato();

            // 7. Associo il gridCtrl.SizeChanged perchè devo modificare la visibilità di alcuni
            //    campi in base all'ampiezza del controllo
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
            }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            // components is created in InitializeComponent, so it is null only if that method
            // never ran.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            // Called whether or not disposing is true, so the base class always releases its own
            // resources.
            base.Dispose(disposing);
            }

        #endregion



        #region Metodi gestione Visibilit? campi in base allo stato della grid

        /// <summary>
        /// Setta visibilit? e comporatamneto per modalit? noEditMode
        /// </summary>
        private void SetNoEditMode()
            {
            // These three columns follow the catalogue settings, so the same grid can look different from
            // one installation to another.
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;
            // Read on every call, so a changed setting takes effect at the next mode switch.
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;
            // 2016-05-18
            colMarca.Visible = Global.Core.IsCyvelia;
            }


        /// <summary>
        /// Setta visibilit? e comporatamneto per modalit? statoEditMode
        /// </summary>
        protected override void SetStatoEditMode()
            {
            // SetNoEditMode is not called here, so extended description, tariff code and image
            // keep whatever visibility they had before.
            colSelezionato.Visible = false;
            // Edit mode hides both marker columns, as normal and wizard modes do.
            colArchivio.Visible = false;
            // In edit mode brand is always shown, whatever the global flag says.
            colMarca.Visible = true;

            gridView.OptionsBehavior.Editable = true;
            // Row selection follows the Editable flag in every mode method: on when editable, off
            // when read-only.
            AbilitaSelezioneRighe(gridView, true);
            }


        /// <summary>
        /// Setta visibilit? e comporatamneto per modalit? statoNormale
        /// </summary>
        protected override void SetStatoNormalMode()
            {
            colSelezionato.Visible = false;
            colArchivio.Visible = false;

            // Called after the marker columns are hidden; it touches only description, tariff,
            // image and brand columns.
            SetNoEditMode();

            // Normal mode allows editing like edit mode; it differs only in which columns it
            // shows.
            gridView.OptionsBehavior.Editable = true;
            // Same selection setting as edit mode, so the two modes differ only in column
            // visibility.
            AbilitaSelezioneRighe(gridView, true);
            }


        /// <summary>
        /// Setta visibilit? e comporatamneto per modalit? statoSelect
        /// </summary>
        protected override void SetStatoSelectMode()
            {
            // Selection and archive columns are not touched here, so they keep the visibility they
            // were last given.
            SetNoEditMode();

            // Read-only, with row selection turned off, for picking items.
            gridView.OptionsBehavior.Editable = false;
            // Turns selection off to match the read-only view set just above.
            AbilitaSelezioneRighe(gridView, false);
            }


        /// <summary>
        /// Setta visibilit? e comporatamneto per modalit? statoWizard
        /// </summary>
        protected override void SetStatoWizard()
            {
            // Wizard mode hides the same marker columns as normal and edit modes.
            colSelezionato.Visible = false;
            colArchivio.Visible = false;

            // Brand and series are hidden as in the other grids' wizard mode.
            colMarca.Visible = false;
            // No other mode method turns the series column back on.
            colSerie.Visible = false;

            // Runs after the hides above, so the extended description, tariff code and image
            // columns follow the catalogue settings here as well.
            SetNoEditMode();
            // The group panel is hidden only in this mode.
            gridView.OptionsView.ShowGroupPanel = false;

            // Read-only in wizard mode, like select mode.
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
            }

        #endregion


        #region Implementazione Abstract
        /// <summary>
        /// GridView
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
            {
            // Returns the designer's view instance, the same one gridCtrl uses as its MainView.
            get { return this.gridView; }
            }

        /// <summary>
        /// GridControl
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
            {
            // Returns the same control that the constructor assigns to gridCtrlCorrente.
            get { return this.gridCtrl; }
            }

        /// <summary>
        /// Restituisco il nome della GridView
        /// </summary>
        protected override string GridName
            {
            // Taken from the localized resources, not a fixed string.
            get { return Language.Archivi.GridExt.Grid.Prese; }
            }
        #endregion



        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPrese));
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
            this.colUso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbUso = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colConnettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colAttenuazioneDerivazioneSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAttenuazionePassaggioSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazioneDerivazioneTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazionePassaggioTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultFormattings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // defaultFormattings
            // 
            this.defaultFormattings.Appearance.ForeColor = System.Drawing.Color.Black;
            this.defaultFormattings.Appearance.Options.UseFont = true;
            this.defaultFormattings.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemComboBoxCommon
            // 
            this.repositoryItemComboBoxCommon.Appearance.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemComboBoxCommon.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleController2.Appearance.Options.UseForeColor = true;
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
            this.cmbUso,
            this.seN1,
            this.ceSelezionato,
            this.cmbTipo,
            this.cmbConnettore});
            this.gridCtrl.Size = new System.Drawing.Size(819, 276);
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
            this.colUso,
            this.colTipo,
            this.colConnettore,
            this.colAttenuazioneDerivazioneSAT,
            this.colAttenuazionePassaggioSAT,
            this.colAttenuazioneDerivazioneTV,
            this.colAttenuazionePassaggioTV,
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colImage});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ColumnAutoWidth = true;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "Sel.";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 32;
            this.colSelezionato.MinWidth = 32;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 32;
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
            this.colArchivio.Caption = "Sel.";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 32;
            this.colArchivio.MinWidth = 32;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio di origine articolo";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 32;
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
            this.colCodice.Width = 95;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 40;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 4;
            this.colMarca.Width = 60;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 40;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 5;
            this.colSerie.Width = 60;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 60;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 6;
            this.colDescrizione.Width = 106;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 60;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 7;
            this.colDescrizioneEstesa.Width = 110;
            // 
            // colUso
            // 
            this.colUso.Caption = "Uso";
            this.colUso.ColumnEdit = this.cmbUso;
            this.colUso.FieldName = "Uso";
            this.colUso.MinWidth = 45;
            this.colUso.Name = "colUso";
            this.colUso.ToolTip = "Uso";
            this.colUso.Visible = true;
            this.colUso.VisibleIndex = 8;
            this.colUso.Width = 45;
            // 
            // cmbUso
            // 
            this.cmbUso.AutoHeight = false;
            this.cmbUso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUso.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sat", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tv", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dummy", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dummy", 3, -1)});
            this.cmbUso.Name = "cmbUso";
            // 
            // colTipo
            // 
            this.colTipo.AppearanceCell.Options.UseTextOptions = true;
            this.colTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.cmbTipo;
            this.colTipo.FieldName = "IsPassanteIx";
            this.colTipo.MinWidth = 40;
            this.colTipo.Name = "colTipo";
            this.colTipo.ToolTip = "Tipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 10;
            this.colTipo.Width = 40;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoHeight = false;
            this.cmbTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DROP", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TAP", 1, -1)});
            this.cmbTipo.Name = "cmbTipo";
            // 
            // colConnettore
            // 
            this.colConnettore.Caption = "Conn.";
            this.colConnettore.ColumnEdit = this.cmbConnettore;
            this.colConnettore.FieldName = "Connettore";
            this.colConnettore.MinWidth = 40;
            this.colConnettore.Name = "colConnettore";
            this.colConnettore.ToolTip = "Conn.";
            this.colConnettore.Visible = true;
            this.colConnettore.VisibleIndex = 9;
            this.colConnettore.Width = 40;
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.AutoHeight = false;
            this.cmbConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("M", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C/X", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IEC", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F-IEC", 4, -1)});
            this.cmbConnettore.Name = "cmbConnettore";
            // 
            // colAttenuazioneDerivazioneSAT
            // 
            this.colAttenuazioneDerivazioneSAT.Caption = "dB Der. SAT";
            this.colAttenuazioneDerivazioneSAT.ColumnEdit = this.seN1;
            this.colAttenuazioneDerivazioneSAT.FieldName = "AttenuazioneSATOut";
            this.colAttenuazioneDerivazioneSAT.MinWidth = 50;
            this.colAttenuazioneDerivazioneSAT.Name = "colAttenuazioneDerivazioneSAT";
            this.colAttenuazioneDerivazioneSAT.ToolTip = "Attenuazione derivazione SAT dB";
            this.colAttenuazioneDerivazioneSAT.Visible = true;
            this.colAttenuazioneDerivazioneSAT.VisibleIndex = 11;
            this.colAttenuazioneDerivazioneSAT.Width = 50;
            // 
            // seN1
            // 
            this.seN1.AutoHeight = false;
            this.seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN1.Mask.EditMask = "c1";
            this.seN1.Mask.UseMaskAsDisplayFormat = true;
            this.seN1.Name = "seN1";
            // 
            // colAttenuazionePassaggioSAT
            // 
            this.colAttenuazionePassaggioSAT.Caption = "dB Pas..SAT";
            this.colAttenuazionePassaggioSAT.ColumnEdit = this.seN1;
            this.colAttenuazionePassaggioSAT.FieldName = "AttenuazioneSATPass";
            this.colAttenuazionePassaggioSAT.MinWidth = 50;
            this.colAttenuazionePassaggioSAT.Name = "colAttenuazionePassaggioSAT";
            this.colAttenuazionePassaggioSAT.ToolTip = "Attenuazione passaggio SAT";
            this.colAttenuazionePassaggioSAT.Visible = true;
            this.colAttenuazionePassaggioSAT.VisibleIndex = 12;
            this.colAttenuazionePassaggioSAT.Width = 50;
            // 
            // colAttenuazioneDerivazioneTV
            // 
            this.colAttenuazioneDerivazioneTV.Caption = "dB Der. TV";
            this.colAttenuazioneDerivazioneTV.ColumnEdit = this.seN1;
            this.colAttenuazioneDerivazioneTV.FieldName = "AttenuazioneTVOut";
            this.colAttenuazioneDerivazioneTV.MinWidth = 50;
            this.colAttenuazioneDerivazioneTV.Name = "colAttenuazioneDerivazioneTV";
            this.colAttenuazioneDerivazioneTV.ToolTip = "Attenuazione derivazione TV";
            this.colAttenuazioneDerivazioneTV.Visible = true;
            this.colAttenuazioneDerivazioneTV.VisibleIndex = 13;
            this.colAttenuazioneDerivazioneTV.Width = 50;
            // 
            // colAttenuazionePassaggioTV
            // 
            this.colAttenuazionePassaggioTV.Caption = "dB Pas..TV";
            this.colAttenuazionePassaggioTV.ColumnEdit = this.seN1;
            this.colAttenuazionePassaggioTV.FieldName = "AttenuazioneTVPass";
            this.colAttenuazionePassaggioTV.MinWidth = 50;
            this.colAttenuazionePassaggioTV.Name = "colAttenuazionePassaggioTV";
            this.colAttenuazionePassaggioTV.ToolTip = "Attenuazione passaggio TV";
            this.colAttenuazionePassaggioTV.Visible = true;
            this.colAttenuazionePassaggioTV.VisibleIndex = 14;
            this.colAttenuazionePassaggioTV.Width = 50;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Cod. Tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 40;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Cod. Tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 15;
            this.colCodiceTariffa.Width = 52;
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
            this.colPrezzo.VisibleIndex = 16;
            this.colPrezzo.Width = 40;
            // 
            // seN2
            // 
            this.seN2.AutoHeight = false;
            this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN2.Mask.EditMask = "c";
            this.seN2.Mask.UseMaskAsDisplayFormat = true;
            this.seN2.Name = "seN2";
            // 
            // colImage
            // 
            this.colImage.Caption = "img";
            this.colImage.FieldName = "ImageBin";
            this.colImage.MinWidth = 40;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 3;
            this.colImage.Width = 40;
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
            // GridPrese
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridPrese";
            this.Size = new System.Drawing.Size(819, 276);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultFormattings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            this.ResumeLayout(false);

            }
        #endregion

    }
}
