/*
 * Provides a WinForms panel, derived from GridSettingsForm, that lists rows in a DevExpress grid
 * with tick, resolution, account, sign, amount and delete columns. The constructor builds the
 * designer layout, hands the view to the base class's LoadColumns, attaches the resolution editor
 * and stores the grid in the base field gridControl before applying the current mode. The four
 * mode overrides (compact, standard, expanded, fullscreen) each switch column visibility,
 * editability and focus-row style from stored integer flags, where any nonzero value means true.
 * The standard, expanded and fullscreen modes share ShowDetailColumns, so the detail columns look
 * the same in all three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using Alma.ControlStyles;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;




namespace Installation
{
	/// <summary>
	/// Because no mode resets every column, what is visible after a mode switch depends on both the
	/// new mode and the one before it.
	/// </summary>
	public class GridPanel5 : GridSettingsForm
	{
		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The same grid is returned by GridControl and stored in the base class's gridControl, so
		/// both reach one control.
		/// </summary>
		private DevExpress.XtraGrid.GridControl amplifierGrid;
		/// <summary>
		/// The mode methods change this view's Editable option and focus-row style, and replace the
		/// values set during InitializeComponent.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
		private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
		private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
		private DevExpress.XtraGrid.Columns.GridColumn battezzatoAmountColumn;
		private DevExpress.XtraGrid.Columns.GridColumn euroAmountColumn;
		/// <summary>
		/// Bound to the "Visualizza" field and drawn with selectedCheckEdit, which shows the check
		/// or uncheck toolbar image for the row's value.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
		/// <summary>
		/// Bound to "AZIONE"; its editor is not set during InitializeComponent but by the
		/// constructor, from the base class's imageComboBox.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn accountColumn;
		private DevExpress.XtraGrid.Columns.GridColumn referenceDocColumn;
		private DevExpress.XtraGrid.Columns.GridColumn profisDebitColumn;
		private DevExpress.XtraGrid.Columns.GridColumn debtDivColumn;
		private DevExpress.XtraGrid.Columns.GridColumn profisCreditColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ospColumn;
		private DevExpress.XtraGrid.Columns.GridColumn signColumn;
		private DevExpress.XtraGrid.Columns.GridColumn battezzatoOriginalAmountColumn;
		private DevExpress.XtraGrid.Columns.GridColumn originalAmountColumn;
		/// <summary>
		/// Shared by the amount column and the two profis columns and the debtDiv column, so
		/// changing its mask changes all four at once; "n2" shows two decimals, e.g. 1234.5 as
		/// 1,234.50 under an en-US culture.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit amountSpinEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ospSpinEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox signImageComboBox;
		/// <summary>
		/// Shared by the euro, original and both battezzato amount columns, with the same
		/// two-decimal mask.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit currencySpinEdit;
		private DevExpress.XtraGrid.Columns.GridColumn infoColumn;
		private DevExpress.XtraGrid.Columns.GridColumn queryKeyColumn;
		/// <summary>
		/// Unbound: its expression gives 'D' when the row's QDELETE is 1 and '_' for any other
		/// value, including 0.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn deleteColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox deleteImageComboBox;
		private DevExpress.XtraGrid.Columns.GridColumn accountGroupColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox accountGroupImageComboBox;

		

		/// <summary>
		/// Builds the panel and applies the current view mode once, so the columns shown match that
		/// mode from the start.
		/// </summary>
		public GridPanel5()
		{
            // Must run first, since every column and view field used below stays null until it has
            // run.
            InitializeComponent();
            // Runs only after InitializeComponent has created amplifierView, which is passed here.
            LoadColumns(this.amplifierView);
            // The resolution editor comes from the base class, so it is attached here rather than
            // in the designer code, which never sets this column's editor.
            this.typeColumn.ColumnEdit = this.imageComboBox;
            // Hands this grid to the base class field so that shared base behaviour works on this
            // panel's grid.
            this.gridControl = this.amplifierGrid;
            // Comes after the gridControl assignment, so any base code reached from here already
            // sees this panel's grid.
            ApplyMode();
            // Subscribed after layout and mode setup, so size changes made while the panel is
            // being built do not raise the handler.
            this.amplifierGrid.SizeChanged += new System.EventHandler(this.HandleGridResize);
		}

		/// <summary>
		/// Shared by the standard, expanded and fullscreen modes. The name column always ends up
		/// following VersionInfo.IsCyvelia here, whatever a caller set before this call.
		/// </summary>
		private void ShowDetailColumns()
		{
            // Each flag counts as true when nonzero, so only a stored zero hides its column.
            this.accountColumn.Visible = EmbeddedData2.ReadInt32(142319) != 0;
			this.referenceDocColumn.Visible = EmbeddedData2.ReadInt32(142323) != 0;
			this.profisDebitColumn.Visible = EmbeddedData2.ReadInt32(142327) != 0;
			this.debtDivColumn.Visible = EmbeddedData2.ReadInt32(142331) != 0;
			this.profisCreditColumn.Visible = EmbeddedData2.ReadInt32(142335) != 0;
			this.queryKeyColumn.Visible = EmbeddedData2.ReadInt32(142339) != 0;
			this.nameColumn.Visible = VersionInfo.IsCyvelia;
		}

		/// <summary>
		/// Imposta il campo Visible delle colonne sulla base del valore
		/// </summary>
		protected override void OnCompact()
		{
			// Compact mode does not call ShowDetailColumns, so the detail columns keep whatever
			// visibility the previous mode left them with.
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(142343) != 0;
			// Here the name column takes the stored flag rather than VersionInfo.IsCyvelia,
			// because compact mode does not go through ShowDetailColumns.
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(142347) != 0;
			this.nameColumn.Visible = EmbeddedData2.ReadInt32(142351) != 0;
			this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(142355) != 0;
			// The focus-row style is reapplied in every mode, so each mode decides it again rather
			// than inheriting it.
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(142359) != 0);
		}

		/// <summary>
		/// Imposta il campo Visible delle colonne sulla base del valore
		/// </summary>
		protected override void OnStandard()
		{
			// These two columns are set before the detail columns, which do not touch them.
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(142363) != 0;
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(142367) != 0;
			// Also sets the name column from VersionInfo.IsCyvelia, which standard mode does not
			// set itself.
			this.ShowDetailColumns();
			this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(142371) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(142375) != 0);
		}

		/// <summary>
		/// Imposta il campo Visible delle colonne sulla base del valore
		/// </summary>
		protected override void OnExpanded()
		{
			// Expanded mode sets neither the tick column nor the resolution column, so both keep
			// the visibility of the previous mode.
			this.ShowDetailColumns();
			this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(142379) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(142383) != 0);
		}

		/// <summary>
		/// Fullscreen is the only mode that sets the info column; the resolution column is left
		/// untouched, so it keeps the previous mode's visibility.
		/// </summary>
		protected override void OnFullscreen()
		{
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32(142387) != 0;
            // ShowDetailColumns runs after this line and sets the name column again, so its value
            // is the one left in the end.
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(142391) != 0;
			this.infoColumn.Visible = EmbeddedData2.ReadInt32(142395) != 0;
			this.ShowDetailColumns();
			// Only fullscreen mode sets the group panel. Leaving this mode does not reset it,
			// because the other modes never touch it.
			this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(142399) != 0;
			this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(142403) != 0;
			this.SetFocusRowStyle(this.amplifierView, EmbeddedData2.ReadInt32(142407) != 0);
		}

		/// <summary>
		/// Gives callers direct access to the view, for example to read the ticked rows or the
		/// chosen resolution.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView
		{
			get
			{
				return amplifierView;
			}
		}

		/// <summary>
		/// Returns the same grid the constructor stored in the base field, so changes through
		/// either reference affect one control.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl
		{
			get
			{
				return amplifierGrid;
			}
		}

		/// <summary>
		/// Used as the panel's caption.
		/// </summary>
		protected override string Title
		{
			get
			{
				return CategoryStrings.Divisori;
			}
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components stays null when the designer created no container, so it is only disposed
            // when present.
            if( disposing && ( null != components ) )
			{
                components.Dispose();
			}
            // Called whether or not disposing is true, so the base class's own cleanup runs on
            // both paths.
            base.Dispose( disposing );
        }

#region Codice generato da Progettazione componenti
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPanel5));
			this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
			this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.accountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.accountGroupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.accountGroupImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.signColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.signImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.amountSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.deleteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.deleteImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.euroAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.currencySpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.originalAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.battezzatoAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.battezzatoOriginalAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.referenceDocColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ospColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ospSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.profisDebitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.debtDivColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.profisCreditColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.queryKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountGroupImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amountSpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deleteImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currencySpinEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ospSpinEdit)).BeginInit();
			this.SuspendLayout();
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(142411), EmbeddedData2.ReadInt32(142415), EmbeddedData2.ReadInt32(142419));
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(142423), EmbeddedData2.ReadInt32(142427), EmbeddedData2.ReadInt32(142431));
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(142435) != 0;
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(142439) != 0;
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(142443), EmbeddedData2.ReadInt32(142447), EmbeddedData2.ReadInt32(142451));
			((DevExpress.XtraEditors.StyleController)this.FieldStyleController).AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(142455) != 0;
			((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(142459), EmbeddedData2.ReadInt32(142463), EmbeddedData2.ReadInt32(142467));
			((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseFont = EmbeddedData2.ReadInt32(142471) != 0;
			((DevExpress.XtraEditors.StyleController)this.FontStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(142475) != 0;
			((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraEditors.StyleController)this.ItemStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(142479) != 0;
			((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(142483), EmbeddedData2.ReadInt32(142487), EmbeddedData2.ReadInt32(142491));
			((DevExpress.XtraEditors.StyleController)this.LabelStyleController2).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(142495) != 0;
			this.amplifierGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(142499);
			this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(142503), EmbeddedData2.ReadInt32(142507));
			this.amplifierGrid.MainView = this.amplifierView;
			this.amplifierGrid.Name = "amplifierGrid";
			this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.amountSpinEdit,
            this.ospSpinEdit,
            this.signImageComboBox,
            this.currencySpinEdit,
            this.deleteImageComboBox,
            this.accountGroupImageComboBox});
			this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(142543), EmbeddedData2.ReadInt32(142547));
			this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(142551);
			this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
			this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(142563) != 0;
			this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(142567) != 0;
			this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(142571) != 0;
			this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(142575) != 0;
			this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(142579) != 0;
			this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(142583) != 0;
			this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(142587) != 0;
			this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(142591) != 0;
			this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(142595) != 0;
			this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(142599) != 0;
			this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(142603) != 0;
			this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(142607) != 0;
			this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(142611) != 0;
			this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(142615) != 0;
			this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(142619) != 0;
			this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(142623) != 0;
			this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(142627) != 0;
			this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(142631) != 0;
			this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(142635) != 0;
			this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(142639) != 0;
			this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(142643) != 0;
			this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(142647) != 0;
			this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(142651) != 0;
			this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(142655) != 0;
			this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(142659) != 0;
			this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(142663) != 0;
			this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(142667) != 0;
			this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.spacerColumn,
            this.nameColumn,
            this.infoColumn,
            this.codeColumn,
            this.accountColumn,
            this.accountGroupColumn,
            this.signColumn,
            this.amountColumn,
            this.deleteColumn,
            this.euroAmountColumn,
            this.originalAmountColumn,
            this.battezzatoAmountColumn,
            this.battezzatoOriginalAmountColumn,
            this.referenceDocColumn,
            this.ospColumn,
            this.profisDebitColumn,
            this.debtDivColumn,
            this.profisCreditColumn,
            this.queryKeyColumn});
			this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(142759);
			this.amplifierView.GridControl = this.amplifierGrid;
			this.amplifierView.Name = "amplifierView";
			this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(142763) != 0;
			this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(142767) != 0;
			this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(142771) != 0;
			this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(142775) != 0;
			this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(142779) != 0;
			this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(142783) != 0;
			this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(142787);
			this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(142791) != 0;
			this.selectedColumn.Caption = "Visualizza";
			this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
			this.selectedColumn.FieldName = "Visualizza";
			this.selectedColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)EmbeddedData2.ReadInt32(142795);
			this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32(142799);
			this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32(142803);
			this.selectedColumn.Name = "selectedColumn";
			this.selectedColumn.Visible = EmbeddedData2.ReadInt32(142807) != 0;
			this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32(142811);
			this.selectedColumn.Width = EmbeddedData2.ReadInt32(142815);
			this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32(142819) != 0;
			this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(142823);
			this.selectedCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(ToolbarImages.Check));
			this.selectedCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(ToolbarImages.Uncheck));
			this.selectedCheckEdit.Name = "Visiualizza";
			this.typeColumn.Caption = "Visualizza";
			this.typeColumn.FieldName = "AZIONE";
			this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(142827);
			this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(142831);
			this.typeColumn.Name = "typeColumn";
			this.typeColumn.ToolTip = "Risoluzione differenza";
			this.typeColumn.Visible = EmbeddedData2.ReadInt32(142835) != 0;
			this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(142839);
			this.typeColumn.Width = EmbeddedData2.ReadInt32(142843);
			this.spacerColumn.Caption = "key";
			this.spacerColumn.FieldName = "key";
			this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(142847);
			this.spacerColumn.Name = "spacerColumn";
			this.spacerColumn.ToolTip = "key";
			this.spacerColumn.Visible = EmbeddedData2.ReadInt32(142851) != 0;
			this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(142855);
			this.spacerColumn.Width = EmbeddedData2.ReadInt32(142859);
			this.nameColumn.Caption = "Codice";
			this.nameColumn.FieldName = "Codice";
			this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(142863);
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.ToolTip = "Codice";
			this.nameColumn.Visible = EmbeddedData2.ReadInt32(142867) != 0;
			this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(142871);
			this.nameColumn.Width = EmbeddedData2.ReadInt32(142875);
			this.infoColumn.Caption = "Informazione";
			this.infoColumn.FieldName = "Informazione";
			this.infoColumn.MinWidth = EmbeddedData2.ReadInt32(142879);
			this.infoColumn.Name = "infoColumn";
			this.infoColumn.ToolTip = "Informazione";
			this.infoColumn.Visible = EmbeddedData2.ReadInt32(142883) != 0;
			this.infoColumn.VisibleIndex = EmbeddedData2.ReadInt32(142887);
			this.infoColumn.Width = EmbeddedData2.ReadInt32(142891);
			this.codeColumn.Caption = "Descrizione";
			this.codeColumn.FieldName = "Descrizione";
			this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(142895);
			this.codeColumn.Name = "codeColumn";
			this.codeColumn.ToolTip = "Descrizione";
			this.codeColumn.Visible = EmbeddedData2.ReadInt32(142899) != 0;
			this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(142903);
			this.codeColumn.Width = EmbeddedData2.ReadInt32(142907);
			this.accountColumn.Caption = "Conto";
			this.accountColumn.FieldName = "MASTRO";
			this.accountColumn.MinWidth = EmbeddedData2.ReadInt32(142911);
			this.accountColumn.Name = "accountColumn";
			this.accountColumn.ToolTip = "Conto";
			this.accountColumn.Visible = EmbeddedData2.ReadInt32(142915) != 0;
			this.accountColumn.VisibleIndex = EmbeddedData2.ReadInt32(142919);
			this.accountColumn.Width = EmbeddedData2.ReadInt32(142923);
			this.accountGroupColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(142927) != 0;
			this.accountGroupColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(142931);
			this.accountGroupColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(142935) != 0;
			this.accountGroupColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(142939);
			this.accountGroupColumn.Caption = "Gruppo conto";
			this.accountGroupColumn.ColumnEdit = this.accountGroupImageComboBox;
			this.accountGroupColumn.FieldName = "MASTGR";
			this.accountGroupColumn.MinWidth = EmbeddedData2.ReadInt32(142943);
			this.accountGroupColumn.Name = "accountGroupColumn";
			this.accountGroupColumn.Visible = EmbeddedData2.ReadInt32(142947) != 0;
			this.accountGroupColumn.VisibleIndex = EmbeddedData2.ReadInt32(142951);
			this.accountGroupColumn.Width = EmbeddedData2.ReadInt32(142955);
			this.accountGroupImageComboBox.AutoHeight = EmbeddedData2.ReadInt32(142959) != 0;
			this.accountGroupImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(142971))});
			this.accountGroupImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vuoto", (object)EmbeddedData2.ReadInt32(142983), EmbeddedData2.ReadInt32(142987)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non ripartito su gruppo conto", (object)EmbeddedData2.ReadInt32(142995), EmbeddedData2.ReadInt32(142999))});
			this.accountGroupImageComboBox.Name = "accountGroupImageComboBox";
			this.signColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(143003) != 0;
			this.signColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(143007);
			this.signColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(143011) != 0;
			this.signColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(143015);
			this.signColumn.Caption = "Segno";
			this.signColumn.ColumnEdit = this.signImageComboBox;
			this.signColumn.FieldName = "SEGNO";
			this.signColumn.MinWidth = EmbeddedData2.ReadInt32(143019);
			this.signColumn.Name = "signColumn";
			this.signColumn.ToolTip = "Segno";
			this.signColumn.Visible = EmbeddedData2.ReadInt32(143023) != 0;
			this.signColumn.VisibleIndex = EmbeddedData2.ReadInt32(143027);
			this.signColumn.Width = EmbeddedData2.ReadInt32(143031);
			this.signImageComboBox.AutoHeight = EmbeddedData2.ReadInt32(143035) != 0;
			this.signImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(143047))});
			this.signImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vuoto", (object)EmbeddedData2.ReadInt32(143059), EmbeddedData2.ReadInt32(143063)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dare", (object)EmbeddedData2.ReadInt32(143071), EmbeddedData2.ReadInt32(143075)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Avere", (object)EmbeddedData2.ReadInt32(143083), EmbeddedData2.ReadInt32(143087))});
			this.signImageComboBox.Name = "signImageComboBox";
			this.amountColumn.Caption = "Importo";
			this.amountColumn.ColumnEdit = this.amountSpinEdit;
			this.amountColumn.FieldName = "IMPORTO";
			this.amountColumn.MinWidth = EmbeddedData2.ReadInt32(143091);
			this.amountColumn.Name = "amountColumn";
			this.amountColumn.ToolTip = "Importo";
			this.amountColumn.Width = EmbeddedData2.ReadInt32(143095);
			this.amountSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(143099) != 0;
			this.amountSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.amountSpinEdit.Mask.EditMask = "n2";
			this.amountSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(143111) != 0;
			this.amountSpinEdit.Name = "amountSpinEdit";
			this.deleteColumn.Caption = "Elimina";
			this.deleteColumn.ColumnEdit = this.deleteImageComboBox;
			this.deleteColumn.FieldName = "ELINEA3";
			this.deleteColumn.MinWidth = EmbeddedData2.ReadInt32(143115);
			this.deleteColumn.Name = "deleteColumn";
			this.deleteColumn.UnboundExpression = "iif([QDELETE] = 1, \'D\', \'_\')";
			this.deleteColumn.Visible = EmbeddedData2.ReadInt32(143119) != 0;
			this.deleteColumn.VisibleIndex = EmbeddedData2.ReadInt32(143123);
			this.deleteColumn.Width = EmbeddedData2.ReadInt32(143127);
			this.deleteImageComboBox.AutoHeight = EmbeddedData2.ReadInt32(143131) != 0;
			this.deleteImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(143143))});
			this.deleteImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vuoto", (object)EmbeddedData2.ReadInt32(143155), EmbeddedData2.ReadInt32(143159)),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Riga", (object)EmbeddedData2.ReadInt32(143167), EmbeddedData2.ReadInt32(143171))});
			this.deleteImageComboBox.Name = "deleteImageComboBox";
			this.euroAmountColumn.Caption = "Imp. euro";
			this.euroAmountColumn.ColumnEdit = this.currencySpinEdit;
			this.euroAmountColumn.FieldName = "IMPORTO_EURO";
			this.euroAmountColumn.MinWidth = EmbeddedData2.ReadInt32(143175);
			this.euroAmountColumn.Name = "euroAmountColumn";
			this.euroAmountColumn.ToolTip = "Importo in euro";
			this.euroAmountColumn.Visible = EmbeddedData2.ReadInt32(143179) != 0;
			this.euroAmountColumn.VisibleIndex = EmbeddedData2.ReadInt32(143183);
			this.euroAmountColumn.Width = EmbeddedData2.ReadInt32(143187);
			this.currencySpinEdit.AutoHeight = EmbeddedData2.ReadInt32(143191) != 0;
			this.currencySpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.currencySpinEdit.Mask.EditMask = "n2";
			this.currencySpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(143203) != 0;
			this.currencySpinEdit.Name = "currencySpinEdit";
			this.originalAmountColumn.Caption = "Imp. originale";
			this.originalAmountColumn.ColumnEdit = this.currencySpinEdit;
			this.originalAmountColumn.FieldName = "IMPORTO_ORIGINALE";
			this.originalAmountColumn.MinWidth = EmbeddedData2.ReadInt32(143207);
			this.originalAmountColumn.Name = "originalAmountColumn";
			this.originalAmountColumn.ToolTip = "Importo nella valuta originale";
			this.originalAmountColumn.Visible = EmbeddedData2.ReadInt32(143211) != 0;
			this.originalAmountColumn.VisibleIndex = EmbeddedData2.ReadInt32(143215);
			this.originalAmountColumn.Width = EmbeddedData2.ReadInt32(143219);
			this.battezzatoAmountColumn.Caption = "Imp. batt. buono";
			this.battezzatoAmountColumn.ColumnEdit = this.currencySpinEdit;
			this.battezzatoAmountColumn.FieldName = "IMPORTO_BATTEZZATO";
			this.battezzatoAmountColumn.MinWidth = EmbeddedData2.ReadInt32(143223);
			this.battezzatoAmountColumn.Name = "battezzatoAmountColumn";
			this.battezzatoAmountColumn.ToolTip = "Importo batterzzato nella valuta originale";
			this.battezzatoAmountColumn.Visible = EmbeddedData2.ReadInt32(143227) != 0;
			this.battezzatoAmountColumn.VisibleIndex = EmbeddedData2.ReadInt32(143231);
			this.battezzatoAmountColumn.Width = EmbeddedData2.ReadInt32(143235);
			this.battezzatoOriginalAmountColumn.Caption = "Imp. batt. originale";
			this.battezzatoOriginalAmountColumn.ColumnEdit = this.currencySpinEdit;
			this.battezzatoOriginalAmountColumn.FieldName = "IMPORTO_BATTEZZATO_ORIGINALE";
			this.battezzatoOriginalAmountColumn.MinWidth = EmbeddedData2.ReadInt32(143239);
			this.battezzatoOriginalAmountColumn.Name = "battezzatoOriginalAmountColumn";
			this.battezzatoOriginalAmountColumn.ToolTip = "Importo nella valuta battezzata";
			this.battezzatoOriginalAmountColumn.Visible = EmbeddedData2.ReadInt32(143243) != 0;
			this.battezzatoOriginalAmountColumn.VisibleIndex = EmbeddedData2.ReadInt32(143247);
			this.battezzatoOriginalAmountColumn.Width = EmbeddedData2.ReadInt32(143251);
			this.referenceDocColumn.Caption = "Doc. di riferimento";
			this.referenceDocColumn.FieldName = "RIFNUM";
			this.referenceDocColumn.MinWidth = EmbeddedData2.ReadInt32(143255);
			this.referenceDocColumn.Name = "referenceDocColumn";
			this.referenceDocColumn.ToolTip = "Doc. di riferimento";
			this.referenceDocColumn.Visible = EmbeddedData2.ReadInt32(143259) != 0;
			this.referenceDocColumn.VisibleIndex = EmbeddedData2.ReadInt32(143263);
			this.referenceDocColumn.Width = EmbeddedData2.ReadInt32(143267);
			this.ospColumn.Caption = "osp";
			this.ospColumn.ColumnEdit = this.ospSpinEdit;
			this.ospColumn.FieldName = "osp";
			this.ospColumn.MinWidth = EmbeddedData2.ReadInt32(143271);
			this.ospColumn.Name = "ospColumn";
			this.ospColumn.ToolTip = "Importo in Qualsia diversa da euro";
			this.ospColumn.Visible = EmbeddedData2.ReadInt32(143275) != 0;
			this.ospColumn.VisibleIndex = EmbeddedData2.ReadInt32(143279);
			this.ospColumn.Width = EmbeddedData2.ReadInt32(143283);
			this.ospSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(143287) != 0;
			this.ospSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ospSpinEdit.Mask.EditMask = "n2";
			this.ospSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(143299) != 0;
			this.ospSpinEdit.Name = "ospSpinEdit";
			this.profisDebitColumn.Caption = "Profis. dare";
			this.profisDebitColumn.ColumnEdit = this.amountSpinEdit;
			this.profisDebitColumn.FieldName = "PROFIS_D";
			this.profisDebitColumn.MinWidth = EmbeddedData2.ReadInt32(143303);
			this.profisDebitColumn.Name = "profisDebitColumn";
			this.profisDebitColumn.ToolTip = "Disponibilità finanziaria, Attività Finanziaria";
			this.profisDebitColumn.Visible = EmbeddedData2.ReadInt32(143307) != 0;
			this.profisDebitColumn.VisibleIndex = EmbeddedData2.ReadInt32(143311);
			this.profisDebitColumn.Width = EmbeddedData2.ReadInt32(143315);
			this.debtDivColumn.Caption = "Debitori div.";
			this.debtDivColumn.ColumnEdit = this.amountSpinEdit;
			this.debtDivColumn.FieldName = "DEBITO_DIV";
			this.debtDivColumn.MinWidth = EmbeddedData2.ReadInt32(143319);
			this.debtDivColumn.Name = "debtDivColumn";
			this.debtDivColumn.ToolTip = "Crediti v/clienti";
			this.debtDivColumn.Visible = EmbeddedData2.ReadInt32(143323) != 0;
			this.debtDivColumn.VisibleIndex = EmbeddedData2.ReadInt32(143327);
			this.debtDivColumn.Width = EmbeddedData2.ReadInt32(143331);
			this.profisCreditColumn.Caption = "Profis. avere";
			this.profisCreditColumn.ColumnEdit = this.amountSpinEdit;
			this.profisCreditColumn.FieldName = "PROFIS_A";
			this.profisCreditColumn.MinWidth = EmbeddedData2.ReadInt32(143335);
			this.profisCreditColumn.Name = "profisCreditColumn";
			this.profisCreditColumn.ToolTip = "Componente positiva passiva concorso al reddito";
			this.profisCreditColumn.Visible = EmbeddedData2.ReadInt32(143339) != 0;
			this.profisCreditColumn.VisibleIndex = EmbeddedData2.ReadInt32(143343);
			this.profisCreditColumn.Width = EmbeddedData2.ReadInt32(143347);
			this.queryKeyColumn.Caption = "Key queryes";
			this.queryKeyColumn.FieldName = "npqueryes";
			this.queryKeyColumn.MinWidth = EmbeddedData2.ReadInt32(143351);
			this.queryKeyColumn.Name = "queryKeyColumn";
			this.queryKeyColumn.Visible = EmbeddedData2.ReadInt32(143355) != 0;
			this.queryKeyColumn.VisibleIndex = EmbeddedData2.ReadInt32(143359);
			this.queryKeyColumn.Width = EmbeddedData2.ReadInt32(143363);
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(143367) != 0;
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(143371);
			this.Controls.Add(this.amplifierGrid);
			this.Name = "ctl_Differenze";
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(143375), EmbeddedData2.ReadInt32(143379));
			((System.ComponentModel.ISupportInitialize)(this.imageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accountGroupImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amountSpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deleteImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currencySpinEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ospSpinEdit)).EndInit();
			this.ResumeLayout(EmbeddedData2.ReadInt32(143383) != 0);

		}
#endregion



    }
}
