/*
 * Shows optical fibre archive records in a DevExpress grid and switches column visibility, editing
 * and row selection to match the current mode. The constructor builds the grid, then fixes column
 * indices, attaches the archive-source editor and registers the grid as the current one before
 * applying the mode. Each mode hook sets the flags fixed per mode as in GridDivisoriOttici. The
 * normal, select and wizard hooks share SetNoEditMode for the description,
 * tariff, image and brand columns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ADF;
using Applicazione.Global;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Language;
using VectorDraw.Geometry;
using VectorDraw.Render;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// Every mode hook leaves master-view mode enabled, although the designer starts it disabled.
    /// Only the wizard hook turns row selection off and hides the group panel and the Serie column.
    /// </summary>
    public class GridFibreOttiche : GridBase
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose releases it only when something else
        /// has set it to a non-null value.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Controls
        /// <summary>
        /// Fills the control and holds gridView as its only view. It also owns the repository
        /// editors that the columns point to.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl;
        /// <summary>
        /// The designer gives the columns visible indices from 1 upward, in the order they are
        /// added, starting with the selection column.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDiametro;
        /// <summary>
        /// Bound to LunghezzaFissa through cmbSiNo, with the cell and header text centred.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezzaFissa;
        /// <summary>
        /// Mask up to ten integer digits and three decimals after a comma; used for Prezzo.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
        /// <summary>
        /// Integer-only mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
        /// <summary>
        /// Stores 0 for SI and 1 for NO, so a LunghezzaFissa value of 1 displays as NO.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbSiNo;
        /// <summary>
        /// Visible in the designer. Only the wizard hook changes it, and no other hook sets it
        /// back, so it stays hidden after the wizard runs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        #endregion
        #region Colonne dataset
        /// <summary>
        /// Bound to Selezionato and fixed to the left edge. Its minimum, maximum and width are all
        /// 30, so it cannot be resized and stays in view while scrolling horizontally.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        /// <summary>
        /// Its UserDefined check style draws the ResComuni Check and Uncheck images instead of the
        /// standard box.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
        /// <summary>
        /// Held at 30 pixels wide. The constructor gives it its editor because that editor belongs
        /// to GridBase.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repBanda;
        /// <summary>
        /// Bound to the ImageRel field, not to a field named after the caption.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        /// <summary>
        /// Two-decimal mask with a forced leading digit, shared by Diametro and Attenuazione: 12.5
        /// displays as 12,50 and 0.3 as 0,30.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;
        /// <summary>
        /// Bound to CodiceTariffa.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffaFibra;
        /// <summary>
        /// Bound to Prezzo and edited through seN2.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzoFibra;
        /// <summary>
        /// Sets no editor, width or minimum width, so the grid's defaults apply.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
        /// <summary>
        /// Bound to Connettore. Connettore2 uses the same combo, so a stored 3 displays as SC in
        /// either column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore;
        /// <summary>
        /// Shared by both connector columns, so one item list serves both: NESSUNO through E2000
        /// store 0 to 5, while FSMA stores -1.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repConnettore;
        /// <summary>
        /// Bound to TipoBretella, with a width from 70 to 80 pixels.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipoBretella;
        /// <summary>
        /// Stores 0 to 3 in the order SI, NO, RETRATTILE, RED-MT.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoBretella;
        private DevExpress.XtraGrid.Columns.GridColumn colConnettore2;
        /// <summary>
        /// Bound to NumeroCavi, right-aligned and at most 50 pixels wide.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCavi;
        #endregion

        public GridFibreOttiche()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // N.B. (!!!) IMPORTANTE
            // CHIUDERE SUBITO LE COLONNE NON UTILIZZATE PER EVITARE
            // CHE ALLE COLONNE IMPORTANTI VENGANO ASSEGNATI INDICI ERRATI
            ExtractColumnsVisibleIndex(gridView);

            // The archive-source editor comes from the base class, so it is attached here and not
            // in InitializeComponent.
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            gridCtrlCorrente = gridCtrl;

            // Runs last, so any mode setup it triggers finds the column indices, the archive
            // editor and the current-grid reference already in place.
            RefreshByStato();
            // Subscribed after every earlier constructor step, so size changes raised while
            // InitializeComponent docks and sizes the control never reach the handler.
            gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        #region Funzioni per Gestire gli stati
        /// <summary>
        /// Leaves Editable and row selection alone. Each caller sets those after this call, so the
        /// caller's values are the ones that stand.
        /// </summary>
        private void SetNoEditMode()
        {
            // The optional columns follow the catalogue settings.
            colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;
            colCodiceTariffaFibra.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;
            colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;
            // Brand visibility depends only on Core.IsCyvelia, so any earlier assignment to
            // colMarca in the calling mode is replaced here.
            colMarca.Visible = Core.IsCyvelia;

            // Each hook that calls this ends with master-view mode enabled, matching what edit
            // mode sets directly.
            gridView.OptionsDetail.EnableMasterViewMode = true;
        }

        /// <summary>
        /// Does not call SetNoEditMode, so the extended description, tariff and image columns keep
        /// the visibility set by the previous mode.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // Edit mode is the only mode that shows all of selection, source and brand without
            // consulting the catalogue settings.
            colSelezionato.Visible = true;
            colArchivio.Visible = true;
            // Set unconditionally here, while the other three hooks leave it to Core.IsCyvelia
            // through SetNoEditMode.
            colMarca.Visible = true;
            gridView.OptionsBehavior.Editable = true;
            gridView.OptionsDetail.EnableMasterViewMode = true;
            // Normal, select and edit modes pass true; the wizard is the only caller passing
            // false.
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoNormalMode()
        {
            // Normal mode hides the checkbox column but keeps the source column.
            colSelezionato.Visible = false;
            colArchivio.Visible = true;
            // Called after the selection and source columns are set; it overwrites brand
            // visibility and master-detail mode.
            SetNoEditMode();
            // Set after SetNoEditMode, since that helper does not touch editing.
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }
        
        
        /// <summary>
        /// Leaves the selection and source columns as the previous mode set them.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // Run first so that the read-only flag and row selection are applied on top of the
            // shared column settings.
            SetNoEditMode();
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoWizard()
        {
            // The wizard shows the checkbox column, and because the whole view is editable below,
            // its cells can be toggled.
            colSelezionato.Visible = true;
            // SetNoEditMode runs later and replaces this value with Core.IsCyvelia.
            colMarca.Visible = false;
            // Not restored by any later hook.
            colSerie.Visible = false;

            // Must follow the column settings above, since it overwrites colMarca and
            // EnableMasterViewMode.
            SetNoEditMode();
            // Hidden only here; no hook shows it again.
            gridView.OptionsView.ShowGroupPanel = false;
            // Makes every column editable, not just the selection column.
            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, false);

        }
        #endregion

        #region Propiretà Pubbliche
        /// <summary>
        /// Gives callers the view, for example to read focused rows or change options.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return gridView; } }
        /// <summary>
        /// Gives callers the control, for example to bind a data source.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl { get { return gridCtrl; } }

        /// <summary>
        /// Returns a localized caption from the language resources.
        /// </summary>
        protected override string GridName { get { return Applicazione.Language.Archivi.GridExt.Grid.FibreOttiche; } }
        #endregion

        #region Codice generato da Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base cleanup still runs
            // on both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridFibreOttiche));
            seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridCtrl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
            ceSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescrizioneEstesa = new DevExpress.XtraGrid.Columns.GridColumn();
            colConnettore = new DevExpress.XtraGrid.Columns.GridColumn();
            repConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colConnettore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipoBretella = new DevExpress.XtraGrid.Columns.GridColumn();
            repTipoBretella = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colNumeroCavi = new DevExpress.XtraGrid.Columns.GridColumn();
            seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colDiametro = new DevExpress.XtraGrid.Columns.GridColumn();
            seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colLunghezzaFissa = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbSiNo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttenuazione = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodiceTariffaFibra = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrezzoFibra = new DevExpress.XtraGrid.Columns.GridColumn();
            colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            repBanda = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)riCmbArchivioOrigine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xpCtlColor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xpColorCodice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xpColorLibero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xpColorOccupato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seN2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCtrl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceSelezionato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repConnettore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTipoBretella).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seN0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seN1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSiNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repBanda).BeginInit();
            SuspendLayout();
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            // 
            // xpCtlColor
            // 
            xpCtlColor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            xpCtlColor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            xpCtlColor.AppearanceDisabled.Options.UseBackColor = true;
            xpCtlColor.AppearanceDisabled.Options.UseForeColor = true;
            xpCtlColor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            xpCtlColor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // xpColorCodice
            // 
            xpColorCodice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xpColorCodice.Appearance.Options.UseFont = true;
            xpColorCodice.Appearance.Options.UseForeColor = true;
            // 
            // xpColorLibero
            // 
            xpColorLibero.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            xpColorLibero.Appearance.Options.UseForeColor = true;
            // 
            // xpColorOccupato
            // 
            xpColorOccupato.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            xpColorOccupato.Appearance.Options.UseForeColor = true;
            // 
            // seN2
            // 
            seN2.AutoHeight = false;
            seN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seN2.Mask.EditMask = "##########\\,###";
            seN2.Mask.UseMaskAsDisplayFormat = true;
            seN2.Name = "seN2";
            // 
            // gridCtrl
            // 
            gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCtrl.Location = new System.Drawing.Point(0, 0);
            gridCtrl.MainView = gridView;
            gridCtrl.Name = "gridCtrl";
            gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { seN2, seN0, cmbSiNo, ceSelezionato, repBanda, seN1, repConnettore, repTipoBretella });
            gridCtrl.Size = new System.Drawing.Size(656, 281);
            gridCtrl.TabIndex = 0;
            gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView.Appearance.DetailTip.Options.UseFont = true;
            gridView.Appearance.Empty.Options.UseFont = true;
            gridView.Appearance.EvenRow.Options.UseFont = true;
            gridView.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView.Appearance.FilterPanel.Options.UseFont = true;
            gridView.Appearance.FixedLine.Options.UseFont = true;
            gridView.Appearance.FocusedCell.Options.UseFont = true;
            gridView.Appearance.FocusedRow.Options.UseFont = true;
            gridView.Appearance.FooterPanel.Options.UseFont = true;
            gridView.Appearance.GroupButton.Options.UseFont = true;
            gridView.Appearance.GroupFooter.Options.UseFont = true;
            gridView.Appearance.GroupPanel.Options.UseFont = true;
            gridView.Appearance.GroupRow.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView.Appearance.HorzLine.Options.UseFont = true;
            gridView.Appearance.OddRow.Options.UseFont = true;
            gridView.Appearance.Preview.Options.UseFont = true;
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Appearance.RowSeparator.Options.UseFont = true;
            gridView.Appearance.SelectedRow.Options.UseFont = true;
            gridView.Appearance.TopNewRow.Options.UseFont = true;
            gridView.Appearance.VertLine.Options.UseFont = true;
            gridView.Appearance.ViewCaption.Options.UseFont = true;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSelezionato, colArchivio, colCodice, colMarca, colSerie, colDescrizione, colDescrizioneEstesa, colConnettore, colConnettore2, colTipoBretella, colNumeroCavi, colDiametro, colLunghezzaFissa, colLunghezza, colAttenuazione, colCodiceTariffaFibra, colPrezzoFibra, colImage });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView.GridControl = gridCtrl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsNavigation.UseTabKey = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.AllowHtmlDrawHeaders = true;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            colSelezionato.Caption = "";
            colSelezionato.ColumnEdit = ceSelezionato;
            colSelezionato.FieldName = "Selezionato";
            colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colSelezionato.MaxWidth = 30;
            colSelezionato.MinWidth = 30;
            colSelezionato.Name = "colSelezionato";
            colSelezionato.Visible = true;
            colSelezionato.VisibleIndex = 1;
            colSelezionato.Width = 30;
            // 
            // ceSelezionato
            //             
            ceSelezionato.AutoHeight = false;
            ceSelezionato.CheckStyle = CheckStyles.UserDefined;
            ceSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
            ceSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
            ceSelezionato.Name = "ceSelezionato";
            // 
            // colArchivio
            // 
            colArchivio.Caption = "";
            colArchivio.FieldName = "Archivio";
            colArchivio.MaxWidth = 30;
            colArchivio.MinWidth = 30;
            colArchivio.Name = "colArchivio";
            colArchivio.ToolTip = "Sorgente Archivi";
            colArchivio.Visible = true;
            colArchivio.VisibleIndex = 2;
            colArchivio.Width = 30;
            // 
            // colCodice
            // 
            colCodice.Caption = "Codice";
            colCodice.FieldName = "Codice";
            colCodice.MinWidth = 130;
            colCodice.Name = "colCodice";
            colCodice.ToolTip = "Codice";
            colCodice.Visible = true;
            colCodice.VisibleIndex = 3;
            colCodice.Width = 130;
            // 
            // colMarca
            // 
            colMarca.Caption = "Marca";
            colMarca.FieldName = "Marca";
            colMarca.MinWidth = 50;
            colMarca.Name = "colMarca";
            colMarca.ToolTip = "Marca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 4;
            colMarca.Width = 50;
            // 
            // colSerie
            // 
            colSerie.Caption = "Serie";
            colSerie.FieldName = "Serie";
            colSerie.MinWidth = 50;
            colSerie.Name = "colSerie";
            colSerie.ToolTip = "Serie";
            colSerie.Visible = true;
            colSerie.VisibleIndex = 5;
            colSerie.Width = 50;
            // 
            // colDescrizione
            // 
            colDescrizione.Caption = "Descrizione";
            colDescrizione.FieldName = "Descrizione";
            colDescrizione.MinWidth = 60;
            colDescrizione.Name = "colDescrizione";
            colDescrizione.ToolTip = "Descrizione";
            colDescrizione.Visible = true;
            colDescrizione.VisibleIndex = 6;
            colDescrizione.Width = 265;
            // 
            // colDescrizioneEstesa
            // 
            colDescrizioneEstesa.Caption = "Descrizione Estesa";
            colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            colDescrizioneEstesa.MinWidth = 60;
            colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            colDescrizioneEstesa.ToolTip = "Descrizione Estesa";
            colDescrizioneEstesa.Visible = true;
            colDescrizioneEstesa.VisibleIndex = 8;
            colDescrizioneEstesa.Width = 60;
            // 
            // colConnettore
            // 
            colConnettore.Caption = "Connettore 1";
            colConnettore.ColumnEdit = repConnettore;
            colConnettore.FieldName = "Connettore";
            colConnettore.MaxWidth = 150;
            colConnettore.MinWidth = 90;
            colConnettore.Name = "colConnettore";
            colConnettore.Visible = true;
            colConnettore.VisibleIndex = 9;
            colConnettore.Width = 150;
            // 
            // repConnettore
            // 
            repConnettore.AutoHeight = false;
            repConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NESSUNO", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SMA", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ST", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SC", 3, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LC", 4, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("E2000", 5, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FSMA", -1, -1) });
            repConnettore.Name = "repConnettore";
            // 
            // colConnettore2
            // 
            colConnettore2.Caption = "Connettore 2";
            colConnettore2.ColumnEdit = repConnettore;
            colConnettore2.FieldName = "Connettore2";
            colConnettore2.MaxWidth = 150;
            colConnettore2.MinWidth = 90;
            colConnettore2.Name = "colConnettore2";
            colConnettore2.Visible = true;
            colConnettore2.VisibleIndex = 10;
            colConnettore2.Width = 150;
            // 
            // colTipoBretella
            // 
            colTipoBretella.Caption = "Bretella";
            colTipoBretella.ColumnEdit = repTipoBretella;
            colTipoBretella.FieldName = "TipoBretella";
            colTipoBretella.MaxWidth = 80;
            colTipoBretella.MinWidth = 70;
            colTipoBretella.Name = "colTipoBretella";
            colTipoBretella.Visible = true;
            colTipoBretella.VisibleIndex = 11;
            colTipoBretella.Width = 80;
            // 
            // repTipoBretella
            // 
            repTipoBretella.AutoHeight = false;
            repTipoBretella.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repTipoBretella.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SI", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NO", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RETRATTILE", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RED-MT", 3, -1) });
            repTipoBretella.Name = "repTipoBretella";
            // 
            // colNumeroCavi
            // 
            colNumeroCavi.AppearanceCell.Options.UseTextOptions = true;
            colNumeroCavi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colNumeroCavi.Caption = "N°Cavi";
            colNumeroCavi.FieldName = "NumeroCavi";
            colNumeroCavi.MaxWidth = 50;
            colNumeroCavi.MinWidth = 30;
            colNumeroCavi.Name = "colNumeroCavi";
            colNumeroCavi.Visible = true;
            colNumeroCavi.VisibleIndex = 12;
            colNumeroCavi.Width = 50;
            // 
            // seN0
            // 
            seN0.AutoHeight = false;
            seN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seN0.Mask.EditMask = "##########";
            seN0.Mask.UseMaskAsDisplayFormat = true;
            seN0.Name = "seN0";
            // 
            // colDiametro
            // 
            colDiametro.Caption = "Diametro";
            colDiametro.ColumnEdit = seN1;
            colDiametro.FieldName = "Diametro";
            colDiametro.MinWidth = 57;
            colDiametro.Name = "colDiametro";
            colDiametro.ToolTip = "Diametro Min.";
            colDiametro.Visible = true;
            colDiametro.VisibleIndex = 13;
            colDiametro.Width = 57;
            // 
            // seN1
            // 
            seN1.AutoHeight = false;
            seN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            seN1.Mask.EditMask = "#########0,00";
            seN1.Mask.UseMaskAsDisplayFormat = true;
            seN1.Name = "seN1";
            // 
            // colLunghezzaFissa
            // 
            colLunghezzaFissa.AppearanceCell.Options.UseTextOptions = true;
            colLunghezzaFissa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLunghezzaFissa.AppearanceHeader.Options.UseTextOptions = true;
            colLunghezzaFissa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLunghezzaFissa.Caption = "Fissa";
            colLunghezzaFissa.ColumnEdit = cmbSiNo;
            colLunghezzaFissa.FieldName = "LunghezzaFissa";
            colLunghezzaFissa.MinWidth = 30;
            colLunghezzaFissa.Name = "colLunghezzaFissa";
            colLunghezzaFissa.ToolTip = "Lunghezza Fissa";
            colLunghezzaFissa.Visible = true;
            colLunghezzaFissa.VisibleIndex = 14;
            colLunghezzaFissa.Width = 30;
            // 
            // cmbSiNo
            //             
            cmbSiNo.AutoHeight = false;
            cmbSiNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSiNo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SI", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NO", 1, -1) });
            cmbSiNo.Name = "cmbSiNo";
            // 
            // colLunghezza
            // 
            colLunghezza.Caption = "Lunghezza";
            colLunghezza.FieldName = "Lunghezza";
            colLunghezza.Name = "colLunghezza";
            colLunghezza.ToolTip = "Lunghezza";
            colLunghezza.Visible = true;
            colLunghezza.VisibleIndex = 15;
            // 
            // colAttenuazione
            // 
            colAttenuazione.Caption = "Atten.";
            colAttenuazione.ColumnEdit = seN1;
            colAttenuazione.FieldName = "Attenuazione";
            colAttenuazione.MinWidth = 40;
            colAttenuazione.Name = "colAttenuazione";
            colAttenuazione.ToolTip = "Attenuazione (dB/Km)";
            colAttenuazione.Visible = true;
            colAttenuazione.VisibleIndex = 16;
            colAttenuazione.Width = 40;
            // 
            // colCodiceTariffaFibra
            // 
            colCodiceTariffaFibra.Caption = "Codice Tariffa";
            colCodiceTariffaFibra.FieldName = "CodiceTariffa";
            colCodiceTariffaFibra.MinWidth = 80;
            colCodiceTariffaFibra.Name = "colCodiceTariffaFibra";
            colCodiceTariffaFibra.ToolTip = "Codice Tariffa";
            colCodiceTariffaFibra.Visible = true;
            colCodiceTariffaFibra.VisibleIndex = 17;
            colCodiceTariffaFibra.Width = 80;
            // 
            // colPrezzoFibra
            // 
            colPrezzoFibra.Caption = "Prezzo";
            colPrezzoFibra.ColumnEdit = seN2;
            colPrezzoFibra.FieldName = "Prezzo";
            colPrezzoFibra.MinWidth = 70;
            colPrezzoFibra.Name = "colPrezzoFibra";
            colPrezzoFibra.ToolTip = "Prezzo";
            colPrezzoFibra.Visible = true;
            colPrezzoFibra.VisibleIndex = 18;
            colPrezzoFibra.Width = 70;
            // 
            // colImage
            // 
            colImage.Caption = "Immagine";
            colImage.FieldName = "ImageRel";
            colImage.MinWidth = 25;
            colImage.Name = "colImage";
            colImage.Visible = true;
            colImage.VisibleIndex = 19;
            colImage.Width = 146;
            // 
            // repBanda
            // 
            repBanda.AutoHeight = false;
            repBanda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repBanda.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NESSUNA", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AC", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BC", 3, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("B", 4, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BL", 5, -1) });
            repBanda.Name = "repBanda";
            // 
            // GridFibreOttiche
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridCtrl);
            Name = "GridFibreOttiche";
            Size = new System.Drawing.Size(656, 281);
            ((System.ComponentModel.ISupportInitialize)riCmbArchivioOrigine).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)xpCtlColor).EndInit();
            ((System.ComponentModel.ISupportInitialize)xpColorCodice).EndInit();
            ((System.ComponentModel.ISupportInitialize)xpColorLibero).EndInit();
            ((System.ComponentModel.ISupportInitialize)xpColorOccupato).EndInit();
            ((System.ComponentModel.ISupportInitialize)seN2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCtrl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceSelezionato).EndInit();
            ((System.ComponentModel.ISupportInitialize)repConnettore).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTipoBretella).EndInit();
            ((System.ComponentModel.ISupportInitialize)seN0).EndInit();
            ((System.ComponentModel.ISupportInitialize)seN1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSiNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)repBanda).EndInit();
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
