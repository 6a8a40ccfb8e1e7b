/*
 * Shows a document's optical transmitters in a grid and routes the toolbar buttons and grid
 * double-click to add, delete, duplicate, copy and export actions. SetData stores the list, and
 * LoadData binds that same list to the grid. Every add, delete or duplicate works through helpers
 * and then calls LoadData again, so the grid and the toolbar state follow the list's new contents.
 * Copying into the user archive does not change the grid; it raises CopiaInArchivioUtenteEvent so
 * that the hosting code can take the copy.
 */
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using Applicazione.Archivi.Biz;
    using Applicazione.Archivi.Common;
    using Applicazione.Archivi.UserControls.GridExt;
    using Applicazione.Resources;
    using CtrlHeader = App.Config.TitledPanelControl;

    public partial class CtrlElencoTrasmettitoriOttici : CtrlElencoBase, IElencoDataElement
    {
        #region Public Delegate/Events

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Raises the event with this control as sender. It does nothing when no handler is
        /// subscribed.
        /// </summary>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            if (CopiaInArchivioUtenteEvent != null)
            {
                CopiaInArchivioUtenteEvent(this, e);
            }
        }

        #endregion Public Delegate/Events

        /// <summary>
        /// Holds the list bound to the grid. The add and duplicate steps look up new items in this
        /// same list, so the helpers must change this instance.
        /// </summary>
        private List<DeTrasmettitoreOttico> trasmettitoriOttici = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridTrasmettitoriOttici gridTrasmettitoriOttici;

        public CtrlElencoTrasmettitoriOttici()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlElenco;

            this.scrollableControl.AutoScrollMinSize = pnlCenter.Size;

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);

            this.gridTrasmettitoriOttici.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // Internal builds show every grid column, including the custom ones. Other builds hide
            // the custom columns.
            if (Global.Core.IsVersioneInterna)
            {
                this.gridTrasmettitoriOttici.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
            }
            else
            {
                this.gridTrasmettitoriOttici.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
            }
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Any other kind of object leaves the previously stored list in place, which is null
            // until a list arrives.
            if (obj is List<DeTrasmettitoreOttico>)
            {
                this.trasmettitoriOttici = obj as List<DeTrasmettitoreOttico>;
            }
        }

        public override void LoadData()
        {
            // Clearing the source first makes the grid rebuild its rows even when the same list
            // instance is assigned again after an item was added or removed.
            this.gridTrasmettitoriOttici.GridControl.DataSource = null;
            this.gridTrasmettitoriOttici.GridControl.DataSource = this.trasmettitoriOttici;

            // The button state depends on the current row count and the read-only flag. That is
            // why both LoadData and ApplyReadOnly recompute it.
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridTrasmettitoriOttici.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            this.gridTrasmettitoriOttici.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridTrasmettitoriOttici.GridView.RowCount, IsReadOnly);
        }

        #region Operazioni

        private DeTrasmettitoreOttico FocusedDataElement
        {
            // Returns null when no row has focus or when the focused row is not a transmitter, and
            // the helpers below receive that value as it is.
            get { return this.gridTrasmettitoriOttici.GridView.GetFocusedRow() as DeTrasmettitoreOttico; }
        }

        private void Aggiungi()
        {
            var d = TrasmettitoreOtticoHelper.Aggiungi(documento);
            // A null result means no item was added, so the grid is neither reloaded nor
            // refocused.
            if (d != null)
            {
                this.LoadData();

                // posiziona il focus sull'elemento appena aggiunto
                this.gridTrasmettitoriOttici.GridView.FocusedRowHandle = this.gridTrasmettitoriOttici.GridView.GetRowHandle(this.trasmettitoriOttici.IndexOf(d));
            }
        }

        private void Elimina()
        {
            var deleted = DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement);

            // The grid is reloaded only when the helper reports that the item was removed.
            if (deleted)
            {
                this.LoadData();
            }
        }

        private void Duplica()
        {
            var dataElement = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);

            this.LoadData();

            // posiziona il focus sull'elemento appena aggiunto
            this.gridTrasmettitoriOttici.GridView.FocusedRowHandle = this.gridTrasmettitoriOttici.GridView.GetRowHandle(this.trasmettitoriOttici.IndexOf(dataElement as DeTrasmettitoreOttico));
        }

        private void CopiaInArchivioUtente()
        {
            var dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);

            // Listeners receive the copied element returned by the helper. The grid itself is not
            // reloaded.
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        #endregion Operazioni

        #region Funzioni Esportate

        public void RefreshGrid()
        {
            // Repaints the values of rows that are already bound without replacing the data
            // source, for items edited elsewhere.
            this.gridTrasmettitoriOttici.GridControl.RefreshDataSource();
        }

        public void FocusNodeFromDataElement(DeTrasmettitoreOttico dataElement)
        {
            // The list is taken from the grid's current data source, so this works only after
            // LoadData has bound a list.
            var i = (this.gridTrasmettitoriOttici.GridView.DataSource as List<DeTrasmettitoreOttico>).IndexOf(dataElement);
            int newRowHandle = this.gridTrasmettitoriOttici.GridView.GetRowHandle(i);

            // The row is both selected and focused, so it appears highlighted and becomes the
            // target of the toolbar actions.
            this.gridTrasmettitoriOttici.GridView.SelectRow(newRowHandle);
            this.gridTrasmettitoriOttici.GridView.FocusedRowHandle = newRowHandle;
        }

        #endregion Funzioni Esportate

        #region Eventi controlli

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Aggiungi();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.Elimina();
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            this.Duplica();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            this.VisualizzaDettagli();
        }

        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            this.CopiaInArchivioUtente();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.VisualizzaDettagli();
        }

        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            this.gridTrasmettitoriOttici.ExportExcel();
        }

        #endregion Eventi controlli

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
