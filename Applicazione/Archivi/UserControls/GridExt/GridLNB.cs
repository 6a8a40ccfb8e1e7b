/*
 * Shows a catalogue of LNB rows in a DevExpress grid. Which columns appear, whether cells can be
 * edited and whether rows can be selected are all set per working mode, fixed as in
 * GridDivisoriOttici. The constructor builds the controls, captures the
 * designer column order, binds the shared archive-origin editor, hands the grid to the base class
 * and applies the current state. Each of the four state overrides sets its own flags. Normal,
 * Select and Wizard modes then also run SetNoEditMode, which reads the optional columns from
 * Global.Core.Config.Settings.ConfigurazioneBdD, as the other catalogue grids do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// A DevExpress grid user control, derived from GridBase, that lists LNB rows in seventeen
    /// columns on one view. The base class drives it by calling one of four state overrides, and
    /// each override changes column visibility, the view's Editable flag and row selection through
    /// AbilitaSelezioneRighe. The three non-edit states share SetNoEditMode, which reads
    /// configuration and the IsCyvelia flag on every call, so later state refreshes pick up any
    /// change in them. Callers reach the inner control and view through the two public properties.
    /// </summary>
    public class GridLNB : GridBase
    {
        #region Campi
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked inside the user control; the constructor also assigns it to the base field
        /// gridCtrlCorrente, and the GridControl property returns it.
        /// </summary>
        private GridControl gridCtrl;
        /// <summary>
        /// The only view registered on gridCtrl. Every state override writes its
        /// OptionsBehavior.Editable, and the constructor reads its columns' designer indexes
        /// through the GridView property.
        /// </summary>
        private GridView gridView;
        private GridColumn colCodice;
        private GridColumn colMarca;
        private GridColumn colDescrizione;
        private GridColumn colRumore;
        private GridColumn colGuadagnoTV;
        /// <summary>
        /// Uses riChkSelezionato as its editor. Edit and wizard modes show it, normal mode hides
        /// it, and select mode leaves it as it was.
        /// </summary>
        private GridColumn colSelezionato;
        /// <summary>
        /// Draws its checked and unchecked states with the ResComuni Check and Uncheck images.
        /// </summary>
        private RepositoryItemCheckEdit riChkSelezionato;
        /// <summary>
        /// Its editor is the base class's riCmbArchivioOrigine, attached in the constructor rather
        /// than in InitializeComponent.
        /// </summary>
        private GridColumn colArchivio;
        private GridColumn colDescrizioneEstesa;
        private GridColumn colCodiceTariffa;
        private GridColumn colLunghezza;
        private GridColumn colLarghezza;
        private GridColumn colAltezza;
        private GridColumn colPrezzo;
        private GridColumn colCorrenteAssorbita;
        /// <summary>
        /// Editor for the current-draw, length, width and height columns.
        /// </summary>
        private RepositoryItemSpinEdit repN0;
        /// <summary>
        /// Editor for the price column only.
        /// </summary>
        private RepositoryItemSpinEdit repN2;
        private RepositoryItemImageComboBox repTipo;
        /// <summary>
        /// Editor shared by the TV gain and noise columns.
        /// </summary>
        private RepositoryItemSpinEdit repN1;
        /// <summary>
        /// Only wizard mode hides this column; no other state here changes it.
        /// </summary>
        private GridColumn colSerie;
        private GridColumn colImage;
        private RepositoryItemImageComboBox repUscite;
        private GridColumn colTipo;
        /// <summary>
        /// Six-item image combo used as the editor of colTipo.
        /// </summary>
        private RepositoryItemImageComboBox repTipoLNB;
        #endregion

        #region Costruttore
        /// <summary>
        /// The steps run in this order for a reason. The columns must exist before their designer
        /// visible indexes are captured. The archive editor and gridCtrlCorrente must be set before
        /// RefreshByStato applies the first state.
        /// </summary>
        public GridLNB()
        {
            //
            // This call is required by the Windows Form Designer.
            //
            InitializeComponent();

            //
            //Gli indici di visualizzazione delle colonne riutilizzano gli indici specificati in progettazione. 
            //Di ripristinano gli indici di visualizzazione dell'utente dopo aver nascosto e rimostrato le colonne. 
            //Si utilizza ExtractColumnsVisibleIndex per estrarre i valori specificati in fase di progettazione.
            //
            ExtractColumnsVisibleIndex(this.GridView);

            //
            //RepositoryItems colonne
            //
            colArchivio.ColumnEdit = riCmbArchivioOrigine;

            //
            //Si associa la griglia alla grigli di base per il corretto colour grid
            //
            gridCtrlCorrente = gridCtrl;

            //
            // Stato
            //
            RefreshByStato();

            //
            // Event handler
            //
            this.gridCtrl.SizeChanged += new System.EventHandler(gridCtrl_SizeChanged);
            }
        #endregion

        #region Funzioni private

        /// <summary>
        /// Shows or hides extended description, tariff code, the three dimensions and image, each
        /// from its own ConfigurazioneBdD setting. Brand visibility comes from Global.Core.IsCyvelia, not from
        /// configuration. SetStatoWizard calls this after applying its own Marca flag, so
        /// IsCyvelia decides colMarca in wizard mode too.
        /// </summary>
        private void SetNoEditMode()
        {
            // Each setting is read anew on every call rather than cached, so a configuration
            // change appears at the next state switch.
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;
            colLunghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLunghezzaArticoli;
            colLarghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLarghezzaArticoli;
            colAltezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaAltezzaArticoli;
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;
            colMarca.Visible = Global.Core.IsCyvelia;
        }
        #endregion

        #region Stati
        /// <summary>
        /// Edit mode never calls SetNoEditMode. The optional columns therefore keep whatever
        /// visibility the previous state or the designer left them with.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // Unlike the other modes, edit mode shows colMarca whatever the value of IsCyvelia.
            colSelezionato.Visible = true;
            colArchivio.Visible = true;
            colMarca.Visible = true;
            this.gridView.OptionsBehavior.Editable = true;

            // This argument is true here and in normal and select modes; only wizard mode passes
            // false.
            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// The selection and archive columns are set first; SetNoEditMode does not touch these two
        /// columns. Editability and row selection are then set for normal mode.
        /// </summary>
        protected override void SetStatoNormalMode()
        {
            // Hidden here; edit and wizard modes make it visible again.
            colSelezionato.Visible = false;
            colArchivio.Visible = true;
            SetNoEditMode();
            this.gridView.OptionsBehavior.Editable = false;

            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Only the read-only column set, editability and row selection change here. colSelezionato
        /// and colArchivio keep their previous visibility.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // Coming from edit mode, colSelezionato stays visible, but with Editable false below
            // its checkbox can no longer be toggled in place.
            SetNoEditMode();
            this.gridView.OptionsBehavior.Editable = false;

            AbilitaSelezioneRighe(gridView, true);
        }

        /// <summary>
        /// Besides the column flags, wizard mode alone controls the group panel. colArchivio is
        /// left as it was.
        /// </summary>
        protected override void SetStatoWizard()
        {
            // These flags are set before SetNoEditMode, so its IsCyvelia line decides the final
            // value of colMarca, while colSerie stays hidden.
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            colSerie.Visible = false;

            SetNoEditMode();
            // None of the four states here turns the group panel back on, so it stays hidden after
            // a later switch to another mode.
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsBehavior.Editable = true;

            // Wizard mode is the only state that turns row selection off while leaving cells
            // editable.
            AbilitaSelezioneRighe(gridView, false);
        }
        #endregion

        #region Proprietà
        /// <summary>
        /// Restituisce la griglia interna della GridBase
        /// </summary>
        public GridView GridView
        {
            get
            {
                // Returns the same instance that the constructor passes to
                // ExtractColumnsVisibleIndex.
                return this.gridView;
            }
        }

        /// <summary>
        /// Restituisce la griglia interna della GridBase
        /// </summary>
        public GridControl GridControl
        {
            get
            {
                // Returns the same control that the base class holds in gridCtrlCorrente.
                return this.gridCtrl;
            }
        }

        /// <summary>
        /// Restituisce il nome della griglia
        /// </summary>
        protected override string GridName { get { return Language.Archivi.GridExt.Grid.LNB; } }

        #endregion

        #region Dispose
        /// <summary>
        /// Components are released only on an explicit dispose, never from a finalizer, and the
        /// base class always runs last.
        /// </summary>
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
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Texts and names here come from EncodedStrings.Table.Get. The BeginInit/EndInit pairs and SuspendLayout/ResumeLayout keep the
        /// controls from acting on settings piecemeal until all of them are in place. Spin editors
        /// repN0, repN1 and repN2 are each shared by several numeric columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridLNB));
            this.gridCtrl = new GridControl();
            this.gridView = new GridView();
            this.colSelezionato = new GridColumn();
            this.riChkSelezionato = new RepositoryItemCheckEdit();
            this.colArchivio = new GridColumn();
            this.colCodice = new GridColumn();
            this.colMarca = new GridColumn();
            this.colSerie = new GridColumn();
            this.colDescrizione = new GridColumn();
            this.colDescrizioneEstesa = new GridColumn();
            this.colTipo = new GridColumn();
            this.repTipoLNB = new RepositoryItemImageComboBox();
            this.colGuadagnoTV = new GridColumn();
            this.repN1 = new RepositoryItemSpinEdit();
            this.colRumore = new GridColumn();
            this.colCorrenteAssorbita = new GridColumn();
            this.repN0 = new RepositoryItemSpinEdit();
            this.colCodiceTariffa = new GridColumn();
            this.colPrezzo = new GridColumn();
            this.repN2 = new RepositoryItemSpinEdit();
            this.colLunghezza = new GridColumn();
            this.colLarghezza = new GridColumn();
            this.colAltezza = new GridColumn();
            this.colImage = new GridColumn();
            this.repTipo = new RepositoryItemImageComboBox();
            this.repUscite = new RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoLNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).BeginInit();
            this.SuspendLayout();
            //
            // imageCollection
            //
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(Language.EncodedStrings.Table.Get(146599))));
            //
            // styleController1
            //
            this.styleController1.AppearanceDisabled.BackColor = Color.FromArgb(Consts.Int(137251), Consts.Int(137255), Consts.Int(137259));
            this.styleController1.AppearanceDisabled.ForeColor = Color.FromArgb(Consts.Int(137263), Consts.Int(137267), Consts.Int(137271));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = Consts.Int(137275) != 0;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = Consts.Int(137279) != 0;
            this.styleController1.AppearanceReadOnly.BackColor = Color.FromArgb(Consts.Int(137283), Consts.Int(137287), Consts.Int(137291));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = Consts.Int(137295) != 0;
            //
            // styleController2
            //
            this.styleController2.Appearance.ForeColor = Color.FromArgb(Consts.Int(137299), Consts.Int(137303), Consts.Int(137307));
            this.styleController2.Appearance.Options.UseFont = Consts.Int(137311) != 0;
            this.styleController2.Appearance.Options.UseForeColor = Consts.Int(137315) != 0;
            //
            // styleController3
            //
            this.styleController3.Appearance.ForeColor = Color.Black;
            this.styleController3.Appearance.Options.UseForeColor = Consts.Int(137319) != 0;
            //
            // styleController4
            //
            this.styleController4.Appearance.ForeColor = Color.FromArgb(Consts.Int(137323), Consts.Int(137327), Consts.Int(137331));
            this.styleController4.Appearance.Options.UseForeColor = Consts.Int(137335) != 0;
            //
            // gridCtrl
            //
            this.gridCtrl.Dock = (DockStyle)Consts.Int(137339);
            this.gridCtrl.Location = new Point(Consts.Int(137343), Consts.Int(137347));
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = Language.EncodedStrings.Table.Get(35732);
            this.gridCtrl.RepositoryItems.AddRange(new RepositoryItem[] {
                this.riChkSelezionato,
                this.repN0,
                this.repN2,
                this.repTipo,
                this.repN1,
                this.repUscite,
                this.repTipoLNB});
            this.gridCtrl.Size = new Size(Consts.Int(137383), Consts.Int(137387));
            this.gridCtrl.TabIndex = Consts.Int(137391);
            this.gridCtrl.ViewCollection.AddRange(new BaseView[] {
                this.gridView});
            //
            // gridView
            //
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = Consts.Int(137403) != 0;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = Consts.Int(137407) != 0;
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = Consts.Int(137411) != 0;
            this.gridView.Appearance.DetailTip.Options.UseFont = Consts.Int(137415) != 0;
            this.gridView.Appearance.Empty.Options.UseFont = Consts.Int(137419) != 0;
            this.gridView.Appearance.EvenRow.Options.UseFont = Consts.Int(137423) != 0;
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = Consts.Int(137427) != 0;
            this.gridView.Appearance.FilterPanel.Options.UseFont = Consts.Int(137431) != 0;
            this.gridView.Appearance.FixedLine.Options.UseFont = Consts.Int(137435) != 0;
            this.gridView.Appearance.FocusedCell.Options.UseFont = Consts.Int(137439) != 0;
            this.gridView.Appearance.FocusedRow.Options.UseFont = Consts.Int(137443) != 0;
            this.gridView.Appearance.FooterPanel.Options.UseFont = Consts.Int(137447) != 0;
            this.gridView.Appearance.GroupButton.Options.UseFont = Consts.Int(137451) != 0;
            this.gridView.Appearance.GroupFooter.Options.UseFont = Consts.Int(137455) != 0;
            this.gridView.Appearance.GroupPanel.Options.UseFont = Consts.Int(137459) != 0;
            this.gridView.Appearance.GroupRow.Options.UseFont = Consts.Int(137463) != 0;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = Consts.Int(137467) != 0;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = Consts.Int(137471) != 0;
            this.gridView.Appearance.HorzLine.Options.UseFont = Consts.Int(137475) != 0;
            this.gridView.Appearance.OddRow.Options.UseFont = Consts.Int(137479) != 0;
            this.gridView.Appearance.Preview.Options.UseFont = Consts.Int(137483) != 0;
            this.gridView.Appearance.Row.Options.UseFont = Consts.Int(137487) != 0;
            this.gridView.Appearance.RowSeparator.Options.UseFont = Consts.Int(137491) != 0;
            this.gridView.Appearance.SelectedRow.Options.UseFont = Consts.Int(137495) != 0;
            this.gridView.Appearance.TopNewRow.Options.UseFont = Consts.Int(137499) != 0;
            this.gridView.Appearance.VertLine.Options.UseFont = Consts.Int(137503) != 0;
            this.gridView.Appearance.ViewCaption.Options.UseFont = Consts.Int(137507) != 0;
            this.gridView.Columns.AddRange(new GridColumn[] {
                this.colSelezionato,
                this.colArchivio,
                this.colCodice,
                this.colMarca,
                this.colSerie,
                this.colDescrizione,
                this.colDescrizioneEstesa,
                this.colTipo,
                this.colGuadagnoTV,
                this.colRumore,
                this.colCorrenteAssorbita,
                this.colCodiceTariffa,
                this.colPrezzo,
                this.colLunghezza,
                this.colLarghezza,
                this.colAltezza,
                this.colImage});
            this.gridView.FocusRectStyle = (DrawFocusRectStyle)Consts.Int(137583);
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = Language.EncodedStrings.Table.Get(35749);
            this.gridView.OptionsBehavior.Editable = Consts.Int(137587) != 0;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = Consts.Int(137591) != 0;
            this.gridView.OptionsNavigation.UseTabKey = Consts.Int(137595) != 0;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = Consts.Int(137599) != 0;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = Consts.Int(137603) != 0;
            this.gridView.OptionsView.ColumnAutoWidth = Consts.Int(137607) != 0;
            this.gridView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)Consts.Int(137611);
            this.gridView.OptionsView.ShowIndicator = Consts.Int(137615) != 0;
            //
            // colSelezionato
            //
            this.colSelezionato.Caption = Language.EncodedStrings.Table.Get(11472);
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = Language.EncodedStrings.Table.Get(41079);
            this.colSelezionato.Fixed = (FixedStyle)Consts.Int(137619);
            this.colSelezionato.MaxWidth = Consts.Int(137623);
            this.colSelezionato.MinWidth = Consts.Int(137627);
            this.colSelezionato.Name = Language.EncodedStrings.Table.Get(41102);
            this.colSelezionato.Visible = Consts.Int(137631) != 0;
            this.colSelezionato.VisibleIndex = Consts.Int(137635);
            this.colSelezionato.Width = Consts.Int(137639);
            //
            // riChkSelezionato
            //
            this.riChkSelezionato.AutoHeight = Consts.Int(137643) != 0;
            this.riChkSelezionato.CheckStyle = (CheckStyles)Consts.Int(137647);
            this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
            this.riChkSelezionato.Name = Language.EncodedStrings.Table.Get(41131);
            //
            // colArchivio
            //
            this.colArchivio.Caption = Language.EncodedStrings.Table.Get(11472);
            this.colArchivio.FieldName = Language.EncodedStrings.Table.Get(41164);
            this.colArchivio.MaxWidth = Consts.Int(137651);
            this.colArchivio.MinWidth = Consts.Int(137655);
            this.colArchivio.Name = Language.EncodedStrings.Table.Get(41193);
            this.colArchivio.ToolTip = Language.EncodedStrings.Table.Get(41216);
            this.colArchivio.Visible = Consts.Int(137659) != 0;
            this.colArchivio.VisibleIndex = Consts.Int(137663);
            this.colArchivio.Width = Consts.Int(137667);
            //
            // colCodice
            //
            this.colCodice.Caption = Language.EncodedStrings.Table.Get(11548);
            this.colCodice.FieldName = Language.EncodedStrings.Table.Get(11548);
            this.colCodice.MinWidth = Consts.Int(137671);
            this.colCodice.Name = Language.EncodedStrings.Table.Get(35766);
            this.colCodice.ToolTip = Language.EncodedStrings.Table.Get(11548);
            this.colCodice.Visible = Consts.Int(137675) != 0;
            this.colCodice.VisibleIndex = Consts.Int(137679);
            this.colCodice.Width = Consts.Int(137683);
            //
            // colMarca
            //
            this.colMarca.Caption = Language.EncodedStrings.Table.Get(35456);
            this.colMarca.FieldName = Language.EncodedStrings.Table.Get(35456);
            this.colMarca.MinWidth = Consts.Int(137687);
            this.colMarca.Name = Language.EncodedStrings.Table.Get(35785);
            this.colMarca.ToolTip = Language.EncodedStrings.Table.Get(35456);
            this.colMarca.Visible = Consts.Int(137691) != 0;
            this.colMarca.VisibleIndex = Consts.Int(137695);
            this.colMarca.Width = Consts.Int(137699);
            //
            // colSerie
            //
            this.colSerie.Caption = Language.EncodedStrings.Table.Get(51831);
            this.colSerie.FieldName = Language.EncodedStrings.Table.Get(51831);
            this.colSerie.MinWidth = Consts.Int(137703);
            this.colSerie.Name = Language.EncodedStrings.Table.Get(146690);
            this.colSerie.ToolTip = Language.EncodedStrings.Table.Get(51831);
            this.colSerie.Visible = Consts.Int(137707) != 0;
            this.colSerie.VisibleIndex = Consts.Int(137711);
            this.colSerie.Width = Consts.Int(137715);
            //
            // colDescrizione
            //
            this.colDescrizione.Caption = Language.EncodedStrings.Table.Get(11580);
            this.colDescrizione.FieldName = Language.EncodedStrings.Table.Get(11580);
            this.colDescrizione.MinWidth = Consts.Int(137719);
            this.colDescrizione.Name = Language.EncodedStrings.Table.Get(35802);
            this.colDescrizione.ToolTip = Language.EncodedStrings.Table.Get(11580);
            this.colDescrizione.Visible = Consts.Int(137723) != 0;
            this.colDescrizione.VisibleIndex = Consts.Int(137727);
            this.colDescrizione.Width = Consts.Int(137731);
            //
            // colDescrizioneEstesa
            //
            this.colDescrizioneEstesa.Caption = Language.EncodedStrings.Table.Get(146707);
            this.colDescrizioneEstesa.FieldName = Language.EncodedStrings.Table.Get(146744);
            this.colDescrizioneEstesa.MinWidth = Consts.Int(137735);
            this.colDescrizioneEstesa.Name = Language.EncodedStrings.Table.Get(146779);
            this.colDescrizioneEstesa.ToolTip = Language.EncodedStrings.Table.Get(146707);
            this.colDescrizioneEstesa.Visible = Consts.Int(137739) != 0;
            this.colDescrizioneEstesa.VisibleIndex = Consts.Int(137743);
            this.colDescrizioneEstesa.Width = Consts.Int(137747);
            //
            // colTipo
            //
            this.colTipo.Caption = Language.EncodedStrings.Table.Get(41640);
            this.colTipo.ColumnEdit = this.repTipoLNB;
            this.colTipo.FieldName = Language.EncodedStrings.Table.Get(157174);
            this.colTipo.MinWidth = Consts.Int(137751);
            this.colTipo.Name = Language.EncodedStrings.Table.Get(149444);
            this.colTipo.Visible = Consts.Int(137755) != 0;
            this.colTipo.VisibleIndex = Consts.Int(137759);
            this.colTipo.Width = Consts.Int(137763);
            //
            // repTipoLNB
            //
            this.repTipoLNB.AutoHeight = Consts.Int(137767) != 0;
            this.repTipoLNB.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)Consts.Int(137779))});
            this.repTipoLNB.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(154500), Consts.Int(137791), Consts.Int(137795)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(150588), Consts.Int(137803), Consts.Int(137807)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(157195), Consts.Int(137815), Consts.Int(137819)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(157208), Consts.Int(137827), Consts.Int(137831)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(157217), Consts.Int(137839), Consts.Int(137843)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(157226), Consts.Int(137851), Consts.Int(137855))});
            this.repTipoLNB.Name = Language.EncodedStrings.Table.Get(156558);
            //
            // colGuadagnoTV
            //
            this.colGuadagnoTV.Caption = Language.EncodedStrings.Table.Get(61815);
            this.colGuadagnoTV.ColumnEdit = this.repN1;
            this.colGuadagnoTV.FieldName = Language.EncodedStrings.Table.Get(61815);
            this.colGuadagnoTV.MinWidth = Consts.Int(137859);
            this.colGuadagnoTV.Name = Language.EncodedStrings.Table.Get(157235);
            this.colGuadagnoTV.ToolTip = Language.EncodedStrings.Table.Get(61788);
            this.colGuadagnoTV.Visible = Consts.Int(137863) != 0;
            this.colGuadagnoTV.VisibleIndex = Consts.Int(137867);
            this.colGuadagnoTV.Width = Consts.Int(137871);
            //
            // repN1
            //
            this.repN1.AutoHeight = Consts.Int(137875) != 0;
            this.repN1.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repN1.Mask.EditMask = Language.EncodedStrings.Table.Get(29017);
            this.repN1.Mask.UseMaskAsDisplayFormat = Consts.Int(137887) != 0;
            this.repN1.Name = Language.EncodedStrings.Table.Get(147468);
            //
            // colRumore
            //
            this.colRumore.Caption = Language.EncodedStrings.Table.Get(41677);
            this.colRumore.ColumnEdit = this.repN1;
            this.colRumore.FieldName = Language.EncodedStrings.Table.Get(157262);
            this.colRumore.MinWidth = Consts.Int(137891);
            this.colRumore.Name = Language.EncodedStrings.Table.Get(41709);
            this.colRumore.ToolTip = Language.EncodedStrings.Table.Get(157289);
            this.colRumore.Visible = Consts.Int(137895) != 0;
            this.colRumore.VisibleIndex = Consts.Int(137899);
            this.colRumore.Width = Consts.Int(137903);
            //
            // colCorrenteAssorbita
            //
            this.colCorrenteAssorbita.Caption = Language.EncodedStrings.Table.Get(150106);
            this.colCorrenteAssorbita.ColumnEdit = this.repN0;
            this.colCorrenteAssorbita.FieldName = Language.EncodedStrings.Table.Get(151503);
            this.colCorrenteAssorbita.MinWidth = Consts.Int(137907);
            this.colCorrenteAssorbita.Name = Language.EncodedStrings.Table.Get(41965);
            this.colCorrenteAssorbita.ToolTip = Language.EncodedStrings.Table.Get(42006);
            this.colCorrenteAssorbita.Visible = Consts.Int(137911) != 0;
            this.colCorrenteAssorbita.VisibleIndex = Consts.Int(137915);
            this.colCorrenteAssorbita.Width = Consts.Int(137919);
            //
            // repN0
            //
            this.repN0.AutoHeight = Consts.Int(137923) != 0;
            this.repN0.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repN0.Mask.EditMask = Language.EncodedStrings.Table.Get(11964);
            this.repN0.Mask.UseMaskAsDisplayFormat = Consts.Int(137935) != 0;
            this.repN0.Name = Language.EncodedStrings.Table.Get(156452);
            //
            // colCodiceTariffa
            //
            this.colCodiceTariffa.Caption = Language.EncodedStrings.Table.Get(146820);
            this.colCodiceTariffa.FieldName = Language.EncodedStrings.Table.Get(16585);
            this.colCodiceTariffa.MinWidth = Consts.Int(137939);
            this.colCodiceTariffa.Name = Language.EncodedStrings.Table.Get(146849);
            this.colCodiceTariffa.ToolTip = Language.EncodedStrings.Table.Get(146820);
            this.colCodiceTariffa.Visible = Consts.Int(137943) != 0;
            this.colCodiceTariffa.VisibleIndex = Consts.Int(137947);
            this.colCodiceTariffa.Width = Consts.Int(137951);
            //
            // colPrezzo
            //
            this.colPrezzo.Caption = Language.EncodedStrings.Table.Get(15854);
            this.colPrezzo.ColumnEdit = this.repN2;
            this.colPrezzo.FieldName = Language.EncodedStrings.Table.Get(15854);
            this.colPrezzo.MinWidth = Consts.Int(137955);
            this.colPrezzo.Name = Language.EncodedStrings.Table.Get(146882);
            this.colPrezzo.ToolTip = Language.EncodedStrings.Table.Get(15884);
            this.colPrezzo.Visible = Consts.Int(137959) != 0;
            this.colPrezzo.VisibleIndex = Consts.Int(137963);
            this.colPrezzo.Width = Consts.Int(137967);
            //
            // repN2
            //
            this.repN2.AutoHeight = Consts.Int(137971) != 0;
            this.repN2.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repN2.Mask.EditMask = Language.EncodedStrings.Table.Get(15214);
            this.repN2.Mask.UseMaskAsDisplayFormat = Consts.Int(137983) != 0;
            this.repN2.Name = Language.EncodedStrings.Table.Get(15843);
            //
            // colLunghezza
            //
            this.colLunghezza.Caption = Language.EncodedStrings.Table.Get(150137);
            this.colLunghezza.ColumnEdit = this.repN0;
            this.colLunghezza.FieldName = Language.EncodedStrings.Table.Get(30492);
            this.colLunghezza.MinWidth = Consts.Int(137987);
            this.colLunghezza.Name = Language.EncodedStrings.Table.Get(30511);
            this.colLunghezza.ToolTip = Language.EncodedStrings.Table.Get(150148);
            this.colLunghezza.Visible = Consts.Int(137991) != 0;
            this.colLunghezza.VisibleIndex = Consts.Int(137995);
            this.colLunghezza.Width = Consts.Int(137999);
            //
            // colLarghezza
            //
            this.colLarghezza.Caption = Language.EncodedStrings.Table.Get(150177);
            this.colLarghezza.ColumnEdit = this.repN0;
            this.colLarghezza.FieldName = Language.EncodedStrings.Table.Get(150188);
            this.colLarghezza.MinWidth = Consts.Int(138003);
            this.colLarghezza.Name = Language.EncodedStrings.Table.Get(150207);
            this.colLarghezza.ToolTip = Language.EncodedStrings.Table.Get(150232);
            this.colLarghezza.Visible = Consts.Int(138007) != 0;
            this.colLarghezza.VisibleIndex = Consts.Int(138011);
            this.colLarghezza.Width = Consts.Int(138015);
            //
            // colAltezza
            //
            this.colAltezza.Caption = Language.EncodedStrings.Table.Get(150261);
            this.colAltezza.ColumnEdit = this.repN0;
            this.colAltezza.FieldName = Language.EncodedStrings.Table.Get(150270);
            this.colAltezza.MinWidth = Consts.Int(138019);
            this.colAltezza.Name = Language.EncodedStrings.Table.Get(150285);
            this.colAltezza.ToolTip = Language.EncodedStrings.Table.Get(150306);
            this.colAltezza.Visible = Consts.Int(138023) != 0;
            this.colAltezza.VisibleIndex = Consts.Int(138027);
            this.colAltezza.Width = Consts.Int(138031);
            //
            // colImage
            //
            this.colImage.Caption = Language.EncodedStrings.Table.Get(473);
            this.colImage.FieldName = Language.EncodedStrings.Table.Get(146910);
            this.colImage.MinWidth = Consts.Int(138035);
            this.colImage.Name = Language.EncodedStrings.Table.Get(153445);
            this.colImage.Visible = Consts.Int(138039) != 0;
            this.colImage.VisibleIndex = Consts.Int(138043);
            this.colImage.Width = Consts.Int(138047);
            //
            // repTipo
            //
            this.repTipo.AutoHeight = Consts.Int(138051) != 0;
            this.repTipo.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)Consts.Int(138063))});
            this.repTipo.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(156463), Consts.Int(138075), Consts.Int(138079)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(80168), Consts.Int(138087), Consts.Int(138091)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(93234), Consts.Int(138099), Consts.Int(138103))});
            this.repTipo.Name = Language.EncodedStrings.Table.Get(156480);
            //
            // repUscite
            //
            this.repUscite.AutoHeight = Consts.Int(138107) != 0;
            this.repUscite.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)Consts.Int(138119))});
            this.repUscite.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(150929), Consts.Int(138131), Consts.Int(138135)),
                new ImageComboBoxItem(Language.EncodedStrings.Table.Get(150932), Consts.Int(138143), Consts.Int(138147))});
            this.repUscite.Name = Language.EncodedStrings.Table.Get(156495);
            //
            // GridLNB
            //
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = Consts.Int(138151) != 0;
            this.AutoScaleMode = (AutoScaleMode)Consts.Int(138155);
            this.Controls.Add(this.gridCtrl);
            this.Name = Language.EncodedStrings.Table.Get(157330);
            this.Size = new Size(Consts.Int(138159), Consts.Int(138163));
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoLNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).EndInit();
            this.ResumeLayout(Consts.Int(138167) != 0);
        }
        #endregion

    }
}
