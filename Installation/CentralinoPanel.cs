/*
 * Shows the settings of a central amplifier unit in a DevExpress vertical property grid and lets
 * the user replace that unit in the plant. SetOwner wraps a CentralUnitNode in a CentralinoModel
 * and subscribes HandleChildChanged to it. ApplyDefaults and RefreshView rebind the grid to that
 * model through the shared UpdateAttenuationRow step, and only ApplyDefaults rebuilds the
 * per-input rows. The select button runs InitializeDefaults, which moves the outgoing edge and
 * back-references to a newly chosen unit, swaps the model and refreshes. Every method after
 * SetOwner reads _ImpiantoViewModel, so SetOwner must have run with a CentralUnitNode first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
	/// <summary>
	/// Property panel for the main amplifier unit. It binds a CentralinoModel to the grid, builds
	/// one attenuation row per input band, and lets the user swap the unit for another one in the
	/// plant graph.
	/// </summary>
	public class CentralinoPanel : GridSettingsControl
	{
		#region definizioni privati
		/// <summary>
		/// The model the grid binds to. InitializeDefaults replaces it when the unit is swapped and
		/// moves the ValueChanged subscription to the new instance.
		/// </summary>
		private CentralinoModel _ImpiantoViewModel;
		private IContainer components;
		private LabelControl lnbLabel;
		private LabelControl footerLabel;
		private PropertyGridControl propertyGrid;
		private CategoryRow generalCategory;
		private EditorRow lnbModelRow;
		private EditorRow lnbPowerRow;
		private EditorRow generalRow;
		private CategoryRow deviceCategory;
		private EditorRow lnbSelectorRow;
		private EditorRow lnbButtonRow;
		private CategoryRow signalCategory;
		private EditorRow levelIIIRow;
		private EditorRow levelIVRow;
		private EditorRow levelVRow;
		/// <summary>
		/// Category whose child rows ApplyDefaults regenerates from the unit's inputs.
		/// InitializeComponent gives it a name and caption but no children.
		/// </summary>
		private CategoryRow _rowEdit_Ingressi;
		private CategoryRow accessoriesCategory;
		private EditorRow attenuatorRow;
		private EditorRow attenuationRow;
		/// <summary>
		/// Shared factory for the editors built in SetupEditors and UpdateAttenuationRow. SetOwner
		/// and ApplyDefaults create their own local factories instead.
		/// </summary>
		private readonly EditorFactory _editorFactory = new EditorFactory();
		#endregion definizioni privati


		#region costruttori
		public CentralinoPanel()
		{
			// The rows must exist before SetupEditors attaches editors to them, so
			// InitializeComponent has to run first.
			InitializeComponent();
			SetupEditors();
		}
		#endregion costruttori


		#region public
		public override void SetOwner(Object obj)
		{
			base.SetOwner(obj);

			// Any other owner type leaves _ImpiantoViewModel as it was. The later methods
			// dereference it without checks, so they need a CentralUnitNode owner first.
			if (obj is CentralUnitNode)
			{
				_ImpiantoViewModel = new CentralinoModel(obj as CentralUnitNode);
				// The grid's edits reach the panel through this subscription to the model's
				// ValueChanged event.
				_ImpiantoViewModel.ValueChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);

				EditorFactory factory = new EditorFactory();
				// This relies on base.SetOwner having set Owner, because the spin limits come from
				// the plant wizard attenuation range.
				attenuationRow.Properties.RowEdit = factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(12224), EmbeddedData2.ReadInt32(76916) != 0, Owner.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuazione.ValoreMin, Owner.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuazione.ValoreMax, EmbeddedData2.ReadDouble(76920), null);
				// Only the band III row follows the output signal's presence flag. The band IV and
				// V rows keep the visibility set elsewhere.
				levelIIIRow.Visible = _ImpiantoViewModel.NodeCentralino.SegnaleOUT.LivelloIIIBanda.Presente;
			}
		}

		public override void ApplyDefaults()
		{
			// Clearing SelectedObject before reassigning it forces the grid to rebind, even when
			// the model instance is the same.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = _ImpiantoViewModel;
			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(76928)].Description = _ImpiantoViewModel.Codice;
			UpdateAttenuationRow();
			// The input rows are rebuilt on every call. Clearing them first keeps repeated calls
			// from stacking duplicate rows.
			_rowEdit_Ingressi.ChildRows.Clear();

			#region Lettura ingressi

			// The input list is read from the node each time, so changes to the unit's inputs
			// appear on the next ApplyDefaults.
			List<AmplifierNode> _ingressi_CentVM = _ImpiantoViewModel.NodeCentralino.Ingressi;

			// Per-input rows are built only when the input count exceeds a stored threshold and
			// the unit is not programmable. Both other paths set the category's visibility from a
			// stored flag instead.
			if (_ingressi_CentVM.Count > EmbeddedData2.ReadInt32(76932))
			{
				if (!_ImpiantoViewModel.DeCentralino.IsProgrammabile)
				{
					_rowEdit_Ingressi.Visible = EmbeddedData2.ReadInt32(76936) != 0;
					EditorFactory factory = new EditorFactory();

					// The loop index also feeds the field-name format below, so each row's binding
					// depends on the input's position in the list.
					for (int indice = EmbeddedData2.ReadInt32(76940); indice < _ingressi_CentVM.Count; indice += EmbeddedData2.ReadInt32(77040))
					{
						AmplifierNode _ingresso = _ingressi_CentVM[indice];

						// An input with an antenna gets editable spin rows bounded by its own
						// VHF/UHF limits. An input without one gets a read-only, unfocusable text
						// row instead.
						if (_ingresso.NodeAntenna != null)
						{
							// The variable is shared by the VHF and UHF branches, but each branch
							// assigns a fresh row. An input flagged for both bands therefore gets
							// two rows.
							EditorRow riga = null;

							if (_ingresso.IngressoCentralino.VHF)
							{
								riga = new EditorRow();

								riga.Height = EmbeddedData2.ReadInt32(76944);
								// The name joins the input denomination with a band suffix, so the
								// VHF and UHF rows of one input stay distinct.
								riga.Name = String.Concat(ResourceDataReader.ReadPackedString(67611), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67616));
								riga.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(76948) != 0;
								riga.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(76952);
								riga.Properties.Caption = _ingresso.Denominazione + ResourceDataReader.ReadPackedString(67623);
								// The field name is formatted from the input index, so each row
								// binds to its own per-input property on the model.
								riga.Properties.FieldName = String.Format(ResourceDataReader.ReadPackedString(67632), indice + EmbeddedData2.ReadInt32(76956));

								RepositoryItemSpinEdit _editor = factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(29277), EmbeddedData2.ReadInt32(76960) != 0, _ingresso.MinVHF, _ingresso.MaxVHF, EmbeddedData2.ReadDouble(76964), null);
								// The bounds are set again as decimals straight from the input
								// limits, so the spin range matches that input.
								_editor.MinValue = (decimal)_ingresso.MinVHF;
								_editor.MaxValue = (decimal)_ingresso.MaxVHF;

								riga.Properties.RowEdit = _editor;

								_rowEdit_Ingressi.ChildRows.Add(riga);
							}

							if (_ingresso.IngressoCentralino.UHF)
							{
								riga = new EditorRow();

								riga.Height = EmbeddedData2.ReadInt32(76972);
								riga.Name = String.Concat(ResourceDataReader.ReadPackedString(67611), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67677));
								riga.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(76976) != 0;
								riga.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(76980);
								riga.Properties.Caption = _ingresso.Denominazione + ResourceDataReader.ReadPackedString(67684);
								// The UHF row uses its own format string, so its binding differs
								// from the VHF row of the same input.
								riga.Properties.FieldName = String.Format(ResourceDataReader.ReadPackedString(67693), indice + EmbeddedData2.ReadInt32(76984));

								RepositoryItemSpinEdit _editor = factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(29277), EmbeddedData2.ReadInt32(76988) != 0, _ingresso.MinUHF, _ingresso.MaxUHF, EmbeddedData2.ReadDouble(76992), null);
								_editor.MinValue = (decimal)_ingresso.MinUHF;
								_editor.MaxValue = (decimal)_ingresso.MaxUHF;

								riga.Properties.RowEdit = _editor;

								_rowEdit_Ingressi.ChildRows.Add(riga);
							}
						}
						else
						{
							#region mette in sola lettura attenuazioni
							// Inputs without an antenna get rows whose focus comes from a stored
							// flag, and a plain text editor with no spin limits.
							if (_ingresso.IngressoCentralino.VHF)
							{
								EditorRow riga = new EditorRow();

								riga.Height = EmbeddedData2.ReadInt32(77000);
								riga.Name = String.Concat(ResourceDataReader.ReadPackedString(67611), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67616));
								riga.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(77004) != 0;
								riga.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(77008);
								riga.OptionsRow.AllowFocus = EmbeddedData2.ReadInt32(77012) != 0;
								riga.Properties.Caption = _ingresso.Denominazione;
								// This field name is fixed rather than formatted from the index.
								// Every antenna-less input's VHF row binds to the same model
								// property.
								riga.Properties.FieldName = ResourceDataReader.ReadPackedString(67738);

								RepositoryItemTextEdit _editor = new RepositoryItemTextEdit();
								_editor.AutoHeight = EmbeddedData2.ReadInt32(77016) != 0;
								// The editor name joins a prefix, the input denomination and the
								// band suffix, in the same way as the row name.
								_editor.Name = String.Concat(ResourceDataReader.ReadPackedString(67781), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67616));
								// This text is shown when the bound value is null.
								_editor.NullText = ResourceDataReader.ReadPackedString(67788);

								riga.Properties.RowEdit = _editor;

								_rowEdit_Ingressi.ChildRows.Add(riga);
							}

							if (_ingresso.IngressoCentralino.UHF)
							{
								EditorRow riga = new EditorRow();

								riga.Height = EmbeddedData2.ReadInt32(77020);
								riga.Name = String.Concat(ResourceDataReader.ReadPackedString(67611), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67677));
								riga.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(77024) != 0;
								riga.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(77028);
								riga.OptionsRow.AllowFocus = EmbeddedData2.ReadInt32(77032) != 0;
								riga.Properties.Caption = _ingresso.Denominazione;
								riga.Properties.FieldName = ResourceDataReader.ReadPackedString(67791);

								RepositoryItemTextEdit _editor = new RepositoryItemTextEdit();
								_editor.AutoHeight = EmbeddedData2.ReadInt32(77036) != 0;
								_editor.Name = String.Concat(ResourceDataReader.ReadPackedString(67781), _ingresso.Denominazione, ResourceDataReader.ReadPackedString(67677));
								_editor.NullText = ResourceDataReader.ReadPackedString(67788);

								riga.Properties.RowEdit = _editor;

								_rowEdit_Ingressi.ChildRows.Add(riga);
							}
							#endregion
						}
					}
				}
				else
				{
					// Programmable units hide the per-input attenuation rows.
					_rowEdit_Ingressi.Visible = EmbeddedData2.ReadInt32(77044) != 0;
				}
			}
			else
				_rowEdit_Ingressi.Visible = EmbeddedData2.ReadInt32(77044) != 0;
			#endregion

			// Redraws the grid after rows have been added or cleared.
			propertyGrid.Refresh();
		}

		public override void SetEnabledState(bool enabled)
		{
			// Each row is enabled only when the requested state matches its stored flag.
			generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77048);
			// Only these three rows are affected. All other rows keep their current enabled state.
			lnbSelectorRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77052);
			attenuatorRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77056);
		}

		/// <summary>
		/// Collects the current losses and the connected antennas, opens the unit selector, and
		/// rewires the plant if a different unit is chosen.
		/// </summary>
		internal override void InitializeDefaults()
		{
			LinkSettings settings = new LinkSettings();
			// These band objects are passed to the margin computations and then handed to the
			// settings unchanged. Only one pair is used, depending on the plant type.
			BandAttenuation best = new BandAttenuation();
			BandAttenuation worst = new BandAttenuation();
			BandAttenuation outputLoss = new BandAttenuation();
			// The plant is captured before the selector runs, because it is updated again below
			// when a new unit is chosen.
			Plant plant = _ImpiantoViewModel.NodeCentralino.Impianto;

			// Fibre plants pass the losses up to the transmitter. Other plants pass the best and
			// worst outlet margins instead.
			if (plant.IsFibra)
			{
				settings.IsFibra = EmbeddedData2.ReadInt32(77060) != 0;
				settings.CheckProgrammabile = EmbeddedData2.ReadInt32(77064) != 0;
				_ImpiantoViewModel.NodeCentralino.ComputeOutputMargins(outputLoss);
				settings.PerditeFinoAlTrasmettitore = outputLoss;
			}
			else
			{
				// The flag passed as the third argument is read from stored data.
				_ImpiantoViewModel.NodeCentralino.ComputeBandMargins(best, worst, EmbeddedData2.ReadInt32(77068) != 0);
				settings.PerditeMigliorePresa = best;
				settings.PerditePeggiorePresa = worst;
			}

			List<AntennaSetting> antenne = new List<AntennaSetting>();
			// Only used inputs are collected, and each is read through its NodeAntenna. A level is
			// copied only for the bands the antenna declares. Absent bands keep the AntennaSetting
			// default.
			foreach (AmplifierNode _ingresso in _ImpiantoViewModel.NodeCentralino.IngressiUsati)
			{
				// The antenna data element is obtained with an as-cast from the input's antenna
				// node. Its Bande value decides which levels are copied.
				AntennaSetting antenna = new AntennaSetting() { Antenna = _ingresso.NodeAntenna.DataElement as Antenna };

				if (Antenna.HasBandIII(antenna.Antenna.Bande))
				{
					antenna.LivelloIII = _ingresso.NodeAntenna.SegnaleIN.LivelloIIIBanda.Valore;
				}
				if (Antenna.HasBandIV(antenna.Antenna.Bande))
				{
					antenna.LivelloIV = _ingresso.NodeAntenna.SegnaleIN.LivelloIVBanda.Valore;
				}
				if (Antenna.HasBandV(antenna.Antenna.Bande))
				{
					antenna.LivelloV = _ingresso.NodeAntenna.SegnaleIN.LivelloVBanda.Valore;
				}
				antenne.Add(antenna);
			}
			settings.AntenneDaCollegare = antenne;

			// The selector receives the current node and the collected settings. The result is
			// compared by data element rather than by node reference.
			CentralUnitNode selected = SwitchboardDialogs.SelectNode(Owner, _ImpiantoViewModel.NodeCentralino, settings);
			// The graph is touched only when the chosen unit has a different data element. Picking
			// the same unit leaves everything as it is.
			if (selected.DataElement != _ImpiantoViewModel.NodeCentralino.DataElement)
			{
				// The new unit takes over the old outgoing edge. The edge's NodeA is repointed so
				// both ends of the link agree.
				selected.EdgeOut = _ImpiantoViewModel.NodeCentralino.EdgeOut;
				selected.EdgeOut.NodeA = selected;

				// The next node keeps its own back-reference to the unit, and the field differs by
				// node type. Derivator nodes are skipped here.
				Node next = selected.GetNextNode();
				LinkedNode linked = next as LinkedNode;
				if (linked != null)
				{
					// A linked node holds the unit in NodeCollegato.
					linked.NodeCollegato = selected;
				}
				else
				{
					SplitterNode splitter = next as SplitterNode;
					if (splitter != null)
					{
						splitter.NodeCentralino = selected;
					}
					else if (!(next is DerivatorNode))
					{
						OpticalTransmitterNode transmitter = next as OpticalTransmitterNode;
						if (transmitter != null)
						{
							// For an optical transmitter, the back-reference is set on its TV
							// input node, not on the transmitter itself.
							transmitter.NodeIngressoTV.NodeCollegato = selected;
						}
					}
				}

				// The plant must point to the new unit before its outputs are synced against the
				// archive copy of its data element.
				plant.NodeCentralino = selected;
				// The new unit's outputs are synced against the item found or copied in the
				// owner's archive for its data element.
				plant.NodeCentralino.SyncOutputs(ArchiveHelper.FindOrCopyItem(Owner, plant.NodeCentralino.DataElement));
				// The old model is unsubscribed before it is replaced. The removal works with a
				// new delegate because delegates with the same target and method compare equal.
				_ImpiantoViewModel.ValueChanged -= new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
				_ImpiantoViewModel = new CentralinoModel(selected);
				_ImpiantoViewModel.ValueChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
				// Listeners are told the node's data element changed, and then the grid is rebound
				// to show the new unit.
				OnSettingChanged(new PropertyValueEventArgs(selected, NodeStrings.NodeDataElement));
				// RefreshView rebinds the grid to the new model but does not rebuild the per-input
				// rows.
				RefreshView();
			}
		}

		/// <summary>
		/// Rebinds the grid and refreshes the code and attenuation rows. Unlike ApplyDefaults, it
		/// does not rebuild the per-input rows.
		/// </summary>
		public void RefreshView()
		{
			// Setting null first forces a rebind even when the model instance has not changed.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = _ImpiantoViewModel;
			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(77076)].Description = _ImpiantoViewModel.Codice;
			UpdateAttenuationRow();
			propertyGrid.Refresh();
		}
		#endregion public


		#region private
		private void SetupEditors()
		{
			// This field name overrides the one InitializeComponent gave the selector row. Both
			// the selector and the button row end up bound to the same property.
			lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			// The selector and the button row share one field name. Select opens the replacement
			// dialog, and edit opens the unit editor.
			lnbSelectorRow.Properties.RowEdit = _editorFactory.CreateSearchImageComboBox(new ButtonPressedEventHandler(OnSelectButtonPressed));
			lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			lnbButtonRow.Properties.RowEdit = _editorFactory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(OnEditButtonPressed), ResourceDataReader.ReadPackedString(2456));
			// The attenuator combo is filled from AttenuatorOption.ComboAttenuatore. Any change to
			// it runs OnAttenuatorChanged.
			attenuatorRow.Properties.RowEdit = _editorFactory.CreateListImageComboBox(AttenuatorOption.ComboAttenuatore, new EventHandler(OnAttenuatorChanged), "", EmbeddedData2.ReadInt32(77072) != 0);
		}

		/// <summary>
		/// With no attenuator, the row's field name is cleared as well as hiding it, so the hidden
		/// row stays unbound.
		/// </summary>
		private void UpdateAttenuationRow()
		{
			if (_ImpiantoViewModel.NodeCentralino.AttenuatorePresente)
			{
				// A new spin editor is created on each call, with bounds taken from the plant
				// wizard's attenuation range, as in SetOwner.
				attenuationRow.Properties.RowEdit = _editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(12224), EmbeddedData2.ReadInt32(77080) != 0, Owner.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuazione.ValoreMin, Owner.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Attenuazione.ValoreMax, EmbeddedData2.ReadDouble(77084), null);
				attenuationRow.Visible = EmbeddedData2.ReadInt32(77092) != 0;
				// The field name is restored here because the other branch clears it. The string
				// is the same one InitializeComponent assigns.
				attenuationRow.Properties.FieldName = ResourceDataReader.ReadPackedString(67834);
			}
			else
			{
				attenuationRow.Properties.FieldName = null;
				attenuationRow.Visible = EmbeddedData2.ReadInt32(77096) != 0;
			}
		}
		#endregion private


		#region Handlers
		private void OnSelectButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Pressing select runs the full replacement flow, including the selector dialog.
			InitializeDefaults();
		}

		private void OnEditButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Without a unit data element there is nothing to edit, so the user gets a message
			// instead.
			if (_ImpiantoViewModel.DeCentralino != null)
			{
				// The unit data element is opened in the switchboard editor, with a stored flag as
				// the third argument.
				SwitchboardDialogs.EditSwitchboard(Owner, _ImpiantoViewModel.DeCentralino, EmbeddedData2.ReadInt32(77100) != 0);
			}
			else
			{
				Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
			}
		}

		/// <summary>
		/// Changing the attenuator option refreshes the view so the attenuation row shows or hides
		/// to match.
		/// </summary>
		private void OnAttenuatorChanged(object sender, EventArgs e)
		{
			// The refresh re-reads AttenuatorePresente in UpdateAttenuationRow, which decides the
			// row's editor, binding and visibility.
			RefreshView();
		}
		#endregion Handlers


		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and row, applies stored appearance, size and position values, and
		/// adds the five categories to the grid with their child rows. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the setup so the grid and layout are not recomputed
		/// after each property.
		/// </summary>
		private void InitializeComponent()
		{
			this.lnbLabel = new LabelControl();
			this.footerLabel = new LabelControl();
			this.propertyGrid = new PropertyGridControl();
			this.generalCategory = new CategoryRow();
			this.generalRow = new EditorRow();
			this.deviceCategory = new CategoryRow();
			this.lnbSelectorRow = new EditorRow();
			this.lnbModelRow = new EditorRow();
			this.lnbPowerRow = new EditorRow();
			this.lnbButtonRow = new EditorRow();
			this._rowEdit_Ingressi = new CategoryRow();
			this.signalCategory = new CategoryRow();
			this.levelIIIRow = new EditorRow();
			this.levelIVRow = new EditorRow();
			this.levelVRow = new EditorRow();
			this.accessoriesCategory = new CategoryRow();
			this.attenuatorRow = new EditorRow();
			this.attenuationRow = new EditorRow();
			((ISupportInitialize)(this.propertyGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// lnbLabel
			// 
			this.lnbLabel.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(77104), EmbeddedData2.ReadInt32(77108), EmbeddedData2.ReadInt32(77112));
			this.lnbLabel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77116));
			this.lnbLabel.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(77120), EmbeddedData2.ReadInt32(77124), EmbeddedData2.ReadInt32(77128));
			this.lnbLabel.Appearance.Image = ImageResources5.Centralino24;
			this.lnbLabel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(77132) != 0;
			this.lnbLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(77136) != 0;
			this.lnbLabel.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(77140) != 0;
			this.lnbLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(77144) != 0;
			this.lnbLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(77148);
			this.lnbLabel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(77152);
			this.lnbLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(77156);
			this.lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText)EmbeddedData2.ReadInt32(77160);
			this.lnbLabel.Location = new Point(EmbeddedData2.ReadInt32(77164), EmbeddedData2.ReadInt32(77168));
			this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
			this.lnbLabel.Size = new Size(EmbeddedData2.ReadInt32(77172), EmbeddedData2.ReadInt32(77176));
			this.lnbLabel.TabIndex = EmbeddedData2.ReadInt32(77180);
			this.lnbLabel.Text = ResourceDataReader.ReadPackedString(3254);
			// 
			// footerLabel
			// 
			this.footerLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(77184);
			this.footerLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(77188);
			this.footerLabel.Location = new Point(EmbeddedData2.ReadInt32(77192), EmbeddedData2.ReadInt32(77196));
			this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
			this.footerLabel.Size = new Size(EmbeddedData2.ReadInt32(77200), EmbeddedData2.ReadInt32(77204));
			this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(77208);
			// 
			// propertyGrid
			// 
			this.propertyGrid.Appearance.BandBorder.Options.UseFont = EmbeddedData2.ReadInt32(77212) != 0;
			this.propertyGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
			this.propertyGrid.Appearance.Category.Options.UseBackColor = EmbeddedData2.ReadInt32(77216) != 0;
			this.propertyGrid.Appearance.Category.Options.UseFont = EmbeddedData2.ReadInt32(77220) != 0;
			this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(77224) != 0;
			this.propertyGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
			this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
			this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(77228) != 0;
			this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(77232) != 0;
			this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(77236) != 0;
			this.propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(77240), EmbeddedData2.ReadInt32(77244), EmbeddedData2.ReadInt32(77248));
			this.propertyGrid.Appearance.DisabledRow.Options.UseFont = EmbeddedData2.ReadInt32(77252) != 0;
			this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = EmbeddedData2.ReadInt32(77256) != 0;
			this.propertyGrid.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(77260) != 0;
			this.propertyGrid.Appearance.ExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(77264) != 0;
			this.propertyGrid.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(77268) != 0;
			this.propertyGrid.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(77272) != 0;
			this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = EmbeddedData2.ReadInt32(77276) != 0;
			this.propertyGrid.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(77280) != 0;
			this.propertyGrid.Appearance.HideSelectionRow.BackColor = Color.White;
			this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = EmbeddedData2.ReadInt32(77284) != 0;
			this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(77288) != 0;
			this.propertyGrid.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(77292) != 0;
			this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
			this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(77296) != 0;
			this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(77300) != 0;
			this.propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(77304), EmbeddedData2.ReadInt32(77308), EmbeddedData2.ReadInt32(77312));
			this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = EmbeddedData2.ReadInt32(77316) != 0;
			this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = EmbeddedData2.ReadInt32(77320) != 0;
			this.propertyGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
			this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = EmbeddedData2.ReadInt32(77324) != 0;
			this.propertyGrid.Appearance.PressedRow.Options.UseFont = EmbeddedData2.ReadInt32(77328) != 0;
			this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
			this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
			this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(77332) != 0;
			this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(77336) != 0;
			this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(77340) != 0;
			this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(77344), EmbeddedData2.ReadInt32(77348), EmbeddedData2.ReadInt32(77352));
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = EmbeddedData2.ReadInt32(77356) != 0;
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = EmbeddedData2.ReadInt32(77360) != 0;
			this.propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
			this.propertyGrid.Appearance.RecordValue.Options.UseFont = EmbeddedData2.ReadInt32(77364) != 0;
			this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(77368) != 0;
			this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(77372), EmbeddedData2.ReadInt32(77376), EmbeddedData2.ReadInt32(77380));
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(77384) != 0;
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = EmbeddedData2.ReadInt32(77388) != 0;
			this.propertyGrid.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(77392) != 0;
			this.propertyGrid.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(77396);
			this.propertyGrid.Cursor = Cursors.Default;
			this.propertyGrid.Dock = (DockStyle)EmbeddedData2.ReadInt32(77400);
			this.propertyGrid.Location = new Point(EmbeddedData2.ReadInt32(77404), EmbeddedData2.ReadInt32(77408));
			this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
			this.propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(77412);
			this.propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(77416);
			this.propertyGrid.RecordWidth = EmbeddedData2.ReadInt32(77420);
			this.propertyGrid.RowHeaderWidth = EmbeddedData2.ReadInt32(77424);
			BaseRow[] gridRows = new BaseRow[EmbeddedData2.ReadInt32(77428)];
			gridRows[EmbeddedData2.ReadInt32(77432)] = this.generalCategory;
			gridRows[EmbeddedData2.ReadInt32(77436)] = this.deviceCategory;
			gridRows[EmbeddedData2.ReadInt32(77440)] = this._rowEdit_Ingressi;
			gridRows[EmbeddedData2.ReadInt32(77444)] = this.signalCategory;
			gridRows[EmbeddedData2.ReadInt32(77448)] = this.accessoriesCategory;
			this.propertyGrid.Rows.AddRange(gridRows);
			this.propertyGrid.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32(77452);
			this.propertyGrid.Size = new Size(EmbeddedData2.ReadInt32(77456), EmbeddedData2.ReadInt32(77460));
			this.propertyGrid.TabIndex = EmbeddedData2.ReadInt32(77464);
			// 
			// generalCategory
			// 
			BaseRow[] generalRows = new BaseRow[EmbeddedData2.ReadInt32(77468)];
			generalRows[EmbeddedData2.ReadInt32(77472)] = this.generalRow;
			this.generalCategory.ChildRows.AddRange(generalRows);
			this.generalCategory.Name = ResourceDataReader.ReadPackedString(59279);
			this.generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);
			// 
			// generalRow
			// 
			this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
			this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
			this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
			// 
			// deviceCategory
			// 
			BaseRow[] deviceRows = new BaseRow[EmbeddedData2.ReadInt32(77476)];
			deviceRows[EmbeddedData2.ReadInt32(77480)] = this.lnbSelectorRow;
			deviceRows[EmbeddedData2.ReadInt32(77484)] = this.lnbModelRow;
			deviceRows[EmbeddedData2.ReadInt32(77488)] = this.lnbPowerRow;
			deviceRows[EmbeddedData2.ReadInt32(77492)] = this.lnbButtonRow;
			this.deviceCategory.ChildRows.AddRange(deviceRows);
			this.deviceCategory.Name = ResourceDataReader.ReadPackedString(61346);
			this.deviceCategory.Properties.Caption = ResourceDataReader.ReadPackedString(67867);
			// 
			// lnbSelectorRow
			// 
			this.lnbSelectorRow.Name = ResourceDataReader.ReadPackedString(61402);
			this.lnbSelectorRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
			this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11808);
			// 
			// lnbModelRow
			// 
			this.lnbModelRow.Name = ResourceDataReader.ReadPackedString(61419);
			this.lnbModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
			this.lnbModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(35716);
			// 
			// lnbPowerRow
			// 
			this.lnbPowerRow.Name = ResourceDataReader.ReadPackedString(61434);
			this.lnbPowerRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
			this.lnbPowerRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11840);
			// 
			// lnbButtonRow
			// 
			this.lnbButtonRow.Name = ResourceDataReader.ReadPackedString(61461);
			this.lnbButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
			this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61486);
			// 
			// _rowEdit_Ingressi
			// 
			this._rowEdit_Ingressi.Name = ResourceDataReader.ReadPackedString(67894);
			this._rowEdit_Ingressi.Properties.Caption = ResourceDataReader.ReadPackedString(67921);
			// 
			// signalCategory
			// 
			BaseRow[] signalRows = new BaseRow[EmbeddedData2.ReadInt32(77496)];
			signalRows[EmbeddedData2.ReadInt32(77500)] = this.levelIIIRow;
			signalRows[EmbeddedData2.ReadInt32(77504)] = this.levelIVRow;
			signalRows[EmbeddedData2.ReadInt32(77508)] = this.levelVRow;
			this.signalCategory.ChildRows.AddRange(signalRows);
			this.signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
			this.signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61905);
			// 
			// levelIIIRow
			// 
			this.levelIIIRow.Name = ResourceDataReader.ReadPackedString(63551);
			this.levelIIIRow.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			this.levelIIIRow.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
			this.levelIIIRow.Properties.ReadOnly = EmbeddedData2.ReadInt32(77512) != 0;
			// 
			// levelIVRow
			// 
			this.levelIVRow.Name = ResourceDataReader.ReadPackedString(63582);
			this.levelIVRow.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			this.levelIVRow.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
			this.levelIVRow.Properties.ReadOnly = EmbeddedData2.ReadInt32(77516) != 0;
			// 
			// levelVRow
			// 
			this.levelVRow.Name = ResourceDataReader.ReadPackedString(63613);
			this.levelVRow.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			this.levelVRow.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
			this.levelVRow.Properties.ReadOnly = EmbeddedData2.ReadInt32(77520) != 0;
			// 
			// accessoriesCategory
			// 
			BaseRow[] accessoriesRows = new BaseRow[EmbeddedData2.ReadInt32(77524)];
			accessoriesRows[EmbeddedData2.ReadInt32(77528)] = this.attenuatorRow;
			accessoriesRows[EmbeddedData2.ReadInt32(77532)] = this.attenuationRow;
			this.accessoriesCategory.ChildRows.AddRange(accessoriesRows);
			this.accessoriesCategory.Height = EmbeddedData2.ReadInt32(77536);
			this.accessoriesCategory.Name = ResourceDataReader.ReadPackedString(67972);
			this.accessoriesCategory.Properties.Caption = ResourceDataReader.ReadPackedString(64617);
			// 
			// attenuatorRow
			// 
			this.attenuatorRow.Name = ResourceDataReader.ReadPackedString(64650);
			this.attenuatorRow.Properties.Caption = ResourceDataReader.ReadPackedString(64677);
			this.attenuatorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(68007);
			// 
			// attenuationRow
			// 
			this.attenuationRow.Name = ResourceDataReader.ReadPackedString(68052);
			this.attenuationRow.Properties.Caption = ResourceDataReader.ReadPackedString(68089);
			this.attenuationRow.Properties.FieldName = ResourceDataReader.ReadPackedString(67834);
			// 
			// CentralinoPanel
			// 
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(77540);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.footerLabel);
			this.Controls.Add(this.lnbLabel);
			this.Name = ResourceDataReader.ReadPackedString(68124);
			this.Size = new Size(EmbeddedData2.ReadInt32(77544), EmbeddedData2.ReadInt32(77548));
			((ISupportInitialize)(this.propertyGrid)).EndInit();
			this.ResumeLayout(EmbeddedData2.ReadInt32(77552) != 0);
		}
	}
}
