/*
 * A user control lists AmplifierSettings2 items in a grid, with a toolbar whose buttons add,
 * remove, duplicate, open, copy to archive and export rows. SetData keeps the list, and
 * RefreshGrid rebinds the grid to it and updates the toolbar from the row count and read-only
 * state. Edits go through AmplifierSatDialogs or ArchiveHelper on DocumentType as a QuoteDocument.
 * After an edit the grid is rebound and focus moves to the affected item, found by its index in
 * the list. CopyToArchive passes the created archive item to SelectionChanged subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using Alma.TEControl;


namespace Installation
{
	public class DocumentListControl2 : BaseListControl, IRefreshable
	{
		#region Private fields and Properties
		//Events
		public event System.EventHandler<ItemEventArgs> SelectionChanged;
		#endregion

		#region Fields

		/// <summary>
		/// Set only by SetData; RefreshGrid binds it and AddItem and DuplicateItem look indexes up
		/// in it, so a list must be passed to SetData before those run.
		/// </summary>
		private List<AmplifierSettings2> allAmplifiers;

		#endregion 

		#region Constructor
		public DocumentListControl2()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			#region Definizione nomi fissi dei figli componenti il Control

			stepTitle = UiStrings.CtrlElenco;

			#endregion

      scrollPanel.AutoScrollMinSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(154735), EmbeddedData2.ReadInt32(154739));
    
			#region Gestione eventi dei bottoni

			// Handler names do not match the buttons: Minus removes, Duplicate duplicates, View
			// opens, CopyToArchive archives and Export exports.
			actionBar.PlusButton.Click += OnAddClick;
			actionBar.MinusButton.Click += OnCheckClick;
			actionBar.DuplicateButton.Click += OnApplyClick;
			actionBar.ViewButton.Click += OnOpenClick;
			actionBar.CopyToArchiveButton.Click += OnNotifyClick;
			actionBar.ExportButton.Click += OnGridActionClick;

			#endregion

			#region Gestione eventi della Grid

			settingsGrid.GridView.DoubleClick += OnGridDoubleClick;

			#endregion

			#region Gestione per attivare o no filtro

			// The grid layout mode depends on VersionInfo.IsVersioneInterna.
			if(VersionInfo.IsVersioneInterna)
				settingsGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(154743));
			else
				settingsGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(154747));

			#endregion
		}
		#endregion

		#region Public Method

		public void RaiseSelectionChanged(ItemEventArgs e)
		{
			// With no subscribers, raising the event does nothing.
			if(SelectionChanged != null)
				SelectionChanged(this,e);
		}

		public override void SetData(object value)
		{
			base.SetData(value);

			// Any other value still reaches the base class but leaves allAmplifiers unchanged.
			if (value is List<AmplifierSettings2>)
				allAmplifiers = value as List<AmplifierSettings2>;
		}

		
		public override void RefreshGrid()
		{
			// forzo reset disabilitando funzionalità dei controlli
			settingsGrid.GridControl.DataSource = null;
			// Setting null first makes the grid drop and rebind even when the same list instance
			// is passed again.
			settingsGrid.GridControl.DataSource = allAmplifiers;

			actionBar.UpdateButtons(DocumentType.TipoDocumento, settingsGrid.GridView.RowCount,IsReadOnly);
		}

		protected override void ApplyReadOnlyState()
		{
			settingsGrid.GridView.OptionsBehavior.ReadOnly = IsReadOnly;

			actionBar.UpdateButtons(DocumentType.TipoDocumento,settingsGrid.GridView.RowCount,IsReadOnly);
		}

		/// <summary>
		/// Declared with new, so a call through a Control reference runs the base Refresh instead.
		/// </summary>
		public new void Refresh()
		{
			settingsGrid.GridControl.RefreshDataSource();
		}

        #endregion

        #region Grid Methods

        private AmplifierSettings2 FocusedItem
        {
            get
            {
                // Null when no row is focused or the focused row is not an AmplifierSettings2.
                return settingsGrid.GridView.GetFocusedRow() as AmplifierSettings2;
            }
        }

		private void AddItem()
        { 
			// Only a non-null result from the dialog leads to a rebind and refocus.
			AmplifierSettings2 source = AmplifierSatDialogs.AddAmplifierSat(DocumentType as QuoteDocument);

			if(source != null)
			{
                RefreshGrid();
                // The list index is converted to a row handle, since handles can differ from list
                // positions when the view reorders rows.
                settingsGrid.GridView.FocusedRowHandle = settingsGrid.GridView.GetRowHandle(allAmplifiers.IndexOf(source));
			}
        }

        private void RemoveItem()
        { 
			// The grid is rebound only when ArchiveHelper reports that the item was removed.
			if(ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, FocusedItem))
			{
				RefreshGrid();
			}
        }

        private void DuplicateItem()
		{
			// Unlike RemoveItem, the grid is rebound whatever CopyItem returns.
			CatalogItem2 task = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, FocusedItem);

            RefreshGrid();
			settingsGrid.GridView.FocusedRowHandle = settingsGrid.GridView.GetRowHandle(allAmplifiers.IndexOf(task as AmplifierSettings2));
        }

		private void CopyToArchive()
		{
			// The grid list is not changed here; the new archive item only goes out through
			// SelectionChanged.
			CatalogItem2 task = ArchiveHelper.CreateArchiveItem(FocusedItem);

			RaiseSelectionChanged(new ItemEventArgs(task));
		}

        public void FocusDocument(AmplifierSettings2 source)
        {
            // The list comes from the view's DataSource, not from allAmplifiers.
            int index = (settingsGrid.GridView.DataSource as List<AmplifierSettings2>).IndexOf(source);

            int handle = settingsGrid.GridView.GetRowHandle(index);

            // Selecting and focusing the same handle highlights the row and makes it the one
            // FocusedItem returns.
            settingsGrid.GridView.SelectRow(handle);
            settingsGrid.GridView.FocusedRowHandle = handle;
        }

        #endregion

        #region EventHandler

        private void OnAddClick(object sender, EventArgs e)
        {
            AddItem();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            RemoveItem();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            DuplicateItem();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CopyToArchive();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            settingsGrid.ExportToSpreadsheet();
        } 
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private SettingsGridPanel settingsGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the bordered panel above a toolbar anchored at its bottom, with the title
        /// header docked over the scrolling area.
        /// </summary>
        private void InitializeComponent()
    {
      this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
      this.gridPanel = new DevExpress.XtraEditors.PanelControl();
      this.settingsGrid = new Installation.SettingsGridPanel();
      this.actionBar = new Installation.ButtonToolbar();
      this.headerControl = new Installation.TitledPanel2();
      ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
      this.scrollPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
      this.gridPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // FieldStyleController
      // 
      this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
      this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
      this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
      this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
      this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // LabelStyleController2
      //
      this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.LabelStyleController2.Appearance.Options.UseForeColor = true;
      // 
      // FontStyleController
      // 
      this.FontStyleController.Appearance.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.FontStyleController.Appearance.Options.UseFont = true;
      this.FontStyleController.Appearance.Options.UseForeColor = true;
      this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
      this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
      this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
      this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.AppearanceFocused.Options.UseFont = true;
      this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F);
      this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
      // 
      // ItemStyleController
      //
      this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.ItemStyleController.Appearance.Options.UseForeColor = true;
      // 
      // scrollPanel
      // 
      this.scrollPanel.Controls.Add(this.gridPanel);
      this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scrollPanel.Location = new System.Drawing.Point(0, 0);
      this.scrollPanel.Name = "c27272608004afe9b51c0158a7775efdc";
      this.scrollPanel.Size = new System.Drawing.Size(526, 550);
      this.scrollPanel.TabIndex = 13;
      // 
      // gridPanel
      // 
      this.gridPanel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.gridPanel.Controls.Add(this.settingsGrid);
      this.gridPanel.Controls.Add(this.actionBar);
      this.gridPanel.Location = new System.Drawing.Point(9, 9);
      this.gridPanel.Name = "cb081537949a55366bcb3345d02a769fe";
      this.gridPanel.Size = new System.Drawing.Size(513, 538);
      this.gridPanel.TabIndex = 3;
      // 
      // settingsGrid
      // 
      this.settingsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.settingsGrid.Appearance.BackColor = System.Drawing.Color.White;
      this.settingsGrid.Appearance.Options.UseBackColor = true;
      this.settingsGrid.AutoScroll = false;
      this.settingsGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.settingsGrid.Location = new System.Drawing.Point(0, 0);
      this.settingsGrid.Name = "c36bba9cc9ff5ff59fbd9bb614f774bd7";
      this.settingsGrid.Size = new System.Drawing.Size(512, 509);
      this.settingsGrid.TabIndex = 15;
      // 
      // actionBar
      // 
      this.actionBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.actionBar.Location = new System.Drawing.Point(1, 514);
      this.actionBar.Margin = new System.Windows.Forms.Padding(0);
      this.actionBar.Name = "c70ac9cc5bc254085fc61e4e08929a8bd";
      this.actionBar.Size = new System.Drawing.Size(511, 23);
      this.actionBar.TabIndex = 14;
      // 
      // headerControl
      // 
      this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
      this.headerControl.Appearance.Options.UseBackColor = true;
      this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.headerControl.Location = new System.Drawing.Point(0, 0);
      this.headerControl.Name = "c376bab300aad8f63e7d1449b546e5e22";
      this.headerControl.Size = new System.Drawing.Size(526, 24);
      this.headerControl.TabIndex = 14;
      this.headerControl.Titolo = "List";
      // 
      // DocumentListControl2
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.scrollPanel);
      this.Controls.Add(this.headerControl);
      this.Name = "c4fac8744a492491a2d72812f89eaf4e7";
      this.Size = new System.Drawing.Size(526, 550);
      ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
      this.scrollPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
      this.gridPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

        #endregion
    }
}
