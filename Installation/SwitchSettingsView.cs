/*
 * Binds a DevExpress property grid to a SwitchPresenter wrapped around a MultiswitchNode owner,
 * showing the switch's settings and computed voltages and letting the user pick a switch, verify
 * it, auto-balance outputs and assign a floor. SetOwner must run first: it creates the presenter,
 * hooks its ValueChanged and fills the floor list, and the presenter-based members rely on that.
 * User actions that change the node are reported to the container through OnSettingChanged. Which
 * categories are visible depends on the selected switch, recomputed by UpdateRowVisibility after
 * each change of switch or rebind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Installation
{
	public partial class SwitchSettingsView : GridSettingsControl
	{
		/// <summary>
		/// Stays null until SetOwner receives a MultiswitchNode; any other owner leaves it null.
		/// </summary>
		private SwitchPresenter presenter;
		
		private RepositoryItemImageComboBox floorComboBox;

		public SwitchSettingsView()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it assigns editors to rows that
			// InitializeComponent creates.
			InitializeEditors();
		}

		public override void SetOwner(object owner)
		{
			base.SetOwner(owner);
			// Other owner types only reach the base class; no presenter is created for them.
			if (owner is MultiswitchNode)
			{
				presenter = new SwitchPresenter((MultiswitchNode)owner);
				presenter.ValueChanged += HandleChildChanged;
				SetCaptions(presenter.NodeSwitch.Impianto.Edificio.IsHotel, recognizedRow, floorRow, null);
				PopulateFloors();
				RefreshView();
			}
		}

		public override void ApplyDefaults()
		{
			propertyGrid.SelectedObject = null;
			// Clearing SelectedObject before reassigning forces the grid to rebind even when the
			// presenter instance is unchanged.
			propertyGrid.SelectedObject = presenter;
			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = presenter.Codice;
			// The description of the selector editor's first item was just set to
			// presenter.Codice; Refresh makes it show.
			propertyGrid.Refresh();
			UpdateRowVisibility();
		}

		public override void SetEnabledState(bool enabled)
		{
			// Only these four rows are toggled; the read-only result rows keep their designer
			// settings.
			generalRow.Enabled = enabled == true;
			floorRow.Enabled = enabled == true;
			lnbSelectorRow.Enabled = enabled == true;
			autoAdjustRow.Enabled = enabled == true;
		}

		internal override void InitializeDefaults()
		{
			// SoloPassanti is requested whenever the node has an outgoing edge.
			OutputSearchCriteria criteria = new OutputSearchCriteria
			{
				SoloPassanti = (presenter.NodeSwitch.EdgeOut != null),
				NumeroUscite = presenter.NodeSwitch.NumeroUsciteUsate,
				FrequenzeMinimeSCR = presenter.NodeSwitch.NumeroMinimoFrequenzeRichieste,
				SoloConTV = presenter.NodeSwitch.Impianto.IsTV
			};
			if (presenter.DeSwitch != null)
			{
				criteria.Configurazione = presenter.DeSwitch.TipoConfigurazione;
			}
			// With more than two used outputs, the search keeps the current switch's output type
			// and stops filtering by type.
			if (presenter.DeSwitch != null && presenter.NodeSwitch.NumeroUsciteUsate > 2)
			{
				criteria.TipoUscita = presenter.DeSwitch.TipoUscita;
				criteria.FiltraPerTipo = false;
			}
			Switch selected;
			// Nothing is applied when the dialog returns the same reference as the current switch.
			if ((selected = DocumentService.SelectSwitch(Owner, presenter.DeSwitch, criteria, true)) != presenter.DeSwitch)
			{
				presenter.DeSwitch = selected;
				// Re-propagating the node's input signal recomputes the voltages shown in the
				// read-only rows for the new switch.
				presenter.NodeSwitch.PropagateSignal(presenter.NodeSwitch.SegnaleIN);
				OnSettingChanged(new PropertyValueEventArgs(null));
				// A switch naming no power supply gets AlimentatorePresente set to true, and
				// UpdateRowVisibility then shows that row.
				if (string.IsNullOrEmpty(presenter.DeSwitch.Alimentatore))
				{
					presenter.AlimentatorePresente = true;
				}
				UpdateRowVisibility();
				RefreshCodeDescription();
			}
		}

		private void UpdateRowVisibility()
		{
			bool flag = presenter.DeSwitch != null && presenter.DeSwitch.IsTerminale == true;
			signalCategory.Visible = flag;
			// The power-supply category shows only when a switch is selected and its Alimentatore
			// is empty.
			powerSupplyCategory.Visible = presenter.DeSwitch != null && string.IsNullOrEmpty(presenter.DeSwitch.Alimentatore);
		}

		private void PopulateFloors()
		{
			// Clearing first keeps repeated calls from duplicating items.
			floorComboBox.Items.Clear();
			Riser riser = presenter.NodeSwitch.Scala;
			if (riser != null)
			{
				foreach (Floor floor in riser.Piani)
				{
					floorComboBox.Items.Add(new ImageComboBoxItem(floor.Nome, floor.Id, 0));
				}
				// Appended last and only when a riser exists; its value is the marker that
				// OnFloorEditValueChanging watches for.
				floorComboBox.Items.Add(new ImageComboBoxItem("Non definito", ResourceDataReader.ReadPackedString(10398), -1));
			}
		}

		private void InitializeEditors()
		{
			EditorFactory factory = new EditorFactory();
			// The three button rows share one bound field; their editors mainly carry the button
			// handlers.
			lnbSelectorRow.Properties.FieldName = "DeSwitch.MorsettieraUscita";
			lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(OnSearchButtonPressed);
			lnbButtonRow.Properties.FieldName = "DeSwitch.MorsettieraUscita";
			lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(OnVerifyButtonPressed, ResourceDataReader.ReadPackedString(2456));
			autoAdjustRow.Properties.FieldName = "DeSwitch.MorsettieraUscita";
			autoAdjustRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(OnAutoAdjustButtonPressed, ResourceDataReader.ReadPackedString(68635));
			RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox();
			repositoryItemImageComboBox.AutoHeight = false;
			repositoryItemImageComboBox.CycleOnDblClick = false;
			// The drop-down opens only on double click, and double click does not cycle values.
			repositoryItemImageComboBox.ShowDropDown = ShowDropDown.DoubleClick;
			floorComboBox = repositoryItemImageComboBox;
			floorComboBox.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			floorComboBox.Appearance.Options.UseFont = true;
			floorComboBox.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			floorComboBox.AppearanceDisabled.Options.UseFont = true;
			floorComboBox.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			floorComboBox.AppearanceDropDown.Options.UseFont = true;
			floorComboBox.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			floorComboBox.AppearanceFocused.Options.UseFont = true;
			floorComboBox.AppearanceReadOnly.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			floorComboBox.AppearanceReadOnly.Options.UseFont = true;
			floorComboBox.Appearance.Options.UseTextOptions = true;
			floorComboBox.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			floorComboBox.Buttons.Clear();
			floorComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			// EditValueChanging can veto the marker value before EditValueChanged posts it.
			floorComboBox.EditValueChanged += OnFloorEditValueChanged;
			floorComboBox.EditValueChanging += OnFloorEditValueChanging;
			floorRow.Properties.RowEdit = floorComboBox;
			powerSupplyRequiredRow.Properties.RowEdit = factory.CreateYesNoImageComboBox(null);
		}

		public void RefreshCodeDescription()
		{
			// Same rebind as ApplyDefaults, without recomputing row visibility.
			propertyGrid.SelectedObject = null;
			propertyGrid.SelectedObject = presenter;
			((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = presenter.Codice;
			propertyGrid.Refresh();
		}

		private void OnAutoAdjustButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// A message is shown either way; the grid is refreshed and a change reported only when
			// balancing succeeds.
			if (presenter.NodeSwitch.BalanceOutputs())
			{
				Notifier.ShowMessage(AdjustmentMode.IRegolazioneAutomatica);
				RefreshCodeDescription();
				OnSettingChanged(new PropertyValueEventArgs(null));
			}
			else
			{
				Notifier.ShowMessage(AdjustmentMode.INoRegolazioneAutomatica);
			}
		}

		private void OnVerifyButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Verification needs a selected switch; otherwise only a warning is shown.
			if (presenter.DeSwitch != null)
			{
				DocumentService.VerifySwitch(Owner, presenter.DeSwitch, true);
			}
			else
			{
				Notifier.ShowWarning(ResourceDataReader.ReadPackedString(59586));
			}
		}

		private void OnSearchButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// The search button reruns the switch selection in InitializeDefaults.
			InitializeDefaults();
		}

		private void OnFloorEditValueChanged(object sender, EventArgs e)
		{
			// PostEditor writes the chosen floor to the presenter immediately instead of waiting
			// for the editor to lose focus.
			propertyGrid.PostEditor();
		}

		private void OnFloorEditValueChanging(object sender, ChangingEventArgs e)
		{
			// Only the marker value opens the dialog; ordinary floor ids pass through unchanged.
			if (e.NewValue != null && e.NewValue.ToString() == ResourceDataReader.ReadPackedString(10398))
			{
				Riser riser = presenter.NodeSwitch.Scala;
				if (riser != null)
				{
					using (FloorDialog dialog = new FloorDialog())
					{
						dialog.SetBuilding(riser);
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							// On OK the floor is set on the node directly, then the list is
							// rebuilt and the grid rebound so the new floor appears.
							presenter.NodeSwitch.SetFloorId(dialog.Piano.Id);
							PopulateFloors();
							ApplyDefaults();
							OnSettingChanged(new PropertyValueEventArgs(null));
						}
						// Cancelled whether or not the dialog succeeded, so the marker itself
						// never becomes the bound value.
						e.Cancel = true;
					}
				}
			}
		}
	}
}
