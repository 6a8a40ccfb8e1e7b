/*
 * Shows archive element rows in a DevExpress grid whose visible columns, editability and row
 * selection are set by one override per screen state. The constructor builds the designer
 * controls, records the designer column order, gives the origin-archive column its editor, hands
 * the grid to the base through gridCtrlCorrente and then calls RefreshByStato. SetNoEditMode holds
 * the column rules shared by normal, select and wizard modes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione;

namespace Applicazione.Archivi.UserControls.GridExt
{
    public class GridDataElements : GridBase
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.GridControl gridCtrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cmbTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceSelezionato;
        private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit seN1;

        public GridDataElements() : base()
        {
            // All column and editor fields are created by this call, so every statement below
            // would dereference null if it were moved above it.
            InitializeComponent();
            // Runs right after InitializeComponent and before RefreshByStato, so the captured
            // indexes are the designer layout, taken before any state override hides columns.
            this.ExtractColumnsVisibleIndex(this.gridView);

            // riCmbArchivioOrigine is not declared in this class, so its editor is attached here
            // rather than in InitializeComponent.
            this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;

            this.gridCtrlCorrente = this.gridCtrl;

            this.RefreshByStato();

            // The resize handler is attached only after the first state has been applied, so
            // nothing during construction reaches gridCtrl_SizeChanged.
            this.gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        #region Stato Edit/NoEdit

        /// <summary>
        /// Hides the extended description and tariff code, and shows brand only when
        /// Global.Core.IsCyvelia is true.
        /// </summary>
        private void SetNoEditMode()
        {
            this.colDescrizioneEstesa.Visible = false;
            this.colCodiceTariffa.Visible = false;
            this.colMarca.Visible = Global.Core.IsCyvelia;
            // All four state methods set this to false, so rows never expand into detail views
            // from this class.
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
        }

        /// <summary>
        /// Does not call SetNoEditMode, so extended description and tariff code keep whatever
        /// visibility the previous state left them with.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // Edit mode does not call SetNoEditMode, so it shows the origin and brand columns
            // regardless of Global.Core.IsCyvelia, while the selection checkbox is hidden.
            this.colSelezionato.Visible = false;
            this.colArchivio.Visible = true;
            this.colMarca.Visible = true;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;

            // This is one of two editable states, the other being wizard. Here cells such as the
            // price column with its seN2 spin editor can accept input.
            this.gridView.OptionsBehavior.Editable = true;
            this.AbilitaSelezioneRighe(this.gridView, true);
        }

        protected override void SetStatoNormalMode()
        {
            // Both columns are hidden explicitly here. Normal mode therefore gives the same layout
            // whatever state came before, unlike select mode.
            this.colSelezionato.Visible = false;
            this.colArchivio.Visible = false;

            this.SetNoEditMode();

            // With the view read-only, row selection still works because AbilitaSelezioneRighe
            // receives true.
            this.gridView.OptionsBehavior.Editable = false;
            this.AbilitaSelezioneRighe(this.gridView, true);
        }

        /// <summary>
        /// Leaves colSelezionato and colArchivio untouched, so they keep the visibility set by the
        /// previous state.
        /// </summary>
        protected override void SetStatoSelectMode()
        {
            // Here SetNoEditMode is the only column change, so brand depends on IsCyvelia, and
            // extended description and tariff code are hidden.
            this.SetNoEditMode();

            this.gridView.OptionsBehavior.Editable = false;
            this.AbilitaSelezioneRighe(this.gridView, true);
        }

        /// <summary>
        /// The view is made editable so the selection checkbox can be toggled, and this is the only
        /// mode that passes false to AbilitaSelezioneRighe.
        /// </summary>
        protected override void SetStatoWizard()
        {
            this.colSelezionato.Visible = true;
            // This value does not last, because SetNoEditMode below resets colMarca to
            // Global.Core.IsCyvelia. For example, with IsCyvelia false the brand column ends up
            // hidden in wizard mode despite this line.
            this.colMarca.Visible = true;
            // Only wizard mode sets Serie visible in this class. The other states keep whatever
            // visibility Serie already had, which is visible in the designer layout.
            this.colSerie.Visible = true;

            // SetNoEditMode is called after the column settings above, so its values win for
            // brand, extended description and tariff code.
            this.SetNoEditMode();
            // No other state method in this class turns the group panel back on.
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsBehavior.Editable = true;
            this.AbilitaSelezioneRighe(this.gridView, false);
        }

        #endregion

        /// <summary>
        /// Exposes the inner view and control for callers outside the class.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.gridView;  }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            // Returns the same instance the constructor stored in gridCtrlCorrente.
            get { return this.gridCtrl; }
        }

        protected override string GridName
        {
            // The name is read from the localized Language text on every access rather than stored
            // in a field.
            get { return Language.Archivi.GridExt.Grid.Accessori; }
        }

        #region Dispose e Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Dispose runs whether disposing is true or false. It runs after this class's
            // container has been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field bindings: SELEZIONATO for the checkbox, STATOWEB for origin, NOTE for extended
        /// description, DER for tariff code. The price uses seN2's "n2" mask, so 12.5 shows as
        /// 12.50.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridDataElements));
            this.seN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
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
            this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cmbTipi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.seN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.Appearance.Options.UseForeColor = true;
            this.styleController3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDisabled.Options.UseFont = true;
            this.styleController3.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDropDown.Options.UseFont = true;
            this.styleController3.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController3.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceFocused.Options.UseFont = true;
            this.styleController3.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(153)))));
            this.styleController4.Appearance.Options.UseForeColor = true;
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
            // gridCtrl
            // 
            this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrl.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.seN2,
            this.seN0,
            this.cmbTipi,
            this.ceSelezionato,
            this.seN1});
            this.gridCtrl.Size = new System.Drawing.Size(459, 234);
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
            this.colCodiceTariffa,
            this.colPrezzo});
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
            this.colSelezionato.Caption = "*";
            this.colSelezionato.ColumnEdit = this.ceSelezionato;
            this.colSelezionato.FieldName = "SELEZIONATO";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 20;
            this.colSelezionato.MinWidth = 20;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 20;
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
            this.colArchivio.Caption = "*";
            this.colArchivio.FieldName = "STATOWEB";
            this.colArchivio.MaxWidth = 20;
            this.colArchivio.MinWidth = 20;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio di origine<br><color=blue>( Su = Archivio Elementi, Web = Archivio Elemen" +
    "ti WEB )</color>";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 20;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 35;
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
            this.colMarca.MinWidth = 35;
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
            this.colSerie.MinWidth = 35;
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
            this.colDescrizione.MinWidth = 35;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 35;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Desc. Estesa";
            this.colDescrizioneEstesa.FieldName = "NOTE";
            this.colDescrizioneEstesa.MinWidth = 35;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Desc. Estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 100;
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Cod.Tariffa";
            this.colCodiceTariffa.FieldName = "DER";
            this.colCodiceTariffa.MinWidth = 35;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Cod.Tariffa";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 7;
            this.colCodiceTariffa.Width = 80;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.seN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 35;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 8;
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
            // cmbTipi
            // 
            this.cmbTipi.AutoHeight = false;
            this.cmbTipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbTipi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T - Opt €", 17, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T - Opt %", 18, 18)});
            this.cmbTipi.Name = "cmbTipi";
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
            // GridDataElements
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridDataElements";
            this.Size = new System.Drawing.Size(459, 234);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seN1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
