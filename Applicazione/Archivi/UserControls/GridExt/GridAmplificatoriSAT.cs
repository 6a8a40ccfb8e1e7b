/*
 * Shows amplifier records in a DevExpress grid and decides, for each screen mode, which columns
 * are visible, whether cells can be edited and whether rows can be selected. The constructor
 * builds the grid, binds the origin-archive and TV-input editors, registers the grid with the base
 * class and applies the current mode through RefreshByStato. The GridBase mode hooks then run
 * here. Every rule reads the amplifier grids' settings in Global.Configurazione, as
 * GridAmplificatoriTV does, and the input-range columns follow the technical fields of
 * Global.Core.Config.Settings.ConfigurazioneBdD; a nonzero value turns the feature on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;


using Applicazione.Global;
using Applicazione.Biz;
using Applicazione;
using Applicazione.Language;



namespace Applicazione.Archivi.UserControls.GridExt
{
	/// <summary>
	/// Columns are bound by FieldName to the row objects' properties, so renaming a property also
	/// requires changing the matching FieldName.
	/// </summary>
	public class GridAmplificatoriSAT : GridBase
	{
		/// <summary>
		/// Only this container is released in Dispose; the grid is released with the other child
		/// controls by base.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The constructor hands this control to the base class as gridCtrlCorrente, and the
		/// GridControl property returns it; DockStyle.Fill makes it cover the whole user control.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridCtrl;
		/// <summary>
		/// This is the only view of gridCtrl, and every mode method sets its Editable flag and its
		/// row selection through AbilitaSelezioneRighe.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		/// <summary>
		/// colCodice, colDescrizione, the input and output maxima, current, price and
		/// colAlimentatore have no mode rule, so they keep the visibility set in the designer code.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colCodice;
		/// <summary>
		/// In the normal, select and wizard modes SetNoEditMode runs after any Marca setting, so
		/// Global.Core.IsCyvelia decides the result; only edit mode lets
		/// GetVisibleGridAmplificatoriMarca decide.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn colUscitaMax;
		/// <summary>
		/// The column is bound to TipoElettronica and displayed through repTipo, and no mode method
		/// changes its visibility.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colIngressoMax;
		/// <summary>
		/// Only wizard mode sets this column's visibility, so the other modes keep whatever was
		/// applied last, or the designer default.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneEstesa;
		private DevExpress.XtraGrid.Columns.GridColumn colCodiceTariffa;
		private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;
		private DevExpress.XtraGrid.Columns.GridColumn colLarghezza;
		private DevExpress.XtraGrid.Columns.GridColumn colAltezza;
		private DevExpress.XtraGrid.Columns.GridColumn colPrezzo;
		private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
		/// <summary>
		/// Editor masks: repSpinN0 uses "f0" for current and the three dimensions, repSpinN1 uses
		/// "n1" for the input ranges and the input and output maxima, and repSpinN2 uses "c2" for
		/// the price.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN0;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN2;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN1;
		/// <summary>
		/// Maps the TipoElettronica value 0 to "Passiva" and 1 to "Attiva", so stored values must
		/// stay 0 or 1.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipo;
		/// <summary>
		/// The column is fixed to the left edge at exactly 20 pixels and bound to the row's
		/// Selezionato property. Select mode never changes its visibility.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
		/// <summary>
		/// Only normal, edit and wizard code paths touch the selection columns, and of those only
		/// normal and edit set this archive-origin column.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
		private DevExpress.XtraGrid.Columns.GridColumn colImage;
		/// <summary>
		/// The column is right-aligned and edited through riCmbIngressoTVPresente, whose items are
		/// added at run time.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colIngressoTVPresente;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbIngressoTVPresente;
		private DevExpress.XtraGrid.Columns.GridColumn colAlimentatore;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipologia;
		/// <summary>
		/// The eight IN columns share repSpinN1 and follow one boolean in SetNoEditMode. Edit mode
		/// does not call that method, so they keep their previous state there.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colIN1Min;
		private DevExpress.XtraGrid.Columns.GridColumn colIN1Max;
		private DevExpress.XtraGrid.Columns.GridColumn colIN2Min;
		private DevExpress.XtraGrid.Columns.GridColumn colIN2Max;
		private DevExpress.XtraGrid.Columns.GridColumn colIN3Min;
		private DevExpress.XtraGrid.Columns.GridColumn colIN3Max;
		private DevExpress.XtraGrid.Columns.GridColumn colIN4Min;
		private DevExpress.XtraGrid.Columns.GridColumn colIN4Max;
		/// <summary>
		/// The column is bound to RangeGuadagni with no editor of its own, and it stays at its
		/// designer visibility in every mode.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colRange;
		/// <summary>
		/// The TV input range columns, like colIngressoTVPresente, are not switched by
		/// ValorizziamoCampiTecniciArticoli or by any mode method, unlike the four IN pairs.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colINTVMin;
		private DevExpress.XtraGrid.Columns.GridColumn colINTVMax;

		public GridAmplificatoriSAT()
		{
			// InitializeComponent must run first because every column and editor used below is
			// created there.
			InitializeComponent();			
			// Runs while the columns still have the designer's visibility and indices, before
			// RefreshByStato hides any of them.
			ExtractColumnsVisibleIndex(gridView);
			// The designer code sets no editor for colArchivio, so the inherited
			// riCmbArchivioOrigine is bound here.
			colArchivio.ColumnEdit = riCmbArchivioOrigine;

			// The combo is filled here at run time because the designer code gives
			// riCmbIngressoTVPresente only a glyph button and no items.
			Applicazione.Biz.RepositoryManager.FillCmbSiNo(riCmbIngressoTVPresente);

			// gridCtrlCorrente is assigned before RefreshByStato so the base class works on this
			// grid when it applies the mode.
			gridCtrlCorrente = gridCtrl;
			RefreshByStato();	

			// The handler is attached only after the mode has been applied, so size changes made
			// during InitializeComponent and construction do not reach it.
			gridCtrl.SizeChanged += new EventHandler(gridCtrl_SizeChanged);
		}

		#region SetGridStatus
		/// <summary>
		/// Sets the visibility of the detail columns for every mode except edit mode. colMarca
		/// depends only on Global.Core.IsCyvelia and ignores the settings, so a mode that calls this
		/// method last loses its own colMarca setting.
		/// </summary>
		private void SetNoEditMode()
		{		
			// Example: with GetVisibleGridAmplificatoriDescrEstesa returning 0, the extended
			// description is hidden; any other value shows it.
			colDescrizioneEstesa.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriDescrEstesa() != 0);
			// Each getter is called again every time a mode is applied. A new value it returns
			// takes effect at the next mode change, not while the current mode stays in place.
			colCodiceTariffa.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriCodTariffa() != 0);
			colLunghezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriLunghezza() != 0);
			colLarghezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriLarghezza() != 0);
			colAltezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriAltezza() != 0);
			colImage.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriImmagini() != 0);
			colMarca.Visible = Global.Core.IsCyvelia;

			// All eight input-range columns follow the same boolean, so the four IN pairs are
			// always shown or hidden together.
			colIN1Min.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);
			colIN1Max.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);

			colIN2Min.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);
			colIN2Max.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);

			colIN3Min.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);
			colIN3Max.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);

			colIN4Min.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);
			colIN4Max.Visible = (Global.Core.Config.Settings.ConfigurazioneBdD.ValorizziamoCampiTecniciArticoli);
		}
		/// <summary>
		/// Does not call SetNoEditMode, so the detail columns keep whatever visibility they had
		/// before entering edit mode.
		/// </summary>
		protected override void SetStatoEditMode()
		{						
			// Edit mode reads the same Seleziona and ArchivioOrigine settings as normal mode, but
			// it has its own Editable and MultiSelection settings.
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);
			colArchivio.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriArchivioOrigine() != 0);			
			colMarca.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriMarca() != 0);
    

			// Turns in-cell editing on or off for the whole view; when it is false, the selection
			// check box cannot be toggled in its cell either.
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriEdit() != 0);

			// Row selection is switched separately from editing, so a user setting can allow
			// selecting rows while editing stays off.
			AbilitaSelezioneRighe(gridView, Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriEdit() != 0);			
		}
		/// <summary>
		/// The selection and archive columns are set before SetNoEditMode, which does not touch
		/// them, so their values remain in effect.
		/// </summary>
		protected override void SetStatoNormalMode()
		{			
			// Normal mode applies the selection and archive columns from the same settings as edit
			// mode. Switching between the two modes therefore leaves these two columns unchanged.
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);
			colArchivio.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriArchivioOrigine() != 0);			

			SetNoEditMode();
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriNormal() != 0);
			// Each mode passes its own MultiSelection setting. Example: a Normal setting of 0 with
			// a Select setting of 1 allows selecting rows only in select mode.
			AbilitaSelezioneRighe(gridView, Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriNormal() != 0);
		}
		/// <summary>
		/// Leaves colSelezionato and colArchivio as they were, unlike the normal and wizard modes.
		/// </summary>
		protected override void SetStatoSelectMode()
		{
			// Select mode sets only the detail columns, so returning here from wizard mode keeps
			// that mode's colSerie and group panel state.
			SetNoEditMode();
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriSelect() != 0);
			AbilitaSelezioneRighe(gridView, Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriSelect() != 0);		
		}
		/// <summary>
		/// Wizard mode is the only one that sets colSerie and the group panel, and it leaves
		/// colArchivio at its previous visibility.
		/// </summary>
		protected override void SetStatoWizard()
		{
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);

			// SetNoEditMode runs after this line, so the final visibility of colMarca in wizard
			// mode comes from Global.Core.IsCyvelia.
			colMarca.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriMarca() != 0);
			colSerie.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSerie() != 0);

			SetNoEditMode();
			// The group panel setting is applied only in wizard mode; the other modes leave it as
			// it is.
			gridView.OptionsView.ShowGroupPanel = (Applicazione.Global.Configurazione.GetShowGroupPanelGridAmplificatoriWizard() != 0);

			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriWizard() != 0);
			AbilitaSelezioneRighe(gridView, Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriWizard() != 0);		
		}
		#endregion

		#region Proprietà
		/// <summary>
		/// Gives callers the inner view so they can read rows and selections without reaching into
		/// the control's children.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView
		{
			get
			{
				return gridView;
			}
		}

		/// <summary>
		/// This returns the same control that the constructor assigns to gridCtrlCorrente, so
		/// callers and the base class work on one grid.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl
		{
			get
			{
				return gridCtrl;
			}
		}

		/// <summary>
		/// Returns a localized label rather than a fixed string, so the name follows the language
		/// resources.
		/// </summary>
		protected override string GridName
		{
			get
			{
				// The label is read again on every access, so it follows the language resources in
				// effect at the time of the call.
				return Language.Archivi.GridExt.Grid.AmplificatoriSAT;
			}
		}
		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is handled here; base.Dispose still runs whether or
			// not disposing is true.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridAmplificatoriSAT));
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
			this.colRange = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN1Min = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repSpinN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colIN1Max = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN2Min = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN2Max = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN3Min = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN3Max = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN4Min = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIN4Max = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIngressoTVPresente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riCmbIngressoTVPresente = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colINTVMin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colINTVMax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colIngressoMax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUscitaMax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repSpinN0 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colCodiceTariffa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repSpinN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLarghezza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAltezza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlimentatore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repTipologia = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerRoDeFormatted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnlyDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbIngressoTVPresente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repTipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repTipologia)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerReadOnly
			// 
			this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.styleControllerReadOnly.Appearance.Options.UseFont = true;
			this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerRoDeFormatted
			// 
			this.styleControllerRoDeFormatted.Appearance.ForeColor = System.Drawing.Color.Black;
			this.styleControllerRoDeFormatted.Appearance.Options.UseForeColor = true;
			this.styleControllerReadOnlyDefault.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.styleControllerReadOnlyDefault.Appearance.Options.UseForeColor = true;
			// 
			// gridCtrl
			// 
			this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCtrl.Location = new System.Drawing.Point(0, 0);
			this.gridCtrl.MainView = this.gridView;
			this.gridCtrl.Name = "gridCtrl";
			this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSpinN0,
            this.repSpinN2,
            this.repSpinN1,
            this.repTipo,
            this.riChkSelezionato,
            this.riCmbIngressoTVPresente,
            this.repTipologia});
			this.gridCtrl.Size = new System.Drawing.Size(792, 290);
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
            this.colRange,
            this.colIN1Min,
            this.colIN1Max,
            this.colIN2Min,
            this.colIN2Max,
            this.colIN3Min,
            this.colIN3Max,
            this.colIN4Min,
            this.colIN4Max,
            this.colIngressoTVPresente,
            this.colINTVMin,
            this.colINTVMax,
            this.colTipo,
            this.colIngressoMax,
            this.colUscitaMax,
            this.colCorrenteAssorbita,
            this.colCodiceTariffa,
            this.colPrezzo,
            this.colLunghezza,
            this.colLarghezza,
            this.colAltezza,
            this.colAlimentatore,
            this.colImage});
			this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView.GridControl = this.gridCtrl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
			this.gridView.OptionsView.ShowIndicator = false;
			// 
			// colSelezionato
			// 
			this.colSelezionato.Caption = "Selezionato";
			this.colSelezionato.ColumnEdit = this.riChkSelezionato;
			this.colSelezionato.FieldName = "Selezionato";
			this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSelezionato.MaxWidth = 20;
			this.colSelezionato.MinWidth = 20;
			this.colSelezionato.Name = "colSelezionato";
			this.colSelezionato.Visible = true;
			this.colSelezionato.VisibleIndex = 2;
			this.colSelezionato.Width = 20;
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
			this.colArchivio.Caption = "Selezionato";
			this.colArchivio.FieldName = "ArchivioOrigineDispositivo";
			this.colArchivio.MaxWidth = 20;
			this.colArchivio.MinWidth = 20;
			this.colArchivio.Name = "colArchivio";
			this.colArchivio.ToolTip = "Archivio di origine";
			this.colArchivio.Visible = true;
			this.colArchivio.VisibleIndex = 3;
			this.colArchivio.Width = 20;
			// 
			// colCodice
			// 
			this.colCodice.Caption = "Codice";
			this.colCodice.FieldName = "Codice";
			this.colCodice.MinWidth = 100;
			this.colCodice.Name = "colCodice";
			this.colCodice.ToolTip = "Codice";
			this.colCodice.Visible = true;
			this.colCodice.VisibleIndex = 4;
			this.colCodice.Width = 100;
			// 
			// colMarca
			// 
			this.colMarca.Caption = "Marca";
			this.colMarca.FieldName = "Marca";
			this.colMarca.MinWidth = 98;
			this.colMarca.Name = "colMarca";
			this.colMarca.ToolTip = "Marca";
			this.colMarca.Visible = true;
			this.colMarca.VisibleIndex = 5;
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
			this.colSerie.VisibleIndex = 6;
			this.colSerie.Width = 100;
			// 
			// colDescrizione
			// 
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.MinWidth = 200;
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 7;
			this.colDescrizione.Width = 200;
			// 
			// colDescrizioneEstesa
			// 
			this.colDescrizioneEstesa.Caption = "Descrizione estesa";
			this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
			this.colDescrizioneEstesa.MinWidth = 300;
			this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
			this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
			this.colDescrizioneEstesa.Visible = true;
			this.colDescrizioneEstesa.VisibleIndex = 8;
			this.colDescrizioneEstesa.Width = 300;
			// 
			// colRange
			// 
			this.colRange.Caption = "Range";
			this.colRange.FieldName = "RangeGuadagni";
			this.colRange.MinWidth = 110;
			this.colRange.Name = "colRange";
			this.colRange.Visible = true;
			this.colRange.VisibleIndex = 10;
			this.colRange.Width = 110;
			// 
			// colIN1Min
			// 
			this.colIN1Min.Caption = "IN 1 Min";
			this.colIN1Min.ColumnEdit = this.repSpinN1;
			this.colIN1Min.FieldName = "GuadagnoMinIO1";
			this.colIN1Min.MinWidth = 50;
			this.colIN1Min.Name = "colIN1Min";
			this.colIN1Min.ToolTip = "IN 1 Min";
			this.colIN1Min.Visible = true;
			this.colIN1Min.VisibleIndex = 12;
			this.colIN1Min.Width = 50;
			// 
			// repSpinN1
			// 
			this.repSpinN1.AutoHeight = false;
			this.repSpinN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repSpinN1.Mask.EditMask = "n1";
			this.repSpinN1.Mask.UseMaskAsDisplayFormat = true;
			this.repSpinN1.Name = "repSpinN1";
			// 
			// colIN1Max
			// 
			this.colIN1Max.Caption = "IN 1 Max";
			this.colIN1Max.ColumnEdit = this.repSpinN1;
			this.colIN1Max.FieldName = "GuadagnoMaxIO1";
			this.colIN1Max.MinWidth = 50;
			this.colIN1Max.Name = "colIN1Max";
			this.colIN1Max.ToolTip = "IN 1 Max";
			this.colIN1Max.Visible = true;
			this.colIN1Max.VisibleIndex = 13;
			this.colIN1Max.Width = 50;
			// 
			// colIN2Min
			// 
			this.colIN2Min.Caption = "IN 2 Min";
			this.colIN2Min.ColumnEdit = this.repSpinN1;
			this.colIN2Min.FieldName = "GuadagnoMinIO2";
			this.colIN2Min.MinWidth = 50;
			this.colIN2Min.Name = "colIN2Min";
			this.colIN2Min.ToolTip = "IN 2 Min";
			this.colIN2Min.Visible = true;
			this.colIN2Min.VisibleIndex = 14;
			this.colIN2Min.Width = 50;
			// 
			// colIN2Max
			// 
			this.colIN2Max.Caption = "IN 2 Max";
			this.colIN2Max.ColumnEdit = this.repSpinN1;
			this.colIN2Max.FieldName = "GuadagnoMaxIO2";
			this.colIN2Max.MinWidth = 50;
			this.colIN2Max.Name = "colIN2Max";
			this.colIN2Max.ToolTip = "IN 2 Max";
			this.colIN2Max.Visible = true;
			this.colIN2Max.VisibleIndex = 15;
			this.colIN2Max.Width = 50;
			// 
			// colIN3Min
			// 
			this.colIN3Min.Caption = "IN 3 Min";
			this.colIN3Min.ColumnEdit = this.repSpinN1;
			this.colIN3Min.FieldName = "GuadagnoMinIO3";
			this.colIN3Min.MinWidth = 50;
			this.colIN3Min.Name = "colIN3Min";
			this.colIN3Min.ToolTip = "IN 3 Min";
			this.colIN3Min.Visible = true;
			this.colIN3Min.VisibleIndex = 16;
			this.colIN3Min.Width = 50;
			// 
			// colIN3Max
			// 
			this.colIN3Max.Caption = "IN 3 Max";
			this.colIN3Max.ColumnEdit = this.repSpinN1;
			this.colIN3Max.FieldName = "GuadagnoMaxIO3";
			this.colIN3Max.MinWidth = 50;
			this.colIN3Max.Name = "colIN3Max";
			this.colIN3Max.ToolTip = "IN 3 Max";
			this.colIN3Max.Visible = true;
			this.colIN3Max.VisibleIndex = 17;
			this.colIN3Max.Width = 50;
			// 
			// colIN4Min
			// 
			this.colIN4Min.Caption = "IN 4 Min";
			this.colIN4Min.ColumnEdit = this.repSpinN1;
			this.colIN4Min.FieldName = "GuadagnoMinIO4";
			this.colIN4Min.MinWidth = 50;
			this.colIN4Min.Name = "colIN4Min";
			this.colIN4Min.ToolTip = "IN 4 Min";
			this.colIN4Min.Visible = true;
			this.colIN4Min.VisibleIndex = 18;
			this.colIN4Min.Width = 50;
			// 
			// colIN4Max
			// 
			this.colIN4Max.Caption = "IN 4 Max";
			this.colIN4Max.ColumnEdit = this.repSpinN1;
			this.colIN4Max.FieldName = "GuadagnoMaxIO4";
			this.colIN4Max.MinWidth = 50;
			this.colIN4Max.Name = "colIN4Max";
			this.colIN4Max.ToolTip = "IN 4 Max";
			this.colIN4Max.Visible = true;
			this.colIN4Max.VisibleIndex = 19;
			this.colIN4Max.Width = 50;
			// 
			// colIngressoTVPresente
			// 
			this.colIngressoTVPresente.AppearanceCell.Options.UseTextOptions = true;
			this.colIngressoTVPresente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colIngressoTVPresente.Caption = "Ingresso TV";
			this.colIngressoTVPresente.ColumnEdit = this.riCmbIngressoTVPresente;
			this.colIngressoTVPresente.FieldName = "IngressoTVPresente";
			this.colIngressoTVPresente.MinWidth = 50;
			this.colIngressoTVPresente.Name = "colIngressoTVPresente";
			this.colIngressoTVPresente.ToolTip = "Ingresso TV presente";
			this.colIngressoTVPresente.Visible = true;
			this.colIngressoTVPresente.VisibleIndex = 20;
			this.colIngressoTVPresente.Width = 50;
			// 
			// riCmbIngressoTVPresente
			// 
			this.riCmbIngressoTVPresente.AutoHeight = false;
			this.riCmbIngressoTVPresente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.riCmbIngressoTVPresente.Name = "riCmbIngressoTVPresente";
			// 
			// colINTVMin
			// 
			this.colINTVMin.Caption = "ING TV Min";
			this.colINTVMin.ColumnEdit = this.repSpinN1;
			this.colINTVMin.FieldName = "GuadagnoMinIOTV";
			this.colINTVMin.MinWidth = 50;
			this.colINTVMin.Name = "colINTVMin";
			this.colINTVMin.ToolTip = "Ingresso TV Min";
			this.colINTVMin.Visible = true;
			this.colINTVMin.VisibleIndex = 21;
			this.colINTVMin.Width = 50;
			// 
			// colINTVMax
			// 
			this.colINTVMax.Caption = "ING TV Max";
			this.colINTVMax.ColumnEdit = this.repSpinN1;
			this.colINTVMax.FieldName = "GuadagnoMaxIOTV";
			this.colINTVMax.MinWidth = 50;
			this.colINTVMax.Name = "colINTVMax";
			this.colINTVMax.ToolTip = "Ingresso TV Max";
			this.colINTVMax.Visible = true;
			this.colINTVMax.VisibleIndex = 22;
			this.colINTVMax.Width = 50;
			// 
			// colTipo
			// 
			this.colTipo.AppearanceCell.Options.UseTextOptions = true;
			this.colTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTipo.AppearanceHeader.Options.UseTextOptions = true;
			this.colTipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTipo.Caption = "Tipo";
			this.colTipo.ColumnEdit = this.repTipo;
			this.colTipo.FieldName = "TipoElettronica";
			this.colTipo.MinWidth = 90;
			this.colTipo.Name = "colTipo";
			this.colTipo.ToolTip = "Tipo";
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 23;
			this.colTipo.Width = 90;
			// 
			// repTipo
			// 
			this.repTipo.AutoHeight = false;
			this.repTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repTipo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Passiva", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Attiva", 1, 2)});
			this.repTipo.Name = "repTipo";
			// 
			// colIngressoMax
			// 
			this.colIngressoMax.AppearanceCell.Options.UseTextOptions = true;
			this.colIngressoMax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colIngressoMax.Caption = "Ingresso max";
			this.colIngressoMax.ColumnEdit = this.repSpinN1;
			this.colIngressoMax.FieldName = "IngressoMax";
			this.colIngressoMax.MinWidth = 50;
			this.colIngressoMax.Name = "colIngressoMax";
			this.colIngressoMax.ToolTip = "\"Ingresso max\"";
			this.colIngressoMax.Visible = true;
			this.colIngressoMax.VisibleIndex = 24;
			this.colIngressoMax.Width = 50;
			// 
			// colUscitaMax
			// 
			this.colUscitaMax.Caption = "Uscita max";
			this.colUscitaMax.ColumnEdit = this.repSpinN1;
			this.colUscitaMax.FieldName = "UscitaMax";
			this.colUscitaMax.MinWidth = 50;
			this.colUscitaMax.Name = "colUscitaMax";
			this.colUscitaMax.ToolTip = "Uscita max";
			this.colUscitaMax.Visible = true;
			this.colUscitaMax.VisibleIndex = 25;
			this.colUscitaMax.Width = 50;
			// 
			// colCorrenteAssorbita
			// 
			this.colCorrenteAssorbita.Caption = "Corrente assorbita";
			this.colCorrenteAssorbita.ColumnEdit = this.repSpinN0;
			this.colCorrenteAssorbita.FieldName = "Consumo";
			this.colCorrenteAssorbita.MinWidth = 100;
			this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
			this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita";
			this.colCorrenteAssorbita.Visible = true;
			this.colCorrenteAssorbita.VisibleIndex = 26;
			this.colCorrenteAssorbita.Width = 100;
			// 
			// repSpinN0
			// 
			this.repSpinN0.AutoHeight = false;
			this.repSpinN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repSpinN0.Mask.EditMask = "f0";
			this.repSpinN0.Mask.UseMaskAsDisplayFormat = true;
			this.repSpinN0.Name = "repSpinN0";
			// 
			// colCodiceTariffa
			// 
			this.colCodiceTariffa.Caption = "Codice tariffa";
			this.colCodiceTariffa.FieldName = "CodiceTariffa";
			this.colCodiceTariffa.MinWidth = 100;
			this.colCodiceTariffa.Name = "colCodiceTariffa";
			this.colCodiceTariffa.ToolTip = "Codice tariffa";
			this.colCodiceTariffa.Visible = true;
			this.colCodiceTariffa.VisibleIndex = 27;
			this.colCodiceTariffa.Width = 100;
			// 
			// colPrezzo
			// 
			this.colPrezzo.Caption = "Prezzo";
			this.colPrezzo.ColumnEdit = this.repSpinN2;
			this.colPrezzo.FieldName = "Prezzo";
			this.colPrezzo.MinWidth = 100;
			this.colPrezzo.Name = "colPrezzo";
			this.colPrezzo.ToolTip = "Prezzo";
			this.colPrezzo.Visible = true;
			this.colPrezzo.VisibleIndex = 27;
			this.colPrezzo.Width = 70;
			// 
			// repSpinN2
			// 
			this.repSpinN2.AutoHeight = false;
			this.repSpinN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repSpinN2.Mask.EditMask = "c2";
			this.repSpinN2.Mask.UseMaskAsDisplayFormat = true;
			this.repSpinN2.Name = "repSpinN2";
			// 
			// colLunghezza
			// 
			this.colLunghezza.Caption = "Lunghezza";
			this.colLunghezza.ColumnEdit = this.repSpinN0;
			this.colLunghezza.FieldName = "Lunghezza";
			this.colLunghezza.MinWidth = 70;
			this.colLunghezza.Name = "colLunghezza";
			this.colLunghezza.ToolTip = "Lunghezza";
			this.colLunghezza.Visible = true;
			this.colLunghezza.VisibleIndex = 28;
			this.colLunghezza.Width = 70;
			// 
			// colLarghezza
			// 
			this.colLarghezza.Caption = "Larghezza";
			this.colLarghezza.ColumnEdit = this.repSpinN0;
			this.colLarghezza.FieldName = "Larghezza";
			this.colLarghezza.MinWidth = 70;
			this.colLarghezza.Name = "colLarghezza";
			this.colLarghezza.ToolTip = "Larghezza";
			this.colLarghezza.Visible = true;
			this.colLarghezza.VisibleIndex = 29;
			this.colLarghezza.Width = 70;
			// 
			// colAltezza
			// 
			this.colAltezza.Caption = "Altezza";
			this.colAltezza.ColumnEdit = this.repSpinN0;
			this.colAltezza.FieldName = "Altezza";
			this.colAltezza.MinWidth = 70;
			this.colAltezza.Name = "colAltezza";
			this.colAltezza.ToolTip = "Altezza";
			this.colAltezza.Visible = true;
			this.colAltezza.VisibleIndex = 30;
			this.colAltezza.Width = 70;
			// 
			// colAlimentatore
			// 
			this.colAlimentatore.Caption = "Alimentatore";
			this.colAlimentatore.FieldName = "Alimentatore";
			this.colAlimentatore.MinWidth = 100;
			this.colAlimentatore.Name = "colAlimentatore";
			this.colAlimentatore.Visible = true;
			this.colAlimentatore.VisibleIndex = 31;
			this.colAlimentatore.Width = 100;
			// 
			// colImage
			// 
			this.colImage.Caption = "Icona";
			this.colImage.FieldName = "Image";
			this.colImage.MinWidth = 10;
			this.colImage.Name = "colImage";
			this.colImage.Visible = true;
			this.colImage.VisibleIndex = 32;
			this.colImage.Width = 99;
			// 
			// repTipologia
			// 
			this.repTipologia.AutoHeight = false;
			this.repTipologia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repTipologia.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punto", 0, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Linea", 1, 4)});
			this.repTipologia.Name = "repTipologia";
			// 
			// GridAmplificatoriSAT
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridCtrl);
			this.Name = "GridAmplificatoriSAT";
			this.Size = new System.Drawing.Size(792, 290);
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerRoDeFormatted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnlyDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbIngressoTVPresente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repTipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repSpinN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repTipologia)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
