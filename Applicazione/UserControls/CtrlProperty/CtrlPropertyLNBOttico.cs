/*
 * Binds a NodeLNBOttico to the property grid through a PropertyLNBOttico wrapper and keeps the
 * grid, title and captions in step with it. SetData must run before LoadData, because RefreshData
 * reads the wrapper that SetData creates. Button editors on the code rows open catalogue pickers
 * for the receiver and the dish. When a picker returns a different item, the wrapper is updated
 * and RefreshData rebinds the grid. The extended-data buttons show the selected item's details, or
 * warn when nothing is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Events;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyLNBOttico : CtrlPropertyBase
    {
        // PropertyGrid
        PropertyLNBOttico property;

        public CtrlPropertyLNBOttico()
        {
            // InitializeComponent must run first, because InitializePropertyGrid sets editors on
            // the rows it creates.
            InitializeComponent();
            InitializePropertyGrid();
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Only a NodeLNBOttico replaces the wrapper; any other object leaves property as it
            // was.
            if (obj is NodeLNBOttico)
            {
                property = new PropertyLNBOttico(obj as NodeLNBOttico);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
            }
        }

        public override void LoadData()
        {
            RefreshData();
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the three picker rows follow the read-only flag, so disabling them blocks
            // choosing a different receiver or dish.
            erDenominazione.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
            erCodiceParabola.Enabled = !readOnly;
        }

        internal override void SelezionaDaArchivio()
        {
            // The filter uses the current receiver's type, so the picker offers only items of that
            // same type.
            FiltroLNBOttico filtro = new FiltroLNBOttico();
            filtro.Tipo = this.property.DeLNBOttico.Tipo;
            filtro.UsaFiltro = true;
            DeLNBOttico dei = LNBOtticoHelper.Seleziona(this.documento, this.property.DeLNBOttico, filtro, true);
            // This is a reference comparison: when Seleziona returns the same instance, the
            // wrapper and grid are left untouched.
            if (dei != this.property.DeLNBOttico)
            {
                this.property.DeLNBOttico = dei;
                RefreshData();
            }
        }

        #region Inizializzazioni

        private void InitializePropertyGrid()
        {
            // All four rows bind to Codice, so the extended-data rows show the code next to their
            // button.
            RepositoryManager manager = new RepositoryManager();
            erCodice.Properties.FieldName = "Codice";
            erCodice.Properties.RowEdit = manager.GetRepositoryComponente(
                new ButtonPressedEventHandler(repComponente_ButtonClick));
            erDatiEstesi.Properties.FieldName = "Codice";
            erDatiEstesi.Properties.RowEdit = manager.GetRepositoryFunzionalita(
                new ButtonPressedEventHandler(repDatiEstesi_ButtonClick), "Visualizza dati estesi");
            erCodiceParabola.Properties.FieldName = "Codice";
            erCodiceParabola.Properties.RowEdit = manager.GetRepositoryComponente(
                new ButtonPressedEventHandler(repComponenteParabola_ButtonClick));
            erDatiEstesiParabola.Properties.FieldName = "Codice";
            erDatiEstesiParabola.Properties.RowEdit = manager.GetRepositoryFunzionalita(
                new ButtonPressedEventHandler(repDatiEstesiParabola_ButtonClick), "Visualizza dati estesi");
        }

        public void RefreshData()
        {
            // Clearing SelectedObject first makes the grid rebind even when the same wrapper is
            // assigned again. The next lines write the current codes into the one item of each
            // picker editor.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = this.property.Codice;
            ((RepositoryItemImageComboBox)this.erCodiceParabola.Properties.RowEdit).Items[0].Description = this.property.CodiceParabola;
            // Tipo
            this.lblTitle.Text = this.property.DeLNBOttico.Tipo != Applicazione.Common.TipiLNBOttici.ODU_32 ? "LNB Ottico" : "LNBs Monofibra";
            // The title reads "LNB Ottico" for every type except the ODU_32 single-fibre unit. The
            // category caption changes only for the passive LNB.
            this.crDatiArticolo.Properties.Caption = this.property.DeLNBOttico.Tipo == Applicazione.Common.TipiLNBOttici.Passivo ? "LNB ottico" : "Dati articolo";

            // Attenuatori
            RepositoryManager manager = new RepositoryManager();
            // This editor is rebuilt on every refresh, because the list of compatible attenuators
            // comes from the selected receiver.
            this.erAttenuatore.Properties.RowEdit = manager.GetRepositoryComboBoxPersonalizzato(this.property.DeLNBOttico.AttenuatoriCompatibiliPerProperty, null, "", true);
            // The optical reception category is hidden on every refresh.
            this.crSegnaleOttico.Visible = false;
            
            propGrid.Refresh();
        }

        #endregion

        #region Eventi PropertyGrid

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Details open only when a receiver is selected; otherwise a warning is shown.
            if (this.property.DeLNBOttico != null)
                LNBOtticoHelper.Visualizza(documento, this.property.DeLNBOttico, true);
            else
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
        }

        private void repComponenteParabola_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A null filter lets any dish be chosen. A new dish overwrites all four signal levels
            // (950, 1350, 1750, 2150) with its defaults.
            DeParabola dei = ParabolaHelper.Seleziona(this.documento, this.property.DeParabola, null, true);
            if (dei != this.property.DeParabola)
            {
                this.property.DeParabola = dei;
                this.property.SegnaleLNB950 = DeParabola.GetSegnaleDefault950(this.property.DeParabola);
                this.property.SegnaleLNB1350 = DeParabola.GetSegnaleDefault1350(this.property.DeParabola);
                this.property.SegnaleLNB1750 = DeParabola.GetSegnaleDefault1750(this.property.DeParabola);
                this.property.SegnaleLNB2150 = DeParabola.GetSegnaleDefault2150(this.property.DeParabola);
                RefreshData();
            }
        }

        private void repDatiEstesiParabola_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.property.DeParabola != null)
            {
                // The grid is refreshed after the viewer returns, which the receiver's
                // extended-data button does not do.
                ParabolaHelper.Visualizza(documento, this.property.DeParabola, true);
                RefreshData();
            }
            else
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
        }

        #endregion
    }
}
