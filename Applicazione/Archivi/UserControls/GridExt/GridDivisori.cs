/*
 * Shows a catalogue of splitters and similar parts in a DevExpress grid. Its columns bind to
 * record properties by field name, such as Codice, AttenuazioneTV or Prezzo. The constructor
 * builds the grid, stores the column positions, gives the grid to GridBase and applies the current
 * mode. After that, GridBase switches modes through the SetStato overrides, which set column
 * visibility, editability and row selection. The normal, select and wizard modes share
 * SetNoEditMode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;

namespace Applicazione.Archivi.UserControls.GridExt
{
    /// <summary>
    /// riCmbArchivioOrigine, imageCollection and the four style controllers are used here but not
    /// declared, and the class is not partial, so they come from GridBase. InitializeComponent only
    /// sets them up and initializes them.
    /// </summary>
    public class GridDivisori : GridBase
    {
        private IContainer components;
        private GridControl gridCtrl;
        private GridView gridView;
        private GridColumn colCodice;
        private GridColumn colMarca;
        private GridColumn colDescrizione;
        private GridColumn colNumeroUscite;
        private GridColumn colAttenuazioneTV;
        private GridColumn colAttenuazioneSAT;
        /// <summary>
        /// Bound to the Selezionato field through the riChkSelezionato check editor. Edit, normal
        /// and wizard modes set its visibility; select mode leaves it as the previous mode or the
        /// designer left it.
        /// </summary>
        private GridColumn colSelezionato;
        private RepositoryItemCheckEdit riChkSelezionato;
        private GridColumn colArchivio;
        private GridColumn colDescrizioneEstesa;
        private GridColumn colCodiceTariffa;
        private GridColumn colLunghezza;
        private GridColumn colLarghezza;
        private GridColumn colAltezza;
        private GridColumn colPrezzo;
        private GridColumn colTipo;
        private GridColumn colSeparazioneTV;
        private GridColumn colSeparazioneSAT;
        private RepositoryItemSpinEdit repN0;
        private RepositoryItemSpinEdit repN2;
        private RepositoryItemImageComboBox repTipo;
        private RepositoryItemSpinEdit repN1;
        private GridColumn colSerie;
        private GridColumn colImage;
        private GridColumn colTipoConnettore;
        private RepositoryItemImageComboBox riImgCmbTipoConnettori;
        private GridColumn colTipologia;
        private RepositoryItemImageComboBox repTipologia;

        /// <summary>
        /// Column positions are read before any mode changes Visible, because hiding a DevExpress
        /// column drops its VisibleIndex. gridCtrlCorrente is set before RefreshByStato so GridBase
        /// holds this grid when the first mode is applied.
        /// </summary>
        public GridDivisori()
        {
            // Must run first, because ExtractColumnsVisibleIndex reads the VisibleIndex values
            // that InitializeComponent assigns to the freshly created columns.
            InitializeComponent();

            ExtractColumnsVisibleIndex(this.gridView);

            // riCmbArchivioOrigine is inherited and is not among the editors that
            // InitializeComponent adds to gridCtrl.RepositoryItems. It is linked to the column
            // here, after its BeginInit/EndInit pair has run.
            this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;

            base.gridCtrlCorrente = this.gridCtrl;

            // Applies the current mode once, so the grid starts in that mode's column layout
            // rather than the designer layout.
            RefreshByStato();

            // Subscribed last, so the Dock and Size assignments made inside InitializeComponent do
            // not raise the handler while the control is still being built.
            this.gridCtrl.SizeChanged += new EventHandler(this.gridCtrl_SizeChanged);
        }

        /// <summary>
        /// Sets the visibility of the detail columns from constants, and of Marca from
        /// Global.Core.IsCyvelia. Callers run it after their own column settings, so its Marca
        /// value replaces any they set.
        /// </summary>
        private void SetNoEditMode()
        {
            // Each constant is read as a flag: any nonzero value shows the column and zero hides
            // it.
            this.colDescrizioneEstesa.Visible = Consts.Int(142319) != 0;
            this.colCodiceTariffa.Visible = Consts.Int(142323) != 0;
            this.colLunghezza.Visible = Consts.Int(142327) != 0;
            this.colLarghezza.Visible = Consts.Int(142331) != 0;
            this.colAltezza.Visible = Consts.Int(142335) != 0;
            this.colImage.Visible = Consts.Int(142339) != 0;
            this.colMarca.Visible = Global.Core.IsCyvelia;
        }

        /// <summary>
        /// Edit mode does not call SetNoEditMode, so the detail columns keep whatever visibility
        /// the previous mode gave them.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            // SetNoEditMode is not called here, so Marca comes from a constant instead of
            // Global.Core.IsCyvelia.
            this.colSelezionato.Visible = Consts.Int(142343) != 0;
            this.colArchivio.Visible = Consts.Int(142347) != 0;
            this.colMarca.Visible = Consts.Int(142351) != 0;
            this.gridView.OptionsBehavior.Editable = Consts.Int(142355) != 0;
            AbilitaSelezioneRighe(this.gridView, Consts.Int(142359) != 0);
        }

        protected override void SetStatoNormalMode()
        {
            this.colSelezionato.Visible = Consts.Int(142363) != 0;
            this.colArchivio.Visible = Consts.Int(142367) != 0;
            this.SetNoEditMode();
            this.gridView.OptionsBehavior.Editable = Consts.Int(142371) != 0;
            AbilitaSelezioneRighe(this.gridView, Consts.Int(142375) != 0);
        }

        protected override void SetStatoSelectMode()
        {
            // Select mode sets neither colSelezionato nor colArchivio, so both keep the visibility
            // that the previous mode or the designer gave them.
            this.SetNoEditMode();
            this.gridView.OptionsBehavior.Editable = Consts.Int(142379) != 0;
            AbilitaSelezioneRighe(this.gridView, Consts.Int(142383) != 0);
        }

        protected override void SetStatoWizard()
        {
            this.colSelezionato.Visible = Consts.Int(142387) != 0;
            // SetNoEditMode below overwrites this value, so in wizard mode Marca shows only when
            // Global.Core.IsCyvelia is true.
            this.colMarca.Visible = Consts.Int(142391) != 0;
            // Only wizard mode sets Serie's visibility, so after leaving it the column stays as
            // this line left it.
            this.colSerie.Visible = Consts.Int(142395) != 0;
            this.SetNoEditMode();
            // No other mode sets ShowGroupPanel, so the group panel keeps this value after a
            // switch to another mode.
            this.gridView.OptionsView.ShowGroupPanel = Consts.Int(142399) != 0;
            this.gridView.OptionsBehavior.Editable = Consts.Int(142403) != 0;
            AbilitaSelezioneRighe(this.gridView, Consts.Int(142407) != 0);
        }

        /// <summary>
        /// Returns the live view, so changes a caller makes apply directly to this control. The
        /// columns that the SetStato methods toggle are reset on the next mode change.
        /// </summary>
        public GridView GridView
        {
            get
            {
                return this.gridView;
            }
        }

        public GridControl GridControl
        {
            get
            {
                // Returns the live control, the same object the constructor stored in
                // gridCtrlCorrente, so changes made through it apply to this grid directly.
                return this.gridCtrl;
            }
        }

        protected override string GridName
        {
            get
            {
                return Language.Archivi.GridExt.Grid.Divisori;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, when disposing is true, and not
            // from a finalizer. base.Dispose runs in both cases.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// All components are set up between BeginInit and EndInit. Repository editors are
        /// registered once and shared: repN1 shows the four attenuation and separation columns with
        /// one decimal, repN0 shows counts and dimensions as integers, and repN2 shows price as
        /// currency. TipoConnettore is computed from TipoUscita through an unbound expression.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GridDivisori));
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
            this.colTipologia = new GridColumn();
            this.repTipologia = new RepositoryItemImageComboBox();
            this.colTipo = new GridColumn();
            this.repTipo = new RepositoryItemImageComboBox();
            this.colNumeroUscite = new GridColumn();
            this.repN0 = new RepositoryItemSpinEdit();
            this.colTipoConnettore = new GridColumn();
            this.riImgCmbTipoConnettori = new RepositoryItemImageComboBox();
            this.colAttenuazioneSAT = new GridColumn();
            this.repN1 = new RepositoryItemSpinEdit();
            this.colSeparazioneSAT = new GridColumn();
            this.colAttenuazioneTV = new GridColumn();
            this.colSeparazioneTV = new GridColumn();
            this.colCodiceTariffa = new GridColumn();
            this.colPrezzo = new GridColumn();
            this.repN2 = new RepositoryItemSpinEdit();
            this.colLunghezza = new GridColumn();
            this.colLarghezza = new GridColumn();
            this.colAltezza = new GridColumn();
            this.colImage = new GridColumn();
            this.riCmbArchivioOrigine.BeginInit();
            this.imageCollection.BeginInit();
            this.styleDisabled.BeginInit();
            this.styleController.BeginInit();
            this.styleGridTotalCell.BeginInit();
            this.styleGridColumn.BeginInit();
            this.gridCtrl.BeginInit();
            this.gridView.BeginInit();
            this.riChkSelezionato.BeginInit();
            this.repTipologia.BeginInit();
            this.repTipo.BeginInit();
            this.repN0.BeginInit();
            this.riImgCmbTipoConnettori.BeginInit();
            this.repN1.BeginInit();
            this.repN2.BeginInit();
            this.SuspendLayout();
            this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            this.styleDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(Consts.Int(142411), Consts.Int(142415), Consts.Int(142419));
            this.styleDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(Consts.Int(142423), Consts.Int(142427), Consts.Int(142431));
            this.styleDisabled.AppearanceDisabled.Options.UseBackColor = Consts.Int(142435) != 0;
            this.styleDisabled.AppearanceDisabled.Options.UseForeColor = Consts.Int(142439) != 0;
            this.styleDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(Consts.Int(142443), Consts.Int(142447), Consts.Int(142451));
            this.styleDisabled.AppearanceReadOnly.Options.UseBackColor = Consts.Int(142455) != 0;
            this.styleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(Consts.Int(142459), Consts.Int(142463), Consts.Int(142467));
            this.styleController.Appearance.Options.UseFont = Consts.Int(142471) != 0;
            this.styleController.Appearance.Options.UseForeColor = Consts.Int(142475) != 0;
            this.styleGridTotalCell.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleGridTotalCell.Appearance.Options.UseForeColor = Consts.Int(142479) != 0;
            this.styleGridColumn.Appearance.ForeColor = System.Drawing.Color.FromArgb(Consts.Int(142483), Consts.Int(142487), Consts.Int(142491));
            this.styleGridColumn.Appearance.Options.UseForeColor = Consts.Int(142495) != 0;
            this.gridCtrl.Dock = (System.Windows.Forms.DockStyle)Consts.Int(142499);
            this.gridCtrl.Location = new System.Drawing.Point(Consts.Int(142503), Consts.Int(142507));
            this.gridCtrl.MainView = this.gridView;
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.RepositoryItems.AddRange(new RepositoryItem[]
            {
        (RepositoryItem) this.riChkSelezionato,
        (RepositoryItem) this.repN0,
        (RepositoryItem) this.repN2,
        (RepositoryItem) this.repTipo,
        (RepositoryItem) this.repN1,
        (RepositoryItem) this.riImgCmbTipoConnettori,
        (RepositoryItem) this.repTipologia
            });
            this.gridCtrl.Size = new System.Drawing.Size(Consts.Int(142543), Consts.Int(142547));
            this.gridCtrl.TabIndex = Consts.Int(142551);
            this.gridCtrl.ViewCollection.AddRange(new BaseView[]
            {
        (BaseView) this.gridView
            });
            this.gridView.Appearance.ColumnFilterButton.Options.UseFont = Consts.Int(142563) != 0;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = Consts.Int(142567) != 0;
            this.gridView.Appearance.CustomizationFormHint.Options.UseFont = Consts.Int(142571) != 0;
            this.gridView.Appearance.DetailTip.Options.UseFont = Consts.Int(142575) != 0;
            this.gridView.Appearance.Empty.Options.UseFont = Consts.Int(142579) != 0;
            this.gridView.Appearance.EvenRow.Options.UseFont = Consts.Int(142583) != 0;
            this.gridView.Appearance.FilterCloseButton.Options.UseFont = Consts.Int(142587) != 0;
            this.gridView.Appearance.FilterPanel.Options.UseFont = Consts.Int(142591) != 0;
            this.gridView.Appearance.FixedLine.Options.UseFont = Consts.Int(142595) != 0;
            this.gridView.Appearance.FocusedCell.Options.UseFont = Consts.Int(142599) != 0;
            this.gridView.Appearance.FocusedRow.Options.UseFont = Consts.Int(142603) != 0;
            this.gridView.Appearance.FooterPanel.Options.UseFont = Consts.Int(142607) != 0;
            this.gridView.Appearance.GroupButton.Options.UseFont = Consts.Int(142611) != 0;
            this.gridView.Appearance.GroupFooter.Options.UseFont = Consts.Int(142615) != 0;
            this.gridView.Appearance.GroupPanel.Options.UseFont = Consts.Int(142619) != 0;
            this.gridView.Appearance.GroupRow.Options.UseFont = Consts.Int(142623) != 0;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = Consts.Int(142627) != 0;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = Consts.Int(142631) != 0;
            this.gridView.Appearance.HorzLine.Options.UseFont = Consts.Int(142635) != 0;
            this.gridView.Appearance.OddRow.Options.UseFont = Consts.Int(142639) != 0;
            this.gridView.Appearance.Preview.Options.UseFont = Consts.Int(142643) != 0;
            this.gridView.Appearance.Row.Options.UseFont = Consts.Int(142647) != 0;
            this.gridView.Appearance.RowSeparator.Options.UseFont = Consts.Int(142651) != 0;
            this.gridView.Appearance.SelectedRow.Options.UseFont = Consts.Int(142655) != 0;
            this.gridView.Appearance.TopNewRow.Options.UseFont = Consts.Int(142659) != 0;
            this.gridView.Appearance.VertLine.Options.UseFont = Consts.Int(142663) != 0;
            this.gridView.Appearance.ViewCaption.Options.UseFont = Consts.Int(142667) != 0;
            this.gridView.Columns.AddRange(new GridColumn[]
            {
        this.colSelezionato,
        this.colArchivio,
        this.colCodice,
        this.colMarca,
        this.colSerie,
        this.colDescrizione,
        this.colDescrizioneEstesa,
        this.colTipologia,
        this.colTipo,
        this.colNumeroUscite,
        this.colTipoConnettore,
        this.colAttenuazioneSAT,
        this.colSeparazioneSAT,
        this.colAttenuazioneTV,
        this.colSeparazioneTV,
        this.colCodiceTariffa,
        this.colPrezzo,
        this.colLunghezza,
        this.colLarghezza,
        this.colAltezza,
        this.colImage
            });
            this.gridView.FocusRectStyle = (DrawFocusRectStyle)Consts.Int(142759);
            this.gridView.GridControl = this.gridCtrl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = Consts.Int(142763) != 0;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = Consts.Int(142767) != 0;
            this.gridView.OptionsNavigation.UseTabKey = Consts.Int(142771) != 0;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = Consts.Int(142775) != 0;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = Consts.Int(142779) != 0;
            this.gridView.OptionsView.ColumnAutoWidth = Consts.Int(142783) != 0;
            this.gridView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)Consts.Int(142787);
            this.gridView.OptionsView.ShowIndicator = Consts.Int(142791) != 0;
            this.colSelezionato.Caption = "*";
            this.colSelezionato.ColumnEdit = (RepositoryItem)this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = (FixedStyle)Consts.Int(142795);
            this.colSelezionato.MaxWidth = Consts.Int(142799);
            this.colSelezionato.MinWidth = Consts.Int(142803);
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = Consts.Int(142807) != 0;
            this.colSelezionato.VisibleIndex = Consts.Int(142811);
            this.colSelezionato.Width = Consts.Int(142815);
            this.riChkSelezionato.AutoHeight = Consts.Int(142819) != 0;
            this.riChkSelezionato.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)Consts.Int(142823);
            this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
            this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
            this.riChkSelezionato.Name = "riChkSelezionato";
            this.colArchivio.Caption = "*";
            this.colArchivio.FieldName = "Archivio";
            this.colArchivio.MaxWidth = Consts.Int(142827);
            this.colArchivio.MinWidth = Consts.Int(142831);
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Archivio di origine";
            this.colArchivio.Visible = Consts.Int(142835) != 0;
            this.colArchivio.VisibleIndex = Consts.Int(142839);
            this.colArchivio.Width = Consts.Int(142843);
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = Consts.Int(142847);
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = Consts.Int(142851) != 0;
            this.colCodice.VisibleIndex = Consts.Int(142855);
            this.colCodice.Width = Consts.Int(142859);
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = Consts.Int(142863);
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = Consts.Int(142867) != 0;
            this.colMarca.VisibleIndex = Consts.Int(142871);
            this.colMarca.Width = Consts.Int(142875);
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = Consts.Int(142879);
            this.colSerie.Name = "Serie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = Consts.Int(142883) != 0;
            this.colSerie.VisibleIndex = Consts.Int(142887);
            this.colSerie.Width = Consts.Int(142891);
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = Consts.Int(142895);
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = Consts.Int(142899) != 0;
            this.colDescrizione.VisibleIndex = Consts.Int(142903);
            this.colDescrizione.Width = Consts.Int(142907);
            this.colDescrizioneEstesa.Caption = "Descrizione Estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = Consts.Int(142911);
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione Estesa";
            this.colDescrizioneEstesa.Visible = Consts.Int(142915) != 0;
            this.colDescrizioneEstesa.VisibleIndex = Consts.Int(142919);
            this.colDescrizioneEstesa.Width = Consts.Int(142923);
            this.colTipologia.AppearanceCell.Options.UseTextOptions = Consts.Int(142927) != 0;
            this.colTipologia.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)Consts.Int(142931);
            this.colTipologia.AppearanceHeader.Options.UseTextOptions = Consts.Int(142935) != 0;
            this.colTipologia.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)Consts.Int(142939);
            this.colTipologia.Caption = "Tipologia";
            this.colTipologia.ColumnEdit = (RepositoryItem)this.repTipologia;
            this.colTipologia.FieldName = "Tipologia";
            this.colTipologia.MinWidth = Consts.Int(142943);
            this.colTipologia.Name = "colTipologia";
            this.colTipologia.Visible = Consts.Int(142947) != 0;
            this.colTipologia.VisibleIndex = Consts.Int(142951);
            this.colTipologia.Width = Consts.Int(142955);
            this.repTipologia.AutoHeight = Consts.Int(142959) != 0;
            this.repTipologia.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) Consts.Int(142971))
            });
            this.repTipologia.Items.AddRange(new ImageComboBoxItem[]
            {
        new ImageComboBoxItem("Pozzetto", (object) Consts.Int(142983), Consts.Int(142987)),
        new ImageComboBoxItem("Asola", (object) Consts.Int(142995), Consts.Int(142999))
            });
            this.repTipologia.Name = "repTipologia";
            this.colTipo.AppearanceCell.Options.UseTextOptions = Consts.Int(143003) != 0;
            this.colTipo.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)Consts.Int(143007);
            this.colTipo.AppearanceHeader.Options.UseTextOptions = Consts.Int(143011) != 0;
            this.colTipo.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)Consts.Int(143015);
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = (RepositoryItem)this.repTipo;
            this.colTipo.FieldName = "Tipo";
            this.colTipo.MinWidth = Consts.Int(143019);
            this.colTipo.Name = "Tipo";
            this.colTipo.ToolTip = "Tipologia dell'oggetto";
            this.colTipo.Visible = Consts.Int(143023) != 0;
            this.colTipo.VisibleIndex = Consts.Int(143027);
            this.colTipo.Width = Consts.Int(143031);
            this.repTipo.AutoHeight = Consts.Int(143035) != 0;
            this.repTipo.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) Consts.Int(143047))
            });
            this.repTipo.Items.AddRange(new ImageComboBoxItem[]
            {
        new ImageComboBoxItem("Ripartitore", (object) Consts.Int(143059), Consts.Int(143063)),
        new ImageComboBoxItem("Muffola", (object) Consts.Int(143071), Consts.Int(143075)),
        new ImageComboBoxItem("Testina DTT", (object) Consts.Int(143083), Consts.Int(143087))
            });
            this.repTipo.Name = "repTipo";
            this.colNumeroUscite.Caption = "N° Uscite";
            this.colNumeroUscite.ColumnEdit = (RepositoryItem)this.repN0;
            this.colNumeroUscite.FieldName = "NumeroUscite";
            this.colNumeroUscite.MinWidth = Consts.Int(143091);
            this.colNumeroUscite.Name = "NumeroUscite";
            this.colNumeroUscite.ToolTip = "Numero Uscite";
            this.colNumeroUscite.Width = Consts.Int(143095);
            this.repN0.AutoHeight = Consts.Int(143099) != 0;
            this.repN0.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton()
            });
            this.repN0.Mask.EditMask = "n0";
            this.repN0.Mask.UseMaskAsDisplayFormat = Consts.Int(143111) != 0;
            this.repN0.Name = "repN0";
            this.colTipoConnettore.Caption = "Tipo Connettore";
            this.colTipoConnettore.ColumnEdit = (RepositoryItem)this.riImgCmbTipoConnettori;
            this.colTipoConnettore.FieldName = "TipoConnettore";
            this.colTipoConnettore.MinWidth = Consts.Int(143115);
            this.colTipoConnettore.Name = "colTipoConnettore";
            this.colTipoConnettore.UnboundExpression = "[TipoUscita]";
            this.colTipoConnettore.Visible = Consts.Int(143119) != 0;
            this.colTipoConnettore.VisibleIndex = Consts.Int(143123);
            this.colTipoConnettore.Width = Consts.Int(143127);
            this.riImgCmbTipoConnettori.AutoHeight = Consts.Int(143131) != 0;
            this.riImgCmbTipoConnettori.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) Consts.Int(143143))
            });
            this.riImgCmbTipoConnettori.Items.AddRange(new ImageComboBoxItem[]
            {
        new ImageComboBoxItem("F", (object) Consts.Int(143155), Consts.Int(143159)),
        new ImageComboBoxItem("POZZETTO FABS", (object) Consts.Int(143167), Consts.Int(143171))
            });
            this.riImgCmbTipoConnettori.Name = "riImgCmbTipoConnettori";
            this.colAttenuazioneSAT.Caption = "Attenuazione SAT";
            this.colAttenuazioneSAT.ColumnEdit = (RepositoryItem)this.repN1;
            this.colAttenuazioneSAT.FieldName = "AttenuazioneSAT";
            this.colAttenuazioneSAT.MinWidth = Consts.Int(143175);
            this.colAttenuazioneSAT.Name = "colAttenuazioneSAT";
            this.colAttenuazioneSAT.ToolTip = "Attenuazione SAT";
            this.colAttenuazioneSAT.Visible = Consts.Int(143179) != 0;
            this.colAttenuazioneSAT.VisibleIndex = Consts.Int(143183);
            this.colAttenuazioneSAT.Width = Consts.Int(143187);
            this.repN1.AutoHeight = Consts.Int(143191) != 0;
            this.repN1.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton()
            });
            this.repN1.Mask.EditMask = "n1";
            this.repN1.Mask.UseMaskAsDisplayFormat = Consts.Int(143203) != 0;
            this.repN1.Name = "repN1";
            this.colSeparazioneSAT.Caption = "Separazione SAT";
            this.colSeparazioneSAT.ColumnEdit = (RepositoryItem)this.repN1;
            this.colSeparazioneSAT.FieldName = "SeparazioneSAT";
            this.colSeparazioneSAT.MinWidth = Consts.Int(143207);
            this.colSeparazioneSAT.Name = "colSeparazioneSAT";
            this.colSeparazioneSAT.ToolTip = "Separazione SAT";
            this.colSeparazioneSAT.Visible = Consts.Int(143211) != 0;
            this.colSeparazioneSAT.VisibleIndex = Consts.Int(143215);
            this.colSeparazioneSAT.Width = Consts.Int(143219);
            this.colAttenuazioneTV.Caption = "Attenuazione TV";
            this.colAttenuazioneTV.ColumnEdit = (RepositoryItem)this.repN1;
            this.colAttenuazioneTV.FieldName = "AttenuazioneTV";
            this.colAttenuazioneTV.MinWidth = Consts.Int(143223);
            this.colAttenuazioneTV.Name = "colAttenuazioneTV";
            this.colAttenuazioneTV.ToolTip = "Attenuazione TV";
            this.colAttenuazioneTV.Visible = Consts.Int(143227) != 0;
            this.colAttenuazioneTV.VisibleIndex = Consts.Int(143231);
            this.colAttenuazioneTV.Width = Consts.Int(143235);
            this.colSeparazioneTV.Caption = "Separazione TV";
            this.colSeparazioneTV.ColumnEdit = (RepositoryItem)this.repN1;
            this.colSeparazioneTV.FieldName = "SeparazioneTV";
            this.colSeparazioneTV.MinWidth = Consts.Int(143239);
            this.colSeparazioneTV.Name = "colSeparazioneTV";
            this.colSeparazioneTV.ToolTip = "Separazione TV";
            this.colSeparazioneTV.Visible = Consts.Int(143243) != 0;
            this.colSeparazioneTV.VisibleIndex = Consts.Int(143247);
            this.colSeparazioneTV.Width = Consts.Int(143251);
            this.colCodiceTariffa.Caption = "Codice Tariffa";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = Consts.Int(143255);
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Codice Tariffa";
            this.colCodiceTariffa.Visible = Consts.Int(143259) != 0;
            this.colCodiceTariffa.VisibleIndex = Consts.Int(143263);
            this.colCodiceTariffa.Width = Consts.Int(143267);
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = (RepositoryItem)this.repN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = Consts.Int(143271);
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo per unità di misura";
            this.colPrezzo.Visible = Consts.Int(143275) != 0;
            this.colPrezzo.VisibleIndex = Consts.Int(143279);
            this.colPrezzo.Width = Consts.Int(143283);
            this.repN2.AutoHeight = Consts.Int(143287) != 0;
            this.repN2.Buttons.AddRange(new EditorButton[]
            {
        new EditorButton()
            });
            this.repN2.Mask.EditMask = "c";
            this.repN2.Mask.UseMaskAsDisplayFormat = Consts.Int(143299) != 0;
            this.repN2.Name = "repN2";
            this.colLunghezza.Caption = "Lunghezza";
            this.colLunghezza.ColumnEdit = (RepositoryItem)this.repN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = Consts.Int(143303);
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza";
            this.colLunghezza.Visible = Consts.Int(143307) != 0;
            this.colLunghezza.VisibleIndex = Consts.Int(143311);
            this.colLunghezza.Width = Consts.Int(143315);
            this.colLarghezza.Caption = "Larghezza";
            this.colLarghezza.ColumnEdit = (RepositoryItem)this.repN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = Consts.Int(143319);
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza";
            this.colLarghezza.Visible = Consts.Int(143323) != 0;
            this.colLarghezza.VisibleIndex = Consts.Int(143327);
            this.colLarghezza.Width = Consts.Int(143331);
            this.colAltezza.Caption = "Altezza";
            this.colAltezza.ColumnEdit = (RepositoryItem)this.repN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = Consts.Int(143335);
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza";
            this.colAltezza.Visible = Consts.Int(143339) != 0;
            this.colAltezza.VisibleIndex = Consts.Int(143343);
            this.colAltezza.Width = Consts.Int(143347);
            this.colImage.Caption = "Img";
            this.colImage.FieldName = "Image";
            this.colImage.MinWidth = Consts.Int(143351);
            this.colImage.Name = "colImage";
            this.colImage.Visible = Consts.Int(143355) != 0;
            this.colImage.VisibleIndex = Consts.Int(143359);
            this.colImage.Width = Consts.Int(143363);
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = Consts.Int(143367) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Consts.Int(143371);
            this.Controls.Add((System.Windows.Forms.Control)this.gridCtrl);
            this.Name = "GridDelle_divisori";
            this.Size = new System.Drawing.Size(Consts.Int(143375), Consts.Int(143379));
            this.riCmbArchivioOrigine.EndInit();
            this.imageCollection.EndInit();
            this.styleDisabled.EndInit();
            this.styleController.EndInit();
            this.styleGridTotalCell.EndInit();
            this.styleGridColumn.EndInit();
            this.gridCtrl.EndInit();
            this.gridView.EndInit();
            this.riChkSelezionato.EndInit();
            this.repTipologia.EndInit();
            this.repTipo.EndInit();
            this.repN0.EndInit();
            this.riImgCmbTipoConnettori.EndInit();
            this.repN1.EndInit();
            this.repN2.EndInit();
            this.ResumeLayout(Consts.Int(143383) != 0);
        }
    }
}
