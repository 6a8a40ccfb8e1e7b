/*
 * Binds a list of switch data elements, handed in through SetData, to a grid, and routes toolbar
 * clicks and grid double-clicks to add, delete, duplicate, detail, copy and export actions.
 * SetData must run before LoadData, since LoadData binds whatever list was stored last. Each
 * action that changes the document reloads the grid, so the rows and the toolbar button states
 * follow the new row count. Copying leaves the document unchanged and raises
 * CopiaInArchivioUtenteEvent with the copy for a listener to handle.
 */
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    using Applicazione.Archivi.Biz;
    using Applicazione.Archivi.Common;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CtrlHeader = App.Config.TitledPanelControl;

    public partial class CtrlElencoSwitches : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// List bound to the grid and searched to find the row of a new or duplicated element;
        /// stays null until SetData receives a List&lt;DeSwitch&gt;.
        /// </summary>
        private List<DeSwitch> switches;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private Applicazione.Archivi.UserControls.GridExt.GridSwitches gridSwitches;

        public CtrlElencoSwitches()
        {
            this.InitializeComponent();
            base.HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;
            // When the client area is smaller than 600 by 389 pixels, the panel shows scrollbars
            // instead of squeezing the grid.
            this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(600, 0x185);
            this.ctrlToolbarElenco.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.ctrlToolbarElenco.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.ctrlToolbarElenco.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new System.EventHandler(this.btnCopiaInArchivioUtente_Click);
            this.ctrlToolbarElenco.btnEsportaExcel.Click += new System.EventHandler(this.btnEsportaExcel_Click);
            this.gridSwitches.GridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // Internal builds show the full column layout, and all other builds show the reduced
            // one.
            if (Global.Core.IsVersioneInterna)
            {
                this.gridSwitches.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.EDIT_MODE);
            }
            else
            {
                this.gridSwitches.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.NORMAL_MODE);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Raises the event only when a handler is attached, so raising it with no listener does
        /// nothing.
        /// </summary>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            if (this.CopiaInArchivioUtenteEvent != null)
            {
                this.CopiaInArchivioUtenteEvent(this, e);
            }
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object, null included, leaves the previously stored list in place.
            if (obj is List<DeSwitch>)
            {
                this.switches = obj as List<DeSwitch>;
            }
        }

        public override void LoadData()
        {
            // Clearing the source first forces the grid to rebind even when the same list instance
            // is assigned again, so rows added or removed in that list appear.
            this.gridSwitches.GridControl.DataSource = null;
            this.gridSwitches.GridControl.DataSource = this.switches;
            // Button state is computed after rebinding so it uses the new row count together with
            // the document type and read-only flag.
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridSwitches.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            this.gridSwitches.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridSwitches.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            this.gridSwitches.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Null when no row is focused or when the focused row is not a DeSwitch.
        /// </summary>
        private DeSwitch FocusedDataElement =>
            (this.gridSwitches.GridView.GetFocusedRow() as DeSwitch);

        private void Aggiungi()
        {
            DeSwitch switch2 = SwitchHelper.Aggiungi(documento);
            // A null result means nothing was added, so the grid and focus stay as they are.
            if (switch2 != null)
            {
                this.LoadData();
                // The list position is turned into a row handle because the two differ once the
                // grid is sorted or grouped; for example, list index 4 may be shown as the first
                // row.
                this.gridSwitches.GridView.FocusedRowHandle = this.gridSwitches.GridView.GetRowHandle(this.switches.IndexOf(switch2));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Aggiungi();
        }

        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            this.CopiaInArchivioUtente();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.Elimina();
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            this.Duplica();
        }

        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            this.gridSwitches.ExportExcel();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            base.VisualizzaDettagli();
        }

        private void CopiaInArchivioUtente()
        {
            // The copy goes to the handlers of the event and is not added to this list.
            DataElement element = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(element));
        }

        private void Duplica()
        {
            DataElement element = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);
            // Reloads whether or not a copy was made, then focuses the copy's row in the same way
            // Aggiungi does.
            this.LoadData();
            this.gridSwitches.GridView.FocusedRowHandle = this.gridSwitches.GridView.GetRowHandle(this.switches.IndexOf(element as DeSwitch));
        }

        private void Elimina()
        {
            // Reloads only when the helper reports that the element was removed.
            if (DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement))
            {
                this.LoadData();
            }
        }

        public void FocusNodeFromDataElement(DeSwitch dataElement)
        {
            // Searches the grid's current data source, not the switches field, so a List<DeSwitch>
            // must already be bound through LoadData.
            int index = (this.gridSwitches.GridView.DataSource as List<DeSwitch>).IndexOf(dataElement);
            int row = this.gridSwitches.GridView.GetRowHandle(index);
            // The row is both selected and focused so that it is highlighted and the focus-based
            // toolbar actions work on it.
            this.gridSwitches.GridView.SelectRow(row);
            this.gridSwitches.GridView.FocusedRowHandle = row;
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            base.VisualizzaDettagli();
        }
    }
}
