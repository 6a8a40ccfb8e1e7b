/*
 * Shows a document's mixer/demixer list in a grid and sends toolbar clicks and grid double-clicks
 * to actions. SetData stores the list, and LoadData binds it to the grid and refreshes the toolbar
 * buttons. Add, delete and duplicate go through helpers that change the document; the grid is then
 * reloaded and the affected row focused again. Copying to the user archive leaves this list
 * unchanged and passes the copy to subscribers through an event. The constructor fixes the grid
 * state once, according to the edition, and ApplyReadOnly applies the read-only flag to the grid
 * and the toolbar.
 */
using System;
using System.Collections.Generic;

using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Global;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoMixDemixes : CtrlElencoBase
    {
        //Evento per la copia in archivio
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Null until SetData receives a list of this type; LoadData binds whatever it holds.
        /// </summary>
        List<DeMixDemix> mixDemixes = null;

        public CtrlElencoMixDemixes()
        {
            InitializeComponent();

            HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;

            // Sets the centre panel as minimum scroll area, so the scrollbars appear when the panel is smaller
            // than that size.
            scrollableControl.AutoScrollMinSize = pnlCenter.Size;

            ctrlToolbarElenco.btnAdd.Click += new System.EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new System.EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new System.EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new System.EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new System.EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new System.EventHandler(btnEsportaExcel_Click);
            gridMixDemix.GridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);

            // In questo modo si blocca per la versione interna la possibilità di cambiare Stato
            if (Core.IsVersioneInterna)
            {
                gridMixDemix.SetStatoGriglia(GridExt.GridBase.StatiGriglia.EDIT_MODE);
            }
            else
            {
                gridMixDemix.SetStatoGriglia(GridExt.GridBase.StatiGriglia.NORMAL_MODE);
            }
        }

        /// <summary>
        /// Evento da gestire per la copia del mix/demix nell'archivio utente
        /// </summary>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // With no subscribers the event field is null, and raising it is skipped.
            if (CopiaInArchivioUtenteEvent != null)
            {
                CopiaInArchivioUtenteEvent(this, e);
            }
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other type is ignored, and the previously stored list stays bound.
            if (obj is List<DeMixDemix>)
            {
                mixDemixes = obj as List<DeMixDemix>;
            }
        }

        public override void LoadData()
        {
            // The same list instance is assigned again, so clearing the source first makes the
            // grid drop its binding and pick up rows added or removed since the last load.
            gridMixDemix.GridControl.DataSource = null;
            gridMixDemix.GridControl.DataSource = mixDemixes;
            // Called after every rebind because the row count passed to the toolbar can change
            // with each action.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridMixDemix.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            gridMixDemix.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridMixDemix.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            gridMixDemix.GridControl.RefreshDataSource();
        }

        #region METODI AZIONE
        DeMixDemix FocusedDataElement => gridMixDemix.GridView.GetFocusedRow() as DeMixDemix;

        private void Aggiungi()
        {
            // The helper returns null when nothing was added, and then the grid is left as it was.
            DeMixDemix dataElement = MixDemixHelper.Aggiungi(documento);

            if (dataElement != null)
            {
                LoadData();
                // GetRowHandle turns the element's index in the list into a view row handle, which
                // can differ from the index when the view is sorted or filtered.
                gridMixDemix.GridView.FocusedRowHandle = gridMixDemix.GridView.GetRowHandle(mixDemixes.IndexOf(dataElement));
            }
        }

        private void Elimina()
        {
            // The grid is reloaded only when the helper reports that the element was removed.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                LoadData();
            }
        }

        private void Duplica()
        {
            DataElement newRec = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            LoadData();
            gridMixDemix.GridView.FocusedRowHandle = gridMixDemix.GridView.GetRowHandle(mixDemixes.IndexOf(newRec as DeMixDemix));
        }

        private void CopiaInArchivioUtente()
        {
            // The copy is built from the focused row and handed to subscribers; this control's
            // list and grid stay as they are.
            DataElement dRec = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dRec));
        }

        public void FocusNodeFromDataElement(DeMixDemix dataElement)
        {
            // List.IndexOf returns -1 when the element is not in the grid's bound list.
            var currentIndex = (gridMixDemix.GridView.DataSource as List<DeMixDemix>).IndexOf(dataElement);
            var currentHandle = gridMixDemix.GridView.GetRowHandle(currentIndex);
            // The row is selected before it is focused, so it is both highlighted and current.
            gridMixDemix.GridView.SelectRow(currentHandle);
            gridMixDemix.GridView.FocusedRowHandle = currentHandle;
        }
        #endregion

        #region EVENTI BOTTONI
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
            // The export is handled entirely by the grid wrapper.
            gridMixDemix.ExportExcel();
        }
        #endregion
    }
}
