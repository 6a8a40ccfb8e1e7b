/*
 * Shows a list of dish antenna records in a grid and routes the toolbar buttons and a grid
 * double-click to add, delete, duplicate, detail, copy and export actions. SetData stores the list
 * in a field, and LoadData binds that list to the grid and updates the toolbar buttons, so SetData
 * must come first. Add and duplicate reload the grid and then move focus to the new record.
 * Copying to the user archive does not change this list; the copy is passed to listeners through
 * CopiaInArchivioUtenteEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;
using DevExpress.XtraEditors;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoParabole : CtrlElencoBase, IElencoDataElement
    {
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a null reference.
        /// </summary>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            EventHandler<SelectedNodeEventArgs> handler = CopiaInArchivioUtenteEvent;
            if (handler != null) handler(this, e);
        }

        #region Variabili di classe
        /// <summary>
        /// Aggiungi and Duplica find the new record by its index in this list, and IndexOf returns
        /// -1 when the record is not in it.
        /// </summary>
        List<DeParabola> parabole;
        #endregion
        #region Costruttori
        public CtrlElencoParabole()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlElenco;

            // Scroll bars appear once the control is smaller than 630x531, which is just larger
            // than the 625x528 centre panel.
            scrollableControl.AutoScrollMinSize = new Size(630, 531);

            ctrlToolbarElenco.btnAdd.Click += btnAdd_Click;
            ctrlToolbarElenco.btnDel.Click += btnDel_Click;
            ctrlToolbarElenco.btnDuplica.Click += btnDuplica_Click;
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += btnCopiaInArchivioUtente_Click;
            ctrlToolbarElenco.btnEsportaExcel.Click += btnEsportaExcel_Click;
            gridParabole.GridView.DoubleClick += gridView_DoubleClick;

            if (Global.Core.IsVersioneInterna)
                gridParabole.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
            else
                gridParabole.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
        }
        #endregion

        #region Public/Protected methods

        #region Override ArchBaseControl
        /// <summary>
        /// The base always receives obj, but the list is replaced only when obj is a
        /// List&lt;DeParabola&gt;; any other value keeps the previous list.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj is List<DeParabola>)
            {
                parabole = obj as List<DeParabola>;
            }
        }

        /// <summary>
        /// Setting the data source to null first makes the grid rebind even when the same list
        /// instance is assigned again, so added or removed items appear. The buttons are then set
        /// from the new row count.
        /// </summary>
        public override void LoadData()
        {
            gridParabole.GridControl.DataSource = null;
            gridParabole.GridControl.DataSource = parabole;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridParabole.GridView.RowCount, IsReadOnly);
        }

        /// <summary>
        /// The buttons are recomputed here as well, so switching read-only enables or disables them
        /// without a reload.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            gridParabole.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridParabole.GridView.RowCount, IsReadOnly);
        }
        #endregion

        #region Public/Protected Methods
        /// <summary>
        /// Redraws changed values in the current list without rebinding.
        /// </summary>
        public void RefreshGrid()
        {
            gridParabole.GridControl.RefreshDataSource();
        }
        #endregion

        #endregion

        #region Properties
        /// <summary>
        /// Null when no row has focus.
        /// </summary>
        DeParabola FocusedDataElement { get { return gridParabole.GridView.GetFocusedRow() as DeParabola; } }
        #endregion

        #region Private Methods
        private void Aggiungi()
        {
            var nuovo = ParabolaHelper.Aggiungi(documento);
            // A null result means nothing was added, so the grid is left as it is.
            if (nuovo == null) return;
            LoadData();
            // GetRowHandle turns the list index into the grid's row handle, which can differ from
            // it once the grid is sorted or grouped.
            gridParabole.GridView.FocusedRowHandle = gridParabole.GridView.GetRowHandle(parabole.IndexOf(nuovo));
        }
        private void Elimina()
        {
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                LoadData();
            }
        }
        private void Duplica()
        {
            DataElement clone = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            LoadData();
            gridParabole.GridView.FocusedRowHandle = gridParabole.GridView.GetRowHandle(parabole.IndexOf(clone as DeParabola));
        }
        private void CopiaInArchivioUtente()
        {
            DataElement copia = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(copia));
        }
        public void FocusNodeFromDataElement(DeParabola dataElement)
        {
            // The index is looked up in the grid's current data source rather than in the field.
            var currentIdx = (gridParabole.GridView.DataSource as List<DeParabola>).IndexOf(dataElement);
            var currentRowHandle = gridParabole.GridView.GetRowHandle(currentIdx);
            gridParabole.GridView.SelectRow(currentRowHandle);
            gridParabole.GridView.FocusedRowHandle = currentRowHandle;
        }
        #endregion

        #region Eventi Controllo
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }
        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            gridParabole.ExportExcel();
        }
        #endregion
    }
}
