/*
 * Shows the catalogue of signal taps in a DevExpress grid whose visible columns and editability
 * depend on the screen mode. The constructor prepares the designer layout, hands the grid to the
 * base class and applies the current mode. Each mode method is a base-class override that turns
 * MenuRegistrazioni or WA_Struttura flags into column visibility, where any nonzero value means
 * shown. SetNoEditMode holds the optional columns shared by normal, selection and wizard modes.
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
    /// Each column is shown when its flag is nonzero. colMarca follows Global.Core.IsCyvelia
    /// instead, replacing any Marca flag set before this call.
    /// </summary>
    void SetNoEditMode()
    {
      colDescrizioneEstesa.Visible = MenuRegistrazioni.EditValori_DaDizionario != 0;
      colCodiceTariffa.Visible = MenuRegistrazioni.EditStrutture_CodiceTariffa != 0;
      colLunghezza.Visible = MenuRegistrazioni.EditDimensioni_Lunghezza != 0;
      colLarghezza.Visible = MenuRegistrazioni.EditDimensioni_Larghezza != 0;
      colAltezza.Visible = MenuRegistrazioni.EditDimensioni_Altezza != 0;
      colImage.Visible = MenuRegistrazioni.EditPagFacSta_CaricaImmagine != 0;
      colMarca.Visible = Global.Core.IsCyvelia;
    }
    /// <summary>
    /// This method does not call SetNoEditMode, so the extended description, tariff, dimension and
    /// image columns keep the visibility left by the designer or by the previous mode.
    /// </summary>
    protected override void SetStatoEditMode()
    {
      colSelezionato.Visible = MenuRegistrazioni.EditStrutture_Selezione != 0;
      colArchivio.Visible = MenuRegistrazioni.EditDerivatori_Archivio != 0;
      colMarca.Visible = MenuRegistrazioni.EditValori_Marca != 0;
      // One flag drives both editing and row selection, so the grid is either editable and
      // selectable or neither.
      gridView.OptionsBehavior.Editable = MenuRegistrazioni.EditDerivatori != 0;
      AbilitaSelezioneRighe(gridView, MenuRegistrazioni.EditDerivatori != 0);
    }

    protected override void SetStatoNormalMode()
    {
      colSelezionato.Visible = MenuRegistrazioni.NormalStrutture_Selezione != 0;
      colArchivio.Visible = MenuRegistrazioni.NormalDerivatori_Archivio != 0;
      SetNoEditMode();
      gridView.OptionsBehavior.Editable = MenuRegistrazioni.NormalDerivatori != 0;
      AbilitaSelezioneRighe(gridView, MenuRegistrazioni.NormalDerivatori != 0);
    }


    /// <summary>
    /// colSelezionato and colArchivio keep whatever the previous mode set.
    /// </summary>
    protected override void SetStatoSelectMode()
    {
      SetNoEditMode();
      gridView.OptionsBehavior.Editable = MenuRegistrazioni.SelectDerivatori != 0;
      AbilitaSelezioneRighe(gridView, MenuRegistrazioni.SelectDerivatori != 0);
    }

    protected override void SetStatoWizard()
    {
      colSelezionato.Visible = WA_Struttura.WizardStrutture_Selezione != 0;
      colMarca.Visible = WA_Struttura.WizardStrutture_Marca != 0;
      colSerie.Visible = WA_Struttura.WizardStrutture_Serie != 0;
      // This runs after the wizard flags, so colMarca ends up following IsCyvelia rather than
      // WizardStrutture_Marca.
      SetNoEditMode();
      // Only wizard mode sets the group panel; the other modes leave it as it was.
      gridView.OptionsView.ShowGroupPanel = WA_Struttura.WizardStrutture_GroupPanel != 0;
      gridView.OptionsBehavior.Editable = WA_Struttura.WizardStrutture != 0;
      AbilitaSelezioneRighe(gridView, WA_Struttura.WizardStrutture != 0);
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
