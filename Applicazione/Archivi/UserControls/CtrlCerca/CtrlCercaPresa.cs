/*
 * Lets the user pick a wall outlet from a filtered archive list shown in a grid. LoadData fills
 * the use and type combos and sets their values with the handlers detached, then calls LoadPrese.
 * Each combo handler afterwards updates the filter state and calls LoadPrese again. LoadPrese
 * reads outlets from DataStoreManager and narrows them by brand (under Core.IsCyvelia), by
 * FiltroPresa use and type, and by usoPresa unless tutteCompatibili is set. It then rebinds the
 * grid and keeps the previous selection only if that outlet is still listed.
 */
using Applicazione.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanguagePresa = Applicazione.Language.Archivi.Common.DePresa.ResDePresa;
using LanguageCercaCommon = Applicazione.Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon;


using Applicazione.Biz;
using Applicazione.Archivi.Common;

using ADF;

using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Archivi.Biz;
using Applicazione.Global;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
  public partial class CtrlCercaPresa : ADF.UserControls.CtrlBaseCerca
  {
    #region Fields
    /// <summary>
    /// The single use the list is restricted to while tutteCompatibili is false. It is set from the
    /// use combo, and FillTipoUso forces it to SAT_TV for the mixed filter.
    /// </summary>
    private DePresa.UsiPresa usoPresa = DePresa.UsiPresa.SAT;
    /// <summary>
    /// When true, LoadPrese skips the per-use filter. It becomes true when the use combo holds the
    /// value 0.
    /// </summary>
    private bool tutteCompatibili = false;
    #endregion Fields

    public CtrlCercaPresa()
    {
      InitializeComponent();

      helpFile = Resources.HelpFiles.CtrlCerca;

      // The archive and brand choice is shown and filled only under Core.IsCyvelia. LoadData and
      // LoadPrese read these combos only under the same check.
      pnlArchivioMarca.Visible = Core.IsCyvelia;
      if (Core.IsCyvelia)
      {
        ComboFiller.FillComboArchivi(cmbArchivi);
      }
      // Item values are FiltroPrese.TipiPrese values, so cmbTipoPrese_EditValueChanged can cast
      // EditValue straight back to the enum.
      cmbTipoPrese.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Prese, (int)FiltroPrese.TipiPrese.TUTTE, 0));
      cmbTipoPrese.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.PrTerminali, (int)FiltroPrese.TipiPrese.TERMINALI, 1));
      cmbTipoPrese.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.PrPassanti, (int)FiltroPrese.TipiPrese.PASSANTI, 2));

      // gridCtrl_DoubleClick selects an outlet only when the click lands on a row.
      gridPrese.GridControl.DoubleClick += gridCtrl_DoubleClick;
      gridPrese.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
    }

    #region Overridden Methods
    public string GetTitle()
    {
      return ctrlHeader.Titolo;
    }

    /// <summary>
    /// Null when nothing is selected or when the selected element is not a DePresa.
    /// </summary>
    public DePresa PresaSelezionata => dataElementSelezionato as DePresa;

    public override void LoadData()
    {
      // The use items depend on FiltroPresa.TipoUso, and the MISCELATE case also overwrites
      // usoPresa, so this must run before usoPresa is read below.
      FillTipoUso();
      // The handlers are detached while values are set in code, so these assignments neither
      // reload the list repeatedly nor overwrite usoPresa and FiltroPresa.TipoPrese. The single
      // LoadPrese call at the end does the load.
      cmbTipoUso.EditValueChanged -= cmbTipoUso_EditValueChanged;
      cmbTipoPrese.EditValueChanged -= cmbTipoPrese_EditValueChanged;

      cmbTipoPrese.EditValue = (int) FiltroPresa.TipoPrese;

      if (tutteCompatibili)
      {
        // Value 0 is chosen only if the combo holds more than one item. With a single item, as in
        // the MISCELATE list, the current usoPresa is shown instead.
        if (cmbTipoUso.Properties.Items.Count > 1)
          cmbTipoUso.EditValue = 0;
        else
          cmbTipoUso.EditValue = (int) usoPresa;
      }
      else
        cmbTipoUso.EditValue = (int) usoPresa;

      // A fixed type filter makes the type combo read-only, so the user cannot widen it.
      if (FiltroPresa.UsaFiltroTipoPrese)
      {
        cmbTipoPrese.Properties.ReadOnly = true;
      }

      cmbTipoUso.EditValueChanged += cmbTipoUso_EditValueChanged;
      cmbTipoPrese.EditValueChanged += cmbTipoPrese_EditValueChanged;

      if (Core.IsCyvelia)
      {
        cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;

        // The combo index is used as the ArchiviWizard value here and in LoadPrese, so the item
        // order must match the enum.
        cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;

        cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                
        // Brands are gathered from the ArchivioImpianto archive whatever archive is selected, with
        // Tutte as the catch-all entry.
        ComboFiller.FillComboMarca(DataStoreManager.GetPrese(Applicazione.Common.ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte);

        // Resets the brand to the catch-all entry, which LoadPrese treats as no brand filter.
        filtro.Marca = Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte;
      }

      LoadPrese();
    }

    /// <summary>
    /// Rebuilds the grid list from the current filter state. It runs once from LoadData and again
    /// after every filter change.
    /// </summary>
    private void LoadPrese()
    {
      Applicazione.Common.ImpiantoWizard.ArchiviWizard origineArchivi = DataStoreManager.OrigineArchivi;
      if (Core.IsCyvelia)
      {
        origineArchivi = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)cmbArchivi.SelectedIndex;

        cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
        // Syncs the brand combo with filtro.Marca while its handler is detached, so this
        // assignment does not start another LoadPrese.
        cmbMarca.EditValue = filtro.Marca;
        cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
      }

      List<DePresa> list = DataStoreManager.GetPrese(origineArchivi, documento);

      if (Core.IsCyvelia)
      {
        // An empty brand or the Tutte entry keeps all brands. Any other text must equal x.Marca
        // exactly.
        if (!String.IsNullOrEmpty(filtro.Marca))
        {
          if (filtro.Marca != Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte)
          {
            list = list.FindAll(x => x.Marca == filtro.Marca);
          }
        }
      }

      IEnumerable<DePresa> iEnumerable = list;

      // The filters stack as deferred Where clauses. For example, TipoUso SAT with TipoPrese
      // PASSANTI keeps only SAT or SAT_E_TV outlets that are pass-through. TUTTE matches no case
      // and leaves the list unchanged.
      if ( FiltroPresa != null )
      {
        switch (FiltroPresa.TipoUso)
        {
          case FiltroPrese.TipiUsoFiltro.SAT:
            iEnumerable = iEnumerable.Where(x => (x.Uso == DePresa.UsiPresa.SAT || x.Uso == DePresa.UsiPresa.SAT_E_TV));
            break;
          case FiltroPrese.TipiUsoFiltro.TV:
            iEnumerable = iEnumerable.Where(x => (x.Uso == DePresa.UsiPresa.TV || x.Uso == DePresa.UsiPresa.SAT_TV));
            break;
          case FiltroPrese.TipiUsoFiltro.MISCELATE:
            iEnumerable = iEnumerable.Where( x => x.Uso == DePresa.UsiPresa.SAT_TV );
            break;
        }

        switch (FiltroPresa.TipoPrese)
        {
          case FiltroPrese.TipiPrese.PASSANTI:
            iEnumerable = iEnumerable.Where(x => x.IsPassante);
            break;
          case FiltroPrese.TipiPrese.TERMINALI:
            iEnumerable = iEnumerable.Where(x => x.IsPassante == false);
            break;
        }
      }

      // Applied after the FiltroPresa filters, so an outlet must pass both. For example, the SAT
      // filter with usoPresa SAT_E_TV leaves only SAT_E_TV outlets.
      if (tutteCompatibili == false)
        iEnumerable = iEnumerable.Where(x => x.Uso == usoPresa);

      list = iEnumerable.ToList();

      DataElement dataElementSelezionatoTemp = null;

      // Only the first element equal to the previous selection is flagged and all others are
      // cleared, so at most one row is marked. If the old selection was filtered out, the
      // selection becomes null.
      foreach (DePresa pr in list)
      {
        if (pr.Equals(dataElementSelezionato) && dataElementSelezionatoTemp == null)
        {
          pr.Selezionato = true;
          dataElementSelezionatoTemp = pr;
        }
        else
        {
          pr.Selezionato = false;
        }
      }

      dataElementSelezionato = dataElementSelezionatoTemp;

      gridPrese.GridControl.DataSource = null;
      gridPrese.GridControl.DataSource = list;

      gridPrese.GridControl.Enabled = gridPrese.GridControl.DataSource != null;

      // Both actions need a row, so they are disabled when the result is empty.
      btnSeleziona.Enabled = list.Count > 0;
      btnVisualizzaDettagli.Enabled = list.Count > 0;
    }

    /// <summary>
    /// Builds the use choices allowed by the current FiltroPresa.TipoUso; the third argument is the
    /// image index. Any other value leaves the combo empty.
    /// </summary>
    private void FillTipoUso()
    {
      cmbTipoUso.Properties.Items.Clear();
      switch (FiltroPresa.TipoUso)
      {
        case FiltroPrese.TipiUsoFiltro.TUTTE:

          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Prese, (int)DePresa.UsiPresa.SAT_E_TV, 0));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Sat, (int)DePresa.UsiPresa.SAT, 1));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Tv, (int)DePresa.UsiPresa.TV, 2));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Telecom, (int)DePresa.UsiPresa.SAT_TV, 3));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.PresaMisc, (int)DePresa.UsiPresa.SAT_TV, 5));
          
          break;
        case FiltroPrese.TipiUsoFiltro.SAT:
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Satelliti, (int)DePresa.UsiPresa.SAT, 1));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Sat, (int)DePresa.UsiPresa.SAT_E_TV, 1));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Telecom, (int)DePresa.UsiPresa.SAT_E_TV, 2));
          break;
        case FiltroPrese.TipiUsoFiltro.TV:
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Tv, (int)DePresa.UsiPresa.TV, 2));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Telecom, (int)DePresa.UsiPresa.SAT_TV, 3));
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.Prese, (int)DePresa.UsiPresa.SAT_E_TV, 4));
          break;
        case FiltroPrese.TipiUsoFiltro.MISCELATE:
          cmbTipoUso.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(LanguagePresa.PresaMisc, (int)DePresa.UsiPresa.SAT_TV, 5));
          // The mixed filter offers a single use, so usoPresa is forced to match it.
          usoPresa = DePresa.UsiPresa.SAT_TV;
          break;
        default:
          break;
      }
    }

    public FiltroPrese FiltroPresa => filtro as FiltroPrese;
    #endregion Overridden Methods

    #region Events
    private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
    {
      LoadPrese();
    }

    private void cmbMarca_EditValueChanged(object sender, EventArgs e)
    {
      // Stores the displayed text, which LoadPrese compares against DePresa.Marca and the Tutte
      // label.
      filtro.Marca = cmbMarca.Text;

      LoadPrese();
    }

    private void cmbTipoUso_EditValueChanged(object sender, EventArgs e)
    {
      // Value 0 drops the per-use filter. Any other value is parsed back into UsiPresa and becomes
      // the single allowed use.
      if (cmbTipoUso.EditValue.ToString() == "0")
      {
        tutteCompatibili = true;
      }
      else
      {
        tutteCompatibili = false;
        usoPresa = (DePresa.UsiPresa)int.Parse(cmbTipoUso.EditValue.ToString());
      }

      LoadPrese();
    }

    private void cmbTipoPrese_EditValueChanged(object sender, EventArgs e)
    {
      // The cast holds because the constructor built the item values from TipiPrese.
      FiltroPresa.TipoPrese = (FiltroPrese.TipiPrese)cmbTipoPrese.EditValue;
      LoadPrese();
    }

    private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
    {
      // Acts on the focused row; data is null when no DePresa row has focus.
      DePresa data = gridPrese.GridView.GetFocusedRow() as DePresa;
      PresaHelper.Visualizza(documento, data, true);
    }

    private void btnSeleziona_Click(object sender, EventArgs e)
    {
      SelezionaFocusedRow(gridPrese.GridControl);
    }

    private void gridCtrl_DoubleClick(object sender, EventArgs e)
    {
      // The mouse position is converted to grid coordinates so the hit test can tell a row from
      // headers or empty space.
      var point = gridPrese.GridControl.PointToClient(Control.MousePosition);

      if (gridPrese.GridView.CalcHitInfo(point).InRow)
      {
        SelezionaFocusedRow(gridPrese.GridControl);
      }
    }
    #endregion
  }
}
