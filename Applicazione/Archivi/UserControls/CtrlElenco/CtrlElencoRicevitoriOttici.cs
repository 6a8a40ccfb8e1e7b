/*
 * Shows a document's optical receiver records in a grid and turns toolbar clicks and double-clicks
 * into calls on the Biz helpers. SetData stores the list, and LoadData binds it to the grid and
 * refreshes the toolbar, so SetData must come before LoadData. Add, delete and duplicate each call
 * a helper with the current Doc, then call LoadData again and move focus back to the affected
 * record. Copying to the user archive sends the copy out through CopiaInArchivioUtenteEvent. The
 * grid is editable only in the internal build.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CtrlHeader = App.Config.TitledPanelControl;
using static Applicazione.Archivi.UserControls.GridExt.GridBase;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoRicevitoriOttici : CtrlElencoBase, IElencoDataElement
    {
        #region Events

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        #endregion Events

        #region Campi

        /// <summary>
        /// Set only by SetData and bound to the grid by LoadData; it stays null until SetData
        /// receives a List&lt;DeRicevitoreOttico&gt;.
        /// </summary>
        private List<DeRicevitoreOttico> ricevitoriOttici;
        private IContainer components;
        private XtraScrollableControl scrollableControl;
        private PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridRicevitoriOttici gridRicevitoriOttici;

        #endregion Campi

        #region Constructors

        public CtrlElencoRicevitoriOttici()
            : base()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlElenco;

            // The scroll bars appear once the visible area is smaller than 577 by 221 pixels.
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(577, 221);

            #region Associazione eventi
            ctrlToolbarElenco.btnAdd.Click += btnAdd_Click;
            ctrlToolbarElenco.btnDel.Click += btnDel_Click;
            ctrlToolbarElenco.btnDuplica.Click += btnDuplica_Click;
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += btnCopiaInArchivioUtente_Click;
            ctrlToolbarElenco.btnEsportaExcel.Click += btnEsportaExcel_Click;

            // A double-click on a row follows the same path as the details button.
            gridRicevitoriOttici.GridView.DoubleClick += gridView_DoubleClick;
            #endregion Associazione eventi

            #region Stato della griglia

            // Se si è la versione interna, consento la modifica diretta sulla griglia.
            // il resto rimane invariato in modo da non introdurre bug in funzionamenti standard 
            // rilasciati e che hanno funzionato.
            if (Global.Core.IsVersioneInterna)
            {
                gridRicevitoriOttici.SetStatoGriglia(StatiGriglia.EDIT_MODE);
            }
            else
            {
                gridRicevitoriOttici.SetStatoGriglia(StatiGriglia.NORMAL_MODE);
            }


            #endregion Stato della griglia
        }

        #endregion Constructors

        #region Proprietà

        /// <summary>
        /// Proprietà che mi ritorna l'oggetto attualmente selezionato nella griglia.
        /// </summary>
        private DeRicevitoreOttico FocusedDataElement
        {
            get
            {
                // GetFocusedRow gives null when no row has focus, so the type check fails and the
                // property returns null, which is then passed to the helpers as is.
                object o = this.gridRicevitoriOttici.GridView.GetFocusedRow();
                if (o is DeRicevitoreOttico)
                {
                    return o as DeRicevitoreOttico;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion Proprietà

        #region Metodi

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other type leaves the stored list as it was, although base.SetData has still
            // run.
            if (obj is List<DeRicevitoreOttico>)
            {
                ricevitoriOttici = obj as List<DeRicevitoreOttico>;
            }
        }

        public override void LoadData()
        {
            // Clearing the source first makes the grid bind again even when the same list instance
            // is assigned.
            this.gridRicevitoriOttici.GridControl.DataSource = null;
            this.gridRicevitoriOttici.GridControl.DataSource = ricevitoriOttici;
            // This comes after the rebind so the toolbar sees the current row count, for example
            // zero rows after the last record is deleted.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridRicevitoriOttici.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            this.gridRicevitoriOttici.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            // The toolbar is refreshed here too, so the buttons stay in step with the read-only
            // flag.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridRicevitoriOttici.GridView.RowCount, IsReadOnly);
        }

        /// <summary>
        /// Metodo per fare un refresh della griglia.
        /// </summary>
        public void RefreshGrid()
        {
            // Reads the bound list again without replacing it, for records that changed in place.
            this.gridRicevitoriOttici.GridControl.RefreshDataSource();
        }

        private void Aggiungi()
        {
            DeRicevitoreOttico deRiceviore = Biz.RicevitoreOtticoHelper.Aggiungi(documento);
            if (deRiceviore != null)
            {
                LoadData();

                // IndexOf gives the position in the list, and GetRowHandle turns it into the
                // grid's row handle, which can differ when the grid is sorted. If the record is
                // not in the list, IndexOf returns -1.
                this.gridRicevitoriOttici.GridView.FocusedRowHandle = this.gridRicevitoriOttici.GridView.GetRowHandle(ricevitoriOttici.IndexOf(deRiceviore));
            }
        }

        /// <summary>
        /// Elimina dal database.
        /// </summary>
        private void Elimina()
        {
            bool ret = Biz.DataElementHelper.EliminaDataElement(documento, FocusedDataElement);

            // The grid reloads only when the helper reports success, so a failed delete leaves the
            // view as it was.
            if (ret)
            {
                LoadData();
            }
        }

        private void Duplica()
        {
            DataElement de = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);

            // Unlike Elimina, this reloads without checking the result. If the helper returns null
            // or another type, the cast gives null and IndexOf looks for null.
            LoadData();

            this.gridRicevitoriOttici.GridView.FocusedRowHandle = this.gridRicevitoriOttici.GridView.GetRowHandle(ricevitoriOttici.IndexOf(de as DeRicevitoreOttico));
        }

        /// <summary>
        /// Metodo che copia l'elemento di dati corrente nell'archivio utente.
        /// </summary>
        private void CopiaInArchivioUtente()
        {
            DataElement de = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            // The event is raised with whatever the helper returns, with no null check.
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(de));
        }

        public void FocusNodeFromDataElement(DeRicevitoreOttico dataElement)
        {
	        // Looks up the record in the list the view is bound to, not in the field, and casts it
	        // with as to a List<DeRicevitoreOttico>.
	        int location = (this.gridRicevitoriOttici.GridView.DataSource as List<DeRicevitoreOttico>)
		        .IndexOf(dataElement);
	        var rowHandle = this.gridRicevitoriOttici.GridView.GetRowHandle(location);
	        // Selection and focus are both set, so the row is highlighted and also becomes the
	        // FocusedDataElement.
	        this.gridRicevitoriOttici.GridView.SelectRow(rowHandle);
	        this.gridRicevitoriOttici.GridView.FocusedRowHandle = rowHandle;
        }

        #endregion Metodi

        #region Eventi

        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // Does nothing when no handler is attached.
            CopiaInArchivioUtenteEvent?.Invoke(this, e);
        }

        #region btnAdd_Click
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }
        #endregion

        #region btnDel_Click
        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }
        #endregion

        #region btnDuplica_Click
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }
        #endregion

        #region btnVisualizzaDettagli_Click
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }
        #endregion

        #region btnCopiaInArchivioUtente_Click
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }
        #endregion

        #region gridView_DoubleClick
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }
        #endregion

        #region btnEsportaExcel_Click
        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            // The export covers whatever the grid currently shows.
            gridRicevitoriOttici.ExportExcel();
        }
        #endregion

        #endregion Eventi

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, and the base class
            // is disposed afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
