/*
 * Shows a settings object in a DevExpress property grid, with rows grouped into three categories
 * between a docked top label and bottom label. ApplyDefaults rebinds the grid to settings.
 * SetEnabledState switches three editable rows on or off. CreateSpinEditors bounds the VHF and UHF
 * rows by the node's limits, and UpdateRowVisibility shows those rows according to its flags.
 */
namespace Installation
{
	public class IngressSettingsControl : GridSettingsControl
	{
		/// <summary>
		/// Bound to the grid and read by every helper below, so it must be non-null before they
		/// run.
		/// </summary>
		private CentralNodeSettings settings;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit vhfSpinEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit uhfSpinEdit;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.LabelControl lnbLabel;

		private DevExpress.XtraEditors.LabelControl footerLabel;

		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow detailRow;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalFirstRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalSecondRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalThirdRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow vhfRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow uhfRow;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow extraCategory;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow extraFirstRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow extraSecondRow;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow extraThirdRow;

		public IngressSettingsControl()
		{
			InitializeComponent();
		}

		public override void ApplyDefaults()
		{
			// Clearing first makes the grid drop its rows' bound values before binding settings
			// again, even when it is the same instance.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = settings;
		}

		public override void SetEnabledState(bool enabled)
		{
			// The flag becomes 0 or 1 and is compared with a stored integer. For example,
			// enabled=true gives 1, so the row is enabled only when the read value is 1.
			generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(70876);
			vhfRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(70880);
			uhfRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(70884);
		}

		private void CreateSpinEditors()
		{
			EditorFactory editorFactory = new EditorFactory();
			// The min and max come from the node's limits, and assigning RowEdit replaces the
			// row's editor.
			vhfSpinEdit = editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(29277), EmbeddedData2.ReadInt32(70888) != 0, settings.NodeIngressoCentralino.MinVHF, settings.NodeIngressoCentralino.MaxVHF, EmbeddedData2.ReadDouble(70892), null);
			vhfRow.Properties.RowEdit = vhfSpinEdit;
			uhfSpinEdit = editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(29277), EmbeddedData2.ReadInt32(70900) != 0, settings.NodeIngressoCentralino.MinUHF, settings.NodeIngressoCentralino.MaxUHF, EmbeddedData2.ReadDouble(70904), null);
			uhfRow.Properties.RowEdit = uhfSpinEdit;
		}

		private void UpdateRowVisibility()
		{
			// Hiding a row leaves its spin editor attached.
			vhfRow.Visible = settings.NodeIngressoCentralino.IngressoCentralino.VHF;
			uhfRow.Visible = settings.NodeIngressoCentralino.IngressoCentralino.UHF;
		}

		protected override void Dispose(bool disposing)
		{
			// Managed children are freed only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls are added grid first, so the later-added labels dock before the Fill grid takes
		/// the remaining space.
		/// </summary>
		private void InitializeComponent()
		{
			lnbLabel = new DevExpress.XtraEditors.LabelControl();
			footerLabel = new DevExpress.XtraEditors.LabelControl();
			propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			detailRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			vhfRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			uhfRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			signalFirstRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalSecondRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalThirdRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			extraCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			extraFirstRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			extraSecondRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			extraThirdRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)propertyGrid).BeginInit();
			SuspendLayout();
			lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 151, 216);
			lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), 10f);
			lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(61, 157, 218);
			lnbLabel.Appearance.Image = ToolbarImages.Visualizza;
			lnbLabel.Appearance.Options.UseBorderColor = true;
			lnbLabel.Appearance.Options.UseFont = true;
			lnbLabel.Appearance.Options.UseForeColor = true;
			lnbLabel.Appearance.Options.UseImage = true;
			lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
			lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			lnbLabel.Location = new System.Drawing.Point(0, 0);
			lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
			lnbLabel.Size = new System.Drawing.Size(287, 25);
			lnbLabel.TabIndex = 7;
			lnbLabel.Text = ResourceDataReader.ReadPackedString(65172);
			footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			footerLabel.Location = new System.Drawing.Point(0, 265);
			footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
			footerLabel.Size = new System.Drawing.Size(287, 25);
			footerLabel.TabIndex = 9;
			propertyGrid.Appearance.BandBorder.Options.UseFont = true;
			propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.Category.Options.UseBackColor = true;
			propertyGrid.Appearance.Category.Options.UseFont = true;
			propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(191, 188, 181);
			propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
			propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
			propertyGrid.Appearance.Empty.Options.UseFont = true;
			propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
			propertyGrid.Appearance.FixedLine.Options.UseFont = true;
			propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
			propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
			propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
			propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
			propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
			propertyGrid.Appearance.HorzLine.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(240, 94, 93);
			propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
			propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
			propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
			propertyGrid.Appearance.PressedRow.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(191, 188, 181);
			propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.RecordValue.Options.UseFont = true;
			propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
			propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(108, 120, 135);
			propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			propertyGrid.Appearance.VertLine.Options.UseFont = true;
			propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
			propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyGrid.Location = new System.Drawing.Point(0, 25);
			propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
			propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			propertyGrid.OptionsView.LevelIndent = 0;
			propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[3] { generalCategory, signalCategory, extraCategory });
			propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			propertyGrid.Size = new System.Drawing.Size(287, 212);
			propertyGrid.TabIndex = 11;
			generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[4] { generalRow, detailRow, vhfRow, uhfRow });
			generalCategory.Height = 21;
			generalCategory.Name = ResourceDataReader.ReadPackedString(61594);
			generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);
			generalRow.Name = ResourceDataReader.ReadPackedString(59304);
			generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
			generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
			detailRow.Name = ResourceDataReader.ReadPackedString(65211);
			detailRow.Properties.Caption = ResourceDataReader.ReadPackedString(36091);
			detailRow.Properties.FieldName = ResourceDataReader.ReadPackedString(36091);
			detailRow.Properties.ReadOnly = true;
			vhfRow.Name = ResourceDataReader.ReadPackedString(65226);
			vhfRow.Properties.Caption = ResourceDataReader.ReadPackedString(41755);
			vhfRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65253);
			uhfRow.Name = ResourceDataReader.ReadPackedString(65276);
			uhfRow.Properties.Caption = ResourceDataReader.ReadPackedString(41865);
			uhfRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65303);
			signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[3] { signalFirstRow, signalSecondRow, signalThirdRow });
			signalCategory.Height = 21;
			signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
			signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61691);
			signalFirstRow.Name = ResourceDataReader.ReadPackedString(61946);
			signalFirstRow.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			signalFirstRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61759);
			signalFirstRow.Properties.ReadOnly = true;
			signalSecondRow.Name = ResourceDataReader.ReadPackedString(61971);
			signalSecondRow.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			signalSecondRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61809);
			signalSecondRow.Properties.ReadOnly = true;
			signalThirdRow.Name = ResourceDataReader.ReadPackedString(61996);
			signalThirdRow.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			signalThirdRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61859);
			signalThirdRow.Properties.ReadOnly = true;
			extraCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[3] { extraFirstRow, extraSecondRow, extraThirdRow });
			extraCategory.Height = 21;
			extraCategory.Name = ResourceDataReader.ReadPackedString(65326);
			extraCategory.Properties.Caption = ResourceDataReader.ReadPackedString(65367);
			extraFirstRow.Name = ResourceDataReader.ReadPackedString(65424);
			extraFirstRow.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			extraFirstRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65471);
			extraFirstRow.Properties.ReadOnly = true;
			extraSecondRow.Name = ResourceDataReader.ReadPackedString(65498);
			extraSecondRow.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			extraSecondRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65545);
			extraSecondRow.Properties.ReadOnly = true;
			extraThirdRow.Name = ResourceDataReader.ReadPackedString(65572);
			extraThirdRow.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			extraThirdRow.Properties.FieldName = ResourceDataReader.ReadPackedString(65619);
			extraThirdRow.Properties.ReadOnly = true;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(propertyGrid);
			Controls.Add(footerLabel);
			Controls.Add(lnbLabel);
			Name = ResourceDataReader.ReadPackedString(65646);
			Size = new System.Drawing.Size(287, 290);
			((System.ComponentModel.ISupportInitialize)propertyGrid).EndInit();
			ResumeLayout(false);
		}
	}
}
