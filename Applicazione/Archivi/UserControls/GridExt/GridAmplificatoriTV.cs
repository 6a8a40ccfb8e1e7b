/*
 * Sets up a DevExpress grid of amplifier records and changes it to suit the current mode. The
 * constructor builds the designer layout and records column indexes from gridView. It binds the
 * archive-origin column to the combo editor and stores the grid in gridCtrlCorrente. It then calls
 * RefreshByStato and subscribes to size changes. Each mode override reads configuration flags,
 * where any nonzero value shows a column, makes the view editable or allows multi-row selection.
 * Normal, select and wizard modes share SetNoEditMode for the optional columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Applicazione.Global;
using Applicazione.Language.Archivi.GridExt;
using DevExpress.XtraEditors.Repository;


namespace Applicazione.Archivi.UserControls.GridExt
{
	/// <summary>
	/// Shows amplifier records in one GridView with nineteen columns, several formatted by three
	/// shared spin editors with fixed-decimal masks. Each mode method sets only the columns it
	/// names, so a column it skips keeps the visibility the previous mode gave it, or the designer
	/// default if no mode has touched it. Other code reaches the control and its view through the
	/// GridView and GridControl properties, and the base class reads the grid identifier from
	/// GridName.
	/// </summary>
	public class GridAmplificatoriTV : GridBase
	{
		public GridAmplificatoriTV()
		{
			// Must come first: gridView, gridCtrl and the columns are null until the designer code
			// creates them.
			InitializeComponent();
			// Runs after the layout exists and before RefreshByStato, so it sees the designer's
			// indexes rather than any set by a mode.
			ExtractColumnsVisibleIndex(gridView);
			// The combo editor is only initialised, never created, in InitializeComponent. Setting
			// it after layout replaces the plain text cell that the designer leaves for the
			// ArchivioOrigine field.
			colArchivio.ColumnEdit = riCmbArchivioOrigine;

			// Assigned before RefreshByStato and the SizeChanged subscription, so both run with
			// this grid already stored.
			gridCtrlCorrente = gridCtrl;

			RefreshByStato();
			// Subscribed last, so size changes caused by docking or by the first refresh during
			// construction do not reach the handler.
			gridCtrl.SizeChanged += new EventHandler(gridCtrl_SizeChanged);
		}

		/// <summary>
		/// Sets the optional columns from their configuration flags. Marca is the exception: it
		/// follows Core.IsCyvelia and ignores its configuration flag.
		/// </summary>
		private void SetNoEditMode()
		{
			// No mode method changes Codice, Descrizione, the gain, input and output columns,
			// current, Prezzo or Alimentatore, so these stay visible as the designer set them.
			colDescrizioneEstesa.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriDescrEstesa() != 0);
			colCodiceTariffa.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriCodTariffa() != 0);
			colLunghezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriLunghezza() != 0);
			colLarghezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriLarghezza() != 0);
			colAltezza.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriAltezza() != 0);
			colImage.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriImmagini() != 0);
			colMarca.Visible = Applicazione.Global.Core.IsCyvelia;
		}

		/// <summary>
		/// Never calls SetNoEditMode, so the optional columns keep whatever visibility they last
		/// had: all visible from the designer, or as a previous mode left them.
		/// </summary>
		protected override void SetStatoEditMode()
		{
			// Edit mode leaves colSerie as the last mode set it. Only wizard mode sets it from
			// configuration.
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);
			colArchivio.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriArchivioOrigine() != 0);
			colMarca.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriMarca() != 0);

			// When this is false the whole view is read-only, including the selection check box
			// column, whatever the column flags say.
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriEdit() != 0);
			// The second argument is true only when the multi-selection flag for edit mode is
			// nonzero.
			AbilitaSelezioneRighe(gridView, (Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriEdit() != 0));
		}
		/// <summary>
		/// Sets the select and archive columns from their flags, then the optional columns.
		/// colSerie keeps its previous visibility.
		/// </summary>
		protected override void SetStatoNormalMode()
		{
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);
			colArchivio.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriArchivioOrigine() != 0);

			SetNoEditMode();
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriNormal() != 0);
			AbilitaSelezioneRighe(gridView, (Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriNormal() != 0));
		}
		/// <summary>
		/// Leaves colSelezionato and colArchivio as they were, because only SetNoEditMode's columns
		/// are set here.
		/// </summary>
		protected override void SetStatoSelectMode()
		{
			SetNoEditMode();
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriSelect() != 0);
			AbilitaSelezioneRighe(gridView, (Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriSelect() != 0));
		}
		/// <summary>
		/// The only mode that sets colSerie and the group panel. Other modes leave ShowGroupPanel
		/// at whatever value it last had.
		/// </summary>
		protected override void SetStatoWizard()
		{
			colSelezionato.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSeleziona() != 0);
			colMarca.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriMarca() != 0);
			colSerie.Visible = (Applicazione.Global.Configurazione.GetVisibleGridAmplificatoriSerie() != 0);

			// Runs after the Marca line above, so in wizard mode colMarca ends up following
			// Core.IsCyvelia and not its configuration flag.
			SetNoEditMode();
			gridView.OptionsView.ShowGroupPanel = (Applicazione.Global.Configurazione.GetShowGroupPanelGridAmplificatoriWizard() != 0); ;
			gridView.OptionsBehavior.Editable = (Applicazione.Global.Configurazione.GetEditableGridAmplificatoriWizard() != 0);
			AbilitaSelezioneRighe(gridView, (Applicazione.Global.Configurazione.GetMultiSelectionGridAmplificatoriWizard() != 0));
		}

		/// <summary>
		/// Returns the same view instance the mode methods change. Column visibility or editability
		/// set through it is overwritten the next time a mode method that touches it runs.
		/// </summary>
		public GridView GridView
		{
			get
			{
				return this.gridView;
			}
		}
		/// <summary>
		/// Returns the control created by InitializeComponent, which is also the one stored in
		/// gridCtrlCorrente.
		/// </summary>
		public GridControl GridControl
		{
			get
			{
				return this.gridCtrl;
			}
		}

		protected override string GridName
		{
			get { return Grid.AmplificatoriTV; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when disposing is true and it was created; base.Dispose
			// always runs afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridAmplificatoriTV));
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
            this.colGuadagnoMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSpinN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colGuadagnoMax = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMioDiagnosi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMioWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerMio
            // 
            this.styleControllerMio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(25)))), ((int)(((byte)(225)))));
            this.styleControllerMio.Appearance.Options.UseFont = true;
            this.styleControllerMio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerMioDiagnosi
            // 
            this.styleControllerMioDiagnosi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerMioDiagnosi.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerMioWizard
            // 
            this.styleControllerMioWizard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(25)))), ((int)(((byte)(225)))));
            this.styleControllerMioWizard.Appearance.Options.UseForeColor = true;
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
            this.riChkSelezionato});
            this.gridCtrl.Size = new System.Drawing.Size(551, 272);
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
            this.colGuadagnoMin,
            this.colGuadagnoMax,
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
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsNavigation.UseTabKey = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colSelezionato
            // 
            this.colSelezionato.Caption = " ";
            this.colSelezionato.ColumnEdit = this.riChkSelezionato;
            this.colSelezionato.FieldName = "Selezionato";
            this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelezionato.MaxWidth = 24;
            this.colSelezionato.MinWidth = 24;
            this.colSelezionato.Name = "colSelezionato";
            this.colSelezionato.Visible = true;
            this.colSelezionato.VisibleIndex = 0;
            this.colSelezionato.Width = 24;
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
            this.colArchivio.Caption = " ";
            this.colArchivio.FieldName = "ArchivioOrigine";
            this.colArchivio.MaxWidth = 20;
            this.colArchivio.MinWidth = 20;
            this.colArchivio.Name = "colArchivio";
            this.colArchivio.ToolTip = "Se sul archivio Personale (*), se sull\'archivio Comune (--)";
            this.colArchivio.Visible = true;
            this.colArchivio.VisibleIndex = 1;
            this.colArchivio.Width = 20;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.MinWidth = 60;
            this.colCodice.Name = "colCodice";
            this.colCodice.ToolTip = "Codice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 2;
            this.colCodice.Width = 70;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.MinWidth = 40;
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 55;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Serie";
            this.colSerie.FieldName = "Serie";
            this.colSerie.MinWidth = 40;
            this.colSerie.Name = "colSerie";
            this.colSerie.ToolTip = "Serie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 4;
            this.colSerie.Width = 50;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 60;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 5;
            this.colDescrizione.Width = 143;
            // 
            // colDescrizioneEstesa
            // 
            this.colDescrizioneEstesa.Caption = "Descrizione estesa";
            this.colDescrizioneEstesa.FieldName = "DescrizioneEstesa";
            this.colDescrizioneEstesa.MinWidth = 70;
            this.colDescrizioneEstesa.Name = "colDescrizioneEstesa";
            this.colDescrizioneEstesa.ToolTip = "Descrizione estesa";
            this.colDescrizioneEstesa.Visible = true;
            this.colDescrizioneEstesa.VisibleIndex = 6;
            this.colDescrizioneEstesa.Width = 150;
            // 
            // colGuadagnoMin
            // 
            this.colGuadagnoMin.Caption = "Gu.Min(dB)";
            this.colGuadagnoMin.ColumnEdit = this.repSpinN1;
            this.colGuadagnoMin.FieldName = "GuadagnoMin";
            this.colGuadagnoMin.MinWidth = 30;
            this.colGuadagnoMin.Name = "colGuadagnoMin";
            this.colGuadagnoMin.ToolTip = "Guadagno minimo [dB]";
            this.colGuadagnoMin.Visible = true;
            this.colGuadagnoMin.VisibleIndex = 7;
            this.colGuadagnoMin.Width = 70;
            // 
            // repSpinN1
            // 
            this.repSpinN1.AutoHeight = false;
            this.repSpinN1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSpinN1.Mask.EditMask = "N1";
            this.repSpinN1.Mask.UseMaskAsDisplayFormat = true;
            this.repSpinN1.Name = "repSpinN1";
            // 
            // colGuadagnoMax
            // 
            this.colGuadagnoMax.Caption = "Gu.Max(dB)";
            this.colGuadagnoMax.ColumnEdit = this.repSpinN1;
            this.colGuadagnoMax.FieldName = "GuadagnoMax";
            this.colGuadagnoMax.MinWidth = 30;
            this.colGuadagnoMax.Name = "colGuadagnoMax";
            this.colGuadagnoMax.ToolTip = "Guadagno massimo [dB]";
            this.colGuadagnoMax.Visible = true;
            this.colGuadagnoMax.VisibleIndex = 8;
            this.colGuadagnoMax.Width = 70;
            // 
            // colIngressoMax
            // 
            this.colIngressoMax.Caption = "Ingr.Max(dB)";
            this.colIngressoMax.ColumnEdit = this.repSpinN1;
            this.colIngressoMax.FieldName = "IngressoMax";
            this.colIngressoMax.MinWidth = 30;
            this.colIngressoMax.Name = "colIngressoMax";
            this.colIngressoMax.ToolTip = "Livello in ingresso massimo [dBuV]";
            this.colIngressoMax.Visible = true;
            this.colIngressoMax.VisibleIndex = 9;
            this.colIngressoMax.Width = 75;
            // 
            // colUscitaMax
            // 
            this.colUscitaMax.Caption = "Usc.Max(dB)";
            this.colUscitaMax.ColumnEdit = this.repSpinN1;
            this.colUscitaMax.FieldName = "UscitaMax";
            this.colUscitaMax.MinWidth = 30;
            this.colUscitaMax.Name = "colUscitaMax";
            this.colUscitaMax.ToolTip = "Livello in uscita massimo [dBuV]";
            this.colUscitaMax.Visible = true;
            this.colUscitaMax.VisibleIndex = 10;
            this.colUscitaMax.Width = 70;
            // 
            // colCorrenteAssorbita
            // 
            this.colCorrenteAssorbita.Caption = "Corr(mA)";
            this.colCorrenteAssorbita.ColumnEdit = this.repSpinN0;
            this.colCorrenteAssorbita.FieldName = "Consumo";
            this.colCorrenteAssorbita.MinWidth = 30;
            this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
            this.colCorrenteAssorbita.ToolTip = "Corrente assorbita [mA]";
            this.colCorrenteAssorbita.Visible = true;
            this.colCorrenteAssorbita.VisibleIndex = 11;
            this.colCorrenteAssorbita.Width = 45;
            // 
            // repSpinN0
            // 
            this.repSpinN0.AutoHeight = false;
            this.repSpinN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSpinN0.Mask.EditMask = "N0";
            this.repSpinN0.Mask.UseMaskAsDisplayFormat = true;
            this.repSpinN0.Name = "repSpinN0";
            // 
            // colCodiceTariffa
            // 
            this.colCodiceTariffa.Caption = "Cod.Tar";
            this.colCodiceTariffa.FieldName = "CodiceTariffa";
            this.colCodiceTariffa.MinWidth = 60;
            this.colCodiceTariffa.Name = "colCodiceTariffa";
            this.colCodiceTariffa.ToolTip = "Cod.Tar";
            this.colCodiceTariffa.Visible = true;
            this.colCodiceTariffa.VisibleIndex = 12;
            this.colCodiceTariffa.Width = 81;
            // 
            // colPrezzo
            // 
            this.colPrezzo.Caption = "Prezzo";
            this.colPrezzo.ColumnEdit = this.repSpinN2;
            this.colPrezzo.FieldName = "Prezzo";
            this.colPrezzo.MinWidth = 40;
            this.colPrezzo.Name = "colPrezzo";
            this.colPrezzo.ToolTip = "Prezzo in Euro";
            this.colPrezzo.Visible = true;
            this.colPrezzo.VisibleIndex = 13;
            this.colPrezzo.Width = 60;
            // 
            // repSpinN2
            // 
            this.repSpinN2.AutoHeight = false;
            this.repSpinN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSpinN2.Mask.EditMask = "N2";
            this.repSpinN2.Mask.UseMaskAsDisplayFormat = true;
            this.repSpinN2.Name = "repSpinN2";
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "Lung.(mm)";
            this.colLunghezza.ColumnEdit = this.repSpinN0;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MinWidth = 30;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Lunghezza del dispositivo [mm]";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 14;
            this.colLunghezza.Width = 60;
            // 
            // colLarghezza
            // 
            this.colLarghezza.Caption = "Largh.(mm)";
            this.colLarghezza.ColumnEdit = this.repSpinN0;
            this.colLarghezza.FieldName = "Larghezza";
            this.colLarghezza.MinWidth = 30;
            this.colLarghezza.Name = "colLarghezza";
            this.colLarghezza.ToolTip = "Larghezza del dispositivo [mm]";
            this.colLarghezza.Visible = true;
            this.colLarghezza.VisibleIndex = 15;
            this.colLarghezza.Width = 60;
            // 
            // colAltezza
            // 
            this.colAltezza.Caption = "Alt.(mm)";
            this.colAltezza.ColumnEdit = this.repSpinN0;
            this.colAltezza.FieldName = "Altezza";
            this.colAltezza.MinWidth = 30;
            this.colAltezza.Name = "colAltezza";
            this.colAltezza.ToolTip = "Altezza [mm]";
            this.colAltezza.Visible = true;
            this.colAltezza.VisibleIndex = 16;
            this.colAltezza.Width = 60;
            // 
            // colAlimentatore
            // 
            this.colAlimentatore.Caption = "Alimentatore";
            this.colAlimentatore.FieldName = "Alimentatore";
            this.colAlimentatore.MinWidth = 70;
            this.colAlimentatore.Name = "colAlimentatore";
            this.colAlimentatore.Visible = true;
            this.colAlimentatore.VisibleIndex = 17;
            this.colAlimentatore.Width = 110;
            // 
            // colImage
            // 
            this.colImage.Caption = "  ?";
            this.colImage.FieldName = "ImageProperty";
            this.colImage.MinWidth = 10;
            this.colImage.Name = "colImage";
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 18;
            this.colImage.Width = 19;
            // 
            // GridAmplificatoriTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCtrl);
            this.Name = "GridAmplificatoriTV";
            this.Size = new System.Drawing.Size(551, 272);
            ((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMioDiagnosi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMioWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinN2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Not assigned anywhere in this class, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Docked to fill this control, and registered with the three spin editors and the check
		/// editor so that columns can use them.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridCtrl;
		/// <summary>
		/// The grid's main view and the only one in its ViewCollection. Its Columns list sets the
		/// designer order, which VisibleIndex 0 to 18 follows.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn colCodice;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagnoMin;
		private DevExpress.XtraGrid.Columns.GridColumn colGuadagnoMax;
		private DevExpress.XtraGrid.Columns.GridColumn colUscitaMax;
		private DevExpress.XtraGrid.Columns.GridColumn colIngressoMax;
		/// <summary>
		/// Visible from the designer until wizard mode applies its Serie flag.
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
		/// Shared by current draw and the three dimension columns. The N0 mask shows whole numbers,
		/// so 12.6 displays as 13.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN0;
		/// <summary>
		/// Used by Prezzo only, showing two decimals, so 5.5 displays as 5.50.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN2;
		/// <summary>
		/// Shared by the gain, maximum input and maximum output columns. The N1 mask shows one
		/// decimal, so 12.34 displays as 12.3.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinN1;
		/// <summary>
		/// Fixed to the left edge with min, max and width all at 24, so it cannot be resized or
		/// scrolled out of view.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
		/// <summary>
		/// Blank caption and a fixed width of 20. Its tooltip explains the two markers, and its
		/// editor is the inherited combo assigned in the constructor.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
		/// <summary>
		/// Bound to ImageProperty with a width of 19. Its visibility follows the Immagini flag in
		/// every mode that calls SetNoEditMode.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colImage;
		/// <summary>
		/// Never changed by a mode method, so it always keeps its designer visibility at index 17.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colAlimentatore;
	}
}
