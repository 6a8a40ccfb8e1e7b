/*
 * Shows mixer and demixer records in a DevExpress grid whose rows are never edited in place: the
 * designer builds fifteen columns, and the state overrides decide which of them are visible. The
 * constructor builds the layout, records the designer column order, gives the archive column its
 * editor, registers this grid with GridBase and then applies the current state. Every state turns
 * off cell editing and row selection. The three non-edit states share SetNoEditMode, which shows
 * the optional columns according to the user's panel options.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ADF;
using Applicazione.Global;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// riCmbArchivioOrigine, the style controllers, imageCollection, gridCtrlCorrente and the state
    /// hooks overridden below all come from GridBase.
    /// </summary>
    public class GridMixDemix : GridBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to fill this control; gridView is its main and only view, and the grid holds all
        /// six repository editors.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// Column auto width is off, so each column keeps its designer width and the grid scrolls
        /// sideways when the columns overflow; the row indicator is hidden and the focus rectangle
        /// spans the whole row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// No state method changes Codice, Descrizione, the two loss columns or Prezzo, so these
        /// five stay visible as the designer set them, whatever the state.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        /// <summary>
        /// Bound to the field PerditaPassaggioSat, it shares the one-decimal editor with the TV
        /// loss column, so a value such as 3.26 shows as 3.3 in both.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPerditaPassaggioSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colPerditaPassaggioTV;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        /// <summary>
        /// Draws the Check and Uncheck images instead of the default box; with AutoHeight off, the
        /// row height, not the editor, sets its size.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
        /// <summary>
        /// Min and max width are both 30, so the user cannot resize it; its caption repeats "Sel",
        /// and only the tooltip tells it apart from the selection column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        /// <summary>
        /// Length, width and height share the whole-number editor, and each has its own panel
        /// option, so any one of them can be hidden on its own.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
        private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        /// <summary>
        /// The spin masks set the display precision: N0 for dimensions, N1 for the SAT and TV
        /// losses, and N2 for price.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;
        /// <summary>
        /// Only the wizard state sets this column; the other states leave it as they find it, so it
        /// is visible as in the designer unless the wizard ran earlier.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repUscite;

        public GridMixDemix()
        {
            // Every column and editor field is null until this call, so it must come before
            // anything that touches them.
            InitializeComponent();
            // This runs before RefreshByStato hides any column, so it records the designer's
            // visible indexes 0 to 14.
            ExtractColumnsVisibleIndex(gridView);
            // The designer leaves the archive column without an editor, so the origin combo from
            // the base class is attached here.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            // This must be set before RefreshByStato so the base class works on this grid.
            gridCtrlCorrente = gridCtrl;

            // This applies the column layout of whichever state is current.
            RefreshByStato();

            // Hooked last, once the columns, editor and state are in place, so resize handling
            // always finds a fully built grid.
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        #region [ RefreshByStato ]

        /// <summary>
        /// It shows the extended description, tariff, dimension and image columns only when the
        /// matching option is on, and it shows brand only when IsCyvelia is true. Any value a
        /// caller set on these columns before calling it is overwritten.
        /// </summary>
        private void SetNoEditMode()
        {
            // Each option drives one column, so with EstesaVisibleInPanel false and
            // TariffaVisibleInPanel true, the extended description is hidden even though the
            // designer shows it, while the tariff column shows.
            colDescrizioneEstesa.Visible = Global.Core.Options.EstesaVisibleInPanel;
            colCodiceTariffa.Visible = Global.Core.Options.TariffaVisibleInPanel;
            colLunghezza.Visible = Global.Core.Options.LunghezzaVisibleInPanel;
            colLarghezza.Visible = Global.Core.Options.LarghezzaVisibleInPanel;
            colAltezza.Visible = Global.Core.Options.AltezzaVisibleInPanel;
            colImage.Visible = Global.Core.Options.ImageVisibleInPanel;

            colMarca.Visible = Global.Core.IsCyvelia;
        }

        /// <summary>
        /// This does not call SetNoEditMode, so the optional columns keep the visibility they had
        /// before. Brand is always hidden in this state.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // With the selection and archive columns hidden, Codice becomes the first visible
            // column.
            colSelezionato.Visible = false;
            colArchivio.Visible = false;
            colMarca.Visible = false;

            // Set again in every state, even though the designer already sets it false, so the
            // view stays read-only whichever state ran before.
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// The selection and archive columns are hidden before the option-driven columns are
        /// applied.
        /// </summary>
        protected override void SetStatoNormalMode()
        {
            // Unlike Edit mode, this state sets brand and the optional columns from the options
            // each time it runs.
            colSelezionato.Visible = false;
            colArchivio.Visible = false;

            SetNoEditMode();

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// The selection and archive columns keep whatever visibility they already had; in the
        /// designer both start out visible.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // For example, after Normal mode has hidden the selection and archive columns, a
            // switch to Select mode leaves them hidden, because nothing here sets them back.
            SetNoEditMode();

            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        /// <summary>
        /// This is the only state that forces the selection column visible; the archive column
        /// keeps whatever visibility it had.
        /// </summary>
        protected override void SetStatoWizard()
        {
            // The selection checkbox column is pinned to the left at a fixed 40 px width.
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            // SetNoEditMode never changes Serie, so it stays hidden in this state.
            colSerie.Visible = false;

            SetNoEditMode();

            // Grouping by dragging headers is turned off only in this state.
            gridView.OptionsView.ShowGroupPanel = false;

            // No other state sets ShowGroupPanel, so once the wizard hides the group panel it
            // stays hidden after later state changes.
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, false);
        }

        #endregion [ RefreshByStato ]

        #region [ Get ]

        /// <summary>
        /// These expose the grid to callers so they can bind data and read rows.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.gridView;
            }
        }

        /// <summary>
        /// Returns the same control that the constructor stored in gridCtrlCorrente.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return this.gridCtrl;
            }
        }

        protected override string GridName
        {
            get
            {
                // The caption comes from the localized string table.
                return Language.Archivi.GridExt.Grid.MixDemix;
            }
        }

        #endregion [ Get ]

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both the disposing and the finalizer paths and passes the flag through
            // unchanged.
            base.Dispose(disposing);
        }

        #region [ Codice generato automaticamente da Designer ]

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridMixDemix));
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
            this.colPerditaPassaggioSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPerditaPassaggioTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repUscite = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoNero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoBlu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleCtrlReadOnly
            // 
            this.styleCtrlReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(249)))));
            this.styleCtrlReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleCtrlReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleCtrlReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleCtrlReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(249)))));
            this.styleCtrlReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleCtrlTestoGrigio
            // 
            this.styleCtrlTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(95)))), ((int)(((byte)(95)))));
            this.styleCtrlTestoGrigio.Appearance.Options.UseFont = true;
            this.styleCtrlTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleCtrlTestoNero
            // 
            this.styleCtrlTestoNero.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCtrlTestoNero.Appearance.Options.UseForeColor = true;
            // 
            // styleCtrlTestoBlu
            // 
            this.styleCtrlTestoBlu.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.styleCtrlTestoBlu.Appearance.Options.UseForeColor = true;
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
            this.repUscite});
            this.gridCtrl.Size = new System.Drawing.Size(717, 403);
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
            this.colPerditaPassaggioSAT,
            this.colPerditaPassaggioTV,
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
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = "Sel";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 40;
            this.colSelezionato.MinWidth = 40;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 40;
            // 
            // riChkSelezionato
            // 
            this.riChkSelezionato.AutoHeight = false;
            this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.riChkSelezionato.ImageOptions.ImageChecked = Applicazione.ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = Applicazione.ResComuni.Uncheck;
            this.riChkSelezionato.Name = "riChkSelezionato";
            // 
            // colArchivio
            // 
            this.colArchivio.Caption = "Sel";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = 30;
            this.colArchivio.MinWidth = 30;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Provenienza del componente";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 30;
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
            this.colSerie.MinWidth = 100;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 100;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 100;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 100;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 150;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 150;
            // 
            // colPerditaPassaggioSAT
            // 
            this.colPerditaPassaggioSAT.Caption = "Perdita SAT";
            this.colPerditaPassaggioSAT.ColumnEdit = this.repN1;
            this.colPerditaPassaggioSAT.FieldName = "PerditaPassaggioSat";
            this.colPerditaPassaggioSAT.MinWidth = 30;
            this.colPerditaPassaggioSAT.Name = "colPerditaPassaggioSAT";
            this.colPerditaPassaggioSAT.ToolTip = "Perdita passaggio";
            this.colPerditaPassaggioSAT.Visible = true;
            this.colPerditaPassaggioSAT.VisibleIndex = 7;
            this.colPerditaPassaggioSAT.Width = 30;
            // 
            // repN1
            // 
            this.repN1.AutoHeight = false;
            this.repN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN1.Mask.EditMask = "N1";
            this.repN1.Mask.UseMaskAsDisplayFormat = true;
            this.repN1.Name = "repN1";
            // 
            // colPerditaPassaggioTV
            // 
            this.colPerditaPassaggioTV.Caption = "Perdita TV";
            this.colPerditaPassaggioTV.ColumnEdit = this.repN1;
            this.colPerditaPassaggioTV.FieldName = "PerditaPassaggioTv";
            this.colPerditaPassaggioTV.MinWidth = 30;
            this.colPerditaPassaggioTV.Name = "colPerditaPassaggioTV";
            this.colPerditaPassaggioTV.ToolTip = "Perdita passaggio";
            this.colPerditaPassaggioTV.Visible = true;
            this.colPerditaPassaggioTV.VisibleIndex = 8;
            this.colPerditaPassaggioTV.Width = 30;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Codice tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 100;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 9;
            this.colCodiceTariffa.Width = 100;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.repN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 100;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Valore prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 10;
            this.colPrezzo.Width = 100;
            // 
            // repN2
            // 
            this.repN2.AutoHeight = false;
            this.repN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN2.Mask.EditMask = "N2";
            this.repN2.Mask.UseMaskAsDisplayFormat = true;
            this.repN2.Name = "repN2";
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lunghezza";
            this.colLunghezza.ColumnEdit = this.repN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 30;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Dimensione lunghezza";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 11;
            this.colLunghezza.Width = 30;
            // 
            // repN0
            // 
            this.repN0.AutoHeight = false;
            this.repN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN0.Mask.EditMask = "N0";
            this.repN0.Mask.UseMaskAsDisplayFormat = true;
            this.repN0.Name = "repN0";
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Larghezza";
            this.colLarghezza.ColumnEdit = this.repN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 30;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Dimensione larghezza";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 12;
            this.colLarghezza.Width = 30;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Altezza";
            this.colAltezza.ColumnEdit = this.repN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 30;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Dimensione altezza";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 13;
            this.colAltezza.Width = 30;
            // 
            // colImage
            // 
            this.colImage.Caption = "Img";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = 25;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 14;
            this.colImage.Width = 25;
            // 
            // repTipo
            // 
            this.repTipo.AutoHeight = false;
            this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("opzionale", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("obbligatorio", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sostitutivo", 11, -1)});
            this.repTipo.Name = "repTipo";
            // 
            // repUscite
            // 
            this.repUscite.AutoHeight = false;
            this.repUscite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUscite.Name = "repUscite";
            // 
            // GridMixDemix
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridMixDemix";
            this.Size = new System.Drawing.Size(717, 403);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoNero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCtrlTestoBlu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUscite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion [ Codice generato automaticamente da Designer ]
    }
}
