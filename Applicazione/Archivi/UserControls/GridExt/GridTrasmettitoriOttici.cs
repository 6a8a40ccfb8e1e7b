/*
 * Shows optical transmitter records in a DevExpress grid whose columns, editability and row
 * selection change with the mode the base class is in. The constructor builds the designer layout,
 * records column positions, attaches the base class's origin editor and hands this grid to the
 * base class. It then calls RefreshByStato. Each mode override sets the columns, editing and
 * selection it needs. The normal, select and wizard modes share SetNoEditMode, which reads
 * optional column visibility from global GUI settings.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.GridExt
{
	/// <summary>
	/// Uses riCmbArchivioOrigine, imageCollection, the style controllers and gridCtrlCorrente
	/// without declaring them, so they come from GridBase.
	/// </summary>
	public class GridTrasmettitoriOttici : GridBase
	{
		private IContainer components;

		private DevExpress.XtraGrid.GridControl gridCtrl;

		private GridView gridView;

		private GridColumn colCodice;

		private GridColumn colMarca;

		private GridColumn colDescrizione;

		private GridColumn colNumeroUscite;

		/// <summary>
		/// Bound to the PotenzaOttica field. It uses repN1, so a value such as -3.25 is shown and
		/// edited as -3.3 (the tooltip gives the unit as dBm).
		/// </summary>
		private GridColumn colNumeroNodiOttici;

		private GridColumn colPotenzaOttica;

		private GridColumn colSelezionato;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;

		/// <summary>
		/// Bound to the Origine field. Only the edit and normal modes set its visibility; select
		/// and wizard modes leave it as it was.
		/// </summary>
		private GridColumn colArchivio;

		private GridColumn colDescrizioneEstesa;

		private GridColumn colCodiceTariffa;

		private GridColumn colLunghezza;

		private GridColumn colLarghezza;

		private GridColumn colAltezza;

		private GridColumn colPrezzo;

		/// <summary>
		/// Bound to the Consumo field, not to a field named after the column. It uses repN0, so
		/// 120.6 is shown as 121.
		/// </summary>
		private GridColumn colCorrenteAssorbita;

		/// <summary>
		/// Six columns share this integer editor: NumeroUscite, NumeroNodiOttici,
		/// CorrenteAssorbita, Lunghezza, Larghezza and Altezza. A change to its mask changes all
		/// six.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN0;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;

		/// <summary>
		/// Shared by the minimum input power, maximum input power and optical power columns, each
		/// with one decimal.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN1;

		private GridColumn colSerie;

		private GridColumn colImage;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repUscite;

		/// <summary>
		/// Bound to TipoIx. Through repCmbTipo, a value of 1 shows as Multimodale and 0 shows as
		/// blank text.
		/// </summary>
		private GridColumn colTipo;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbTipo;

		private GridColumn colPotenzaMinimaIngresso;

		private GridColumn colPotenzaMassimaIngresso;

		private GridColumn colConnettore;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repConnettore;

		private GridColumn colAttenuatoriCompatibili;

		public DevExpress.XtraGrid.Views.Grid.GridView GridView
		{
			get
			{
				return this.gridView;
			}
		}

		public DevExpress.XtraGrid.GridControl GridControl
		{
			get
			{
				return this.gridCtrl;
			}
		}

		/// <summary>
		/// Returns a localized caption through the Language resources, not a fixed string.
		/// </summary>
		protected override string GridName
		{
			get
			{
				return Language.Archivi.GridExt.Grid.TrasmettitoriOttici;
			}
		}

		public GridTrasmettitoriOttici() : base()
		{
			this.InitializeComponent();
			// Runs before RefreshByStato can hide any column, so it records the visible indices
			// exactly as the designer laid them out.
			base.ExtractColumnsVisibleIndex(this.gridView);
            // The origin combo editor belongs to the base class, so InitializeComponent does not
            // bind it and it has to be attached here.
            this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;
            // Hands the grid control to the base class. This happens before RefreshByStato, so the
            // mode handling works on the grid that was just built.
            this.gridCtrlCorrente = this.gridCtrl;
			this.RefreshByStato();
            // Attached only after construction, so the handler does not run for the 704x336 size
            // set in InitializeComponent.
            this.gridCtrl.SizeChanged += gridCtrl_SizeChanged;
		}

		/// <summary>
		/// Leaves colSelezionato and colArchivio alone, so each caller decides those two itself.
		/// Brand visibility follows Global.Core.IsCyvelia rather than a GUI setting.
		/// </summary>
		private void SetNoEditMode()
		{
			// Reads each setting on every call, so a changed GUI setting takes effect at the next
			// normal, select or wizard switch.
			this.colDescrizioneEstesa.Visible = Global.Settings.Gui.DescrizioneEstesaSuperfici;
			this.colCodiceTariffa.Visible = Global.Settings.Gui.CodiceTariffaSuperfici;
			this.colLunghezza.Visible = Global.Settings.Gui.LunghezzaSuperfici;
			this.colLarghezza.Visible = Global.Settings.Gui.LarghezzaSuperfici;
			this.colAltezza.Visible = Global.Settings.Gui.AltezzaSuperfici;
			this.colImage.Visible = Global.Settings.Gui.ImmagineSuperfici;
			this.colMarca.Visible = Global.Core.IsCyvelia;
			this.colAttenuatoriCompatibili.Visible = Global.Settings.Gui.AttenuatoriCompatibili;
		}

		/// <summary>
		/// Shows only the selection and origin columns. Every other column keeps the visibility the
		/// previous mode gave it.
		/// </summary>
		protected override void SetStatoEditMode()
		{
			this.colSelezionato.Visible = true;
			this.colArchivio.Visible = true;
            // The brand column is reset here as well, so edit mode does not leave it as the
            // previous mode set it.
            this.colMarca.Visible = Global.Core.IsCyvelia;
			this.gridView.OptionsBehavior.Editable = true;
			base.AbilitaSelezioneRighe(this.gridView, false);
		}

		protected override void SetStatoNormalMode()
		{
			this.colSelezionato.Visible = false;
			this.colArchivio.Visible = false;
			// Runs after the two hides and does not touch those two columns, so they stay hidden.
			this.SetNoEditMode();
			this.gridView.OptionsBehavior.Editable = false;
			base.AbilitaSelezioneRighe(this.gridView, false);
		}

		/// <summary>
		/// Does not touch colSelezionato or colArchivio, so they stay as the previous mode left
		/// them. Cells become editable and row selection is turned on.
		/// </summary>
		protected override void SetStatoSelectMode()
		{
			// Example: coming from edit mode, the checkbox and origin columns stay visible. Coming
			// from normal mode, they stay hidden.
			this.SetNoEditMode();
			this.gridView.OptionsBehavior.Editable = true;
			base.AbilitaSelezioneRighe(this.gridView, true);
		}

		/// <summary>
		/// Also turns off the group panel, which none of the other overrides here turns back on.
		/// </summary>
		protected override void SetStatoWizard()
		{
			this.colSelezionato.Visible = false;
			this.colMarca.Visible = false;
			this.colSerie.Visible = false;
			// Runs after colMarca is hidden and sets colMarca again from Global.Core.IsCyvelia, so
			// the brand shows when that flag is true. colSerie stays hidden because SetNoEditMode
			// does not touch it.
			this.SetNoEditMode();
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsBehavior.Editable = false;
			// Row selection is off here, as in normal and edit modes. Only select mode turns it
			// on.
			base.AbilitaSelezioneRighe(this.gridView, false);
		}

		/// <summary>
		/// Disposes the designer container before letting the base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Several columns share one spin editor, so changing repN0, repN1 or repN2 changes the
		/// display of every column bound to it. colPotenzaOttica is bound to the
		/// PotenzaNominaleUscita field, not to a field named after it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GridTrasmettitoriOttici));
			this.gridCtrl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new GridView();
			this.colSelezionato = new GridColumn();
			this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colArchivio = new GridColumn();
			this.colCodice = new GridColumn();
			this.colMarca = new GridColumn();
			this.colSerie = new GridColumn();
			this.colDescrizione = new GridColumn();
			this.colDescrizioneEstesa = new GridColumn();
			this.colConnettore = new GridColumn();
			this.repConnettore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colTipo = new GridColumn();
			this.repCmbTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colPotenzaMinimaIngresso = new GridColumn();
			this.repN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colPotenzaMassimaIngresso = new GridColumn();
			this.colNumeroUscite = new GridColumn();
			this.repN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colNumeroNodiOttici = new GridColumn();
			this.colPotenzaOttica = new GridColumn();
			this.colCodiceTariffa = new GridColumn();
			this.colCorrenteAssorbita = new GridColumn();
			this.colAttenuatoriCompatibili = new GridColumn();
			this.colPrezzo = new GridColumn();
			this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colLunghezza = new GridColumn();
			this.colLarghezza = new GridColumn();
			this.colAltezza = new GridColumn();
			this.colImage = new GridColumn();
			this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repUscite = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)this.riCmbArchivioOrigine).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridCtrl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.riChkSelezionato).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repConnettore).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repCmbTipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repN1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repN0).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repN2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repTipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repUscite).BeginInit();
			base.SuspendLayout();
			this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("GridTrasmettitoriOttici.imageCollection.ImageStream");
			this.styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(242, 242, 242);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(0, 0, 0);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(242, 242, 242);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerLabel1.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
			this.styleControllerLabel1.Appearance.Options.UseFont = true;
			this.styleControllerLabel1.Appearance.Options.UseForeColor = true;
			this.styleControllerLabel2.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
			this.styleControllerLabel2.Appearance.Options.UseForeColor = true;
			this.styleControllerLabel3.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
			this.styleControllerLabel3.Appearance.Options.UseForeColor = true;
			this.gridCtrl.Dock = DockStyle.Fill;
			this.gridCtrl.Location = new Point(0, 0);
			this.gridCtrl.MainView = this.gridView;
			this.gridCtrl.Name = "gridCtrl";
			this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.riChkSelezionato,
				this.repN0,
				this.repN2,
				this.repTipo,
				this.repN1,
				this.repUscite,
				this.repCmbTipo,
				this.repConnettore
			});
			this.gridCtrl.Size = new Size(704, 336);
			this.gridCtrl.TabIndex = 13;
			this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView
			});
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
			this.gridView.Columns.AddRange(new GridColumn[]
			{
				this.colSelezionato,
				this.colArchivio,
				this.colCodice,
				this.colMarca,
				this.colSerie,
				this.colDescrizione,
				this.colDescrizioneEstesa,
				this.colConnettore,
				this.colTipo,
				this.colPotenzaMinimaIngresso,
				this.colPotenzaMassimaIngresso,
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
				this.colImage
			});
			this.gridView.FocusRectStyle = DrawFocusRectStyle.None;
			this.gridView.GridControl = this.gridCtrl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridView.OptionsView.ShowIndicator = false;
			this.colSelezionato.Caption = "S";
			this.colSelezionato.ColumnEdit = this.riChkSelezionato;
			this.colSelezionato.FieldName = "Selezionato";
			this.colSelezionato.Fixed = FixedStyle.Left;
			this.colSelezionato.MaxWidth = 25;
			this.colSelezionato.MinWidth = 25;
			this.colSelezionato.Name = "colSelezionato";
			this.colSelezionato.Visible = true;
			this.colSelezionato.VisibleIndex = 0;
			this.colSelezionato.Width = 25;
			this.riChkSelezionato.AutoHeight = false;
			this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
			this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
			this.riChkSelezionato.Name = "riChkSelezionato";
			this.colArchivio.Caption = "Tipo Archivio";
			this.colArchivio.FieldName = "Origine";
			this.colArchivio.MaxWidth = 100;
			this.colArchivio.MinWidth = 100;
			this.colArchivio.Name = "colArchivio";
			this.colArchivio.ToolTip = "Tipo Archivio di origine";
			this.colArchivio.Visible = true;
			this.colArchivio.VisibleIndex = 1;
			this.colArchivio.Width = 100;
			this.colCodice.Caption = "Codice";
			this.colCodice.FieldName = "Codice";
			this.colCodice.MinWidth = 100;
			this.colCodice.Name = "colCodice";
			this.colCodice.ToolTip = "Codice";
			this.colCodice.Visible = true;
			this.colCodice.VisibleIndex = 2;
			this.colCodice.Width = 100;
			this.colMarca.Caption = "Marca";
			this.colMarca.FieldName = "Marca";
			this.colMarca.MinWidth = 100;
			this.colMarca.Name = "colMarca";
			this.colMarca.ToolTip = "Marca";
			this.colMarca.Visible = true;
			this.colMarca.VisibleIndex = 3;
			this.colMarca.Width = 100;
			this.colSerie.Caption = "Serie";
			this.colSerie.FieldName = "Serie";
			this.colSerie.MinWidth = 100;
			this.colSerie.Name = "colSerie";
			this.colSerie.ToolTip = "Serie";
			this.colSerie.Visible = true;
			this.colSerie.VisibleIndex = 4;
			this.colSerie.Width = 100;
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.MinWidth = 100;
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 5;
			this.colDescrizione.Width = 100;
			this.colDescrizioneEstesa.Caption = "Descrizione Estesa";
			this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
			this.colDescrizioneEstesa.MinWidth = 100;
			this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
			this.colDescrizioneEstesa.ToolTip = "Descrizione Estesa";
			this.colDescrizioneEstesa.Visible = true;
			this.colDescrizioneEstesa.VisibleIndex = 6;
			this.colDescrizioneEstesa.Width = 100;
			this.colConnettore.Caption = "Connettore";
			this.colConnettore.ColumnEdit = this.repConnettore;
			this.colConnettore.FieldName = "Connettore";
			this.colConnettore.MaxWidth = 100;
			this.colConnettore.MinWidth = 100;
			this.colConnettore.Name = "colConnettore";
			this.colConnettore.Visible = true;
			this.colConnettore.VisibleIndex = 7;
			this.colConnettore.Width = 100;
			this.repConnettore.AutoHeight = false;
			this.repConnettore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repConnettore.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4F (4F-ST)", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4M (4F-ST)", 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4+4M", 2, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("12 Connettori", 3, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FC", 4, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SC", 5, -1)
			});
			this.repConnettore.Name = "repConnettore";
			this.colTipo.Caption = "Tipo";
			this.colTipo.ColumnEdit = this.repCmbTipo;
			this.colTipo.FieldName = "TipoIx";
			this.colTipo.MinWidth = 100;
			this.colTipo.Name = "colTipo";
			this.colTipo.ToolTip = "Tipo";
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 8;
			this.colTipo.Width = 100;
			this.repCmbTipo.AutoHeight = false;
			this.repCmbTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repCmbTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Multimodale", 1, -1)
			});
			this.repCmbTipo.Name = "repCmbTipo";
			this.colPotenzaMinimaIngresso.Caption = "Potenza Minima Ingresso";
			this.colPotenzaMinimaIngresso.ColumnEdit = this.repN1;
			this.colPotenzaMinimaIngresso.FieldName = "PotenzaMinimaIngresso";
			this.colPotenzaMinimaIngresso.MinWidth = 100;
			this.colPotenzaMinimaIngresso.Name = "colPotenzaMinimaIngresso";
			this.colPotenzaMinimaIngresso.ToolTip = "Potenza Minima Ingresso [dBm]";
			this.colPotenzaMinimaIngresso.Visible = true;
			this.colPotenzaMinimaIngresso.VisibleIndex = 9;
			this.colPotenzaMinimaIngresso.Width = 100;
			this.repN1.AutoHeight = false;
			this.repN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repN1.Mask.EditMask = "N1";
			this.repN1.Mask.UseMaskAsDisplayFormat = true;
			this.repN1.Name = "repN1";
			this.colPotenzaMassimaIngresso.Caption = "Potenza Massima Ingresso";
			this.colPotenzaMassimaIngresso.ColumnEdit = this.repN1;
			this.colPotenzaMassimaIngresso.FieldName = "PotenzaMassimaIngresso";
			this.colPotenzaMassimaIngresso.MinWidth = 100;
			this.colPotenzaMassimaIngresso.Name = "colPotenzaMassimaIngresso";
			this.colPotenzaMassimaIngresso.ToolTip = "Potenza Massima Ingresso [dBm]";
			this.colPotenzaMassimaIngresso.Visible = true;
			this.colPotenzaMassimaIngresso.VisibleIndex = 10;
			this.colPotenzaMassimaIngresso.Width = 100;
			this.colNumeroUscite.Caption = "Numero Uscite";
			this.colNumeroUscite.ColumnEdit = this.repN0;
			this.colNumeroUscite.FieldName = "NumeroUsciteOttiche";
			this.colNumeroUscite.MinWidth = 100;
			this.colNumeroUscite.Name = "colNumeroUscite";
			this.colNumeroUscite.ToolTip = "Numero Uscite";
			this.colNumeroUscite.Visible = true;
			this.colNumeroUscite.VisibleIndex = 11;
			this.colNumeroUscite.Width = 100;
			this.repN0.AutoHeight = false;
			this.repN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repN0.Mask.EditMask = "N0";
			this.repN0.Mask.UseMaskAsDisplayFormat = true;
			this.repN0.Name = "repN0";
			this.colNumeroNodiOttici.Caption = "Numero Nodi Ottici";
			this.colNumeroNodiOttici.ColumnEdit = this.repN0;
			this.colNumeroNodiOttici.FieldName = "NumeroNodiOtticiSupportati";
			this.colNumeroNodiOttici.MinWidth = 100;
			this.colNumeroNodiOttici.Name = "colNumeroNodiOttici";
			this.colNumeroNodiOttici.ToolTip = "Numero Nodi Ottici";
			this.colNumeroNodiOttici.Visible = true;
			this.colNumeroNodiOttici.VisibleIndex = 12;
			this.colNumeroNodiOttici.Width = 100;
			this.colPotenzaOttica.Caption = "Potenza Ottica";
			this.colPotenzaOttica.ColumnEdit = this.repN1;
			this.colPotenzaOttica.FieldName = "PotenzaOttica";
			this.colPotenzaOttica.MinWidth = 100;
			this.colPotenzaOttica.Name = "colPotenzaOttica";
			this.colPotenzaOttica.ToolTip = "Potenza Ottica [dBm]";
			this.colPotenzaOttica.Visible = true;
			this.colPotenzaOttica.VisibleIndex = 13;
			this.colPotenzaOttica.Width = 100;
			this.colCodiceTariffa.Caption = "Codice Tariffa";
			this.colCodiceTariffa.FieldName = "CodiceTariffa";
			this.colCodiceTariffa.MinWidth = 100;
			this.colCodiceTariffa.Name = "colCodiceTariffa";
			this.colCodiceTariffa.ToolTip = "Codice Tariffa";
			this.colCodiceTariffa.Visible = true;
			this.colCodiceTariffa.VisibleIndex = 14;
			this.colCodiceTariffa.Width = 100;
			this.colCorrenteAssorbita.Caption = "Corrente Assorbita";
			this.colCorrenteAssorbita.ColumnEdit = this.repN0;
			this.colCorrenteAssorbita.FieldName = "Consumo";
			this.colCorrenteAssorbita.MinWidth = 100;
			this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
			this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita [mA]";
			this.colCorrenteAssorbita.Visible = true;
			this.colCorrenteAssorbita.VisibleIndex = 15;
			this.colCorrenteAssorbita.Width = 100;
			this.colAttenuatoriCompatibili.Caption = "Attenuatori Ottici Comp.";
			this.colAttenuatoriCompatibili.FieldName = "AttenuatoriCompatibili";
			this.colAttenuatoriCompatibili.MinWidth = 100;
			this.colAttenuatoriCompatibili.Name = "colAttenuatoriCompatibili";
			this.colAttenuatoriCompatibili.ToolTip = "Attenuatori Ottici Compatibili";
			this.colAttenuatoriCompatibili.Visible = true;
			this.colAttenuatoriCompatibili.VisibleIndex = 16;
			this.colAttenuatoriCompatibili.Width = 100;
			this.colPrezzo.Caption = "Prezzo";
			this.colPrezzo.ColumnEdit = this.repN2;
			this.colPrezzo.FieldName = "Prezzo";
			this.colPrezzo.MinWidth = 100;
			this.colPrezzo.Name = "colPrezzo";
			this.colPrezzo.ToolTip = "Prezzo Catalogo";
			this.colPrezzo.Visible = true;
			this.colPrezzo.VisibleIndex = 17;
			this.colPrezzo.Width = 100;
			this.repN2.AutoHeight = false;
			this.repN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repN2.Mask.EditMask = "N2";
			this.repN2.Mask.UseMaskAsDisplayFormat = true;
			this.repN2.Name = "repN2";
			this.colLunghezza.Caption = "Lunghezza";
			this.colLunghezza.ColumnEdit = this.repN0;
			this.colLunghezza.FieldName = "Lunghezza";
			this.colLunghezza.MinWidth = 100;
			this.colLunghezza.Name = "colLunghezza";
			this.colLunghezza.ToolTip = "Lunghezza [mm]";
			this.colLunghezza.Visible = true;
			this.colLunghezza.VisibleIndex = 18;
			this.colLunghezza.Width = 100;
			this.colLarghezza.Caption = "Larghezza";
			this.colLarghezza.ColumnEdit = this.repN0;
			this.colLarghezza.FieldName = "Larghezza";
			this.colLarghezza.MinWidth = 100;
			this.colLarghezza.Name = "colLarghezza";
			this.colLarghezza.ToolTip = "Larghezza [mm]";
			this.colLarghezza.Visible = true;
			this.colLarghezza.VisibleIndex = 19;
			this.colLarghezza.Width = 100;
			this.colAltezza.Caption = "Altezza";
			this.colAltezza.ColumnEdit = this.repN0;
			this.colAltezza.FieldName = "Altezza";
			this.colAltezza.MinWidth = 100;
			this.colAltezza.Name = "colAltezza";
			this.colAltezza.ToolTip = "Altezza  [mm]";
			this.colAltezza.Visible = true;
			this.colAltezza.VisibleIndex = 20;
			this.colAltezza.Width = 100;
			this.colImage.Caption = "Immagine";
			this.colImage.FieldName = "Image";
			this.colImage.MinWidth = 100;
			this.colImage.Name = "colImage";
			this.colImage.Visible = true;
			this.colImage.VisibleIndex = 21;
			this.colImage.Width = 100;
			this.repTipo.AutoHeight = false;
			this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mini TX", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mid-Power", 2, -1)
			});
			this.repTipo.Name = "repTipo";
			this.repUscite.AutoHeight = false;
			this.repUscite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.repUscite.Name = "repUscite";
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.gridCtrl);
			base.Name = "GridTrasmettitoriOttici";
			base.Size = new Size(704, 336);
			((System.ComponentModel.ISupportInitialize)this.riCmbArchivioOrigine).EndInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.styleControllerLabel3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridCtrl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.riChkSelezionato).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repConnettore).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repCmbTipo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repN1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repN0).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repN2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repTipo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repUscite).EndInit();
			base.ResumeLayout(false);
		}
	}
}
