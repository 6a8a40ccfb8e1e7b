/*
 * A DevExpress grid of cable records, whose master rows expand into a detail level of colour
 * variants linked through the relation "TBLCAVIARRICCHIMENTI". The constructor builds the designer
 * layout, records the designer column order, hands the grid to the base class and applies the
 * current mode. Each SetStato override sets column visibility, editability, master-detail
 * expansion and row selection for one screen mode. It reads integer flags through
 * Global.Variabili.GetVar, where any nonzero value means on.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Global;

namespace Applicazione.Archivi.UserControls.GridExt
{
    public class GridCavi : GridBase
    {
        #region windows designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        #region Colonneed
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colDiametro;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione950;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione1350;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione1750;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione2150;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione200;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione470;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione862;
        /// <summary>
        /// Check column on SELEZIONATO, pinned to the left at a fixed 30 pixels because min, max
        /// and width are all 30. It is drawn with the Check and Uncheck images of riChkSelezionato.
        /// The edit, normal and wizard modes set its visibility, while select mode leaves it as it
        /// was.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        /// <summary>
        /// Bound to ARCSTR and likewise held at exactly 30 pixels. Only edit and normal modes set
        /// its visibility.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        /// <summary>
        /// repN2 and repN1 use the masks "n2" and "n1" as their display format, so they show and
        /// edit two or one decimals respectively.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;
        /// <summary>
        /// Bound to IMMAGINE, 150 pixels wide by default, with no editor of its own. Its visibility
        /// follows the GridCaviImmagine flag.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImmagine;
        /// <summary>
        /// Template view for the colour-variant detail level; at runtime it is cloned for each
        /// expanded master row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCaviColore;
        /// <summary>
        /// Detail column bound to the variant's Codice field, while the master tariff column binds
        /// CodiceTariffa. Renaming either data field affects only its own level.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffaColori;
        private DevExpress.XtraGrid.Columns.GridColumn colColoreColori;
        /// <summary>
        /// Detail price on PREZZO, shown through repN2 like the master colPrezzo, so a variant
        /// price of 12.5 appears with two decimal places.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzoColori;
        /// <summary>
        /// Maps IDCOLORE values 0 to 6 to colour names. The master colColore and the detail
        /// colColoreColori share it, so any change to its items affects both levels.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgCmbColori;
        /// <summary>
        /// Text form of the colour, bound to ColoreTxt and placed at VisibleIndex 3 so it sits
        /// right after CODICE. colColore shows the colour through the imgCmbColori lookup on
        /// ColoreIdx instead.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colColoreTxt;
        /// <summary>
        /// Maps TipoColoreIdx through imgCmbTipoColore, where 0 shows Colorato and 1 shows Anello.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipoColore;
        /// <summary>
        /// Looks up ColoreIdx in imgCmbColori, so a stored 3 shows ROSSO. The detail level uses the
        /// same editor on its Colore field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colColore;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgCmbTipoColore;
        /// <summary>
        /// The five connector columns bound to AVite, AViteProfessionale, ACrimpare,
        /// ACrimpareProfessionale and ACompressione have no editor, and none of the SetStato
        /// overrides here touches their visibility.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConnettoriAVite;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettoriAViteProfessionale;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettoriACrimpare;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettoriACrimpareProfessionale;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettoriACompressione;
        /// <summary>
        /// Like colLunghezza, it sets no width, and no SetStato override here changes its
        /// visibility.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezzaFissa;
        /// <summary>
        /// Value 0 displays "Si" and 1 displays "No", so LUNGHEZZA_FISSA is read with 0 meaning
        /// yes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgCmbSiNo;
        /// <summary>
        /// Length per piece on LUNGHEZZA, shown with two decimals through repN2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza; 
        #endregion
        #endregion

        public GridCavi()
        {
            // Creates every column and editor. All the fields used in the following steps are null
            // until it returns.
            InitializeComponent();

            // Runs before RefreshByStato hides anything, so every column still holds its designer
            // VisibleIndex when the order is captured.
            ExtractColumnsVisibleIndex(this.gridView); // SALVO ORDINE COLONNE
            // The designer never sets an editor for colArchivio; it gets the base class's
            // riCmbArchivioOrigine here.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            // gridCtrlCorrente must be set before RefreshByStato, since the base class works on
            // that grid.
            gridCtrlCorrente = gridCtrl;
            RefreshByStato();
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        #region override
        /// <summary>
        /// Shared by the normal, select and wizard modes. It runs after the caller's own settings,
        /// so its colMarca value wins in each of those modes. colMarca shows only when
        /// Global.Core.IsCyvelia is true, whatever the flags say.
        /// </summary>
        private void SetNoEditMode()
        {
            // Each flag is a plain integer test: 0 hides the column and any other value, such as 1
            // or 2, shows it.
            colDescrizioneEstesa.Visible = Global.Variabili.GetVar(Variabili.GridCaviDescrEstesa) != 0;
            colCodiceTariffa.Visible = Global.Variabili.GetVar(Variabili.GridCaviCodiceTariffa) != 0;
            colImmagine.Visible = Global.Variabili.GetVar(Variabili.GridCaviImmagine) != 0;
            colColoreTxt.Visible = Global.Variabili.GetVar(Variabili.GridCaviColoreTxt) != 0;
            colTipoColore.Visible = Global.Variabili.GetVar(Variabili.GridCaviTipoColore) != 0;
            colColore.Visible = Global.Variabili.GetVar(Variabili.GridCaviColore) != 0;
            colMarca.Visible = Global.Core.IsCyvelia;
            // With master view mode off, master rows cannot expand into the TBLCAVIARRICCHIMENTI
            // colour-variant level, even though the level is defined in the layout.
            gridView.OptionsDetail.EnableMasterViewMode = Global.Variabili.GetVar(Variabili.GridCaviMaster) != 0;
        }

        /// <summary>
        /// Edit mode does not call SetNoEditMode. colDescrizioneEstesa, colCodiceTariffa and
        /// colImmagine therefore keep whatever visibility the designer or the previous mode left.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // Edit mode reads its own GridCaviGrid* keys, separate from the GridCavi* keys that
            // SetNoEditMode reads. The same column can therefore be shown in edit mode and hidden
            // in the other modes.
            colSelezionato.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridSelezionato) != 0;
            colArchivio.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridArchivio) != 0;
            colColoreTxt.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridColoreTxt) != 0;
            colTipoColore.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridTipoColore) != 0;
            colColore.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridColore) != 0;
            colMarca.Visible = Global.Variabili.GetVar(Variabili.GridCaviGridMarca) != 0;
            // Editable here applies to the master view only. The detail template
            // gridViewCaviColore keeps its own options.
            gridView.OptionsBehavior.Editable = Global.Variabili.GetVar(Variabili.GridCaviInEdit) != 0;
            gridView.OptionsDetail.EnableMasterViewMode = Global.Variabili.GetVar(Variabili.GridCaviInEditMaster) != 0;

            // The same nonzero test feeds AbilitaSelezioneRighe, so a flag of 0 turns row
            // selection off for the master view.
            AbilitaSelezioneRighe(gridView, Global.Variabili.GetVar(Variabili.GridCaviInEditSelRighe) != 0);
        }

        /// <summary>
        /// colSelezionato and colArchivio are set first; SetNoEditMode never touches them, so those
        /// two values stand.
        /// </summary>
        protected override void SetStatoNormalMode()
        {
            colSelezionato.Visible = Global.Variabili.GetVar(Variabili.GridCaviNormalSelezionato) != 0;
            colArchivio.Visible = Global.Variabili.GetVar(Variabili.GridCaviNormalArchivio) != 0;
            SetNoEditMode();
            // SetNoEditMode does not touch Editable, so setting it before or after that call gives
            // the same result.
            gridView.OptionsBehavior.Editable = Global.Variabili.GetVar(Variabili.GridCaviNormalInEdit) != 0;

            AbilitaSelezioneRighe(gridView, Global.Variabili.GetVar(Variabili.GridCaviNormalSelRighe) != 0);
        }

        /// <summary>
        /// Select mode sets neither colSelezionato nor colArchivio, so they keep their state from
        /// the previous mode.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // Column visibility comes from the flags shared with normal and wizard modes. Only
            // editability and row selection use select-specific keys.
            SetNoEditMode();
            gridView.OptionsBehavior.Editable = Global.Variabili.GetVar(Variabili.GridCaviSelectInEdit) != 0;

            AbilitaSelezioneRighe(gridView, Global.Variabili.GetVar(Variabili.GridCaviSelectInEditSelRighe) != 0);
        }
        protected override void SetStatoWizard()
        {
            // colSerie is set only in this mode. The other modes leave it as the designer or the
            // last wizard call left it.
            colSelezionato.Visible = Global.Variabili.GetVar(Variabili.GridCaviWizardGridSelezionato) != 0;
            colMarca.Visible = Global.Variabili.GetVar(Variabili.GridCaviWizardGridMarca) != 0;
            colSerie.Visible = Global.Variabili.GetVar(Variabili.GridCaviWizardGridSerie) != 0;
            SetNoEditMode();
            // Only wizard mode changes ShowGroupPanel; the other modes keep whatever value was
            // last set here.
            gridView.OptionsView.ShowGroupPanel = Global.Variabili.GetVar(Variabili.GridCaviWizardGridPannelloRaggruppamento) != 0;
            
            gridView.OptionsBehavior.Editable = Global.Variabili.GetVar(Variabili.GridCaviWizardInEdit) != 0;

            AbilitaSelezioneRighe(gridView, Global.Variabili.GetVar(Variabili.GridCaviWizardSelRighe) != 0);
            
        }

        #endregion

        #region Cambio del gridView per vedere una cosa particolare
        /// <summary>
        /// Exposes the master view directly, so callers can change columns or options outside the
        /// mode logic.
        /// </summary>
        public GridView GridView
        {
            get
            {
                return gridView;
            }
        }
        #endregion

        /// <summary>
        /// Returns the same control the constructor assigns to gridCtrlCorrente, so callers and the
        /// base class act on one grid.
        /// </summary>
        public GridControl GridControl
        {
            get
            {
                return gridCtrl;
            }
        }

        /// <summary>
        /// Localized display name for this grid, supplied to the base class.
        /// </summary>
        protected override string GridName { get { return Applicazione.Language.Archivi.GridExt.Grid.Cavi; } }

        #region Codice generato dalla finestra di progettazione
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call, and only then are the managed
            // components released. base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All components are created, then bracketed by BeginInit/EndInit so DevExpress applies
        /// the settings in one batch. The gaps in VisibleIndex are the order that
        /// ExtractColumnsVisibleIndex captures: colColoreTxt sits at 3 ahead of MARCA, and DIAMETRO
        /// at 8 before the attenuations. The detail level is bound by setting
        /// gridLevelNode1.RelationName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridCavi));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewCaviColore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceTariffaColori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColoreColori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgCmbColori = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colPrezzoColori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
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
            this.colAttenuazione200 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAttenuazione470 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazione862 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazione950 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazione1350 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazione1750 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuazione2150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgCmbTipoColore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColoreTxt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiametro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLunghezzaFissa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgCmbSiNo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnettoriAVite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnettoriAViteProfessionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnettoriACrimpare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnettoriACrimpareProfessionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnettoriACompressione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImmagine = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPrezzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaviColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbColori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbTipoColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbSiNo)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerArchivio
            // 
            this.styleControllerArchivio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleControllerArchivio.Appearance.Options.UseFont = true;
            this.styleControllerArchivio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerPrezzo
            // 
            this.styleControllerPrezzo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.styleControllerPrezzo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInfo
            // 
            this.styleControllerInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.styleControllerInfo.Appearance.Options.UseForeColor = true;
            // 
            // gridViewCaviColore
            // 
            this.gridViewCaviColore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceTariffaColori,
            this.colColoreColori,
            this.colPrezzoColori});
            this.gridViewCaviColore.GridControl = this.gridCtrl;
            this.gridViewCaviColore.Name = "gridViewCaviColore";
            // 
            // colCodiceTariffaColori
            // 
            this.colCodiceTariffaColori.Caption = "Tariffa";
            this.colCodiceTariffaColori.FieldName = "Codice";
            this.colCodiceTariffaColori.Name = "colCodiceTariffaColori";
            this.colCodiceTariffaColori.Visible = true;
            this.colCodiceTariffaColori.VisibleIndex = 0;
            // 
            // colColoreColori
            // 
            this.colColoreColori.Caption = "Colore";
            this.colColoreColori.ColumnEdit = this.imgCmbColori;
            this.colColoreColori.FieldName = "Colore";
            this.colColoreColori.Name = "colColoreColori";
            this.colColoreColori.Visible = true;
            this.colColoreColori.VisibleIndex = 1;
            // 
            // imgCmbColori
            // 
            this.imgCmbColori.AutoHeight = false;
            this.imgCmbColori.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCmbColori.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BIANCO", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NERO", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GRIGIO", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ROSSO", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BLU", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VERDE", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GIALLO", 6, -1)});
            this.imgCmbColori.Name = "imgCmbColori";
            // 
            // colPrezzoColori
            // 
            this.colPrezzoColori.Caption = "PREZZO";
            this.colPrezzoColori.ColumnEdit = this.repN2;
            this.colPrezzoColori.FieldName = "PREZZO";
            this.colPrezzoColori.Name = "colPrezzoColori";
            this.colPrezzoColori.Visible = true;
            this.colPrezzoColori.VisibleIndex = 2;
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
            // gridCtrl
            // 
            this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewCaviColore;
            gridLevelNode1.RelationName = "TBLCAVIARRICCHIMENTI";
            this.gridCtrl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.repN2,
            this.repN1,
            this.imgCmbColori,
            this.imgCmbTipoColore,
            this.imgCmbSiNo});
            this.gridCtrl.Size = new System.Drawing.Size(300, 300);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridViewCaviColore});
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
            this.colAttenuazione200,
            this.colAttenuazione470,
            this.colAttenuazione862,
            this.colAttenuazione950,
            this.colAttenuazione1350,
            this.colAttenuazione1750,
            this.colAttenuazione2150,
            this.colCodiceTariffa,
            this.colTipoColore,
            this.colColore,
            this.colColoreTxt,
            this.colDiametro,
            this.colLunghezzaFissa,
            this.colLunghezza,
            this.colPrezzo,
            this.colConnettoriAVite,
            this.colConnettoriAViteProfessionale,
            this.colConnettoriACrimpare,
            this.colConnettoriACrimpareProfessionale,
            this.colConnettoriACompressione,
            this.colImmagine});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = false;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "colSelezionato";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "SELEZIONATO";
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
            this.riChkSelezionato.AutoHeight = false;
            this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.riChkSelezionato.ImageOptions.ImageChecked = global::Applicazione.ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = global::Applicazione.ResComuni.Uncheck;
            this.riChkSelezionato.Name = "riChkSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = "colSelezionato";
            this.colArchivio.FieldName = "ARCSTR";
            this.colArchivio.MaxWidth = 30;
            this.colArchivio.MinWidth = 30;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Definisce l\'archivio di appartenenza dell\'elemento";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 30;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "CODICE";
            this.colCodice.FieldName = "CODICE";
            this.colCodice.MinWidth = 100;
            this.colCodice.Name = "colCodice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 100;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "MARCA";
            this.colMarca.FieldName = "MARCA";
            this.colMarca.MinWidth = 70;
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 4;
            this.colMarca.Width = 70;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "SERIE";
            this.colSerie.FieldName = "SERIE";
            this.colSerie.MinWidth = 60;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "SERIE";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 5;
            this.colSerie.Width = 60;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "DESCRIZIONE";
            this.colDescrizione.FieldName = "DESCRIZIONE";
            this.colDescrizione.MinWidth = 200;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 6;
            this.colDescrizione.Width = 200;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione Estesa";
            this.colDescrizioneEstesa.FieldName = "DESCRIZIONEESTESA";
            this.colDescrizioneEstesa.MinWidth = 0;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 7;
            this.colDescrizioneEstesa.Width = 96;
            // 
            // colAttenuazione200
            // 
            this.colAttenuazione200.Caption = "Attenuazione a 200";
            this.colAttenuazione200.ColumnEdit = this.repN1;
            this.colAttenuazione200.FieldName = "ATTENUAZIONE200";
            this.colAttenuazione200.MinWidth = 45;
            this.colAttenuazione200.Name = "colAttenuazione200";
            this.colAttenuazione200.ToolTip = "Attenuazione alla frequenza di 200 MHz";
            this.colAttenuazione200.Visible = true;
            this.colAttenuazione200.VisibleIndex = 9;
            this.colAttenuazione200.Width = 45;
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
            // colAttenuazione470
            // 
            this.colAttenuazione470.Caption = "Attenuazione a 470";
            this.colAttenuazione470.ColumnEdit = this.repN1;
            this.colAttenuazione470.FieldName = "ATTENUAZIONE470";
            this.colAttenuazione470.MinWidth = 45;
            this.colAttenuazione470.Name = "colAttenuazione470";
            this.colAttenuazione470.ToolTip = "Attenuazione alla frequenza di 470 MHz";
            this.colAttenuazione470.Visible = true;
            this.colAttenuazione470.VisibleIndex = 10;
            this.colAttenuazione470.Width = 45;
            // 
            // colAttenuazione862
            // 
            this.colAttenuazione862.Caption = "Attenuazione a 862";
            this.colAttenuazione862.ColumnEdit = this.repN1;
            this.colAttenuazione862.FieldName = "ATTENUAZIONE862";
            this.colAttenuazione862.MinWidth = 45;
            this.colAttenuazione862.Name = "colAttenuazione862";
            this.colAttenuazione862.ToolTip = "Attenuazione alla frequenza di 862 MHz";
            this.colAttenuazione862.Visible = true;
            this.colAttenuazione862.VisibleIndex = 11;
            this.colAttenuazione862.Width = 45;
            // 
            // colAttenuazione950
            // 
            this.colAttenuazione950.Caption = "Attenuazione a 950";
            this.colAttenuazione950.ColumnEdit = this.repN1;
            this.colAttenuazione950.FieldName = "ATTENUAZIONE950";
            this.colAttenuazione950.MinWidth = 45;
            this.colAttenuazione950.Name = "colAttenuazione950";
            this.colAttenuazione950.ToolTip = "Attenuazione alla frequenza di 950 MHz";
            this.colAttenuazione950.Visible = true;
            this.colAttenuazione950.VisibleIndex = 12;
            this.colAttenuazione950.Width = 45;
            // 
            // colAttenuazione1350
            // 
            this.colAttenuazione1350.Caption = "Attenuazione a 1350";
            this.colAttenuazione1350.ColumnEdit = this.repN1;
            this.colAttenuazione1350.FieldName = "ATTENUAZIONE1350";
            this.colAttenuazione1350.MinWidth = 45;
            this.colAttenuazione1350.Name = "colAttenuazione1350";
            this.colAttenuazione1350.ToolTip = "Attenuazione alla frequenza di 1350 MHz";
            this.colAttenuazione1350.Visible = true;
            this.colAttenuazione1350.VisibleIndex = 13;
            this.colAttenuazione1350.Width = 45;
            // 
            // colAttenuazione1750
            // 
            this.colAttenuazione1750.Caption = "Attenuazione a 1750";
            this.colAttenuazione1750.ColumnEdit = this.repN1;
            this.colAttenuazione1750.FieldName = "ATTENUAZIONE1750";
            this.colAttenuazione1750.MinWidth = 45;
            this.colAttenuazione1750.Name = "colAttenuazione1750";
            this.colAttenuazione1750.ToolTip = "Attenuazione alla frequenza di 1750 MHz";
            this.colAttenuazione1750.Visible = true;
            this.colAttenuazione1750.VisibleIndex = 14;
            this.colAttenuazione1750.Width = 45;
            // 
            // colAttenuazione2150
            // 
            this.colAttenuazione2150.Caption = "Attenuazione a 2150";
            this.colAttenuazione2150.ColumnEdit = this.repN1;
            this.colAttenuazione2150.FieldName = "ATTENUAZIONE2150";
            this.colAttenuazione2150.MinWidth = 45;
            this.colAttenuazione2150.Name = "colAttenuazione2150";
            this.colAttenuazione2150.ToolTip = "Attenuazione alla frequenza di 2150 MHz";
            this.colAttenuazione2150.Visible = true;
            this.colAttenuazione2150.VisibleIndex = 15;
            this.colAttenuazione2150.Width = 45;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 28;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 16;
            this.colCodiceTariffa.Width = 28;
            // 
            // colTipoColore
            // 
            this.colTipoColore.Caption = "Tipo colore";
            this.colTipoColore.ColumnEdit = this.imgCmbTipoColore;
            this.colTipoColore.FieldName = "TipoColoreIdx";
            this.colTipoColore.MinWidth = 20;
            this.colTipoColore.Name = "colTipoColore";
            this.colTipoColore.ToolTip = "Tipo colore";
            this.colTipoColore.Visible = true;
            this.colTipoColore.VisibleIndex = 17;
            this.colTipoColore.Width = 20;
            // 
            // imgCmbTipoColore
            // 
            this.imgCmbTipoColore.AutoHeight = false;
            this.imgCmbTipoColore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCmbTipoColore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Colorato", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anello", 1, -1)});
            this.imgCmbTipoColore.Name = "imgCmbTipoColore";
            // 
            // colColore
            // 
            this.colColore.Caption = "Colore";
            this.colColore.ColumnEdit = this.imgCmbColori;
            this.colColore.FieldName = "ColoreIdx";
            this.colColore.MinWidth = 20;
            this.colColore.Name = "colColore";
            this.colColore.ToolTip = "Colore";
            this.colColore.Visible = true;
            this.colColore.VisibleIndex = 18;
            this.colColore.Width = 20;
            // 
            // colColoreTxt
            // 
            this.colColoreTxt.Caption = "Colore";
            this.colColoreTxt.FieldName = "ColoreTxt";
            this.colColoreTxt.MinWidth = 20;
            this.colColoreTxt.Name = "colColoreTxt";
            this.colColoreTxt.ToolTip = "Colore";
            this.colColoreTxt.Visible = true;
            this.colColoreTxt.VisibleIndex = 3;
            this.colColoreTxt.Width = 20;
            // 
            // colDiametro
            // 
            this.colDiametro.Caption = "DIAMETRO";
            this.colDiametro.ColumnEdit = this.repN1;
            this.colDiametro.FieldName = "DIAMETRO";
            this.colDiametro.MinWidth = 35;
            this.colDiametro.Name = "colDiametro";
            this.colDiametro.ToolTip = "Diametro esterno";
            this.colDiametro.Visible = true;
            this.colDiametro.VisibleIndex = 8;
            this.colDiametro.Width = 35;
            // 
            // colLunghezzaFissa
            // 
            this.colLunghezzaFissa.Caption = "Lunghezza Fissa";
            this.colLunghezzaFissa.ColumnEdit = this.imgCmbSiNo;
            this.colLunghezzaFissa.FieldName = "LunghezzaFissa";
            this.colLunghezzaFissa.Name = "colLunghezzaFissa";
            this.colLunghezzaFissa.ToolTip = "Indica se la lunghezza del cavo è fissa";
            this.colLunghezzaFissa.Visible = true;
            this.colLunghezzaFissa.VisibleIndex = 19;
            // 
            // imgCmbSiNo
            // 
            this.imgCmbSiNo.AutoHeight = false;
            this.imgCmbSiNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgCmbSiNo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 1, -1)});
            this.imgCmbSiNo.Name = "imgCmbSiNo";
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lungh./Pezzo";
            this.colLunghezza.ColumnEdit = this.repN2;
            this.colLunghezza.FieldName = "LUNGHEZZA";
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lungh./Pezzo";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 20;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "PREZZO";
            this.colPrezzo.ColumnEdit = this.repN2;
            this.colPrezzo.FieldName = "PREZZO";
            this.colPrezzo.MinWidth = 35;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 21;
            this.colPrezzo.Width = 35;
            // 
            // colConnettoriAVite
            // 
            this.colConnettoriAVite.Caption = "Conn. a Vite";
            this.colConnettoriAVite.FieldName = "AVite";
            this.colConnettoriAVite.MinWidth = 35;
            this.colConnettoriAVite.Name = "colConnettoriAVite";
            this.colConnettoriAVite.Visible = true;
            this.colConnettoriAVite.VisibleIndex = 22;
            this.colConnettoriAVite.Width = 35;
            // 
            // colConnettoriAViteProfessionale
            // 
            this.colConnettoriAViteProfessionale.Caption = "Conn. Vite Prof.";
            this.colConnettoriAViteProfessionale.FieldName = "AViteProfessionale";
            this.colConnettoriAViteProfessionale.MinWidth = 35;
            this.colConnettoriAViteProfessionale.Name = "colConnettoriAViteProfessionale";
            this.colConnettoriAViteProfessionale.Visible = true;
            this.colConnettoriAViteProfessionale.VisibleIndex = 23;
            this.colConnettoriAViteProfessionale.Width = 35;
            // 
            // colConnettoriACrimpare
            // 
            this.colConnettoriACrimpare.Caption = "Conn. a Crimpare";
            this.colConnettoriACrimpare.FieldName = "ACrimpare";
            this.colConnettoriACrimpare.MinWidth = 35;
            this.colConnettoriACrimpare.Name = "colConnettoriACrimpare";
            this.colConnettoriACrimpare.Visible = true;
            this.colConnettoriACrimpare.VisibleIndex = 24;
            this.colConnettoriACrimpare.Width = 35;
            // 
            // colConnettoriACrimpareProfessionale
            // 
            this.colConnettoriACrimpareProfessionale.Caption = "Conn. a Crim. Prof.";
            this.colConnettoriACrimpareProfessionale.FieldName = "ACrimpareProfessionale";
            this.colConnettoriACrimpareProfessionale.MinWidth = 35;
            this.colConnettoriACrimpareProfessionale.Name = "colConnettoriACrimpareProfessionale";
            this.colConnettoriACrimpareProfessionale.Visible = true;
            this.colConnettoriACrimpareProfessionale.VisibleIndex = 25;
            this.colConnettoriACrimpareProfessionale.Width = 35;
            // 
            // colConnettoriACompressione
            // 
            this.colConnettoriACompressione.Caption = "Conn. a Compressione";
            this.colConnettoriACompressione.FieldName = "ACompressione";
            this.colConnettoriACompressione.MinWidth = 35;
            this.colConnettoriACompressione.Name = "colConnettoriACompressione";
            this.colConnettoriACompressione.Visible = true;
            this.colConnettoriACompressione.VisibleIndex = 26;
            this.colConnettoriACompressione.Width = 35;
            // 
            // colImmagine
            // 
            this.colImmagine.Caption = "colImmagine";
            this.colImmagine.FieldName = "IMMAGINE";
            this.colImmagine.MinWidth = 15;
            this.colImmagine.Name = "colImmagine";
            this.colImmagine.Visible = true;
            this.colImmagine.VisibleIndex = 27;
            this.colImmagine.Width = 150;
            // 
            // GridCavi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridCavi";
            this.Size = new System.Drawing.Size(1086, 500);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPrezzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaviColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbColori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbTipoColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCmbSiNo)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
