/*
 * Shows a document's dividers in a grid and routes toolbar clicks and grid double-clicks to add,
 * delete, duplicate, details, copy-to-user-archive and Excel export actions. SetData stores the
 * list and LoadData binds it, so SetData must run before LoadData. Every action that changes the
 * list calls LoadData again, which rebinds the grid and recomputes the toolbar buttons from
 * document type, row count and read-only flag. Delete, duplicate and copy act on the focused row.
 * Copying does not update this grid; it raises CopiaInArchivioUtenteEvent with the copy for the
 * hosting code to handle.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Global;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
  public partial class CtrlElencoDivisori : CtrlElencoBase, IElencoDataElement
  {

    #region Events

    public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
    /// <summary>
    /// Raises the event only when there is a subscriber, with this control as sender.
    /// </summary>
    public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
    {
      if (this.CopiaInArchivioUtenteEvent != null)
        this.CopiaInArchivioUtenteEvent(this, e);
    }
    #endregion

    /// <summary>
    /// The list bound to the grid, and the list used to turn newly added or duplicated items into
    /// row indices. It stays null until SetData receives a List&lt;DeDivisore&gt;.
    /// </summary>
    private List<DeDivisore> divisori;

    public CtrlElencoDivisori()
    {
      InitializeComponent();
      this.HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;
      this.scrollableControl.AutoScrollMinSize = new Size(1250, 350);

      //Eventi Toolbar
      this.ctrlToolbarElenco.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      this.ctrlToolbarElenco.btnDel.Click += new System.EventHandler(this.btnDel_Click);
      this.ctrlToolbarElenco.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
      this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
      this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new System.EventHandler(this.btnCopiaInArchivioUtente_Click);
      this.ctrlToolbarElenco.btnEsportaExcel.Click += new System.EventHandler(this.btnEsportaExcel_Click);

      //Evento Griglia
      this.gridDivisori.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

      // The grid state depends on whether the running version is the internal or the public one.
      if (Global.Core.IsVersioneInterna)
      {
        this.gridDivisori.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
      }
      else
      {
        this.gridDivisori.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
      }


    }



    #region DataElement

    public override void SetData(object obj)
    {
      base.SetData(obj);
      // Any other object still goes to the base class but leaves divisori unchanged, so the grid
      // keeps showing the previous list.
      if (obj is List<DeDivisore>)
      {
        this.divisori = obj as List<DeDivisore>;
      }
    }

    public override void LoadData()
    {
      // Clearing the source first makes the grid rebind even when the same list instance is
      // assigned again.
      this.gridDivisori.GridControl.DataSource = null;
      this.gridDivisori.GridControl.DataSource = this.divisori;

      // Button state depends on the row count, so it is computed only after binding.
      this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridDivisori.GridView.RowCount, IsReadOnly);

    }
    #endregion

        protected override void ApplyReadOnly()
        {
            this.gridDivisori.GridView.OptionsBehavior.ReadOnly = IsReadOnly;

            // Uses the same button rule as LoadData, so toggling read-only updates the toolbar
            // without rebinding.
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridDivisori.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
    {
      // Redraws from the list already bound, without rebinding.
      this.gridDivisori.GridControl.RefreshDataSource();
    }

    #region Toolbar Button

    private DeDivisore FocusedDataElement
    {
      get
      {
        // Null when no row is focused.
        return this.gridDivisori.GridView.GetFocusedRow() as DeDivisore;
      }
    }

    private void Aggiungi()
    {

      DeDivisore divisore = DivisoreHelper.Aggiungi(documento);

      // A null result means nothing was added, so the grid is not reloaded.
      if (divisore != null)
      {
        this.LoadData();
        // The list index is converted to a row handle because handles and list positions can
        // differ, for example once the grid is sorted.
        this.gridDivisori.GridView.FocusedRowHandle = this.gridDivisori.GridView.GetRowHandle(divisori.IndexOf(divisore));
      }

    }

    private void Elimina()
    {

      // Reloads only when the helper reports that the item was deleted.
      if (DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement))
      {
        this.LoadData();
      }
    }

    private void Duplica()
    {

      DataElement dataElementDuplicato = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);
      this.LoadData();
      this.gridDivisori.GridView.FocusedRowHandle = this.gridDivisori.GridView.GetRowHandle(divisori.IndexOf(dataElementDuplicato as DeDivisore));
    }

    private void CopiaInArchivioUtente()
    {
      DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);
      this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
    }

    public void FocusNodeFromDataElement(DeDivisore dataElement)
    {
      // Looks the item up in the list bound to the grid, not in the divisori field.
      int i = (this.gridDivisori.GridView.DataSource as List<DeDivisore>).IndexOf(dataElement);
      int h = this.gridDivisori.GridView.GetRowHandle(i);
      this.gridDivisori.GridView.SelectRow(h);
      this.gridDivisori.GridView.FocusedRowHandle = h;

    }


    #endregion

    #region Gestione Eventi
    void btnAdd_Click(object sender, EventArgs e)
    {
      this.Aggiungi();
    }
    void btnDel_Click(object sender, EventArgs e)
    {
      this.Elimina();
    }

    void btnDuplica_Click(object sender, EventArgs e)
    {
      this.Duplica();
    }

    void btnVisualizzaDettagli_Click(object sender, EventArgs e)
    {
      this.VisualizzaDettagli();
    }

    void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
    {
      this.CopiaInArchivioUtente();
    }
    void gridView_DoubleClick(object sender, EventArgs e)
    {
      // Double-click and the details button both run VisualizzaDettagli.
      this.VisualizzaDettagli();
    }

    void btnEsportaExcel_Click(object sender, EventArgs e)
    {
      this.gridDivisori.ExportExcel();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
