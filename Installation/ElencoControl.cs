/*
 * Shows a list of OpticalFiber items in a grid and lets the user add, remove, duplicate, open,
 * export or copy the focused fiber to an archive from a toolbar. The list arrives through
 * SetDataSource and RefreshGrid binds it to the grid, then enables toolbar buttons from the
 * document type, row count and read-only flag. Add and duplicate rebind and then refocus the new
 * fiber. CopyToArchive reports its new item through SelectionChanged.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

	public class ElencoControl : BaseListControl, IRefreshable
	{
		/// <summary>
		/// Keeps the last list passed to SetDataSource, and RefreshGrid binds the grid to it.
		/// </summary>
		private List<OpticalFiber> fibers;

		public ElencoControl()
		{
			InitializeComponent();
			stepTitle = UiStrings.CtrlElenco;
			scrollPanel.AutoScrollMinSize = new Size(EmbeddedData2.ReadInt32(149331), EmbeddedData2.ReadInt32(149335));
            actionBar.PlusButton.Click += OnAddClick;
            actionBar.MinusButton.Click += OnCheckClick;
            actionBar.DuplicateButton.Click += OnApplyClick;
            actionBar.ViewButton.Click += OnOpenClick;
            actionBar.CopyToArchiveButton.Click += OnNotifyClick;
            actionBar.ExportButton.Click += OnGridActionClick;
            fiberGrid.GridView.DoubleClick += OnGridDoubleClick;

            // The grid layout mode depends on whether VersionInfo.IsVersioneInterna is set.
            if (VersionInfo.IsVersioneInterna)
            {
                fiberGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(149339));
            }
            else
            {
                fiberGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(149343));
            }
		}

		public event EventHandler<ItemEventArgs> SelectionChanged;

		public void RaiseItemSelected(ItemEventArgs args)
		{
			// The handler is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			var selectionChanged = SelectionChanged;

			if (selectionChanged != null)
			{
				selectionChanged(this, args);
			}
		}

		public override void SetDataSource(object dataSource)
		{
			base.SetDataSource(dataSource);

			// Any other data source type leaves fibers at its previous value.
			if (dataSource is List<OpticalFiber>)
			{
				fibers = dataSource as List<OpticalFiber>;
			}
		}

		public override void RefreshGrid()
		{
            // Clearing the data source first makes the grid bind again even though fibers is the
            // same list object.
            fiberGrid.GridControl.DataSource = null;
            fiberGrid.GridControl.DataSource = fibers;

            actionBar.UpdateButtons(DocumentType.TipoDocumento, fiberGrid.GridView.RowCount, IsReadOnly);
		}

		protected override void ApplyReadOnlyState()
		{
			fiberGrid.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            actionBar.UpdateButtons(DocumentType.TipoDocumento, fiberGrid.GridView.RowCount, IsReadOnly);
		}

		/// <summary>
		/// Unlike RefreshGrid, this only reloads the rows of the current binding and leaves the
		/// toolbar buttons untouched.
		/// </summary>
		public new void Refresh()
		{
			fiberGrid.GridControl.RefreshDataSource();
		}

		private OpticalFiber FocusedFiber
		{
			// This is null when no row is focused or the focused row is not an OpticalFiber.
			get { return fiberGrid.GridView.GetFocusedRow() as OpticalFiber; }
        }

		private void AddFiber()
		{
			var creArg = DocumentType as QuoteDocument;
            var cre = FiberDialogs.CreateFiber(creArg);

            // A null result leaves the grid and focus unchanged.
            if (cre != null)
			{
				RefreshGrid();

                // The list index is turned into a grid row handle because the displayed row order
                // can differ from the list order.
                var index = fibers.IndexOf(cre);
                fiberGrid.GridView.FocusedRowHandle =
                    fiberGrid.GridView.GetRowHandle(index);
			}
		}

		private void RemoveFiber()
		{
			var vis = DocumentType as QuoteDocument;

			// The grid is rebound only when RemoveItem reports success.
			if (ArchiveHelper.RemoveItem(vis, FocusedFiber))
			{
				RefreshGrid();
			}
		}

		private void DuplicateFiber()
		{
			var vis = DocumentType as QuoteDocument;
			var cre = ArchiveHelper.CopyItem(vis, FocusedFiber);

			RefreshGrid();

			fiberGrid.GridView.FocusedRowHandle = fiberGrid.GridView.GetRowHandle(
				    fibers.IndexOf(cre as OpticalFiber));
		}

        private void CopyToArchive()
		{
			var cre = ArchiveHelper.CreateArchiveItem(FocusedFiber);
			RaiseItemSelected(new ItemEventArgs(cre));
		}

		public void FocusItem(OpticalFiber fiber)
		{
			// The index is looked up in the list the grid is bound to, not in the fibers field.
			int index = (fiberGrid.GridView.DataSource as List<OpticalFiber>).IndexOf(fiber);
			int rowHandle = fiberGrid.GridView.GetRowHandle(index);
            fiberGrid.GridView.SelectRow(rowHandle);
            fiberGrid.GridView.FocusedRowHandle = rowHandle;
        }

		private void OnAddClick(object sender, EventArgs e)
		{
			AddFiber();
		}

		private void OnCheckClick(object sender, EventArgs e)
		{
			RemoveFiber();
		}

		private void OnApplyClick(object sender, EventArgs e)
		{
			DuplicateFiber();
		}

		private void OnOpenClick(object sender, EventArgs e)
		{
			OpenFocusedItem();
		}

		private void OnNotifyClick(object sender, EventArgs e)
		{
			CopyToArchive();
		}

		private void OnGridDoubleClick(object sender, EventArgs e)
		{
			OpenFocusedItem();
		}

		private void OnGridActionClick(object sender, EventArgs e)
		{
			fiberGrid.ExportToSpreadsheet();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		private IContainer components;
		private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
		private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private GridPanelControl fiberGrid;

		private void InitializeComponent()
		{
            scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            gridPanel = new DevExpress.XtraEditors.PanelControl();
            fiberGrid = new GridPanelControl();
            actionBar = new ButtonToolbar();
            headerControl = new TitledPanel2();
            ((ISupportInitialize)FieldStyleController).BeginInit();
            ((ISupportInitialize)LabelStyleController2).BeginInit();
            ((ISupportInitialize)FontStyleController).BeginInit();
            ((ISupportInitialize)ItemStyleController).BeginInit();
            scrollPanel.SuspendLayout();
            ((ISupportInitialize)gridPanel).BeginInit();
            gridPanel.SuspendLayout();
            base.SuspendLayout();
            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(148979), EmbeddedData2.ReadInt32(148983), EmbeddedData2.ReadInt32(148987));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(148991), EmbeddedData2.ReadInt32(148995), EmbeddedData2.ReadInt32(148999));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(149003) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(149007) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(149011), EmbeddedData2.ReadInt32(149015), EmbeddedData2.ReadInt32(149019));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(149023) != 0;
            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(149027), EmbeddedData2.ReadInt32(149031), EmbeddedData2.ReadInt32(149035));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149039) != 0;
            FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149043), (FontStyle)EmbeddedData2.ReadInt32(149047));
            FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(149051), EmbeddedData2.ReadInt32(149055), EmbeddedData2.ReadInt32(149059));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(149063) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149067) != 0;
            FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149071), (FontStyle)EmbeddedData2.ReadInt32(149075));
            FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(149079) != 0;
            FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149083), (FontStyle)EmbeddedData2.ReadInt32(149087));
            FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(149091) != 0;
            FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149095), (FontStyle)EmbeddedData2.ReadInt32(149099));
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(149103) != 0;
            FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149107), (FontStyle)EmbeddedData2.ReadInt32(149111));
            FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(149115) != 0;
            FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(149119), (FontStyle)EmbeddedData2.ReadInt32(149123));
            FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(149127) != 0;
            ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(149131), EmbeddedData2.ReadInt32(149135), EmbeddedData2.ReadInt32(149139));
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(149143) != 0;
            scrollPanel.Controls.Add(gridPanel);
            scrollPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(149147);
            scrollPanel.Location = new Point(EmbeddedData2.ReadInt32(149151), EmbeddedData2.ReadInt32(149155));
            scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
            scrollPanel.Size = new Size(EmbeddedData2.ReadInt32(149159), EmbeddedData2.ReadInt32(149163));
            scrollPanel.TabIndex = EmbeddedData2.ReadInt32(149167);
            gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(149171);
            gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(149175);
            gridPanel.Controls.Add(fiberGrid);
            gridPanel.Controls.Add(actionBar);
            gridPanel.Location = new Point(EmbeddedData2.ReadInt32(149179), EmbeddedData2.ReadInt32(149183));
            gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            gridPanel.Size = new Size(EmbeddedData2.ReadInt32(149187), EmbeddedData2.ReadInt32(149191));
            gridPanel.TabIndex = EmbeddedData2.ReadInt32(149195);
            fiberGrid.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(149199);
            fiberGrid.Appearance.BackColor = Color.White;
            fiberGrid.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149203) != 0;
            fiberGrid.AutoScroll = EmbeddedData2.ReadInt32(149207) != 0;
            fiberGrid.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(149211);
            fiberGrid.Location = new Point(EmbeddedData2.ReadInt32(149215), EmbeddedData2.ReadInt32(149219));
            fiberGrid.Name = ResourceDataReader.ReadPackedString(52015);
            fiberGrid.Size = new Size(EmbeddedData2.ReadInt32(149223), EmbeddedData2.ReadInt32(149227));
            fiberGrid.TabIndex = EmbeddedData2.ReadInt32(149231);
            actionBar.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(149235);
            actionBar.Location = new Point(EmbeddedData2.ReadInt32(149239), EmbeddedData2.ReadInt32(149243));
            actionBar.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(149247), EmbeddedData2.ReadInt32(149251), EmbeddedData2.ReadInt32(149255), EmbeddedData2.ReadInt32(149259));
            actionBar.Name = ResourceDataReader.ReadPackedString(162707);
            actionBar.Size = new Size(EmbeddedData2.ReadInt32(149263), EmbeddedData2.ReadInt32(149267));
            actionBar.TabIndex = EmbeddedData2.ReadInt32(149271);
            headerControl.Appearance.BackColor = Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149275) != 0;
            headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(149279);
            headerControl.Location = new Point(EmbeddedData2.ReadInt32(149283), EmbeddedData2.ReadInt32(149287));
            headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            headerControl.Size = new Size(EmbeddedData2.ReadInt32(149291), EmbeddedData2.ReadInt32(149295));
            headerControl.TabIndex = EmbeddedData2.ReadInt32(149299);
            headerControl.Titolo = ResourceDataReader.ReadPackedString(163112);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(149303) != 0;
            base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(149307);
            base.Controls.Add(scrollPanel);
            base.Controls.Add(headerControl);
            base.Name = ResourceDataReader.ReadPackedString(163153);
            base.Size = new Size(EmbeddedData2.ReadInt32(149311), EmbeddedData2.ReadInt32(149315));
            ((ISupportInitialize)FieldStyleController).EndInit();
            ((ISupportInitialize)LabelStyleController2).EndInit();
            ((ISupportInitialize)FontStyleController).EndInit();
            ((ISupportInitialize)ItemStyleController).EndInit();
            scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(149319) != 0);
            ((ISupportInitialize)gridPanel).EndInit();
            gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(149323) != 0);
            base.ResumeLayout(EmbeddedData2.ReadInt32(149327) != 0);
        }
    }
}
