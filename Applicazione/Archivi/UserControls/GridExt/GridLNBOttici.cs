/*
 * Shows catalogue rows in a DevExpress grid whose columns bind to row properties by field name,
 * and changes which columns show and whether cells can be edited according to the current state.
 * The constructor builds the layout, records the layout's visible indexes, attaches the inherited
 * archive-origin editor, points gridCtrlCorrente at this grid and calls RefreshByStato. Each
 * Set*Mode override sets a few columns itself. Normal, select and wizard mode pass the optional
 * columns to SetNoEditMode, which reads the database settings. Only edit mode makes the view
 * editable and passes true to AbilitaSelezioneRighe.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Archivi;
using Applicazione.Global;
using Applicazione.Language.Archivi.GridExt;
using Applicazione.Utility;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Hosts one GridView inside a docked GridControl and exposes both through read-only
    /// properties, so callers work on the same view that the state overrides reconfigure.
    /// InitializeComponent declares twenty columns with fixed widths, editors and field bindings.
    /// Apart from the AbilitaSelezioneRighe calls, the overrides change only column Visible flags,
    /// the view's Editable option and, in wizard mode, the group panel. No override resets every
    /// column, so visibility carries over from one state to the next. For example, colSerie is
    /// hidden by wizard mode, and none of the other overrides shows it again.
    /// </summary>
    public class GridLNBOttici : GridBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroUscite;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroNodiOttici;
        private DevExpress.XtraGrid.Columns.GridColumn colPotenzaOttica;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        /// <summary>
        /// Check editor for colSelezionato that draws the ResComuni.Check and ResComuni.Uncheck
        /// images instead of the standard box.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        /// <summary>
        /// Starts hidden with VisibleIndex -1. No state override sets its Visible flag, so nothing
        /// in this class shows it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
        /// <summary>
        /// Spin editor with the n0 mask, shared by outputs, optical nodes, current and the three
        /// dimensions, so they edit and display with no decimals.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN0;
        /// <summary>
        /// Spin editor with the n2 mask, used only by colPrezzo.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;
        /// <summary>
        /// Spin editor with the n1 mask, used only by colPotenzaOttica.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repUscite;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        /// <summary>
        /// Maps colTipo's TipoLNBIx values 0 and 1 to two captions.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoLNB;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore;
        /// <summary>
        /// Image combo for colConnettore that maps Connettore values -1, 7, 6, 9, 5 and 4 to
        /// captions, so a value outside that set matches no listed item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repConnettore;
        /// <summary>
        /// Shown only when ValorizziamoCampiTecniciArticoli is true, once SetNoEditMode has run.
        /// </summary>
        private GridColumn colAttenuatoriCompatibili;

        public GridLNBOttici()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the columns and their layout
            // VisibleIndex values exist only after it has run.
            ExtractColumnsVisibleIndex(gridView);
            // InitializeComponent creates colArchivio but leaves its ColumnEdit unset, so the
            // inherited editor is bound here.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;           
            // The inherited gridCtrlCorrente field is set before RefreshByStato runs.
            gridCtrlCorrente = gridCtrl;
            // Runs only after the column editor and gridCtrlCorrente are in place, so whatever it
            // configures finds both already set.
            RefreshByStato();
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        /// <summary>
        /// Each optional column is shown only when its database setting is true. colMarca follows
        /// Global.Core.IsCyvelia instead. colSelezionato and colArchivio are never touched here,
        /// so each caller sets them itself.
        /// </summary>
        private void SetNoEditMode()
        {
            // Each setting is read at call time, so a changed setting takes effect at the next
            // state change that calls this method.
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita ? true : false;
            colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli ? true : false;
            colLunghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLunghezzaArticoli ? true : false;
            colLarghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLarghezzaArticoli ? true : false;
            colAltezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaAltezzaArticoli ? true : false;
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli ? true : false;
            // When IsCyvelia is false, this hides colMarca even if edit mode had forced it
            // visible.
            colMarca.Visible = Global.Core.IsCyvelia ? true : false;
            colAttenuatoriCompatibili.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli ? true : false;


        }

        /// <summary>
        /// SetNoEditMode is not called, so the optional columns keep the visibility left by the
        /// previous state or the layout. colMarca is forced visible.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            colSelezionato.Visible = false;
            colArchivio.Visible = false;
            colMarca.Visible = true;

            // Editable is true only in this state, because the other three overrides set it back
            // to false.
            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoNormalMode()
        {
            colSelezionato.Visible = false;
            // Normal mode is the only state that shows the archive-origin column. Edit mode hides
            // it, and select mode leaves it as it found it.
            colArchivio.Visible = true;
            SetNoEditMode();

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// colSelezionato and colArchivio are left as they were, so they keep the layout values or
        /// the previous state's choice.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            SetNoEditMode();
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        protected override void SetStatoWizard()
        {
            //Visibilità colonne
            colSelezionato.Visible = false;
            // SetNoEditMode runs after these lines, so colMarca ends up following
            // Global.Core.IsCyvelia, while colSerie stays hidden.
            colMarca.Visible = false;
            colSerie.Visible = false;
            SetNoEditMode();
            // Only wizard mode sets ShowGroupPanel, and no override turns it back on, so the group
            // panel stays hidden after the grid leaves the wizard.
            gridView.OptionsView.ShowGroupPanel = false;

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// Returns the live view, so the next state override can overwrite visibility or
        /// editability that a caller sets on it.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return gridView;
            }
        }
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return gridCtrl;
            }
        }

        /// <summary>
        /// Gives the base class a name taken from the language resources.
        /// </summary>
        protected override string GridName
        {
            get
            {
                return Language.Archivi.GridExt.Grid.LNBOttici;
            }
        }
        /// <summary>
        /// Disposes the container only on an explicit Dispose and only when it is not null. The
        /// base class then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit calls bracket the setup so the grid, view and editors apply
        /// their settings together. The VisibleIndex values set here are the baseline that
        /// ExtractColumnsVisibleIndex records. The n0, n1 and n2 masks also serve as display
        /// formats: a price of 12.5 shows as 12.50 under repN2, and an optical power of 3 shows as
        /// 3.0 under repN1. Of the listed columns, only colCorrenteAssorbita starts hidden.
        /// </summary>
        private void InitializeComponent()
        {   
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridLNBOttici));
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
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipoLNB = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colConnettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNumeroUscite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNumeroNodiOttici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPotenzaOttica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttenuatoriCompatibili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repUscite = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerChiaro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerScuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLavoro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoLNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleControllerRoot
            // 
            this.styleControllerRoot.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.styleControllerRoot.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleControllerRoot.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerRoot.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerRoot.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleControllerRoot.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerChiaro
            // 
            this.styleControllerChiaro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleControllerChiaro.Appearance.Options.UseFont = true;
            this.styleControllerChiaro.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerScuro
            // 
            this.styleControllerScuro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.styleControllerScuro.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLavoro
            // 
            this.styleControllerLavoro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            this.styleControllerLavoro.Appearance.Options.UseForeColor = true;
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
            this.repUscite,
            this.repTipoLNB,
            this.repConnettore});
            this.gridCtrl.Size = new System.Drawing.Size(434, 435);
            this.gridCtrl.TabIndex = 7;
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
            this.colNumeroUscite,
            this.colNumeroNodiOttici,
            this.colPotenzaOttica,
            this.colCodiceTariffa,
            this.colCorrenteAssorbita,
            this.colAttenuatoriCompatibili,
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
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "taglio_1";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 55;
            this.colSelezionato.MinWidth = 5;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 55;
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
            this.colArchivio.Caption = "taglio_1";
            this.colArchivio.FieldName = "ArchivioOriginale";
            this.colArchivio.MaxWidth = 65;
            this.colArchivio.MinWidth = 65;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "taglio_3";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 7;
            this.colArchivio.Width = 65;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "taglio_4";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 65;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "taglio_4";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 1;
            this.colCodice.Width = 179;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "taglio_5";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 75;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "taglio_5";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 2;
            this.colMarca.Width = 220;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "taglio_6";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 65;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "taglio_6";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 3;
            this.colSerie.Width = 145;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "taglio_7";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 75;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "taglio_7";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 4;
            this.colDescrizione.Width = 362;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "taglio_8";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 75;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "taglio_8";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 8;
            this.colDescrizioneEstesa.Width = 100;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "taglio_9";
            this.colTipo.ColumnEdit = this.repTipoLNB;
            this.colTipo.FieldName = "TipoLNBIx";
            this.colTipo.MinWidth = 154;
            this.colTipo.Name = "colTipo";
            this.colTipo.ToolTip = "taglio_9";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 5;
            this.colTipo.Width = 154;
            // 
            // repTipoLNB
            // 
            this.repTipoLNB.AutoHeight = false;
            this.repTipoLNB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipoLNB.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("archivio_58", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("tasti_33", 1, -1)});
            this.repTipoLNB.Name = "repTipoLNB";
            // 
            // colConnettore
            // 
            this.colConnettore.Caption = "taglio_10";
            this.colConnettore.ColumnEdit = this.repConnettore;
            this.colConnettore.FieldName = "Connettore";
            this.colConnettore.MaxWidth = 103;
            this.colConnettore.MinWidth = 50;
            this.colConnettore.Name = "colConnettore";
            this.colConnettore.Visible = true;
            this.colConnettore.VisibleIndex = 6;
            this.colConnettore.Width = 103;
            // 
            // repConnettore
            // 
            this.repConnettore.AutoHeight = false;
            this.repConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_11", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_12", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_13", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_14", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_15", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_16", 4, -1)});
            this.repConnettore.Name = "repConnettore";
            // 
            // colNumeroUscite
            // 
            this.colNumeroUscite.Caption = "taglio_17";
            this.colNumeroUscite.ColumnEdit = this.repN0;
            this.colNumeroUscite.FieldName = "NumeroUsciteOttiche";
            this.colNumeroUscite.MinWidth = 82;
            this.colNumeroUscite.Name = "colNumeroUscite";
            this.colNumeroUscite.ToolTip = "taglio_18";
            this.colNumeroUscite.Visible = true;
            this.colNumeroUscite.VisibleIndex = 9;
            this.colNumeroUscite.Width = 82;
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
            // colNumeroNodiOttici
            // 
            this.colNumeroNodiOttici.Caption = "taglio_19";
            this.colNumeroNodiOttici.ColumnEdit = this.repN0;
            this.colNumeroNodiOttici.FieldName = "NumeroNodiOtticiSupportati";
            this.colNumeroNodiOttici.MinWidth = 82;
            this.colNumeroNodiOttici.Name = "colNumeroNodiOttici";
            this.colNumeroNodiOttici.ToolTip = "taglio_20";
            this.colNumeroNodiOttici.Visible = true;
            this.colNumeroNodiOttici.VisibleIndex = 10;
            this.colNumeroNodiOttici.Width = 82;
            // 
            // colPotenzaOttica
            // 
            this.colPotenzaOttica.Caption = "taglio_21";
            this.colPotenzaOttica.ColumnEdit = this.repN1;
            this.colPotenzaOttica.FieldName = "PotenzaOttica";
            this.colPotenzaOttica.MinWidth = 89;
            this.colPotenzaOttica.Name = "colPotenzaOttica";
            this.colPotenzaOttica.ToolTip = "taglio_22";
            this.colPotenzaOttica.Visible = true;
            this.colPotenzaOttica.VisibleIndex = 11;
            this.colPotenzaOttica.Width = 89;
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
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "taglio_23";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 75;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "taglio_23";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 18;
            this.colCodiceTariffa.Width = 100;
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.Caption = "taglio_24";
            this.colCorrenteAssorbita.ColumnEdit = this.repN0;
            this.colCorrenteAssorbita.FieldName = "Consumo";
            this.colCorrenteAssorbita.MinWidth = 65;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "taglio_25";
            this.colCorrenteAssorbita.Visible = false;
            this.colCorrenteAssorbita.VisibleIndex = -1;
            this.colCorrenteAssorbita.Width = 84;
            // 
            // colAttenuatoriCompatibili
            // 
            this.colAttenuatoriCompatibili.Caption = "taglio_26";
            this.colAttenuatoriCompatibili.FieldName = "AttenuatoriCompatibili";
            this.colAttenuatoriCompatibili.MinWidth = 65;
            this.colAttenuatoriCompatibili.Name = "colAttenuatoriCompatibili";
            this.colAttenuatoriCompatibili.ToolTip = "taglio_27";
            this.colAttenuatoriCompatibili.Visible = true;
            this.colAttenuatoriCompatibili.VisibleIndex = 12;
            this.colAttenuatoriCompatibili.Width = 84;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "taglio_28";
            this.colPrezzo.ColumnEdit = this.repN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 75;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "taglio_29";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 17;
            this.colPrezzo.Width = 100;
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
            this.colLunghezza.Caption = "taglio_30";
            this.colLunghezza.ColumnEdit = this.repN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 75;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "taglio_30";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 14;
            this.colLunghezza.Width = 100;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "taglio_31";
            this.colLarghezza.ColumnEdit = this.repN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 75;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "taglio_32";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 15;
            this.colLarghezza.Width = 100;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "taglio_33";
            this.colAltezza.ColumnEdit = this.repN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 75;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "taglio_34";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 16;
            this.colAltezza.Width = 100;
            // 
            // colImage
            // 
            this.colImage.Caption = "taglio_35";
            this.colImage.FieldName = "File";
            this.colImage.MinWidth = 75;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 19;
            this.colImage.Width = 100;
            // 
            // repTipo
            // 
            this.repTipo.AutoHeight = false;
            this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_36", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_37", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("taglio_38", 4, -1)});
            this.repTipo.Name = "repTipo";
            // 
            // repUscite
            // 
            this.repUscite.AutoHeight = false;
            this.repUscite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUscite.Name = "repUscite";
            // 
            // GridLNBOttici
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridLNBOttici";
            this.Size = new System.Drawing.Size(434, 435);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerChiaro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerScuro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLavoro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoLNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repConnettore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
