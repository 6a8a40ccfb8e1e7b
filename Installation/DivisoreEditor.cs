/*
 * Shows an optical splitter's properties in a property grid bound to a DivisoreViewModel, and lets
 * the user pick the splitter model, view its details and choose or add a floor. SetOwner must run
 * first, because the other methods read _view without a null check. Picking a model goes from the
 * selector button to InitializeDefaults, which changes the model and resizes the node's output
 * list to match. It then recomputes the signal, raises OnSettingChanged and rebinds the grid. The
 * floor combo has an extra last entry that opens a dialog instead of becoming the chosen value.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace Installation
{
	public partial class DivisoreEditor : GridSettingsControl
	{    
    #region [ Membri ]
    /// <summary>
    /// Stays null until SetOwner receives an OpticalSplitter.
    /// </summary>
    private DivisoreViewModel _view;
    /// <summary>
    /// Editor for the floor row. InizializzaGriglia creates it and _Aggiorna_Piani fills it.
    /// </summary>
    private RepositoryItemImageComboBox repositoryItemComboBoxPiano;
    #endregion
    #region [ Costruttori ]
    public DivisoreEditor()
    {
      // InitializeComponent comes first because InizializzaGriglia sets editors on rows that
      // InitializeComponent creates.
      InitializeComponent();

      //Griglia
      this.InizializzaGriglia();
    }
    #endregion
    #region [ Metodi ]
    /// <summary>
    /// If the object is not an OpticalSplitter, the base owner is still set but _view and the floor
    /// list are left as they were.
    /// </summary>
    public override void SetOwner(object oggetto)
    {
      base.SetOwner(oggetto);

      //controllo la tipologia
      if (oggetto is OpticalSplitter)
      {
        //creo la vista
        _view = new DivisoreViewModel(oggetto as OpticalSplitter);
        _view.Model_PropertyChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);

        //Aggiorno lo stato dell'edificio
        SetCaptions(_view.NodeDivisoreOttico.Impianto.Edificio.IsHotel, rigaScala, rigaPiano, null);

        //inizializzo le righe della combo
        _Aggiorna_Piani();
      }
    }

    /// <summary>
    /// Only rebinds the grid, so it shows the current view-model values.
    /// </summary>
    public override void ApplyDefaults()
    {
      RefreshPlanDescription();
    }

    /// <summary>
    /// Only the selector and output-count rows are toggled; the other rows keep their state.
    /// </summary>
    public override void SetEnabledState(bool stato)
    {
        lnbSelectorRow.Enabled = stato == true;
        generalRow.Enabled = stato == true;
    }

    internal override void InitializeDefaults()
    {
      // Asks for models with at least as many outputs as the node uses now.
      OutputCountCriteria criteri = new OutputCountCriteria()
      {
        CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.GreaterOrEqual,
        NumeroUscite = _view.NodeDivisoreOttico.NumeroUsciteUsate
      };
      OpticalDivider divisore = OpticalSplitterDialogs.SelectOpticalSplitter(Owner, _view.DeDivisoreOttico, criteri, true);
      // Reference comparison: if the dialog returns the same model instance, nothing below runs.
      if (divisore != _view.DeDivisoreOttico)
      {
        _view.DeDivisoreOttico = divisore;
        // Unconnected outputs are dropped, then new ones are appended up to the model's count.
        // With 8 outputs, 3 connected and a 4-output model, 5 are removed and one output is added
        // at i = 3, labelled with 4. With 6 connected and a 4-output model, the loop adds nothing
        // and all 6 stay.
        if (_view.DeDivisoreOttico.NumeroUscite != _view.NodeDivisoreOttico.Uscite.Count)
        {
          //rimuovo le uscite non collegate
          _view.NodeDivisoreOttico.Uscite.RemoveAll(uscita => uscita.EdgeOut == null);

          //aggiungo le uscite mancanti
          for (int i = _view.NodeDivisoreOttico.Uscite.Count; i < _view.DeDivisoreOttico.NumeroUscite; i += 1)
          {
            // Labels are numbered i + 1, so they start at 1.
            OutputPort uscita = new OutputPort(_view.NodeDivisoreOttico.Impianto)
            {
              Denominazione = string.Format(NodeLabels.NodeUscita, i + 1)
            };
            // A new output takes the splitter's position as its own.
            uscita.Posizione.CopyFrom(_view.NodeDivisoreOttico.Posizione);
            _view.NodeDivisoreOttico.Uscite.Add(uscita);
          }
        }

        // Signal is recomputed after any change of model so the outputs, new ones included,
        // receive a value from the input signal less the new model's loss.
        _view.NodeDivisoreOttico.AggiornaSegnale(_view.NodeDivisoreOttico.SegnaleIN);
        // Notifies listeners before the grid is rebound.
        OnSettingChanged(new PropertyValueEventArgs(null));
        RefreshPlanDescription();
      }
    }
    #endregion
    #region [ Inizializza la griglia ]
    private void InizializzaGriglia()
		{
      EditorFactory factory = new EditorFactory();
      // Both rows are rebound to "Selezione", replacing the field names set in the designer.
      this.lnbSelectorRow.Properties.FieldName = "Selezione";
      this.lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonSelezione_ButtonClick));
      this.lnbButtonRow.Properties.FieldName = "Selezione";
      this.lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonVisualizza_ButtonClick), ReceiverAction.Visualizza);

      //Griglia             
      RepositoryItemImageComboBox repositoryItemComboBox = null;

      repositoryItemComboBox = new RepositoryItemImageComboBox();
      repositoryItemComboBox.AutoHeight = true;
      repositoryItemComboBox.CycleOnDblClick = true;
      // Opens the list on a single click, and a double click cycles through the values.
      repositoryItemComboBox.ShowDropDown = ShowDropDown.SingleClick;
      this.repositoryItemComboBoxPiano = repositoryItemComboBox;
      this.repositoryItemComboBoxPiano.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.repositoryItemComboBoxPiano.Appearance.Options.UseFont = true;
      this.repositoryItemComboBoxPiano.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.repositoryItemComboBoxPiano.AppearanceDisabled.Options.UseFont = true;
      this.repositoryItemComboBoxPiano.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.repositoryItemComboBoxPiano.AppearanceDropDown.Options.UseFont = true;
      this.repositoryItemComboBoxPiano.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.repositoryItemComboBoxPiano.AppearanceFocused.Options.UseFont = true;
      this.repositoryItemComboBoxPiano.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.repositoryItemComboBoxPiano.AppearanceReadOnly.Options.UseFont = true;
      this.repositoryItemComboBoxPiano.Appearance.Options.UseTextOptions = true;
      this.repositoryItemComboBoxPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      // Leaves only the standard drop-down button.
      this.repositoryItemComboBoxPiano.Buttons.Clear();
      this.repositoryItemComboBoxPiano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // EditValueChanging catches the add-floor entry before it is committed. EditValueChanged
      // posts each real choice to the view at once.
      this.repositoryItemComboBoxPiano.EditValueChanged += new EventHandler(this.comboBoxPiano_EditValueChanged);
      this.repositoryItemComboBoxPiano.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxPiano_SelectedIndexChanging);


      this.rigaPiano.Properties.RowEdit = this.repositoryItemComboBoxPiano;
    }

    public  void RefreshPlanDescription()
    {
      // Clearing SelectedObject first makes the grid rebind and read every row again. The
      // selector's first item then shows the model code.
      this.propertyGrid.SelectedObject = null;
      this.propertyGrid.SelectedObject = _view;
      ((RepositoryItemImageComboBox)this.lnbSelectorRow.Properties.RowEdit).Items[0].Description = _view.Codice;
      this.propertyGrid.Refresh();
    }

    /// <summary>
    /// Each floor becomes an item with its name, its Id as value and no image. An "AggiungiPiano"
    /// item with image 16 is added last. With no riser the list stays empty.
    /// </summary>
    private void _Aggiorna_Piani()
    {
        repositoryItemComboBoxPiano.Items.Clear();
      //inizializzo le righe della combo
      Riser scala = _view.NodeDivisoreOttico.Scala;
      if (scala != null)
      {
        foreach (Floor p in scala.Piani)
      {
          int i = this.repositoryItemComboBoxPiano.Items.Add(new ImageComboBoxItem(p.Nome, p.Id, -1));          
        }
          int j = this.repositoryItemComboBoxPiano.Items.Add(new ImageComboBoxItem(ReceiverAction.AggiungiPiano, "AggiungiPiano", 16));
      }
    }
    #endregion    

    private void repositoryItemButtonSelezione_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      InitializeDefaults();
    }

    private void comboBoxPiano_EditValueChanged(object sender, EventArgs e)
    {
      // Writes the chosen floor to the view now, not when the row loses focus.
      var result = propertyGrid.PostEditor();
    }

    /// <summary>
    /// Only the "AggiungiPiano" value opens the dialog. Any other value goes through.
    /// </summary>
    private void comboBoxPiano_SelectedIndexChanging(object sender, ChangingEventArgs e)
    {
      if (e.NewValue != null && e.NewValue.ToString() == "AggiungiPiano")
      {
        Riser scala = _view.NodeDivisoreOttico.Scala;
        if (scala != null)
        {
          using (FloorDialog dialog = new FloorDialog())
          {
            dialog.SetBuilding(scala);
            // On OK the node moves to the new floor, the list is rebuilt and the grid is rebound,
            // so the new floor shows as selected.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
              this._view.NodeDivisoreOttico.SetPiano(dialog.Piano.Id);
              _Aggiorna_Piani();
              ApplyDefaults();
            }
            // Cancelled whether or not the dialog returned OK, so the add-floor entry never
            // becomes the value. With no riser, the change is not cancelled.
            e.Cancel = true;
          }
        }
      }
    }

    /// <summary>
    /// Shows the current model's details. With no model set, it shows an info message instead.
    /// </summary>
    private void repositoryItemButtonVisualizza_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (_view.DeDivisoreOttico != null)
      {
        OpticalSplitterDialogs.ShowOpticalSplitter(Owner, _view.DeDivisoreOttico, true);
        return;
      }
      Notifier.ShowInfo(ReceiverAction.ASelezionaDaArchivio);
    }
	}
}
