/*
 * Edits a cable through a working copy. BindCable keeps the caller's Cable, clones it and hands
 * the clone to the dimensions panel. OnBeforeInitialize loads the clone's attenuation values,
 * diameter, length mode, type, color, color-cable list and connector texts into the controls. Each
 * edit handler writes its control's value back into the clone and raises OnStateChanged, so the
 * caller's object changes only when OnAfterInitialize copies the clone into it. BindCable must run
 * before OnAfterInitialize, because parentModel is set only there, and the read-only flag it
 * receives, kept in Initialized, decides which controls can be edited.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Installation
{
	public partial class CableEditor2 : StyledUserControl, IEditableView
	{
		/// <summary>
		/// The Cable passed to BindCable; it receives the edited values only through CopyFrom in
		/// OnAfterInitialize.
		/// </summary>
		private Cable parentModel;
		private IContainer components;
		private TitledPanel2 cableInfo;
		private DimensionsPanel priceEditor;
		private TitledPanel changeNotifier;
		private SpinEdit spinA2150;
		private SpinEdit spinA1750;
		private SpinEdit spinA1350;
		private SpinEdit spinA950;
		private TextEdit textCode;
		private TextEdit textDescription;
		private TextEdit textNotes;
		private TextEdit textSupplier;
		private LabelControl labelA;
		private LabelControl labelDiameter;
		private SpinEdit diameterSpin;
		private LabelControl labelCode;
		private TextEdit textReference;
		private TextEdit textLabel;
		private TextEdit textUnit;
		private SpinEdit spinA862;
		private SpinEdit spinA470;
		private SpinEdit spinA200;
		private LabelControl labelCableType;
		private ComboBoxEdit comboCableType;
		private PanelControl panelTariff;
		private GridControl cableGrid;
		private GridView cableGridView;
		private GridColumn columnSelect;
		private GridColumn columnQuantity;
		private RepositoryItemSpinEdit repositorySpin;
		private GridColumn columnOption;
		private SimpleButton buttonAdd;
		private SimpleButton buttonRemove;
		private LabelControl labelColor;
		private ComboBoxEdit colorComboBox;
		private RepositoryItemImageComboBox repositoryColorImages;
		private TextEdit textPrice;
		private TextEdit textCurrency;
		private TextEdit textWeight;
		private TextEdit textStock;
		private TextEdit textCatalog;
		private LabelControl labelConnectors;
		private TextEdit compressionTextEdit;
		private TextEdit crimpProfessionalTextEdit;
		private TextEdit crimpTextEdit;
		private TextEdit textAViteProfessionale;
		private TextEdit textAVite;
		private TitledPanel secondaryChangeNotifier;
		private LabelControl labelLength;
		private ComboBoxEdit comboLength;
		private SpinEdit lengthSpin;
		private LabelControl labelLengthUnit;
		/// <summary>
		/// Working copy that the controls read and write; it starts as a new Cable and is replaced
		/// by a clone in BindCable, so loading before binding shows a default cable.
		/// </summary>
		private Cable currentCable = new Cable();

		public CableEditor2()
		{
			InitializeComponent();
			HelpTopic = UiStrings.CtrlCavo;
		}

		public string GetTitle()
		{
			return cableInfo.Titolo;
		}

		public override void OnBeforeInitialize()
		{
			priceEditor.OnBeforeInitialize();
			// Handlers are detached while values are loaded, so that setting EditValue, Text or
			// SelectedIndex below neither writes back into currentCable nor raises OnStateChanged
			// as if the user had edited; they are reattached once every control holds the cable's
			// values.
			spinA200.EditValueChanged -= OnSpinA200Changed;
			spinA470.EditValueChanged -= OnSpinA470Changed;
			spinA862.EditValueChanged -= OnSpinA862Changed;
			spinA950.EditValueChanged -= OnSpinA950Changed;
			spinA1350.EditValueChanged -= OnSpinA1350Changed;
			spinA1750.EditValueChanged -= OnSpinA1750Changed;
			spinA2150.EditValueChanged -= OnSpinA2150Changed;
			diameterSpin.EditValueChanged -= DiameterSpinValueChanged;
			comboLength.SelectedIndexChanged -= OnLengthTypeChanged;
			lengthSpin.EditValueChanged -= LengthSpinValueChanged;
			comboCableType.SelectedIndexChanged -= TypeSelectedIndexChanged;
			colorComboBox.SelectedIndexChanged -= ColorSelectedIndexChanged;
			textAVite.EditValueChanged -= ViteTextChanged;
			textAViteProfessionale.EditValueChanged -= ViteProfessionaleTextChanged;
			crimpTextEdit.EditValueChanged -= CrimpTextChanged;
			crimpProfessionalTextEdit.EditValueChanged -= CrimpProfessionaleTextChanged;
			compressionTextEdit.EditValueChanged -= CompressionTextChanged;
			// Visibility depends only on TipoColore, so it is refreshed here while the type
			// combo's handler is still detached.
			UpdateTypeVisibility();

			// The TipoColore and Colore enum values are used directly as combo indices, so the
			// combo item order must match the enum order.
			comboCableType.SelectedIndex = (int)currentCable.TipoColore;
			colorComboBox.SelectedIndex = (int)currentCable.Colore;
			cableGrid.DataSource = currentCable.CaviColore;
			// Remove is enabled only while the color-cable list holds more entries than the value
			// read from EmbeddedData2.
			buttonRemove.Enabled = (currentCable.CaviColore.Count > EmbeddedData2.ReadInt32(169491));

			spinA200.EditValue = currentCable.Attenuazione.ValoreA200;
			spinA470.EditValue = currentCable.Attenuazione.ValoreA470;
			spinA862.EditValue = currentCable.Attenuazione.ValoreA862;
			spinA950.EditValue = currentCable.Attenuazione.ValoreA950;
			spinA1350.EditValue = currentCable.Attenuazione.ValoreA1350;
			spinA1750.EditValue = currentCable.Attenuazione.ValoreA1750;
			spinA2150.EditValue = currentCable.Attenuazione.ValoreA2150;
			diameterSpin.EditValue = currentCable.Diametro;
			// The length-mode index is one of two values read from EmbeddedData2, picked by
			// LunghezzaFissa; OnLengthTypeChanged maps the index back by comparing it with a
			// further such value.
			comboLength.SelectedIndex = currentCable.LunghezzaFissa ? EmbeddedData2.ReadInt32(169499) : EmbeddedData2.ReadInt32(169495);
			lengthSpin.EditValue = currentCable.LunghezzaCavo;
			// The length spin and its unit label are shown only when the length is fixed.
			SetLengthVisibility(currentCable.LunghezzaFissa);
			textAVite.Text = currentCable.ConnettoriF.AVite;
			textAViteProfessionale.Text = currentCable.ConnettoriF.AViteProfessionale;
			crimpTextEdit.Text = currentCable.ConnettoriF.ACrimpare;
			crimpProfessionalTextEdit.Text = currentCable.ConnettoriF.ACrimpareProfessionale;
			compressionTextEdit.Text = currentCable.ConnettoriF.ACompressione;

			spinA200.EditValueChanged += OnSpinA200Changed;
			spinA470.EditValueChanged += OnSpinA470Changed;
			spinA862.EditValueChanged += OnSpinA862Changed;
			spinA950.EditValueChanged += OnSpinA950Changed;
			spinA1350.EditValueChanged += OnSpinA1350Changed;
			spinA1750.EditValueChanged += OnSpinA1750Changed;
			spinA2150.EditValueChanged += OnSpinA2150Changed;
			diameterSpin.EditValueChanged += DiameterSpinValueChanged;
			comboLength.SelectedIndexChanged += OnLengthTypeChanged;
			lengthSpin.EditValueChanged += LengthSpinValueChanged;
			comboCableType.SelectedIndexChanged += TypeSelectedIndexChanged;
			colorComboBox.SelectedIndexChanged += ColorSelectedIndexChanged;
			textAVite.EditValueChanged += ViteTextChanged;
			textAViteProfessionale.EditValueChanged += ViteProfessionaleTextChanged;
			crimpTextEdit.EditValueChanged += CrimpTextChanged;
			crimpProfessionalTextEdit.EditValueChanged += CrimpProfessionaleTextChanged;
			compressionTextEdit.EditValueChanged += CompressionTextChanged;
			// Runs after the handlers are reattached and sets only whether controls can be edited,
			// not their values.
			UpdateReadOnly();
		}

		private void UpdateTypeVisibility()
		{
			// Each of these four controls is shown when TipoColore, read as an int, equals its own
			// value from EmbeddedData2; the checks are separate, so each control follows its own
			// value.
			priceEditor.PannelloTariffaPrezzoVisibile = (int)currentCable.TipoColore == EmbeddedData2.ReadInt32(169503);
			panelTariff.Visible = (int)currentCable.TipoColore == EmbeddedData2.ReadInt32(169507);
			labelColor.Visible = (int)currentCable.TipoColore == EmbeddedData2.ReadInt32(169511);
			colorComboBox.Visible = (int)currentCable.TipoColore == EmbeddedData2.ReadInt32(169515);
		}

		public override bool IsStyleEnabled()
		{
			return priceEditor.IsStyleEnabled();
		}

		public override void OnAfterInitialize()
		{
			priceEditor.OnAfterInitialize();
			// Writes the edited clone back into the bound Cable; if BindCable was never called,
			// parentModel is null and this throws NullReferenceException.
			parentModel.CopyFrom(currentCable);
		}

		public void BindCable(QuoteDocument document, Cable cable, bool readOnly)
		{
			parentModel = cable;
			// The clone keeps edits away from the caller's cable until OnAfterInitialize; the as
			// cast yields null if Clone returns something other than a Cable, and later member
			// accesses would then throw.
			currentCable = parentModel.Clone() as Cable;
			priceEditor.BindCable(document, currentCable, readOnly);
			// The read-only flag is kept in Initialized, which UpdateReadOnly reads at the end of
			// OnBeforeInitialize.
			Initialized = readOnly;
		}

		private void UpdateReadOnly()
		{
			// True makes every spin, text and combo editor read-only; the grid columns and the Add
			// button instead compare Initialized as 0 or 1 with values read from EmbeddedData2.
			spinA200.Properties.ReadOnly = Initialized;
			spinA470.Properties.ReadOnly = Initialized;
			spinA862.Properties.ReadOnly = Initialized;
			spinA950.Properties.ReadOnly = Initialized;
			spinA1350.Properties.ReadOnly = Initialized;
			spinA1750.Properties.ReadOnly = Initialized;
			spinA2150.Properties.ReadOnly = Initialized;
			textAVite.Properties.ReadOnly = Initialized;
			textAViteProfessionale.Properties.ReadOnly = Initialized;
			crimpTextEdit.Properties.ReadOnly = Initialized;
			crimpProfessionalTextEdit.Properties.ReadOnly = Initialized;
			compressionTextEdit.Properties.ReadOnly = Initialized;
			diameterSpin.Properties.ReadOnly = Initialized;
			comboLength.Properties.ReadOnly = Initialized;
			lengthSpin.Properties.ReadOnly = Initialized;
			columnSelect.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(169519);
			columnQuantity.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(169523);
			columnOption.OptionsColumn.AllowEdit = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(169527);
			// When editable, Remove follows the same count rule as in OnBeforeInitialize; when
			// read-only, its state is a value from EmbeddedData2 compared with zero.
			buttonRemove.Enabled = !Initialized ? currentCable.CaviColore.Count > EmbeddedData2.ReadInt32(169531) : EmbeddedData2.ReadInt32(169535) != 0;
			buttonAdd.Enabled = (Initialized ? 1 : 0) == EmbeddedData2.ReadInt32(169539);
			comboCableType.Properties.ReadOnly = Initialized;
			colorComboBox.Properties.ReadOnly = Initialized;
		}

		private void SetLengthVisibility(bool fixedLength)
		{
			labelLengthUnit.Visible = fixedLength;
			lengthSpin.Visible = fixedLength;
		}

		private void OnFixedLengthChanged(object sender, ChangedEventArgs e)
		{
			// Raises a state change whose flag is a value read from EmbeddedData2 converted to
			// bool, with non-zero meaning true; currentCable is left untouched.
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169543) != 0));
		}

		private void OnSpinA200Changed(object sender, System.EventArgs e)
		{
			// SpinEdit.Value is decimal, so the explicit cast converts it to the double that
			// Attenuazione holds; the same pattern repeats for each of the seven attenuation
			// spins.
			currentCable.Attenuazione.ValoreA200 = (double)spinA200.Value;
			// As in every handler here, the flag for the state change is a value from
			// EmbeddedData2 compared with zero.
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169547) != 0));
		}

		private void OnSpinA470Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA470 = (double)spinA470.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169551) != 0));
		}

		private void OnSpinA862Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA862 = (double)spinA862.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169555) != 0));
		}

		private void OnSpinA950Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA950 = (double)spinA950.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169559) != 0));
		}

		private void OnSpinA1350Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA1350 = (double)spinA1350.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169563) != 0));
		}

		private void OnSpinA1750Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA1750 = (double)spinA1750.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169567) != 0));
		}

		private void OnSpinA2150Changed(object sender, System.EventArgs e)
		{
			currentCable.Attenuazione.ValoreA2150 = (double)spinA2150.Value;
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169571) != 0));
		}

		private void OnLengthTypeChanged(object sender, System.EventArgs e)
		{
			// Fixed length is on only when the selected index equals the value from EmbeddedData2;
			// any other index means not fixed.
			currentCable.LunghezzaFissa = comboLength.SelectedIndex == EmbeddedData2.ReadInt32(169575);
			OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(169579) != 0));
			// The model is updated and the change raised before the length spin and unit label are
			// shown or hidden to match.
			SetLengthVisibility(currentCable.LunghezzaFissa);
		}
	}
}
