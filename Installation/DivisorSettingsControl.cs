/*
 * Shows the installation's splitter settings in a DevExpress property grid bound to an
 * InstallationPresenter, with four categories: SAT splitter, TV splitter, levels and signals. The
 * constructor builds the grid and then swaps in button editors. SetOwner creates the presenter
 * from an InstallationNode, sends its PropertyValueChanged to HandleChildChanged, and sets row
 * visibility from the splitter inputs. The model row buttons open a splitter picker; when the
 * picker returns a new unit, it is stored on the presenter and the grid is rebound. The replace
 * row buttons open a details dialog for the current splitter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Installation;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace Installation
{
	public class DivisorSettingsControl : GridSettingsControl
	{
		/// <summary>
		/// Doubles as the grid's SelectedObject, so every rebind reads its current values.
		/// </summary>
		private InstallationPresenter presenter;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lnbLabel;
		private DevExpress.XtraEditors.LabelControl footerLabel;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow tvLeftOutputRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow tvRightOutputRow;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalSatRow1;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow tvDivisorCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow tvModelRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow tvReplaceRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalSatRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalSatRow3;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalSatRow4;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow satDivisorCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow satModelRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow satLeftOutputRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow satRightOutputRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow satReplaceRow;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow levelCategory;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow levelTvRow1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow levelTvRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow levelTvRow3;
		/// <summary>
		/// These four rows live in levelCategory beside levelTvRow1-3, not in signalCategory, and
		/// share their designer captions with signalSatRow1-4.
		/// </summary>
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signal950Row;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1350Row;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1750Row;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signal2150Row;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalTvRow1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalTvRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow signalTvRow3;
		/// <summary>
		/// SetupEditors must follow InitializeComponent, since it overwrites FieldName and RowEdit
		/// on rows that only exist once InitializeComponent has created them.
		/// </summary>
		public DivisorSettingsControl()
		{
			InitializeComponent();
			SetupEditors();
		}
		/// <summary>
		/// The presenter exists only when the owner is an InstallationNode. With any other owner
		/// the methods below that use presenter would fail.
		/// </summary>
		public override void SetOwner(object owner)
		{
			base.SetOwner(owner);
			if (owner is InstallationNode)
			{
				// Each call builds a new presenter and subscribes to its change event.
				presenter = new InstallationPresenter(owner as InstallationNode);
				presenter.PropertyValueChanged += new System.EventHandler<PropertyValueEventArgs>(HandleChildChanged);
				// Among the methods here, only SetOwner calls UpdateRowVisibility, so rebinding
				// through ApplyDefaults or RefreshDivisorEditors leaves visibility as it was.
				UpdateRowVisibility();
			}
		}
		/// <summary>
		/// Example: on a non-wideband system with a satellite input, no TV input and
		/// IIIBandaPresente true, all four satellite rows in both categories show. signalTvRow1 and
		/// levelTvRow1 show too, while the other two TV rows in each category stay hidden.
		/// </summary>
		private void UpdateRowVisibility()
		{
			// Captions and visibility for the two upper satellite bands are only changed on
			// wideband systems. Otherwise the upper band rows are made visible again here and
			// then follow the isSAT checks below.
			if (presenter.Impianto.IsWideband)
			{
				// The same two captions go to signalSatRow1 and signalSatRow2 below, so the level
				// and signal categories stay labeled alike.
				signal950Row.Properties.Caption = ResourceDataReader.ReadPackedString(10222);
				signal1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(10308);
				// On wideband, whether the upper band rows can show comes from stored flags, not
				// from the presenter.
				signal1750Row.Visible = EmbeddedData2.ReadInt32(67964) != 0;
				signal2150Row.Visible = EmbeddedData2.ReadInt32(67968) != 0;
				signalSatRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10222);
				signalSatRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10308);
				signalSatRow3.Visible = EmbeddedData2.ReadInt32(67972) != 0;
				signalSatRow4.Visible = EmbeddedData2.ReadInt32(67976) != 0;
			}
			else
			{
				signal1750Row.Visible = true;
				signal2150Row.Visible = true;
				signalSatRow3.Visible = true;
				signalSatRow4.Visible = true;
			}
			// The satellite flag comes from the SAT head splitter's input and the TV flag from the
			// TV head splitter's input, so each group follows its own input rather than one shared
			// signal.
			bool isSAT = presenter.NodeDivisoreTestaSAT.SegnaleIN.IsSat;
			bool isTV = presenter.NodeDivisoreTestaTV.SegnaleIN.IsTv;
			levelTvRow1.Visible = isTV;
			levelTvRow2.Visible = isTV;
			levelTvRow3.Visible = isTV;
			signalTvRow1.Visible = isTV;
			signalTvRow2.Visible = isTV;
			signalTvRow3.Visible = isTV;
			signal950Row.Visible = isSAT;
			signal1350Row.Visible = isSAT;
			// The wideband block may already have hidden this row; AND-ing keeps that choice, so a
			// row hidden there stays hidden even when the satellite input is present.
			signal1750Row.Visible = signal1750Row.Visible && isSAT;
			signal2150Row.Visible = signal2150Row.Visible && isSAT;
			signalSatRow1.Visible = isSAT;
			signalSatRow2.Visible = isSAT;
			signalSatRow3.Visible = signalSatRow3.Visible && isSAT;
			signalSatRow4.Visible = signalSatRow4.Visible && isSAT;
			// This runs after the isTV assignments and overrides them for the first TV row in both
			// categories. Visibility there depends only on IIIBandaPresente, even when the TV
			// input is absent.
			signalTvRow1.Visible = presenter.IIIBandaPresente;
			levelTvRow1.Visible = presenter.IIIBandaPresente;
		}
		/// <summary>
		/// Needs a presenter from SetOwner. The casts assume SetupEditors installed
		/// RepositoryItemImageComboBox editors; any other editor type throws InvalidCastException,
		/// and an item index outside the combo's Items also throws.
		/// </summary>
		public override void ApplyDefaults()
		{
			// Clearing SelectedObject before reassigning the same presenter makes the grid rebind,
			// so the rows pick up values changed outside the grid.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = presenter;
			((RepositoryItemImageComboBox)satModelRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(67980)].Description = presenter.CodiceDivisoreSAT;
			((RepositoryItemImageComboBox)tvModelRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(67984)].Description = presenter.CodiceDivisoreTV;
			// Refresh repaints the grid after the combo item descriptions change. Those
			// descriptions are not bound to the presenter, so rebinding alone would not update
			// them.
			propertyGrid.Refresh();
		}
		/// <summary>
		/// Each model row is enabled when the 0 or 1 form of enabled equals its own stored value,
		/// so one call can enable one row and disable the other if those values differ. Output and
		/// replace rows are not touched.
		/// </summary>
		public override void SetEnabledState(bool enabled)
		{
			tvModelRow.Enabled = ((enabled ? 1 : 0) == EmbeddedData2.ReadInt32(67988));
			satModelRow.Enabled = ((enabled ? 1 : 0) == EmbeddedData2.ReadInt32(67992));
		}
		internal override void InitializeDefaults()
		{
			// Despite the name, this opens the TV splitter picker. It is reached from the TV model
			// row's button, not only during setup.
			SignalProfile segnaleIN = presenter.NodeDivisoreTestaTV.SegnaleIN;
			bool isTV = segnaleIN.IsTv;
			bool isSAT = segnaleIN.IsSat;
			SplitterCriteria criteria = new SplitterCriteria
			{
				IsSAT = isSAT,
				IsTV = isTV,
				CompareCriteriaNumeroUscite = (BrandFilter.CompareCriteria)EmbeddedData2.ReadInt32(67996),
				NumeroUscite = presenter.NodeDivisoreTestaTV.NumeroUsciteUsate,
			};
			// With no TV splitter assigned, TipoDivisore keeps the default that SplitterCriteria
			// gives it.
			if (presenter.DeDivisoreTV != null)
				criteria.TipoDivisore = presenter.DeDivisoreTV.Tipo;
			// The search is narrowed to the TV head splitter's own input, its used output count
			// and its current type.
			SplitterUnit selected = SplitterDialogs.SelectSplitter(Owner, presenter.DeDivisoreTV, criteria, EmbeddedData2.ReadInt32(68000) != 0);
			// The presenter and editors are only touched when the dialog returns a different unit.
			// Reselecting the current one leaves the grid as it is.
			if (selected != presenter.DeDivisoreTV)
			{
				// The splitter is assigned before the refresh so RefreshDivisorEditors reads the
				// new CodiceDivisoreTV.
				presenter.DeDivisoreTV = selected;
				RefreshDivisorEditors();
			}
		}
		/// <summary>
		/// This is the satellite counterpart of InitializeDefaults, built from the SAT head
		/// splitter's input, used outputs and type.
		/// </summary>
		internal void EditSatDivisor()
		{
			SignalProfile segnaleIN = presenter.NodeDivisoreTestaSAT.SegnaleIN;
			bool isTV = segnaleIN.IsTv;
			bool isSAT = segnaleIN.IsSat;
			SplitterCriteria criteria = new SplitterCriteria
			{
				IsSAT = isSAT,
				IsTV = isTV,
				CompareCriteriaNumeroUscite = (BrandFilter.CompareCriteria)EmbeddedData2.ReadInt32(68004),
				NumeroUscite = presenter.NodeDivisoreTestaSAT.NumeroUsciteUsate,
			};
			if (presenter.DeDivisoreSAT != null)
				criteria.TipoDivisore = presenter.DeDivisoreSAT.Tipo;
			// The search criteria mirror the TV picker but come from the SAT node, so each picker
			// filters by its own splitter's input and output count.
			SplitterUnit selected = SplitterDialogs.SelectSplitter(Owner, presenter.DeDivisoreSAT, criteria, EmbeddedData2.ReadInt32(68008) != 0);
			if (selected != presenter.DeDivisoreSAT)
			{
				// Same order as the TV case: assign first, so the refresh shows the new
				// CodiceDivisoreSAT.
				presenter.DeDivisoreSAT = selected;
				RefreshDivisorEditors();
			}
		}
		/// <summary>
		/// The editors from InitializeComponent are replaced by factory-built combos whose buttons
		/// open the picker (model rows) or the details dialog (replace rows). The FieldName set
		/// here supersedes the designer value.
		/// </summary>
		private void SetupEditors()
		{
			// All four rows get the same FieldName, so the model and replace rows of both
			// splitters show one presenter property through different editors. The two replace
			// editors also receive the same item text.
			EditorFactory factory = new EditorFactory();
			tvModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			tvModelRow.Properties.RowEdit = (RepositoryItem)factory.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnTvModelButtonPressed));
			tvReplaceRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			tvReplaceRow.Properties.RowEdit = (RepositoryItem)factory.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnTvReplaceButtonPressed), ResourceDataReader.ReadPackedString(2456));
			satModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			satModelRow.Properties.RowEdit = (RepositoryItem)factory.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnSatModelButtonPressed));
			satReplaceRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			satReplaceRow.Properties.RowEdit = (RepositoryItem)factory.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnSatReplaceButtonPressed), ResourceDataReader.ReadPackedString(2456));
		}
		/// <summary>
		/// This does the same work as ApplyDefaults and is called after either splitter changes so
		/// the model codes shown are current.
		/// </summary>
		public void RefreshDivisorEditors()
		{
			// The item indexes come from different stored entries than those in ApplyDefaults; if
			// the combo items change, both methods must agree on which item holds the code.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = presenter;
			((RepositoryItemImageComboBox)satModelRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(68012)].Description = presenter.CodiceDivisoreSAT;
			((RepositoryItemImageComboBox)tvModelRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(68016)].Description = presenter.CodiceDivisoreTV;
			propertyGrid.Refresh();
		}
		private void OnTvModelButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// sender and e are ignored, so any button on the TV model editor opens the picker.
			InitializeDefaults();
		}
		private void OnTvReplaceButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Details are shown only when a TV splitter is assigned. Otherwise the user gets a
			// message, and nothing is opened.
			if (presenter.DeDivisoreTV != null)
			{
				// Only displays the splitter; nothing here rebinds or refreshes the grid after the
				// dialog closes.
				SplitterDialogs.ShowSplitter(Owner, presenter.DeDivisoreTV, EmbeddedData2.ReadInt32(68020) != 0);
				return;
			}
			// The SAT handler shows this same message when no SAT splitter is assigned.
			Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
		}
		private void OnSatModelButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Routes to the SAT picker, mirroring OnTvModelButtonPressed.
			EditSatDivisor();
		}
		private void OnSatReplaceButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Same guard as the TV replace button, checked against the SAT splitter.
			if (presenter.DeDivisoreSAT != null)
			{
				SplitterDialogs.ShowSplitter(Owner, presenter.DeDivisoreSAT, EmbeddedData2.ReadInt32(68024) != 0);
				return;
			}
			Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
		}
		protected override void Dispose(bool disposing)
		{
			// Child controls in Controls are disposed by the base Control.Dispose; components only
			// holds non-control components and may be null.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// BeginInit and SuspendLayout hold off grid initialization and layout until EndInit and
		/// ResumeLayout at the end, so the many property writes take effect together. The
		/// categories go into the grid in the order SAT, TV, level, signal. The FieldName values
		/// set here for the model and replace rows are overwritten later by SetupEditors.
		/// </summary>
		private void InitializeComponent()
		{
			lnbLabel = new DevExpress.XtraEditors.LabelControl();
			footerLabel = new DevExpress.XtraEditors.LabelControl();
			propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			satDivisorCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			satModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			satLeftOutputRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			satRightOutputRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			satReplaceRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			tvDivisorCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			tvModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			tvLeftOutputRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			tvRightOutputRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			tvReplaceRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			signalSatRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalSatRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalSatRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalSatRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			levelCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			signalTvRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalTvRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signalTvRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			levelTvRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			levelTvRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			levelTvRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)propertyGrid).BeginInit();
			this.SuspendLayout();
			lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68028), EmbeddedData2.ReadInt32(68032), EmbeddedData2.ReadInt32(68036));
			lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(68040));
			lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68044), EmbeddedData2.ReadInt32(68048), EmbeddedData2.ReadInt32(68052));
			lnbLabel.Appearance.Image = ImageResources5.Divisore24;
			lnbLabel.Appearance.Options.UseBorderColor = (EmbeddedData2.ReadInt32(68056) != 0);
			lnbLabel.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(68060) != 0);
			lnbLabel.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(68064) != 0);
			lnbLabel.Appearance.Options.UseImage = (EmbeddedData2.ReadInt32(68068) != 0);
			lnbLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(68072);
			lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(68076);
			lnbLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(68080);
			lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText)EmbeddedData2.ReadInt32(68084);
			lnbLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(68088), EmbeddedData2.ReadInt32(68092));
			lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
			lnbLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(68096), EmbeddedData2.ReadInt32(68100));
			lnbLabel.TabIndex = EmbeddedData2.ReadInt32(68104);
			lnbLabel.Text = ResourceDataReader.ReadPackedString(62554);
			footerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(68108);
			footerLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(68112);
			footerLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(68116), EmbeddedData2.ReadInt32(68120));
			footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
			footerLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(68124), EmbeddedData2.ReadInt32(68128));
			footerLabel.TabIndex = EmbeddedData2.ReadInt32(68132);
			propertyGrid.Appearance.BandBorder.Options.UseFont = (EmbeddedData2.ReadInt32(68136) != 0);
			propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.Category.Options.UseBackColor = (EmbeddedData2.ReadInt32(68140) != 0);
			propertyGrid.Appearance.Category.Options.UseFont = (EmbeddedData2.ReadInt32(68144) != 0);
			propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = (EmbeddedData2.ReadInt32(68148) != 0);
			propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = (EmbeddedData2.ReadInt32(68152) != 0);
			propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(68156) != 0);
			propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(68160) != 0);
			propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68164), EmbeddedData2.ReadInt32(68168), EmbeddedData2.ReadInt32(68172));
			propertyGrid.Appearance.DisabledRow.Options.UseFont = (EmbeddedData2.ReadInt32(68176) != 0);
			propertyGrid.Appearance.DisabledRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(68180) != 0);
			propertyGrid.Appearance.Empty.Options.UseFont = (EmbeddedData2.ReadInt32(68184) != 0);
			propertyGrid.Appearance.ExpandButton.Options.UseFont = (EmbeddedData2.ReadInt32(68188) != 0);
			propertyGrid.Appearance.FixedLine.Options.UseFont = (EmbeddedData2.ReadInt32(68192) != 0);
			propertyGrid.Appearance.FocusedCell.Options.UseFont = (EmbeddedData2.ReadInt32(68196) != 0);
			propertyGrid.Appearance.FocusedRecord.Options.UseFont = (EmbeddedData2.ReadInt32(68200) != 0);
			propertyGrid.Appearance.FocusedRow.Options.UseFont = (EmbeddedData2.ReadInt32(68204) != 0);
			propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = (EmbeddedData2.ReadInt32(68208) != 0);
			propertyGrid.Appearance.HideSelectionRow.Options.UseFont = (EmbeddedData2.ReadInt32(68212) != 0);
			propertyGrid.Appearance.HorzLine.Options.UseFont = (EmbeddedData2.ReadInt32(68216) != 0);
			propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(68220) != 0);
			propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(68224) != 0);
			propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68228), EmbeddedData2.ReadInt32(68232), EmbeddedData2.ReadInt32(68236));
			propertyGrid.Appearance.ModifiedRow.Options.UseFont = (EmbeddedData2.ReadInt32(68240) != 0);
			propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(68244) != 0);
			propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.PressedRow.Options.UseBackColor = (EmbeddedData2.ReadInt32(68248) != 0);
			propertyGrid.Appearance.PressedRow.Options.UseFont = (EmbeddedData2.ReadInt32(68252) != 0);
			propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = (EmbeddedData2.ReadInt32(68256) != 0);
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(68260) != 0);
			propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(68264) != 0);
			propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68268), EmbeddedData2.ReadInt32(68272), EmbeddedData2.ReadInt32(68276));
			propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = (EmbeddedData2.ReadInt32(68280) != 0);
			propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(68284) != 0);
			propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			propertyGrid.Appearance.RecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(68288) != 0);
			propertyGrid.Appearance.RecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(68292) != 0);
			propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(68296), EmbeddedData2.ReadInt32(68300), EmbeddedData2.ReadInt32(68304));
			propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = (EmbeddedData2.ReadInt32(68308) != 0);
			propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = (EmbeddedData2.ReadInt32(68312) != 0);
			propertyGrid.Appearance.VertLine.Options.UseFont = (EmbeddedData2.ReadInt32(68316) != 0);
			propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(68320);
			propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
			propertyGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(68324);
			propertyGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(68328), EmbeddedData2.ReadInt32(68332));
			propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
			propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(68336);
			propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(68340);
			propertyGrid.RecordWidth = EmbeddedData2.ReadInt32(68344);
			propertyGrid.RowHeaderWidth = EmbeddedData2.ReadInt32(68348);
			propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
			{
				satDivisorCategory,
				tvDivisorCategory,
				levelCategory,
				signalCategory
			});
			propertyGrid.ShowButtonMode = (DevExpress.XtraVerticalGrid.ShowButtonModeEnum)EmbeddedData2.ReadInt32(68372);
			propertyGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(68376), EmbeddedData2.ReadInt32(68380));
			propertyGrid.TabIndex = EmbeddedData2.ReadInt32(68384);
			satDivisorCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
			{
				satModelRow,
				satLeftOutputRow,
				satRightOutputRow,
				satReplaceRow
			});
			satDivisorCategory.Name = ResourceDataReader.ReadPackedString(62589);
			satDivisorCategory.Properties.Caption = ResourceDataReader.ReadPackedString(62640);
			satModelRow.Name = ResourceDataReader.ReadPackedString(62687);
			satModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
			satModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(62726);
			satLeftOutputRow.Name = ResourceDataReader.ReadPackedString(62761);
			satLeftOutputRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
			satLeftOutputRow.Properties.FieldName = ResourceDataReader.ReadPackedString(62798);
			satRightOutputRow.Name = ResourceDataReader.ReadPackedString(62831);
			satRightOutputRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
			satRightOutputRow.Properties.FieldName = ResourceDataReader.ReadPackedString(62880);
			satReplaceRow.Name = ResourceDataReader.ReadPackedString(62925);
			satReplaceRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
			satReplaceRow.Properties.FieldName = ResourceDataReader.ReadPackedString(62972);
			tvDivisorCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
			{
				tvModelRow,
				tvLeftOutputRow,
				tvRightOutputRow,
				tvReplaceRow
			});
			tvDivisorCategory.Height = EmbeddedData2.ReadInt32(68428);
			tvDivisorCategory.Name = ResourceDataReader.ReadPackedString(63015);
			tvDivisorCategory.Properties.Caption = ResourceDataReader.ReadPackedString(63064);
			tvModelRow.Name = ResourceDataReader.ReadPackedString(63109);
			tvModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
			tvModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(63146);
			tvLeftOutputRow.Name = ResourceDataReader.ReadPackedString(63179);
			tvLeftOutputRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
			tvLeftOutputRow.Properties.FieldName = ResourceDataReader.ReadPackedString(63214);
			tvRightOutputRow.Name = ResourceDataReader.ReadPackedString(63245);
			tvRightOutputRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
			tvRightOutputRow.Properties.FieldName = ResourceDataReader.ReadPackedString(63292);
			tvReplaceRow.Name = ResourceDataReader.ReadPackedString(63335);
			tvReplaceRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
			tvReplaceRow.Properties.FieldName = ResourceDataReader.ReadPackedString(63380);
			signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
			{
				signalTvRow1,
				signalTvRow2,
				signalTvRow3,
				signalSatRow1,
				signalSatRow2,
				signalSatRow3,
				signalSatRow4
			});
			signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
			signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61905);
			signalSatRow1.Name = ResourceDataReader.ReadPackedString(63421);
			signalSatRow1.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
			signalSatRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(11139);
			signalSatRow2.Name = ResourceDataReader.ReadPackedString(63452);
			signalSatRow2.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
			signalSatRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(11287);
			signalSatRow3.Name = ResourceDataReader.ReadPackedString(63485);
			signalSatRow3.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
			signalSatRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(11441);
			signalSatRow4.Name = ResourceDataReader.ReadPackedString(63518);
			signalSatRow4.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
			signalSatRow4.Properties.FieldName = ResourceDataReader.ReadPackedString(11595);
			levelCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[]
			{
				levelTvRow1,
				levelTvRow2,
				levelTvRow3,
				signal950Row,
				signal1350Row,
				signal1750Row,
				signal2150Row
			});
			levelCategory.Name = ResourceDataReader.ReadPackedString(61668);
			levelCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61691);
			signalTvRow1.Name = ResourceDataReader.ReadPackedString(63551);
			signalTvRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			signalTvRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
			signalTvRow2.Name = ResourceDataReader.ReadPackedString(63582);
			signalTvRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			signalTvRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
			signalTvRow3.Name = ResourceDataReader.ReadPackedString(63613);
			signalTvRow3.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			signalTvRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
			levelTvRow1.Name = ResourceDataReader.ReadPackedString(61946);
			levelTvRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			levelTvRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(63644);
			levelTvRow2.Name = ResourceDataReader.ReadPackedString(61971);
			levelTvRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			levelTvRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(63669);
			levelTvRow3.Name = ResourceDataReader.ReadPackedString(61996);
			levelTvRow3.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			levelTvRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(63694);
			signal950Row.Name = ResourceDataReader.ReadPackedString(63719);
			signal950Row.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
			signal950Row.Properties.FieldName = ResourceDataReader.ReadPackedString(63744);
			signal1350Row.Name = ResourceDataReader.ReadPackedString(63769);
			signal1350Row.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
			signal1350Row.Properties.FieldName = ResourceDataReader.ReadPackedString(63796);
			signal1750Row.Name = ResourceDataReader.ReadPackedString(63823);
			signal1750Row.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
			signal1750Row.Properties.FieldName = ResourceDataReader.ReadPackedString(63850);
			signal2150Row.Name = ResourceDataReader.ReadPackedString(63877);
			signal2150Row.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
			signal2150Row.Properties.FieldName = ResourceDataReader.ReadPackedString(63904);
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(68496);
			this.Controls.Add(propertyGrid);
			this.Controls.Add(footerLabel);
			this.Controls.Add(lnbLabel);
			this.Name = ResourceDataReader.ReadPackedString(63931);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(68500), EmbeddedData2.ReadInt32(68504));
			((System.ComponentModel.ISupportInitialize)propertyGrid).EndInit();
			this.ResumeLayout(EmbeddedData2.ReadInt32(68508) != 0);
		}
	}
}
