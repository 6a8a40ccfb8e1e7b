/*
 * Shows a list of DeDivisoreOttico records in a grid and sends toolbar clicks and grid
 * double-clicks to private actions. SetData only stores the list. LoadData binds it to the grid
 * and sets the toolbar buttons from the document type, the row count and ReadOnly. Add, delete and
 * duplicate call helpers on doc, then reload. After add and duplicate, the new row is found by
 * searching divisoriOttici, so focus moves to it only if the element is in that same list. Copy to
 * the user archive raises CopiaInArchivioUtenteEvent, so the host control does the rest.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    /// <summary>
    /// Controllo elenco divisori ottici.
    /// </summary>
    public partial class CtrlElencoDivisoriOttici : CtrlElencoBase, IElencoDataElement
    {
        #region Constructors

        /// <summary>
        /// Costruttore.
        /// </summary>
        public CtrlElencoDivisoriOttici()
        {
            // Must run first, because the handlers and the grid state set below use the toolbar
            // and grid it creates.
            InitializeComponent();

            HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;

            // When the visible area is smaller than 150x180, scrollbars appear instead of the
            // content shrinking further.
            scrollableControl.AutoScrollMinSize = new Size(150, 180); // dimensione minima del pannello col contenuto con scroll

            // Handlers are attached once for the control's lifetime; whether each button is usable
            // is decided separately by SetButtonsState.
            ctrlToolbarElenco.btnAdd.Click += btnAdd_Click;
            ctrlToolbarElenco.btnDel.Click += btnDel_Click;
            ctrlToolbarElenco.btnDuplica.Click += btnDuplica_Click;
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += btnCopiaInArchivioUtente_Click;
            ctrlToolbarElenco.btnEsportaExcel.Click += btnEsportaExcel_Click;
            // A double-click opens the details, the same as the details button.
            gridDivisoriOttici.GridView.DoubleClick += gridView_DoubleClick;

            // The grid mode is chosen once here from Core.IsVersioneInterna and never changes
            // afterwards.
            if (Core.IsVersioneInterna)
                gridDivisoriOttici.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
            else
                gridDivisoriOttici.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Lista dei divisori ottici.
        /// </summary>
        private List<DeDivisoreOttico> divisoriOttici;

        #endregion

        #region Properties

        /// <summary>
        /// Elemento in focus.
        /// </summary>
        private DeDivisoreOttico FocusedDataElement
        {
            get
            {
                // The as cast gives null when the focused row is not a DeDivisoreOttico; callers
                // pass that result straight to the helpers.
                return gridDivisoriOttici.GridView.GetFocusedRow() as DeDivisoreOttico;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Click sul pulsante di aggiunta.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }

        /// <summary>
        /// Click sul pulsante di eliminazione.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        /// <summary>
        /// Click sul pulsante di duplicazione.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }

        /// <summary>
        /// Click sul pulsante che apre i dettagli.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        /// <summary>
        /// Click sul pulsante di copia in archivio utente.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }

        /// <summary>
        /// Double click sulla griglia.
        /// </summary>
        /// <param name="sender">Oggetto mittente.</param>
        /// <param name="e">Parametri evento.</param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            // Export is not tied to ReadOnly or to the button state logic in this control.
            gridDivisoriOttici.ExportExcel();
        }
        #endregion

        #region Events

        /// <summary>
        /// Evento per la copia dei dati in archivio utente.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Dispara l'evento per la copia dei dati in archivio utente.
        /// </summary>
        /// <param name="e">Argomenti evento.</param>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // With no subscribers the event is not raised, so the copied element goes nowhere.
            if (CopiaInArchivioUtenteEvent != null)
            {
                CopiaInArchivioUtenteEvent(this, e);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Imposta il dataset con il nuovo valore.
        /// </summary>
        /// <param name="obj">Nuovi dati.</param>
        public override void SetData(object obj)
        {
            // The base class gets every object, but only a List<DeDivisoreOttico> replaces the
            // field; any other value, including null, keeps the previous list.
            base.SetData(obj);
            // The grid is not touched here; nothing shows until LoadData runs.
            if (obj is List<DeDivisoreOttico>)
            {
                divisoriOttici = (obj as List<DeDivisoreOttico>);
            }
        }


        /// <summary>
        /// Carica i dati negli oggetti.
        /// </summary>
        public override void LoadData()
        {
            // Clearing the data source first makes the grid rebind even when the same list
            // instance is assigned again, so added or removed items appear.
            gridDivisoriOttici.GridControl.DataSource = null;
            gridDivisoriOttici.GridControl.DataSource = divisoriOttici;
            // Runs after binding so RowCount reflects the new list; for example, deleting the last
            // item gives 0 rows and the buttons follow that count.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDivisoriOttici.GridView.RowCount, IsReadOnly);
        }

        /// <summary>
        /// Applica lo stato ReadOnly.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            // Grid editing and toolbar buttons are switched together, so a read-only document
            // disables both.
            gridDivisoriOttici.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDivisoriOttici.GridView.RowCount, IsReadOnly);
        }

        /// <summary>
        /// Effettua il refresh della griglia.
        /// </summary>
        public void RefreshGrid()
        {
            // Only redraws values of the current list; it neither rebinds nor updates the toolbar,
            // so use LoadData when the number of items changes.
            gridDivisoriOttici.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Aggiunge un nuovo divisore ottico.
        /// </summary>
        private void Aggiungi()
        {
            // A null result means nothing was added, and the grid is left as it was.
            DeDivisoreOttico divisore = DivisoreOtticoHelper.Aggiungi(documento);
            if (divisore != null)
            {
                LoadData();
                // The list index is turned into a row handle because sorting can put the item on a
                // different visible row.
                gridDivisoriOttici.GridView.FocusedRowHandle = gridDivisoriOttici.GridView.GetRowHandle(divisoriOttici.IndexOf(divisore));
            }
        }

        /// <summary>
        /// Elimina il divisore ottico corrente.
        /// </summary>
        private void Elimina()
        {
            // The grid is reloaded only when the helper reports a deletion; otherwise rows and
            // buttons stay as they were.
            bool elimina = DataElementHelper.EliminaDataElement(documento, FocusedDataElement);

            if (elimina)
                LoadData();
        }

        /// <summary>
        /// Duplica il divisore ottico corrente.
        /// </summary>
        private void Duplica()
        {
            DataElement dataElement = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            // Unlike Aggiungi and Elimina, the grid reloads whatever the helper returned.
            LoadData();
            // The result is cast back to DeDivisoreOttico to search the list; the row is then
            // focused the same way as in Aggiungi.
            gridDivisoriOttici.GridView.FocusedRowHandle = gridDivisoriOttici.GridView.GetRowHandle(divisoriOttici.IndexOf(dataElement as DeDivisoreOttico));

        }

        /// <summary>
        /// Copia l'elemento corrente in archivio utente.
        /// </summary>
        private void CopiaInArchivioUtente()
        {
            // The copied element is passed to the event handlers, which decide what happens next
            // in the user archive.
            DataElement element = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(element));
        }

        /// <summary>
        /// Effettua il focus di un nodo a partire da un data element.
        /// </summary>
        /// <param name="dataElement">Data element.</param>
        public void FocusNodeFromDataElement(DeDivisoreOttico dataElement)
        {
            // Searches the grid's own data source rather than the field; these are the same list
            // after LoadData.
            int gridIdx = (gridDivisoriOttici.GridView.DataSource as List<DeDivisoreOttico>).IndexOf(dataElement);
            int rowHandle = gridDivisoriOttici.GridView.GetRowHandle(gridIdx);
            // Selecting and then focusing highlights the row and makes it current, so
            // FocusedDataElement returns it.
            gridDivisoriOttici.GridView.SelectRow(rowHandle);
            gridDivisoriOttici.GridView.FocusedRowHandle = rowHandle;
        }

        #endregion

        #region FormDesigner

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridDivisoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridDivisoriOttici();
            this.ctrlToolbarElenco = new Applicazione.Archivi.UserControls.CtrlElenco.CtrlToolbarElenco();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlReadOnlyEnableDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlObbligatorieta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlEvidenziazione)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlReadOnlyEnableDisable
            // 
            this.ctrlReadOnlyEnableDisable.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ctrlReadOnlyEnableDisable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.ctrlReadOnlyEnableDisable.AppearanceDisabled.Options.UseBackColor = true;
            this.ctrlReadOnlyEnableDisable.AppearanceDisabled.Options.UseForeColor = true;
            this.ctrlReadOnlyEnableDisable.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(211)))), ((int)(((byte)(216)))));
            this.ctrlReadOnlyEnableDisable.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ctrlAppearance
            // 
            this.ctrlAppearance.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ctrlAppearance.Appearance.Options.UseForeColor = true;
            // 
            // ctrlObbligatorieta
            // 
            this.ctrlObbligatorieta.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ctrlObbligatorieta.Appearance.Options.UseFont = true;
            this.ctrlObbligatorieta.Appearance.Options.UseForeColor = true;
            this.ctrlObbligatorieta.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.AppearanceDisabled.Options.UseFont = true;
            this.ctrlObbligatorieta.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.AppearanceDropDown.Options.UseFont = true;
            this.ctrlObbligatorieta.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.AppearanceDropDownHeader.Options.UseFont = true;
            this.ctrlObbligatorieta.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.AppearanceFocused.Options.UseFont = true;
            this.ctrlObbligatorieta.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.ctrlObbligatorieta.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ctrlEvidenziazione
            // 
            this.ctrlEvidenziazione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.ctrlEvidenziazione.Appearance.Options.UseForeColor = true;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(539, 327);
            this.scrollableControl.TabIndex = 13;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.gridDivisoriOttici);
            this.pnlCenter.Controls.Add(this.ctrlToolbarElenco);
            this.pnlCenter.Location = new System.Drawing.Point(16, 14);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(507, 210);
            this.pnlCenter.TabIndex = 16;
            // 
            // gridDivisoriOttici
            // 
            this.gridDivisoriOttici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDivisoriOttici.Appearance.BackColor = System.Drawing.Color.White;
            this.gridDivisoriOttici.Appearance.Options.UseBackColor = true;
            this.gridDivisoriOttici.AutoScroll = true;
            this.gridDivisoriOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridDivisoriOttici.Location = new System.Drawing.Point(8, 9);
            this.gridDivisoriOttici.Name = "gridDivisoriOttici";
            this.gridDivisoriOttici.Size = new System.Drawing.Size(479, 162);
            this.gridDivisoriOttici.TabIndex = 20;
            // 
            // ctrlToolbarElenco
            // 
            this.ctrlToolbarElenco.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ctrlToolbarElenco.Location = new System.Drawing.Point(8, 176);
            this.ctrlToolbarElenco.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ctrlToolbarElenco.Name = "ctrlToolbarElenco";
            this.ctrlToolbarElenco.Size = new System.Drawing.Size(479, 29);
            this.ctrlToolbarElenco.TabIndex = 19;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(539, 39);
            this.ctrlHeader.TabIndex = 14;
            this.ctrlHeader.Titolo = "";
            // 
            // CtrlElencoDivisoriOttici
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlElencoDivisoriOttici";
            this.Size = new System.Drawing.Size(539, 327);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlReadOnlyEnableDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlObbligatorieta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlEvidenziazione)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        /// <summary>
        /// Holds designer-created components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private GridDivisoriOttici gridDivisoriOttici;
        private CtrlToolbarElenco ctrlToolbarElenco;

        #endregion
    }
}
