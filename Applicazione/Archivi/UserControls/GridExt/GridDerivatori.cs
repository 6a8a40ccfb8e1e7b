/*
 * Shows the catalogue of signal taps in a DevExpress grid whose visible columns and editability
 * depend on the screen mode. The constructor prepares the designer layout, hands the grid to the
 * base class and applies the current mode. Each mode method is a base-class override that sets
 * the column visibility, editing and row selection fixed per mode as in GridDivisoriOttici.
 * SetNoEditMode holds the optional columns shared by normal, selection and wizard modes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ADF;

namespace Applicazione.Archivi.UserControls.GridExt
{
  public partial class GridDerivatori : GridBase
  {
    #region Attributi

    #endregion

    #region Ctor

    public GridDerivatori()
    {
      InitializeComponent();
      // Runs on the designer layout, before RefreshByStato changes any column's visibility.
      ExtractColumnsVisibleIndex(gridView);
      //Inserisco la combobox con l'origine archivio
      colArchivio.ColumnEdit = riCmbArchivioOrigine;
      //Setto il grid nel custom controller
      gridCtrlCorrente = gridCtrl;
      //Effettuo il setting del grid per il suo stato corrente
      RefreshByStato();
      gridCtrl.SizeChanged += gridCtrl_SizeChanged;
    }

    #endregion

    #region Metodi a supporto dello stato del grid
    /// <summary>
    /// Each column follows its catalogue setting. colMarca follows Global.Core.IsCyvelia
    /// instead, replacing any Marca flag set before this call.
    /// </summary>
    void SetNoEditMode()
    {
      colDescrizioneEstesa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaDescrizioneEstesaArticoliConsentita;
      colCodiceTariffa.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValoriziamoCodiceTariffaArticoli;
      colLunghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLunghezzaArticoli;
      colLarghezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaLarghezzaArticoli;
      colAltezza.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaAltezzaArticoli;
      colImage.Visible = Global.Core.Config.Settings.ConfigurazioneBdD.ValorizzaImmagineArticoli;
      colMarca.Visible = Global.Core.IsCyvelia;
    }
    /// <summary>
    /// This method does not call SetNoEditMode, so the extended description, tariff, dimension and
    /// image columns keep the visibility left by the designer or by the previous mode.
    /// </summary>
    protected override void SetStatoEditMode()
    {
      colSelezionato.Visible = true;
      colArchivio.Visible = true;
      colMarca.Visible = true;
      // Edit mode turns on both editing and row selection.
      gridView.OptionsBehavior.Editable = true;
      AbilitaSelezioneRighe(gridView, true);
    }

    protected override void SetStatoNormalMode()
    {
      colSelezionato.Visible = false;
      colArchivio.Visible = true;
      SetNoEditMode();
      gridView.OptionsBehavior.Editable = false;
      AbilitaSelezioneRighe(gridView, true);
    }


    /// <summary>
    /// colSelezionato and colArchivio keep whatever the previous mode set.
    /// </summary>
    protected override void SetStatoSelectMode()
    {
      SetNoEditMode();
      gridView.OptionsBehavior.Editable = false;
      AbilitaSelezioneRighe(gridView, true);
    }

    protected override void SetStatoWizard()
    {
      colSelezionato.Visible = true;
      colMarca.Visible = false;
      colSerie.Visible = false;
      // This runs after the wizard flags, so colMarca ends up following IsCyvelia.
      SetNoEditMode();
      // Only wizard mode sets the group panel; the other modes leave it as it was.
      gridView.OptionsView.ShowGroupPanel = false;
      gridView.OptionsBehavior.Editable = true;
      AbilitaSelezioneRighe(gridView, false);
    }
    #endregion

    #region Proprietà
    public GridView GridView { get { return gridView; } }
    public GridControl GridControl { get { return gridCtrl; } }
    protected override string GridName
    {
      get { return Applicazione.Language.Archivi.GridExt.Grid.Derivatori; }
    }
    #endregion
  }
}
