/*
 * Shows a splitter-head node's properties in a vertical property grid and lets the user replace
 * its catalogue article. SetData wraps the node in a PropertyDivisoreTestaOttico and subscribes to
 * its changes. LoadData and RefreshData then rebind the grid to that wrapper. The Codice button
 * runs SelezionaDaArchivio, and the Dati estesi button shows the current article's extended data
 * or a warning. SetData must run first, since property is null until then.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlProperty
{
  public partial class CtrlPropertyDivisoreTestaOttico : CtrlPropertyBase
  {
    private PropertyDivisoreTestaOttico property;

    public CtrlPropertyDivisoreTestaOttico()
    {
      InitializeComponent();
      // Runs after InitializeComponent, so its settings override the designer's values for the
      // same rows.
      InitializePropertyGrid();
    }

    public override void SetData(object obj)
    {
      base.SetData(obj);
      if (obj is NodeDivisoreTestaOttico)
      {
        property = new PropertyDivisoreTestaOttico(obj as NodeDivisoreTestaOttico);
        property.ModifiedProperty += property_ModifiedProperty;
      }
    }

    public override void LoadData()
    {
      // Clearing first makes the grid drop its bound object, so reassigning the same instance
      // rebinds every row.
      propGrid.SelectedObject = null;
      propGrid.SelectedObject = property;

      // imposto la descrizione dell'item corrente della combo Codice
      ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
      propGrid.Refresh();
    }

    public override void ApplyReadOnly(Boolean readOnly)
    {
      // Only these two rows are toggled here; the others keep the editability the designer set.
      erDenominazione.Enabled = readOnly == true ? false : true;
      erCodice.Enabled = readOnly == true ? false : true;
    }

    internal override void SelezionaDaArchivio()
    {
      // The filter compares each article's output count against the outputs the node already uses
      // under minoreuguale, for example NumeroUscite 4 for a node using four.
      var filtro = new FiltroDivisoriOttici()
      {
        CompareCriteriaNumeroUscite = Filtro.CompareValue.minoreuguale,
        NumeroUscite = property.NodeDivisoreTestaOttico.NumeroUsciteUsate
      };

      var result = DivisoreOtticoHelper.Seleziona(documento, property.DeDivisoreOttico, filtro, true);

      // Reference comparison: only a different returned object is written back and redrawn.
      if (result != property.DeDivisoreOttico)
      {
        property.DeDivisoreOttico = result;
        RefreshData();
      }
    }

    private void InitializePropertyGrid()
    {
      var repositoryManager = new RepositoryManager();

      erCodice.Properties.FieldName = "Codice";
      erCodice.Properties.RowEdit = repositoryManager.GetRepositoryComponente(repComponente_ButtonClick);
      // Replaces the designer's IdDeDivisoreOttico binding for this row.
      erDatiEstesi.Properties.FieldName = "Codice";
      erDatiEstesi.Properties.RowEdit = repositoryManager
        .GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");
    }

    public void RefreshData()
    {
      propGrid.SelectedObject = null;
      propGrid.SelectedObject = property;

      // imposto la descrizione dell'item corrente della combo Codice
      ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
      propGrid.Refresh();
    }

    private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      SelezionaDaArchivio();
    }

    private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (property.DeDivisoreOttico != null)
      {
        DivisoreOtticoHelper.Visualizza(documento, property.DeDivisoreOttico, true);
      }
      else
      {
        MessageManager.ShowWarning("Non ci sono dati estesi disponibili");
      }
    }
  }
}
