/*
 * Binds a splitter node to a DevExpress property grid so the user can see and edit its location,
 * catalogue article and per-band input and output levels. SetData wraps the node in a
 * PropertyDivisore, subscribes to its change event and sets row captions and visibility. LoadData
 * or RefreshData then bind that wrapper to the grid, so SetData with a NodeDivisore must come
 * first or property is null. The Codice row's button opens the splitter catalogue, and the Dati
 * Estesi button shows the chosen article's extended data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Applicazione.Common.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Common.Property;
using Applicazione.Events;

namespace Applicazione.UserControls.CtrlProperty
{
  public partial class CtrlPropertyDivisore : CtrlPropertyBase
  {
    #region Variabili private
    /// <summary>
    /// Wrapper built on each SetData call with a NodeDivisore; null until then, yet every other
    /// method dereferences it.
    /// </summary>
    PropertyDivisore property;
    #endregion

    #region Costruttore
    public CtrlPropertyDivisore()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because it swaps the editors of rows created there.
      InitializePropertyGrid();
    }
    #endregion

    #region CtrlPropertyBase Method
    public override void SetData(object obj)
    {
      base.SetData(obj);

      // Any other object gets only the base handling, and property keeps the previous node's
      // wrapper.
      if (obj is NodeDivisore)
      {
        property = new PropertyDivisore(obj as NodeDivisore);
        property.ModifiedProperty += new System.EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
        ImpostaCaptionHotel(property.NodeDivisore.Impianto.Edificio.IsHotel, erScala, erPiano, erUnitaImmobiliare);

        SetVisibleRow();
        // Overrides the visibility SetVisibleRow just gave the 200 rows, using the wrapper's
        // IIIBandaPresente instead of the signal levels.
        erSegnale200.Visible = property.IIIBandaPresente;
        erSegnaleOUT200.Visible = property.IIIBandaPresente;       
      }
    }

    public override void LoadData()
    {
      // Clearing first makes the grid rebind even when the same wrapper instance is assigned
      // again.
      propGrid.SelectedObject = null;
      propGrid.SelectedObject = property;
      ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
      propGrid.Refresh();
    }

    public override void ApplyReadOnly(bool readOnly)
    {
      // Only the Denominazione and Codice rows are toggled; all other rows keep their own
      // editability.
      this.erDenominazione.Enabled = readOnly == false;
      this.erCodice.Enabled = readOnly == false;
    }

    internal override void SelezionaDaArchivio()
    {
      Archivi.Filtri.FiltroDivisori filtroDivisori = new Archivi.Filtri.FiltroDivisori();
      // Exact match: a splitter using 4 outputs is offered only articles with 4 outputs.
      filtroDivisori.CompareCriteriaNumeroUscite = Applicazione.Archivi.Filtri.Filtro.CompareValue.EsattamenteUguale;
      filtroDivisori.NumeroUscite = property.NodeDivisore.NumeroUsciteUsate;

      Archivi.Common.DeDivisore de = Archivi.Biz.DivisoreHelper.Seleziona(documento, property.DeDivisore, filtroDivisori, true);
      // Reference comparison: if the selector returns the current article object, nothing is
      // reassigned or redrawn.
      if (de != property.DeDivisore)
      {
        property.DeDivisore = de;
        RefreshData();
      }
    }
    #endregion

    private void InitializePropertyGrid()
    {
      Biz.RepositoryManager repManager = new Biz.RepositoryManager();

      // Codice
      erCodice.Properties.FieldName = "RepositoryItemImageComboBox";
      // The editor's button runs SelezionaDaArchivio through repComponente_ButtonClick.
      erCodice.Properties.RowEdit = repManager.GetRepositoryComponente(new ButtonPressedEventHandler(repComponente_ButtonClick));

      // Dati estesi
      erDatiEstesi.Properties.FieldName = "RepositoryItemImageComboBox";
      erDatiEstesi.Properties.RowEdit = repManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesi_ButtonClick), Applicazione.Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.Visualizza);
    }



    /// <summary>
    /// Same steps as LoadData, exposed publicly so the grid can be redrawn after the article
    /// changes.
    /// </summary>
    public void RefreshData()
    {
      propGrid.SelectedObject = null;
      propGrid.SelectedObject = property;
      ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
      propGrid.Refresh();
    }

    /// <summary>
    /// Each band row is shown only when that band is present in the node's input or output signal.
    /// </summary>
    private void SetVisibleRow()
    {
      Common.Impianto impianto = property.NodeDivisore.Impianto;
      Common.Segnali.Signal segnaleIN = property.NodeDivisore.SegnaleIN;
      Common.Segnali.Signal segnaleOUT = property.NodeDivisore.SegnaleOUT;

      erSegnale200.Visible = segnaleIN.LivelloIIIBanda.Presente;
      erSegnale470.Visible = segnaleIN.LivelloIVBanda.Presente;
      erSegnale862.Visible = segnaleIN.LivelloVBanda.Presente;
        
      erSegnaleOUT200.Visible = segnaleOUT.LivelloIIIBanda.Presente;
      erSegnaleOUT470.Visible = segnaleOUT.LivelloIVBanda.Presente;
      erSegnaleOUT862.Visible = segnaleOUT.LivelloVBanda.Presente;

      erSegnale950.Visible = segnaleIN.Livello950.Presente;
      erSegnale1350.Visible = segnaleIN.Livello1350.Presente;
      erSegnale1750.Visible = segnaleIN.Livello1750.Presente;
      erSegnale2150.Visible = segnaleIN.Livello2150.Presente;

      erSegnaleOUT950.Visible = segnaleOUT.Livello950.Presente;
      erSegnaleOUT1350.Visible = segnaleOUT.Livello1350.Presente;
      erSegnaleOUT1750.Visible = segnaleOUT.Livello1750.Presente;
      erSegnaleOUT2150.Visible = segnaleOUT.Livello2150.Presente;

      // Wideband plants relabel the satellite rows as numbered bands; with exactly 2 satellites
      // all four become Banda 1 to 4, otherwise the 1750 and 2150 rows keep their MHz captions.
      erSegnale950.Properties.Caption = erSegnaleOUT950.Properties.Caption = "950Mhz";
      erSegnale1350.Properties.Caption = erSegnaleOUT1350.Properties.Caption = "1350Mhz";
      erSegnale1750.Properties.Caption = erSegnaleOUT1750.Properties.Caption = "1750Mhz";
      erSegnale2150.Properties.Caption = erSegnaleOUT2150.Properties.Caption = "2150Mhz";
      if (impianto.IsWideband)
      {
        erSegnale950.Properties.Caption = "Banda 1";
        erSegnale1350.Properties.Caption = "Banda 2";

        erSegnaleOUT950.Properties.Caption = "Banda 1";
        erSegnaleOUT1350.Properties.Caption = "Banda 2";

        if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
        {
          erSegnale1750.Properties.Caption = "Banda 3";
          erSegnale2150.Properties.Caption = "Banda 4";

          erSegnaleOUT1750.Properties.Caption = "Banda 3";
          erSegnaleOUT2150.Properties.Caption = "Banda 4";
        }
      }
    }

    #region Events
    private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      SelezionaDaArchivio();
    }

    private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // With no article selected yet, only a warning is shown.
      if (property.DeDivisore != null)
        Archivi.Biz.DivisoreHelper.Visualizza(documento, property.DeDivisore, true);
      else
        MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
    }
    #endregion
  }
}
