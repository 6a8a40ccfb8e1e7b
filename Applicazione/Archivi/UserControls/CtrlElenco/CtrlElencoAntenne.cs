/*
 * Binds a list of DeAntenna, given through SetData, to the antenna grid, and routes toolbar clicks
 * and grid double-clicks to the add, delete, duplicate, details, copy-to-user-archive and Excel
 * export actions. SetData must run before LoadData, because LoadData rebinds the grid to the
 * stored list. LoadData also recomputes the toolbar from the document type, the row count and the
 * read-only flag. Add, delete and duplicate call helpers on DataSource as Documento and then
 * LoadData to show the change. Copying raises CopiaInArchivioUtenteEvent so the host can handle
 * the new element.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Global;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoAntenne : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// List shown by the grid; SetData assigns it only when its argument is a
        /// List&lt;DeAntenna&gt;, otherwise it keeps its previous value, null at first.
        /// </summary>
        private List<DeAntenna> antenne;
        
        /// <summary>
        /// costruttore
        /// </summary>
        public CtrlElencoAntenne()
        {
            InitializeComponent();

            this.HelpFile = Resources.HelpFiles.CtrlElenco;
            // A minimum scroll height of 980 pixels makes the scrollable area show a scrollbar
            // whenever the control is shorter than that.
            scrollableControl.AutoScrollMinSize = new Size(10, 980);

            //collega i pulsanti eventi,,,
            this.ctrlToolbarElenco.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.ctrlToolbarElenco.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.ctrlToolbarElenco.btnDuplica.Click += new EventHandler(this.btnDuplica_Click);
            this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(this.btnVisualizzaDettagli_Click);
            this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(this.btnCopiaInArchivioUtente_Click);
            this.ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(this.btnEsportaExcel_Click);
            this.gridAntenne.GridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            
            // The grid state is chosen once, at construction: EDIT_MODE when
            // Global.Core.IsVersioneInterna is true, NORMAL_MODE otherwise.
            if (Global.Core.IsVersioneInterna)
            {
                gridAntenne.SetStatoGriglia(GridExt.GridBase.StatiGriglia.EDIT_MODE);
            }
            else
            {
                gridAntenne.SetStatoGriglia(GridExt.GridBase.StatiGriglia.NORMAL_MODE);
            }
        }

        #region eventi

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // With no subscribers the event is null and invoking it would throw, so it is raised
            // only when someone listens.
            if (CopiaInArchivioUtenteEvent != null)
                CopiaInArchivioUtenteEvent(this, e);
        }

        #endregion

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Arguments of any other type still reach the base class but leave the bound list
            // unchanged.
            if (obj is List<DeAntenna>)
            {
                this.antenne = obj as List<DeAntenna>;
            }
        }

        public override void LoadData()
        {
            // Clearing DataSource first makes the grid rebind even when antenne is the same list
            // instance, so items added or removed by the helpers appear.
            gridAntenne.GridControl.DataSource = null;
            gridAntenne.GridControl.DataSource = antenne;

            // RowCount is read after rebinding, so the buttons reflect the current number of rows,
            // including zero.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAntenne.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            // Read-only mode changes the toolbar as well as the grid, so both are updated
            // together.
            this.gridAntenne.GridView.OptionsBehavior.ReadOnly = IsReadOnly;

            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAntenne.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            // Redraws from the current list without replacing the data source.
            gridAntenne.GridControl.RefreshDataSource();
        }

        #region metodi privati

        private DeAntenna FocusedDataElement
        {
            // Yields null when no row is focused or the focused row is not a DeAntenna.
            get { return this.gridAntenne.GridView.GetFocusedRow() as DeAntenna; }
        }

        /// <summary>
        /// Aggiunge un nuovo dataelement
        /// </summary>
        private void Aggiungi()
        {
            DeAntenna nuovoDataElement = AntennaHelper.Aggiungi(documento);
            if (nuovoDataElement != null)
            {
                this.LoadData();
                // IndexOf gives the new item's position in antenne and GetRowHandle maps it to a
                // grid row handle, so focus lands on the new antenna.
                this.gridAntenne.GridView.FocusedRowHandle = this.gridAntenne.GridView.GetRowHandle(antenne.IndexOf(nuovoDataElement));
            }
        }

        /// <summary>
        /// effettua una eliminazione del dataelement
        /// </summary>
        private void Elimina()
        {
            // The grid is reloaded only when the helper reports that the element was removed.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// effettua una duplica del dataelement
        /// </summary>
        private void Duplica()
        {
            DataElement nuovodataElement = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);

            // Reloads and focuses the copy using the same list-index to row-handle mapping as
            // Aggiungi.
            this.LoadData();
            this.gridAntenne.GridView.FocusedRowHandle = this.gridAntenne.GridView.GetRowHandle(antenne.IndexOf(nuovodataElement as DeAntenna));
        }

        private void CopiaInArchivioUtente()
        {
            // The control does not reload its own grid here; listeners receive the copied element
            // through the event arguments.
            DataElement newDataElement = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);

            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(newDataElement));
        }

        public void FocusNodeFromDataElement(DeAntenna dataElement)
        {
            // The index comes from the view's own data source, is mapped to a row handle, and that
            // row is then both selected and focused.
            int idx = (this.gridAntenne.GridView.DataSource as List<DeAntenna>).IndexOf(dataElement);
            int row = this.gridAntenne.GridView.GetRowHandle(idx);

            this.gridAntenne.GridView.SelectRow(row);
            this.gridAntenne.GridView.FocusedRowHandle = row;
        }

        #endregion


        #region eventi controllo

        //Add
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Aggiungi();
        }

        //Del
        private void btnDel_Click(object sender, EventArgs e)
        {
            this.Elimina();
        }

        //Duplica
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            this.Duplica();
        }

        //VisualizzaDettagli
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            this.VisualizzaDettagli();
        }

        //CopiaInArchivioUtente
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            this.CopiaInArchivioUtente();
        }

        //DoubleClick
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.VisualizzaDettagli();
        }

        //EsportaExcel
        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            // The grid control performs the Excel export itself.
            this.gridAntenne.ExportExcel();
        }
        #endregion
    }//end class
}//end namespace
