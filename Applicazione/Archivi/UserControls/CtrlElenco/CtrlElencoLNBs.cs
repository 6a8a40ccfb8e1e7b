/*
 * Shows a list of DeLNB items in a grid and turns toolbar clicks and grid double-clicks into add,
 * delete, duplicate, detail, copy and export actions. SetData stores the list and LoadData binds
 * it, so SetData must come first. Each change goes through a helper on the owning document, then
 * LoadData rebinds the grid and refreshes the toolbar buttons. Row focus is found from an item's
 * index in the bound list. Copying to the user archive is passed outward through an event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Global;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
	public partial class CtrlElencoLNBs : CtrlElencoBase, IElencoDataElement
	{
		/// <summary>
		/// Raised with the copied item so the hosting control can react to it.
		/// </summary>
		public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
		
		/// <summary>
		/// List bound to the grid; only SetData assigns it.
		/// </summary>
		List<DeLNB> LNBs;

		private IContainer components;
		private XtraScrollableControl scrollableControl;
		private PanelControl pnlCenter;
		private CtrlHeader ctrlHeader;
		private CtrlToolbarElenco ctrlToolbarElenco;
		private GridLNB gridLNB;

		public CtrlElencoLNBs()
		{
			this.InitializeComponent();

			this.HelpFile = HelpFiles.CtrlElenco;
			// Reserves vertical scroll room equal to the header height so the header stays
			// reachable.
			this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(0, ctrlHeader.Height);
			this.ctrlToolbarElenco.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.ctrlToolbarElenco.btnDel.Click += new EventHandler(this.btnDel_Click);
			this.ctrlToolbarElenco.btnDuplica.Click += new EventHandler(this.btnDuplica_Click);
			this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(this.btnVisualizzaDettagli_Click);
			this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(this.btnCopiaInArchivioUtente_Click);
			this.ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(this.btnEsportaExcel_Click);
			this.gridLNB.GridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);

			// Internal builds put the grid in EDIT_MODE; all others get NORMAL_MODE.
			if (Core.IsVersioneInterna)
				this.gridLNB.SetStatoGriglia(Archivi.UserControls.GridExt.GridBase.StatiGriglia.EDIT_MODE);

			else
				this.gridLNB.SetStatoGriglia(Archivi.UserControls.GridExt.GridBase.StatiGriglia.NORMAL_MODE);
		}

		public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
		{
			if (this.CopiaInArchivioUtenteEvent != null)
				this.CopiaInArchivioUtenteEvent(this, e);
		}

		/// <summary>
		/// Imposta la lista degli LNB da visualizzare
		/// </summary>
		/// <param name="obj"></param>
		public override void SetData(object obj)
		{
			base.SetData(obj);

			// Any other type leaves the previous list in place, so the next LoadData shows the old
			// items again.
			if (obj is List<DeLNB>)
				LNBs = obj as List<DeLNB>;
		}

		/// <summary>
		/// Riempie la lista dei dati che vanno a popolare la GRID
		/// </summary>
		public override void LoadData()
		{
			// Clearing first makes the grid rebind even when the same list instance is assigned
			// again after items were added or removed.
			this.gridLNB.GridControl.DataSource = null; //'resetta' il datasource della grid
			this.gridLNB.GridControl.DataSource = LNBs;

			// Button states depend on document type, row count and read-only flag, so they are
			// recomputed after every rebind.
			this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridLNB.GridView.RowCount, IsReadOnly);
		}

		/// <summary>
		/// Imposta i ReadOnly per i DataElementControl
		/// </summary>
		protected override void ApplyReadOnly()
		{
			this.gridLNB.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
			// Called again here because the read-only flag changes which toolbar buttons are
			// enabled.
			this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridLNB.GridView.RowCount, IsReadOnly);
		}

		/// <summary>
		/// Get del Data Element focussato
		/// </summary>
		private DeLNB FocusedDataElement
		{
			// Null when no row is focused or the focused row is not a DeLNB.
			get { return gridLNB.GridView.GetFocusedRow() as DeLNB; }
		}

		/// <summary>
		/// Aggiunge un nuovo Data Element e ne seleziona la riga
		/// </summary>
		private void Aggiungi()
		{
			DeLNB dataElement = LNBHelper.Aggiungi(documento);

			// A null result means nothing was added, so the grid and focus are left unchanged.
			if (dataElement != null)
			{
				this.LoadData();
				// IndexOf gives the new item's position in LNBs, and GetRowHandle turns that list
				// index into the grid's row handle.
				this.gridLNB.GridView.FocusedRowHandle = this.gridLNB.GridView.GetRowHandle(this.LNBs.IndexOf(dataElement));
			}
		}

		private void Elimina()
		{
			// The grid is reloaded only when the helper reports that the deletion took place.
			if (DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement))
			{
				this.LoadData();
			}
		}

		private void Duplica()
		{
			DataElement de = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);
			this.LoadData();
			// Focuses the copy using the same index-to-handle mapping as Aggiungi.
			this.gridLNB.GridView.FocusedRowHandle = this.gridLNB.GridView.GetRowHandle(this.LNBs.IndexOf(de as DeLNB));
		}

		private void CopiaInArchivioUtente()
		{
			DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);
			// The copied item is only forwarded through the event; the local list is not changed.
			this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
		}

		public void RefreshGrid()
		{
			// Repaints values of items already bound, without rebinding the list.
			this.gridLNB.GridControl.RefreshDataSource();
		}

		/// <summary>
		/// Focus del nodo dal DataElement
		/// </summary>
		/// <param name="dataElement">DataElement selezionato</param>
		public void FocusNodeFromDataElement(DeLNB dataElement)
		{
			// Reads the list back from the view's data source, so the index refers to whatever
			// LoadData last bound.
			int indice = (this.gridLNB.GridView.DataSource as List<DeLNB>).IndexOf(dataElement);
			int hadle = gridLNB.GridView.GetRowHandle(indice);
			// Selecting the row highlights it, and setting the focused handle makes it the current
			// row.
			this.gridLNB.GridView.SelectRow(hadle);
			this.gridLNB.GridView.FocusedRowHandle = hadle;
		}

		//
		// Event Handlers ToolBar
		//
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			this.Aggiungi();
		}

		private void btnDel_Click(object sender, System.EventArgs e)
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
			// A double-click opens the same details view as the toolbar button.
			this.VisualizzaDettagli();
		}

		private void btnEsportaExcel_Click(object sender, EventArgs e)
		{
			this.gridLNB.ExportExcel();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
	}
}
