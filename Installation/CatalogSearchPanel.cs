/*
 * Lets the user pick a catalog element type, lists the archive elements of that type in a grid,
 * and turns the chosen row into an estimate line. The constructor fills the type combo and wires
 * the grid, but the grid stays empty until ResetState or a combo change calls FillGridToCerca.
 * ResetState takes the type, the free-selection flag and a series filter from DetailContext before
 * filling, so it must run once a context is set. The confirm button and a double-click on a row
 * pass the focused row to SelectFocusedRow. BuildSelectedItem then builds an EstimateItem from
 * SelectedRow and the category combo, so SelectedRow must be set before it is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Installation
{
    public partial class CatalogSearchPanel : EditorUserControl, IEditableView
    {
        /// <summary>
        /// Series filter taken from the search criteria in ResetState; only the accessories case
        /// reads it, and an empty value means no filtering.
        /// </summary>
        private string Serie = string.Empty;
        public CatalogSearchPanel()
        {
            InitializeComponent();

            // Each item pairs a caption with a CatalogItem2.ItemType value and an image index.
            // FillGridToCerca unboxes EditValue as that enum, so every value added here needs a
            // matching case there, or the grid is left with no data.
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Accessori, CatalogItem2.ItemType.Variant18, 2));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.AmplificatoriSAT, CatalogItem2.ItemType.Variant0, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.AmplificatoriDTT, CatalogItem2.ItemType.Variant11, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Antenne, CatalogItem2.ItemType.Variant1, 4));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Cavi, CatalogItem2.ItemType.Variant2, 3));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Centralini, CatalogItem2.ItemType.Variant3, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Derivatori, CatalogItem2.ItemType.Variant4, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.DerivatoriOrrici, CatalogItem2.ItemType.Variant13, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Divisori, CatalogItem2.ItemType.Variant5, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.DivisoriOttici, CatalogItem2.ItemType.Variant14, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.FibreOttiche, CatalogItem2.ItemType.Variant15, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.LNB, CatalogItem2.ItemType.Variant6, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.LNB_Ottici, CatalogItem2.ItemType.Variant12, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.MixDemix, CatalogItem2.ItemType.Variant7, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.MultiSwitch, CatalogItem2.ItemType.Variant8, 5));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Parabole, CatalogItem2.ItemType.Variant9, 4));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.Prese, CatalogItem2.ItemType.Variant10, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.RicevitoriOttici, CatalogItem2.ItemType.Variant16, 6));
            cmbTipoComponenti.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CatalogLabels.TrasmettitoriOttici, CatalogItem2.ItemType.Variant17, 6));
            // Report identifier for this panel.
            ReportFile = UiStrings.CtrlCerca;
            // The products panel is shown only when VersionInfo.IsCyvelia is true.
            panelControlProdotti.Visible = VersionInfo.IsCyvelia;
            gridPanel.GridControl.DoubleClick += gridView_DoubleClick;
            // Sets the grid panel's layout mode from a value read at run time.
            gridPanel.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(178847));
        }
        /// <summary>
        /// Returns the header caption, the same text set as Titolo in the designer code.
        /// </summary>
        public string GetTitle()
        {
            return headerControl.Titolo;
        }
        /// <summary>
        /// DetailContext must be an ElementSearchCriteria, because its fields are read without a
        /// null check.
        /// </summary>
        public override void ResetState()
        {
            ElementSearchCriteria tbase = DetailContext as ElementSearchCriteria;
            Serie = tbase.Serie;
            // Unless the criteria allow free selection, the type is fixed by the caller and the
            // combo is made read-only.
            cmbTipoComponenti.Properties.ReadOnly = tbase.SelezioneLibera ? false : true;
            // The handler is detached while EditValue is set so that the change does not fill the
            // grid on its own; the explicit FillGridToCerca below then fills it exactly once,
            // after Serie has been updated.
            cmbTipoComponenti.EditValueChanged -= cmbTipoComponenti_EditValueChanged;
            cmbTipoComponenti.EditValue = tbase.TipoElementoDaCercare;
            cmbTipoComponenti.EditValueChanged += cmbTipoComponenti_EditValueChanged;
            FillGridToCerca();
        }
        /// <summary>
        /// SelectedRow must be non-null here, as it is dereferenced throughout.
        /// </summary>
        public EstimateItem BuildSelectedItem()
        {
            // Replaces SelectedRow with the element ArchiveHelper returns for OwnerContext, so the
            // fields below come from that element and the field now refers to it for later calls.
            SelectedRow = ArchiveHelper.FindOrCopyItem(OwnerContext, SelectedRow);
            // Quantity, unit and AliquotaIva are fixed; only code, tariff code, type,
            // descriptions, price and the user-generated flag come from the row.
            return new EstimateItem()
            {
                Codice = SelectedRow.Codice,
                CodiceTariffa = SelectedRow.CodiceTariffa,
                TipoElemento = SelectedRow.TipoElemento,
                Categoria = (EstimateItem.Categorie)cmbCategoriaComponente.SelectedIndex,
                Descrizione=SelectedRow.Descrizione,
                DescrizioneEstesa = SelectedRow.DescrizioneEstesa,
                Prezzo = SelectedRow.Prezzo,
                UnitaMisura=ComponentLabels.Pezzo,
                Quantita=1,
                AliquotaIva=0.22,
                GeneratoUtente=SelectedRow.GeneratoUtente!=0
            };
        }
        /// <summary>
        /// Reloads the grid for the type in cmbTipoComponenti. Each case sets the section title and
        /// takes the matching list from ArchiveRegistry for the current archive origin and
        /// OwnerContext.
        /// </summary>
        void FillGridToCerca()
        {
            ArchiveEnums.ArchiveOrigin Origine = ArchiveRegistry.OrigineArchivi;
            // An EditValue that is not a boxed ItemType, such as null, makes this unboxing throw.
            CatalogItem2.ItemType SelectedItem = (CatalogItem2.ItemType)cmbTipoComponenti.EditValue;
            object data = null;
            switch (SelectedItem)
            {
                case CatalogItem2.ItemType.Variant18:
                    panelControlTitolo.Title = CatalogLabels.Accessori;
                    // The Select lambda clears Selezionato on each element, and ToList runs it at
                    // once, so every element starts unselected before it is bound.
                    var d = ArchiveRegistry.CollectAccessories(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    // Only accessories are narrowed by series: with Serie "A", an element whose
                    // Serie is "B" is dropped, while an empty Serie keeps the whole list.
                    if (!string.IsNullOrEmpty(Serie)) d = d.FindAll(el =>  el.Serie == Serie);
                    data =d;

                    break;
                case CatalogItem2.ItemType.Variant0:
                    panelControlTitolo.Title = CatalogLabels.AmplificatoriSAT;
                    data = ArchiveRegistry.CollectSatAmplifiers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant11:
                    panelControlTitolo.Title = CatalogLabels.AmplificatoriDTT;
                    data = ArchiveRegistry.CollectTvAmplifiers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant1:
                    panelControlTitolo.Title = CatalogLabels.Antenne;
                    data = ArchiveRegistry.CollectAntennas(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant2:
                    panelControlTitolo.Title = CatalogLabels.Cavi;
                    data =ArchiveRegistry.CollectCables(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant3:
                    panelControlTitolo.Title = CatalogLabels.Centralini;
                    data =ArchiveRegistry.CollectControlUnits(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant4:
                    panelControlTitolo.Title = CatalogLabels.Derivatori;
                    data =ArchiveRegistry.CollectTaps(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant13:
                    panelControlTitolo.Title = CatalogLabels.DerivatoriOrrici;
                    data =ArchiveRegistry.CollectOpticalTaps(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant5:
                    panelControlTitolo.Title = CatalogLabels.Divisori;
                    data =ArchiveRegistry.CollectDividers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant14:
                    panelControlTitolo.Title = CatalogLabels.DivisoriOttici;
                    data =ArchiveRegistry.CollectOpticalDividers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant15:
                    panelControlTitolo.Title = CatalogLabels.FibreOttiche;
                    data =ArchiveRegistry.CollectOpticalFibers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant6:
                    panelControlTitolo.Title = CatalogLabels.LNB;
                    data =ArchiveRegistry.CollectLnbs(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant12:
                    panelControlTitolo.Title = CatalogLabels.LNB_Ottici;
                    data =ArchiveRegistry.CollectOpticalLnbs(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant7:
                    panelControlTitolo.Title = CatalogLabels.MixDemix;
                    data =ArchiveRegistry.CollectMixDemixes(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant8:
                    panelControlTitolo.Title = CatalogLabels.MultiSwitch;
                    data =ArchiveRegistry.CollectSwitches(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant9:
                    panelControlTitolo.Title = CatalogLabels.Parabole;
                    data =ArchiveRegistry.CollectDishes(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant10:
                    panelControlTitolo.Title = CatalogLabels.Prese;
                    data =ArchiveRegistry.CollectOutlets(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant16:
                    panelControlTitolo.Title = CatalogLabels.RicevitoriOttici;
                    data =ArchiveRegistry.CollectOpticalReceivers(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;
                case CatalogItem2.ItemType.Variant17:
                    panelControlTitolo.Title = CatalogLabels.TrasmettitoriOttici;
                    data = ArchiveRegistry.CollectOpticalTransmitters(Origine, OwnerContext).Select(el => { el.Selezionato = false; return el; }).ToList();
                    break;

            }
            // data stays null only for an ItemType with no case above; the grid is then disabled
            // and shows nothing.
            gridPanel.GridControl.Enabled = data != null;
            // Setting the source to null first makes the grid drop its previous binding before a
            // list that may hold a different element type is attached.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource = data;
            // Both buttons follow SelectedRow as it is at the time of the fill, not the row
            // focused in the grid.
            confirmButton.Enabled =SelectedRow!=null;
            simpleButtonVisualizza.Enabled = SelectedRow != null;
            

        }
        /// <summary>
        /// Click handler of simpleButtonVisualizza; it hands the focused row, or null when the
        /// focused row is not a CatalogItem2, to ArchiveHelper.RemoveFromCategory together with
        /// OwnerContext.
        /// </summary>
        private void OnOpenClick(object sender, EventArgs e)
        {
            CatalogItem2 elementoSelezionato = gridPanel.GridView.GetFocusedRow() as CatalogItem2;
            ArchiveHelper.RemoveFromCategory(OwnerContext, elementoSelezionato);
        }
        /// <summary>
        /// Click handler of confirmButton; selection goes through the same SelectFocusedRow call as
        /// a double-click.
        /// </summary>
        private void simpleButtonConferma_Click(object sender, EventArgs e)
        {
            SelectFocusedRow(gridPanel.GridControl);
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test.
            Point pt = gridPanel.GridControl.PointToClient(Control.MousePosition);
            // Only double-clicks on a data row select; clicks on headers, empty space or other
            // grid parts are ignored.
            if (gridPanel.GridView.CalcHitInfo(pt).InRow) SelectFocusedRow(gridPanel.GridControl);
        }
        /// <summary>
        /// Refills the grid whenever the user picks another type. ResetState detaches this handler
        /// while it sets the value in code.
        /// </summary>
        private void cmbTipoComponenti_EditValueChanged(object sender, EventArgs e)
        {
            FillGridToCerca();
        }

    }



    
}
