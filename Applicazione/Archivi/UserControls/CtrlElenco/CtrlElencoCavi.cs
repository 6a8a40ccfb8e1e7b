/*
 * Shows a document's cables in a grid and sends toolbar clicks and grid double-clicks to the add,
 * delete, duplicate, detail, copy-to-user-archive and Excel-export actions. SetData stores the
 * list. LoadData then binds it to the grid and updates the toolbar buttons from the document type,
 * row count and read-only flag, so SetData must come first. Add, delete and duplicate each change
 * the document through a helper, then reload the grid and, for add and duplicate, focus the new
 * row. Copying to the user archive raises CopiaInArchivioUtenteEvent carrying the copy for the
 * hosting code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
  public class CtrlElencoCavi : CtrlElencoBase, IElencoDataElement
  {
    #region Events
    public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
    /// <summary>
    /// Does nothing when no handler is subscribed.
    /// </summary>
    public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
    {
      if (CopiaInArchivioUtenteEvent != null)
        CopiaInArchivioUtenteEvent(this, e);
    }
    #endregion Events

    /// <summary>
    /// Holds the list given to SetData and stays null until one arrives, in which case LoadData
    /// binds an empty grid.
    /// </summary>
    private List<DeCavo> cavi;

    public CtrlElencoCavi()
    {
      InitializeComponent();

      HelpFile = Resources.HelpFiles.CtrlElenco;

      // Scrolling starts once the control is smaller than the centre panel.
      scrollableControl.AutoScrollMinSize = pnlCenter.Size;

      ctrlToolbarElenco.btnAdd.Click += btnAdd_Click;
      ctrlToolbarElenco.btnDel.Click += btnDel_Click;
      ctrlToolbarElenco.btnDuplica.Click += btnDuplica_Click;
      ctrlToolbarElenco.btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
      ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += btnCopiaInArchivioUtente_Click;
      ctrlToolbarElenco.btnEsportaExcel.Click += btnEsportaExcel_Click;

      gridCavi.GridView.DoubleClick += gridView_DoubleClick; 

      // The internal edition always opens the grid read-only, whatever ReadOnly is later set to.
      if (Global.Core.IsVersioneInterna)
				gridCavi.SetStatoGriglia(UserControls.GridExt.GridBase.StatiGriglia.EDIT_MODE);
			else
				 gridCavi.SetStatoGriglia(UserControls.GridExt.GridBase.StatiGriglia.NORMAL_MODE);
		}

    #region IElencoDataElement
    public override void SetData(object obj)
    { 
      base.SetData(obj);
      // Objects of any other type still reach the base class but leave cavi unchanged.
      if (obj is List<DeCavo>)
        this.cavi = obj as List<DeCavo>;
    }

    public override void LoadData()
    { 
      // Clearing the source first makes the grid rebind even when the same list instance is
      // assigned again.
      gridCavi.GridControl.DataSource = null;
      gridCavi.GridControl.DataSource = cavi;

      // Button state depends on RowCount, so it must follow the rebind.
      ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridCavi.GridView.RowCount, IsReadOnly);
    }

    protected override void ApplyReadOnly()
    {
      this.gridCavi.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
      ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridCavi.GridView.RowCount, IsReadOnly);
    }

    public void RefreshGrid()
    { 
      // Redraws the rows of the current list without rebinding or updating the toolbar, unlike
      // LoadData.
      gridCavi.GridControl.RefreshDataSource();
    }
    #endregion IElencoDataElement

    #region Main functions
    /// <summary>
    /// Null when no row is focused.
    /// </summary>
    private DeCavo FocusedDataElement { get { return gridCavi.GridView.GetFocusedRow() as DeCavo; } }

    private void Aggiungi()
    {
      DeCavo nuovoCavo = CavoHelper.Aggiungi(documento);
      // A null result means nothing was added, so the grid is left as it is.
      if (nuovoCavo != null)
      { 
        LoadData();
        // IndexOf gives the position in the list and GetRowHandle converts it to the grid's row
        // handle, which can differ from it when the view is sorted. For example, a cable at list
        // index 3 gets whatever handle the view assigns to data row 3.
        gridCavi.GridView.FocusedRowHandle = gridCavi.GridView.GetRowHandle(cavi.IndexOf(nuovoCavo));
      }
    }

    private void Elimina()
    {
      // Reloads only when the helper reports that the element was removed.
      if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
        LoadData();
    }

    private void Duplica()
    {
      DataElement duplicato = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
      LoadData();
      gridCavi.GridView.FocusedRowHandle = gridCavi.GridView.GetRowHandle(cavi.IndexOf(duplicato as DeCavo));
    }

    private void CopiaInArchivioUtente()
    {
      DataElement duplicato = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
      OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(duplicato));
    }


    public void FocusNodeFromDataElement(DeCavo dataElement)
    {
      // Looks the element up in the list actually bound to the grid rather than in cavi.
      int n = (gridCavi.GridView.DataSource as List<DeCavo>).IndexOf(dataElement);
      int rowHandle = gridCavi.GridView.GetRowHandle(n);
      // Both selects and focuses the row, so it is highlighted and becomes the current row.
      gridCavi.GridView.SelectRow(rowHandle);
      gridCavi.GridView.FocusedRowHandle = rowHandle;
    }

    #endregion Main functions

    #region Eventi
    private void btnAdd_Click(object sender, System.EventArgs e)
    { 
      Aggiungi();
    } 

    private void btnDel_Click(object sender, System.EventArgs e)
    { 
      Elimina();
    } 

    private void btnDuplica_Click(object sender, System.EventArgs e)
    { 
      Duplica();
    }
    private void btnVisualizzaDettagli_Click(object sender, System.EventArgs e)
    {
      VisualizzaDettagli();
    }

    private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
    {
      CopiaInArchivioUtente();
    }

    private void gridView_DoubleClick(object sender, System.EventArgs e)
    {
      VisualizzaDettagli();
    }

    private void btnEsportaExcel_Click(object sender, EventArgs e)
    {
      gridCavi.ExportExcel();
    }
    #endregion Eventi



    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Components are disposed only on an explicit Dispose, not during finalization.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
      this.gridCavi = new Applicazione.Archivi.UserControls.GridExt.GridCavi();
      this.ctrlToolbarElenco = new CtrlToolbarElenco();
      this.ctrlHeader = new App.Config.TitledPanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.readOnlyController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutStyleController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
      this.scrollableControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
      this.pnlCenter.SuspendLayout();
      this.SuspendLayout();
      // 
      // styleController
      // 
      this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
      this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.styleController.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
      this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // readOnlyController
      // 
      this.readOnlyController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.readOnlyController.Appearance.Options.UseForeColor = true;
      // 
      // layoutStyleController
      // 
      this.layoutStyleController.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
      this.layoutStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.layoutStyleController.Appearance.Options.UseFont = true;
      this.layoutStyleController.Appearance.Options.UseForeColor = true;
      this.layoutStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Underline);
      this.layoutStyleController.AppearanceDisabled.Options.UseFont = true;
      this.layoutStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Underline);
      this.layoutStyleController.AppearanceDropDown.Options.UseFont = true;
      this.layoutStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
      this.layoutStyleController.AppearanceDropDownHeader.Options.UseFont = true;
      this.layoutStyleController.AppearanceFocused.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
      this.layoutStyleController.AppearanceFocused.Options.UseFont = true;
      this.layoutStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
      this.layoutStyleController.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleControllerReadOnly
      // 
      this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
      // 
      // scrollableControl
      // 
      this.scrollableControl.Controls.Add(this.pnlCenter);
      this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scrollableControl.Location = new System.Drawing.Point(0, 42);
      this.scrollableControl.Name = "scrollableControl";
      this.scrollableControl.Size = new System.Drawing.Size(750, 555);
      this.scrollableControl.TabIndex = 7;
      // 
      // pnlCenter
      // 
      this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlCenter.Controls.Add(this.gridCavi);
      this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
      this.pnlCenter.Location = new System.Drawing.Point(0, 2);
      this.pnlCenter.Name = "pnlCenter";
      this.pnlCenter.Size = new System.Drawing.Size(732, 270);
      this.pnlCenter.TabIndex = 9;
      // 
      // gridCavi
      // 
      this.gridCavi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridCavi.Appearance.BackColor = System.Drawing.Color.White;
      this.gridCavi.Appearance.Options.UseBackColor = true;
      this.gridCavi.AutoScroll = false;
      this.gridCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.gridCavi.Location = new System.Drawing.Point(6, 61);
      this.gridCavi.Name = "gridCavi";
      this.gridCavi.Size = new System.Drawing.Size(720, 209);
      this.gridCavi.TabIndex = 1;
      // 
      // ctrlToolbarElenco
      // 
      this.ctrlToolbarElenco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ctrlToolbarElenco.Location = new System.Drawing.Point(2, 18);
      this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
      this.ctrlToolbarElenco.Size = new System.Drawing.Size(724, 37);
      this.ctrlToolbarElenco.TabIndex = 0;
      // 
      // ctrlHeader
      // 
      this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader.Appearance.Options.UseBackColor = true;
      this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
      this.ctrlHeader.Name = "ctrlHeader";
      this.ctrlHeader.Size = new System.Drawing.Size(750, 42);
      this.ctrlHeader.TabIndex = 0;
      this.ctrlHeader.Titolo = "Header";
      // 
      // CtrlElencoCavi
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.scrollableControl);
      this.Controls.Add(this.ctrlHeader);
      this.Name = "CtrlElencoCavi";
      this.Size = new System.Drawing.Size(750, 597);
      ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.readOnlyController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutStyleController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
      this.scrollableControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
      this.pnlCenter.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    private IContainer components;
    private XtraScrollableControl scrollableControl;
    private PanelControl pnlCenter;
    private App.Config.TitledPanelControl ctrlHeader;
    private CtrlToolbarElenco ctrlToolbarElenco;
    private Archivi.UserControls.GridExt.GridCavi gridCavi;
  }
}
