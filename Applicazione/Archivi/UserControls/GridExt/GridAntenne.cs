/*
 * A user control that shows antenna catalogue rows in one DevExpress grid, with 22 columns built
 * in InitializeComponent and bound by field name. The constructor builds the controls, attaches
 * the archive-origin editor, registers this grid with the base class and then calls
 * RefreshByStato. The four overridden state methods set column visibility, editability and row
 * focus from flags in Language.Archivi.CMS.GridStyle. Normal, select and wizard modes all call
 * SetNoEditMode for the columns they share. The view starts read-only, so only the state methods
 * turn editing on.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using Applicazione.Language;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Inherits from GridBase the riCmbArchivioOrigine editor, gridCtrlCorrente,
    /// ExtractColumnsVisibleIndex, AbilitaSelezioneRighe and the state hooks overridden below. This
    /// class adds only the column layout and the per-mode reads of GridStyle flags.
    /// </summary>
    public class GridAntenne : GridBase
    {
        #region Components
        private IContainer components;
        /// <summary>
        /// Also exposed through the GridControl property and handed to the base as
        /// gridCtrlCorrente, so outside callers and the base work on this one instance.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// MainView of gridCtrl and the only entry in its ViewCollection. Every state method
        /// rewrites its OptionsBehavior.Editable, and ExtractColumnsVisibleIndex reads its columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn colCodice;
        private GridColumn colMarca;
        private GridColumn colDescrizione;
        private GridColumn colGuadagnoVHF;
        private GridColumn colColore;
        /// <summary>
        /// Binds to the field RapportoAIVHF, which has no underscore, unlike the column name. A
        /// renamed data property must match the FieldName string, not this field's name; the same
        /// holds for colRapportoAI_UHF and RapportoAIUHF.
        /// </summary>
        private GridColumn colRapportoAI_VHF;
        private GridColumn colAngoloAperturaVHF;
        private GridColumn colCaricoVento;
        private GridColumn colBanda;
        private GridColumn colCodiceTariffa;
        /// <summary>
        /// Shares seN2 with colCaricoVento, so a change to that editor's mask or buttons changes
        /// both columns.
        /// </summary>
        private GridColumn colPrezzo;
        /// <summary>
        /// Spin editor shared by the CaricoVento and Prezzo columns.
        /// </summary>
        private RepositoryItemSpinEdit seN2;
        /// <summary>
        /// Like colLarghezza and colAltezza, its visibility comes from its own GridStyle flag
        /// through SetNoEditMode, and all three edit through seN0.
        /// </summary>
        private GridColumn colLunghezza;
        /// <summary>
        /// Spin editor with an n0 mask, shared by both front/back ratio columns and the three
        /// centimetre dimension columns.
        /// </summary>
        private RepositoryItemSpinEdit seN0;
        private GridColumn colLarghezza;
        private GridColumn colAltezza;
        private RepositoryItemImageComboBox cmbBande;
        /// <summary>
        /// Only wizard mode sets its visibility. Edit, normal and select modes leave it as wizard
        /// mode set it, or visible as InitializeComponent created it.
        /// </summary>
        private GridColumn colSerie;
        /// <summary>
        /// Spin editor shared by the VHF and UHF gain columns.
        /// </summary>
        private RepositoryItemSpinEdit seN1;
        private GridColumn colGuadagnoUHF;
        private GridColumn colRapportoAI_UHF;
        private GridColumn colAngoloAperturaUHF;
        /// <summary>
        /// Bound to Selezionato, fixed to the left edge and shown through the ceSelezionato check
        /// editor.
        /// </summary>
        private GridColumn colSelezionato;
        /// <summary>
        /// UserDefined check style, so the cell draws the ResComuni.Check and ResComuni.Uncheck
        /// images instead of the standard box.
        /// </summary>
        private RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// InitializeComponent gives it no editor; the constructor attaches one later. Wizard mode,
        /// like select mode, never sets its visibility.
        /// </summary>
        private GridColumn colArchivio;
        private GridColumn colDescrizioneEstesa;
        /// <summary>
        /// Bound to Image with no editor assigned. Normal, select and wizard modes reset its
        /// visibility from a GridStyle flag through SetNoEditMode.
        /// </summary>
        private GridColumn colImage;
        #endregion Components
        #region Construct
        public GridAntenne()
        {
            // Must run first. Every column, editor and grid field is null until it returns, and
            // the following lines dereference gridView, colArchivio and gridCtrl.
            InitializeComponent();

            // Runs before RefreshByStato, so it sees the view as InitializeComponent left it, with
            // all 22 columns visible at indexes 0 to 21.
            ExtractColumnsVisibleIndex(gridView);

            // riCmbArchivioOrigine belongs to the base class; it is attached here, after
            // InitializeComponent has run its BeginInit/EndInit.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            // Assigned before RefreshByStato; keep this order when changing the constructor.
            gridCtrlCorrente = gridCtrl;
            RefreshByStato();

            // Subscribed only after the first refresh, so setting up the initial state does not
            // raise this handler.
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }
        #endregion Construct
        #region Visibilità Colonne
        //---------------------------------------------------------------------
        private void SetNoEditMode()
        {
            // Edit mode never calls this method. In edit mode these columns keep whatever
            // visibility the previous mode left.
            colDescrizioneEstesa.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColDescrizioneEstesa_Visible;
            colCodiceTariffa.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColCodiceTariffa_Visible;
            colLunghezza.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColLunghezza_Visible;
            colLarghezza.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColLarghezza_Visible;
            colAltezza.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColAltezza_Visible;
            colImage.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColImage_Visible;
            // Wizard mode sets colMarca first and then calls this method, so in wizard mode this
            // IsCyvelia check decides the brand column.
            colMarca.Visible = Global.Core.IsCyvelia;
        }
        //---------------------------------------------------------------------
        protected override void SetStatoEditMode()
        {
            colSelezionato.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColSelezionatoEdit_Visible;
            colArchivio.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColArchivioOriginEdit_Visible;
            // Here the brand column comes straight from the ColMarca flag. In normal and select
            // modes, SetNoEditMode ties it to Global.Core.IsCyvelia instead.
            colMarca.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColMarca_Visible;
            gridView.OptionsBehavior.Editable = Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaEditable_Edit;
            // Unlike the other modes, edit mode sets focused-row appearance directly and does not
            // call AbilitaSelezioneRighe.
            gridView.OptionsSelection.EnableAppearanceFocusedRow = Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaFocusRowEnable_Edit;
        }
        //---------------------------------------------------------------------
        protected override void SetStatoNormalMode()
        {
            colSelezionato.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColSelezionatoNormal_Visible;
            // Normal mode reads the same Edit flag for the archive column as edit mode does.
            colArchivio.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColArchivioOriginEdit_Visible;
            // SetNoEditMode touches only column Visible values other than colSelezionato and
            // colArchivio. Its place between these assignments therefore changes no result.
            SetNoEditMode();
            gridView.OptionsBehavior.Editable = Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaEditable_Normal;
            AbilitaSelezioneRighe(gridView, Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaFocusRowEnable_Normal);
        }
        //---------------------------------------------------------------------
        protected override void SetStatoSelectMode()
        {
            // Select mode does not touch colSelezionato or colArchivio, so they keep the previous
            // mode's visibility.
            SetNoEditMode();
            // Select mode differs from normal mode only in the flags it reads and in leaving
            // colSelezionato and colArchivio as they are. The brand column again follows
            // IsCyvelia.
            gridView.OptionsBehavior.Editable = Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaEditable_Select;
            AbilitaSelezioneRighe(gridView, Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaFocusRowEnable_Select);
        }
        //---------------------------------------------------------------------
        protected override void SetStatoWizard()
        {
            colSelezionato.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColSelezionatoWizard_Visible;
            colMarca.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColMarca_Visible;
            colSerie.Visible = Language.Archivi.CMS.GridStyle.ArchivioAntenne_ColSerie_Visible;
            SetNoEditMode();
            // Only wizard mode sets the group panel, so it stays as wizard left it after switching
            // to another mode.
            gridView.OptionsView.ShowGroupPanel = Language.Archivi.CMS.GridStyle.ArchivioAntenne_GroupPanelVisible_Wizard;
            // Editable may be turned on here, overriding the false set in InitializeComponent,
            // whenever the wizard flag is true.
            gridView.OptionsBehavior.Editable = Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaEditable_Wizard;
            AbilitaSelezioneRighe(gridView, Language.Archivi.CMS.GridStyle.ArchivioAntenne_VistaFocusRowEnable_Wizard);
        }
        #endregion Visibilità Colonne
        #region Public
        //---------------------------------------------------------------------
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            // Returns the live view, not a copy. Column visibility or Editable changed through it
            // lasts only until the next state method rewrites them.
            get { return gridView; }
        }
        //---------------------------------------------------------------------
        public DevExpress.XtraGrid.GridControl GridControl
        {
            // The same instance the constructor stores in gridCtrlCorrente.
            get { return gridCtrl; }
        }
        //---------------------------------------------------------------------
        protected override string GridName
        {
            // Read from Applicazione.Language.Archivi.GridExt.Grid.Antenne on every get; this
            // class stores no copy.
            get { return Applicazione.Language.Archivi.GridExt.Grid.Antenne; }
        }
        #endregion Public
        #region Dispose
        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and when it exists. Base
            // disposal always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Component Designer generated code
        //---------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridAntenne));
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
            this.colBanda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBande = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaricoVento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colGuadagnoVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colGuadagnoUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRapportoAI_VHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRapportoAI_UHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAngoloAperturaVHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAngoloAperturaUHF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSecondario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerSecondario
            // 
            this.styleControllerSecondario.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.styleControllerSecondario.Appearance.Options.UseFont = true;
            this.styleControllerSecondario.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrid
            // 
            this.styleControllerGrid.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.styleControllerGrid.Appearance.Options.UseForeColor = true;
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
            this.cmbBande,
            this.seN1,
            this.ceSelezionato});
            this.gridCtrl.Size = new System.Drawing.Size(620, 372);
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
            this.colBanda,
            this.colColore,
            this.colCaricoVento,
            this.colGuadagnoVHF,
            this.colGuadagnoUHF,
            this.colRapportoAI_VHF,
            this.colRapportoAI_UHF,
            this.colAngoloAperturaVHF,
            this.colAngoloAperturaUHF,
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colLunghezza,
            this.colLarghezza,
            this.colAltezza,
            this.colImage});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 70;
            this.colSelezionato.MinWidth = 50;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 70;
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
            this.colArchivio.Caption = "";
            this.colArchivio.FieldName = "ArchivioOrigin";
            this.colArchivio.MaxWidth = 100;
            this.colArchivio.MinWidth = 70;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 70;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 120;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 120;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 120;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 120;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 120;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 120;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 150;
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
            this.colDescrizioneEstesa.MinWidth = 200;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 200;
            // 
            // colBanda
            // 
            this.colBanda.AppearanceCell.Options.UseTextOptions = true;
            this.colBanda.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBanda.AppearanceHeader.Options.UseTextOptions = true;
            this.colBanda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBanda.Caption = "Banda";
            this.colBanda.ColumnEdit = this.cmbBande;
            this.colBanda.FieldName = "BandaIx";
            this.colBanda.MinWidth = 90;
            this.colBanda.Name = "colBanda";
            this.colBanda.ToolTip = "Banda";
            this.colBanda.Visible = true;
            this.colBanda.VisibleIndex = 7;
            this.colBanda.Width = 110;
            // 
            // cmbBande
            // 
            this.cmbBande.AutoHeight = false;
            this.cmbBande.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBande.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("I", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("II", 1 , 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("III", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("IV", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("V", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5)});
            this.cmbBande.Name = "cmbBande";
            // 
            // colColore
            // 
            this.colColore.Caption = "Colore";
            this.colColore.FieldName = "Colore";
            this.colColore.MinWidth = 40;
            this.colColore.Name = "colColore";
            this.colColore.ToolTip = "Colore";
            this.colColore.Visible = true;
            this.colColore.VisibleIndex = 8;
            this.colColore.Width = 40;
            // 
            // colCaricoVento
            // 
            this.colCaricoVento.Caption = "Carico vento";
            this.colCaricoVento.ColumnEdit = this.seN2;
            this.colCaricoVento.FieldName = "CaricoVento";
            this.colCaricoVento.MinWidth = 120;
            this.colCaricoVento.Name = "colCaricoVento";
            this.colCaricoVento.ToolTip = "Carico vento";
            this.colCaricoVento.Visible = true;
            this.colCaricoVento.VisibleIndex = 9;
            this.colCaricoVento.Width = 120;
            // 
            // seN2
            // 
            this.seN2.AutoHeight = false;
            this.seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN2.Mask.EditMask = "[0-9]*(\\.[0-9]{1,2})?";
            this.seN2.Mask.UseMaskAsDisplayFormat = true;
            this.seN2.Name = "seN2";
            // 
            // colGuadagnoVHF
            // 
            this.colGuadagnoVHF.Caption = "Guadagno VHF";
            this.colGuadagnoVHF.ColumnEdit = this.seN1;
            this.colGuadagnoVHF.FieldName = "GuadagnoVHF";
            this.colGuadagnoVHF.MinWidth = 110;
            this.colGuadagnoVHF.Name = "colGuadagnoVHF";
            this.colGuadagnoVHF.ToolTip = "Guadagno VHF";
            this.colGuadagnoVHF.Visible = true;
            this.colGuadagnoVHF.VisibleIndex = 10;
            this.colGuadagnoVHF.Width = 110;
            // 
            // seN1
            // 
            this.seN1.AutoHeight = false;
            this.seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seN1.Mask.EditMask = "[0-9]{0,1}(\\.[0-9]{1,2})?";
            this.seN1.Mask.UseMaskAsDisplayFormat = true;
            this.seN1.Name = "seN1";
            // 
            // colGuadagnoUHF
            // 
            this.colGuadagnoUHF.Caption = "Guadagno UHF";
            this.colGuadagnoUHF.ColumnEdit = this.seN1;
            this.colGuadagnoUHF.FieldName = "GuadagnoUHF";
            this.colGuadagnoUHF.MinWidth = 110;
            this.colGuadagnoUHF.Name = "colGuadagnoUHF";
            this.colGuadagnoUHF.ToolTip = "Guadagno UHF";
            this.colGuadagnoUHF.Visible = true;
            this.colGuadagnoUHF.VisibleIndex = 11;
            this.colGuadagnoUHF.Width = 110;
            // 
            // colRapportoAI_VHF
            // 
            this.colRapportoAI_VHF.Caption = "Rapporto av/ind VHF";
            this.colRapportoAI_VHF.ColumnEdit = this.seN0;
            this.colRapportoAI_VHF.FieldName = "RapportoAIVHF";
            this.colRapportoAI_VHF.MinWidth = 150;
            this.colRapportoAI_VHF.Name = "colRapportoAI_VHF";
            this.colRapportoAI_VHF.ToolTip = "Rapporto avanti/indietro VDE";
            this.colRapportoAI_VHF.Visible = true;
            this.colRapportoAI_VHF.VisibleIndex = 12;
            this.colRapportoAI_VHF.Width = 150;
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
            // colRapportoAI_UHF
            // 
            this.colRapportoAI_UHF.Caption = "Rapporto av/ind UHF";
            this.colRapportoAI_UHF.ColumnEdit = this.seN0;
            this.colRapportoAI_UHF.FieldName = "RapportoAIUHF";
            this.colRapportoAI_UHF.MinWidth = 150;
            this.colRapportoAI_UHF.Name = "colRapportoAI_UHF";
            this.colRapportoAI_UHF.ToolTip = "Rapporto avanti/indietro VDE";
            this.colRapportoAI_UHF.Visible = true;
            this.colRapportoAI_UHF.VisibleIndex = 13;
            this.colRapportoAI_UHF.Width = 150;
            // 
            // colAngoloAperturaVHF
            // 
            this.colAngoloAperturaVHF.Caption = "Angolo apertura VHF";
            this.colAngoloAperturaVHF.FieldName = "AngoloAperturaVHF";
            this.colAngoloAperturaVHF.MinWidth = 160;
            this.colAngoloAperturaVHF.Name = "colAngoloAperturaVHF";
            this.colAngoloAperturaVHF.ToolTip = "Angolo apertura VHF";
            this.colAngoloAperturaVHF.Visible = true;
            this.colAngoloAperturaVHF.VisibleIndex = 14;
            this.colAngoloAperturaVHF.Width = 160;
            // 
            // colAngoloAperturaUHF
            // 
            this.colAngoloAperturaUHF.Caption = "Angolo apertura UHF";
            this.colAngoloAperturaUHF.FieldName = "AngoloAperturaUHF";
            this.colAngoloAperturaUHF.MinWidth = 195;
            this.colAngoloAperturaUHF.Name = "colAngoloAperturaUHF";
            this.colAngoloAperturaUHF.ToolTip = "Angolo apertura UHF";
            this.colAngoloAperturaUHF.Visible = true;
            this.colAngoloAperturaUHF.VisibleIndex = 15;
            this.colAngoloAperturaUHF.Width = 195;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 100;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 16;
            this.colCodiceTariffa.Width = 100;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.seN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 80;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 17;
            this.colPrezzo.Width = 80;
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lung. (cm)";
            this.colLunghezza.ColumnEdit = this.seN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 80;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza in centimetri";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 18;
            this.colLunghezza.Width = 80;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Largh. (cm)";
            this.colLarghezza.ColumnEdit = this.seN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 80;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza in centimetri";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 19;
            this.colLarghezza.Width = 80;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Alt. (cm)";
            this.colAltezza.ColumnEdit = this.seN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 65;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza in centimetri";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 20;
            this.colAltezza.Width = 65;
            // 
            // colImage
            // 
            this.colImage.Caption = "...";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = 50;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 21;
            this.colImage.Width = 50;
            // 
            // GridAntenne
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridAntenne";
            this.Size = new System.Drawing.Size(620, 372);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSecondario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
