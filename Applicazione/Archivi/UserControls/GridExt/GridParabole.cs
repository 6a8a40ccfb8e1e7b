/*
 * Shows satellite dish products in a DevExpress grid whose columns, editing and row selection
 * change with the grid's mode. The constructor builds the designer layout, records each column's
 * visible index, gives the archive column its editor and registers the grid as the current one
 * before applying the mode. The four SetStato overrides each choose column visibility, editability
 * and row selection, fixed per mode as in GridDivisoriOttici. The extended-description,
 * tariff-code and image columns follow Global.Core.Config.Settings.ConfigurazioneBdD through SetNoEditMode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Global;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using Applicazione.Language;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Lays out seventeen columns on one view and changes their look through the mode overrides
    /// below. Each override writes only some columns, so any visibility it leaves alone carries
    /// over from whichever mode ran before. For example, in this class Serie is changed only by the
    /// wizard. The brand column is forced visible in edit mode but follows IsCyvelia in the other
    /// three. Edit and wizard modes make the view editable, and only the wizard turns row selection
    /// off.
    /// </summary>
    public class GridParabole : GridBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn colCodice;
        private GridColumn colMarca;
        private GridColumn colDescrizione;
        private GridColumn colGuadagno;
        private GridColumn colColore;
        private GridColumn colCaricoVento;
        private GridColumn colCodiceTariffa;
        private GridColumn colPrezzo;
        /// <summary>
        /// seN2 masks to one decimal ("#####.#") and is shared by the wind-load and price columns,
        /// so changing its mask changes both.
        /// </summary>
        private RepositoryItemSpinEdit seN2;
        /// <summary>
        /// seN0 masks to three integer digits and one decimal ("###.#") and is used only by the
        /// nominal-diameter column.
        /// </summary>
        private RepositoryItemSpinEdit seN0;
        private RepositoryItemImageComboBox cmbBande;
        private GridColumn colSerie;
        /// <summary>
        /// seN1 ("####.#") formats the gain column, and because UseMaskAsDisplayFormat is set, the
        /// mask also decides how values look when the cell is not being edited.
        /// </summary>
        private RepositoryItemSpinEdit seN1;
        /// <summary>
        /// Pinned to the left at 45 px, with equal MinWidth and MaxWidth, so it stays in view when
        /// the fixed-width columns scroll horizontally.
        /// </summary>
        private GridColumn colSelezionato;
        /// <summary>
        /// Draws the checked and unchecked states with the Check and Uncheck resource images
        /// instead of the default glyph.
        /// </summary>
        private RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// Has no editor in InitializeComponent; the constructor attaches the base class's
        /// riCmbArchivioOrigine to it.
        /// </summary>
        private GridColumn colArchivio;
        private GridColumn colDescrizioneEstesa;
        private GridColumn colImage;
        /// <summary>
        /// Bound to the data field named Diametro, not Dimensioni.
        /// </summary>
        private GridColumn colDimensioni;
        /// <summary>
        /// Bound to the data field named PhiPaloFissaggio.
        /// </summary>
        private GridColumn colDiametroPalo;
        private GridColumn colDiametroNominale;
        /// <summary>
        /// Unlike every other data column, it sets no MinWidth of 60.
        /// </summary>
        private GridColumn colFlangia;

        public GridParabole()
        {
            // InitializeComponent must run first so that the columns and their designer
            // VisibleIndex values exist when ExtractColumnsVisibleIndex reads them.
            InitializeComponent();
            ExtractColumnsVisibleIndex(gridView);
            // Attached only after InitializeComponent, because that call is what creates
            // colArchivio.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            gridCtrlCorrente = gridCtrl;
            RefreshByStato();
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        /// <summary>
        /// The brand column is shown only when Core.IsCyvelia is true, and this overwrites any
        /// visibility set earlier by the caller.
        /// </summary>
        private void SetNoEditMode()
        {
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;
            colMarca.Visible = Applicazione.Global.Core.IsCyvelia;
        }

        /// <summary>
        /// Does not call SetNoEditMode, so the extended-description, tariff-code and image columns
        /// keep the visibility the previous mode left them with, and the brand column shows even
        /// when IsCyvelia is false.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            colSelezionato.Visible = true;
            colArchivio.Visible = true;
            colMarca.Visible = true;

            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoNormalMode()
        {
            // Hidden because this mode makes the view read-only, so the checkbox could not be
            // toggled anyway.
            colSelezionato.Visible = false;
            colArchivio.Visible = true;

            // Runs after the Selezionato and Archivio settings, but it does not touch those two
            // columns, so their values stand.
            SetNoEditMode();

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Selezionato and Archivio are not set here and keep whatever visibility they already had,
        /// which is true from the designer on first use.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            SetNoEditMode();

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoWizard()
        {
            // Shown because the wizard keeps the view editable, so the checkboxes can still be
            // toggled while row selection is turned off.
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            colSerie.Visible = false;

            // Because this runs after the lines above, its IsCyvelia rule decides the final
            // visibility of the brand column in wizard mode.
            SetNoEditMode();
            
            // No other mode shows the group panel again, so it stays hidden after the wizard
            // layout has been applied.
            gridView.OptionsView.ShowGroupPanel = false;

            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// Callers get the live view, so any option they change here can be overwritten by the next
        /// mode switch, which sets Editable and row selection again.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return gridView;
            }
        }

        /// <summary>
        /// Returns the same control that the constructor stored in gridCtrlCorrente.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return gridCtrl;
            }
        }

        protected override string GridName
        {
            get
            {
                return Applicazione.Language.Archivi.GridExt.Grid.Parabole;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so the null check leaves disposal to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid and view. It also styles the image collection, the archive combo and
        /// the style controllers, which this method only configures. The view starts read-only, and
        /// the modes decide editing later. ColumnAutoWidth is false, so the fixed widths add up and
        /// may scroll horizontally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Applicazione.Archivi.UserControls.GridExt.GridParabole));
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
            this.colGuadagno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaricoVento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDimensioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiametroNominale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiametroPalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlangia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBande = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStyleControllerGriglie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoEditRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBande)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(222)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // riStyleControllerGriglie
            // 
            this.riStyleControllerGriglie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(222)))));
            this.riStyleControllerGriglie.Appearance.Options.UseFont = true;
            this.riStyleControllerGriglie.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerRoEdit
            // 
            this.styleControllerRoEdit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerRoEdit.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerRoEditRed
            // 
            this.styleControllerRoEditRed.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.styleControllerRoEditRed.Appearance.Options.UseForeColor = true;
            // 
            // gridCtrl
            // 
            this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbBande,
            this.seN1,
            this.seN2,
            this.seN0,
            this.ceSelezionato});
            this.gridCtrl.Size = new System.Drawing.Size(513, 388);
            this.gridCtrl.TabIndex = 3;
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
            this.colGuadagno,
            this.colColore,
            this.colCaricoVento,
            this.colDimensioni,
            this.colDiametroNominale,
            this.colDiametroPalo,
            this.colFlangia,
            this.colCodiceTariffa,
            this.colPrezzo,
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
            this.colSelezionato.Caption = "X";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 45;
            this.colSelezionato.MinWidth = 45;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 45;
            // 
            // ceSelezionato
            // 
            this.ceSelezionato.AutoHeight = false;
            this.ceSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ceSelezionato.ImageOptions.ImageChecked = global::Applicazione.Language.Archivi.GridExt.ResComuni.Check;
            this.ceSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.Language.Archivi.GridExt.ResComuni.Uncheck;
            this.ceSelezionato.Name = "ceSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = "X";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 24;
            this.colArchivio.MinWidth = 24;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Non presente hen Archivio Ufficiale (prodotti Speciali di Progetto)";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 24;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 60;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 149;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 60;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 2;
            this.colMarca.Width = 137;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 60;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 2;
            this.colSerie.Width = 124;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 60;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 172;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione Estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 60;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione Estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 2;
            this.colDescrizioneEstesa.Width = 176;
            // 
            // colGuadagno
            // 
            this.colGuadagno.Caption = "Guadagno";
            this.colGuadagno.ColumnEdit = this.seN1;
            this.colGuadagno.FieldName = "Guadagno";
            this.colGuadagno.MinWidth = 60;
            this.colGuadagno.Name = "colGuadagno";
            this.colGuadagno.ToolTip = "Guadagno";
            this.colGuadagno.Visible = true;
            this.colGuadagno.VisibleIndex = 2;
            this.colGuadagno.Width = 108;
            // 
            // seN1
            // 
            this.seN1.AutoHeight = false;
            this.seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN1.Mask.EditMask = "####.#";
            this.seN1.Mask.UseMaskAsDisplayFormat = true;
            this.seN1.Name = "seN1";
            // 
            // colColore
            // 
            this.colColore.Caption = "Colore";
            this.colColore.FieldName = "Colore";
            this.colColore.MinWidth = 60;
            this.colColore.Name = "colColore";
            this.colColore.ToolTip = "Colore";
            this.colColore.Visible = true;
            this.colColore.VisibleIndex = 2;
            this.colColore.Width = 206;
            // 
            // colCaricoVento
            // 
            this.colCaricoVento.Caption = "Carico al Vento";
            this.colCaricoVento.ColumnEdit = this.seN2;
            this.colCaricoVento.FieldName = "CaricoVento";
            this.colCaricoVento.MinWidth = 60;
            this.colCaricoVento.Name = "colCaricoVento";
            this.colCaricoVento.ToolTip = "Carico al Vento a Vela Spiegata su Tubo Galvanizzato Diam. 59,9 mm (kgf)";
            this.colCaricoVento.Visible = true;
            this.colCaricoVento.VisibleIndex = 2;
            this.colCaricoVento.Width = 121;
            // 
            // seN2
            // 
            this.seN2.AutoHeight = false;
            this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN2.Mask.EditMask = "#####.#";
            this.seN2.Mask.UseMaskAsDisplayFormat = true;
            this.seN2.Name = "seN2";
            // 
            // colDimensioni
            // 
            this.colDimensioni.Caption = "Dimensioni";
            this.colDimensioni.FieldName = "Diametro";
            this.colDimensioni.MinWidth = 60;
            this.colDimensioni.Name = "colDimensioni";
            this.colDimensioni.ToolTip = "Diametro (mm)";
            this.colDimensioni.Visible = true;
            this.colDimensioni.VisibleIndex = 2;
            this.colDimensioni.Width = 135;
            // 
            // colDiametroNominale
            // 
            this.colDiametroNominale.Caption = "Diam. Nominale Antenna";
            this.colDiametroNominale.ColumnEdit = this.seN0;
            this.colDiametroNominale.FieldName = "DiametroNominale";
            this.colDiametroNominale.MinWidth = 60;
            this.colDiametroNominale.Name = "colDiametroNominale";
            this.colDiametroNominale.ToolTip = "Diametro Nominale Antenna (mm)";
            this.colDiametroNominale.Visible = true;
            this.colDiametroNominale.VisibleIndex = 2;
            this.colDiametroNominale.Width = 119;
            // 
            // seN0
            // 
            this.seN0.AutoHeight = false;
            this.seN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN0.Mask.EditMask = "###.#";
            this.seN0.Mask.UseMaskAsDisplayFormat = true;
            this.seN0.Name = "seN0";
            // 
            // colDiametroPalo
            // 
            this.colDiametroPalo.Caption = "Diam. Palo";
            this.colDiametroPalo.FieldName = "PhiPaloFissaggio";
            this.colDiametroPalo.MinWidth = 60;
            this.colDiametroPalo.Name = "colDiametroPalo";
            this.colDiametroPalo.ToolTip = "Diametro Palo";
            this.colDiametroPalo.Visible = true;
            this.colDiametroPalo.VisibleIndex = 2;
            this.colDiametroPalo.Width = 128;
            // 
            // colFlangia
            // 
            this.colFlangia.Caption = "Flangia";
            this.colFlangia.FieldName = "Flangia";
            this.colFlangia.Name = "colFlangia";
            this.colFlangia.ToolTip = "Flangia Palo";
            this.colFlangia.Visible = true;
            this.colFlangia.VisibleIndex = 2;
            this.colFlangia.Width = 165;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Cod. Tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 60;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice Tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 2;
            this.colCodiceTariffa.Width = 92;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.seN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 60;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 2;
            this.colPrezzo.Width = 155;
            // 
            // colImage
            // 
            this.colImage.Caption = "Imm.";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = 60;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 2;
            this.colImage.Width = 100;
            // 
            // cmbBande
            // 
            this.cmbBande.AutoHeight = false;
            this.cmbBande.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbBande.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6", 5, -1)});
            this.cmbBande.Name = "cmbBande";
            // 
            // GridParabole
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridParabole";
            this.Size = new System.Drawing.Size(513, 388);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStyleControllerGriglie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoEditRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBande)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
