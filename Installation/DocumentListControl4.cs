/*
 * A DevExpress user control that lists OpticalPowerSupply items in a grid, with a scrollable
 * panel, a header and a button toolbar. SetDataSource stores the list, and RefreshGrid rebinds the
 * grid to it and sets the toolbar buttons from the row count and the read-only flag. The toolbar
 * buttons and grid double-click call private actions: add an existing item, remove, duplicate,
 * open, archive, and export. Add and duplicate refresh and then focus the new item by looking it
 * up in the stored list. Archiving refreshes nothing and instead raises SelectionChanged with the
 * archive item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
    public partial class DocumentListControl4 : BaseListControl, IRefreshable
    {
        /// <summary>
        /// Raised only by ArchiviaDocumento, carrying the archive item it created.
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;
        /// <summary>
        /// The list the grid binds to. Only SetDataSource assigns it, and only when the value is a
        /// List&lt;OpticalPowerSupply&gt;.
        /// </summary>
        private List<OpticalPowerSupply> _listaDocumenti;
        private IContainer components;
        private XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private OpticalTransmitterView CtrlElenco;

        #region Eventi

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        public void OnSelectionChanged(ItemEventArgs e)
        {
            if (this.SelectionChanged != null)
                this.SelectionChanged(this, e);
        }

        #endregion

        #region Costruttori

        public DocumentListControl4()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlElenco;
            // Matches gridPanel's designer size of 450x871, so the scroll panel shows scrollbars
            // when the control is smaller than the grid and toolbar.
            scrollPanel.AutoScrollMinSize = new Size(450, 871);
            // Plus adds an existing item, Minus removes, Duplicate copies, View opens,
            // CopyToArchive archives, and Export writes the grid to a spreadsheet.
            actionBar.PlusButton.Click += new System.EventHandler(this.OnAddClick);
            actionBar.MinusButton.Click += new System.EventHandler(this.OnCheckClick);
            actionBar.DuplicateButton.Click += new System.EventHandler(this.OnApplyClick);
            actionBar.ViewButton.Click += new System.EventHandler(this.OnOpenClick);
            actionBar.CopyToArchiveButton.Click += new System.EventHandler(this.OnNotifyClick);
            actionBar.ExportButton.Click += new System.EventHandler(this.OnGridActionClick);
            this.CtrlElenco.GridView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            // The grid layout mode depends on VersionInfo.IsVersioneInterna.
            if (VersionInfo.IsVersioneInterna)
                this.CtrlElenco.SetMode(GridSettingsForm.LayoutMode.Interna);
            else
                this.CtrlElenco.SetMode(GridSettingsForm.LayoutMode.Standard);
        }

        #endregion

        #region Metodi privati

        public override void SetDataSource(object value)
        {
            base.SetDataSource(value);

            // For any other type, the base still receives the value but _listaDocumenti keeps its
            // previous list, so RefreshGrid rebinds that old list.
            if (value is List<OpticalPowerSupply>)
                this._listaDocumenti = value as List<OpticalPowerSupply>;
        }

        public override void RefreshGrid()
        {
            // Clearing DataSource first forces a rebind even when the same list instance is
            // assigned again, so added or removed items appear. The toolbar is configured after
            // this so it sees the new RowCount.
            this.CtrlElenco.GridControl.DataSource = null;
            this.CtrlElenco.GridControl.DataSource = this._listaDocumenti;

            // Disabilita\abilita i pulsanti
            this.actionBar.Configura(DocumentType.TipoDocumento, CtrlElenco.GridView.RowCount, _readOnly);
        }

        protected override void ApplyReadOnly()
        {
            // The toolbar is reconfigured as well, so the buttons follow the read-only flag.
            this.CtrlElenco.GridView.OptionsBehavior.ReadOnly = _readOnly;

            // Disabilita\abilita i pulsanti
            this.actionBar.Configura(DocumentType.TipoDocumento, CtrlElenco.GridView.RowCount, _readOnly);
        }

        private OpticalPowerSupply GetDocumentoAssociatoRigaSelezionata()
        {
            // Returns null when no row is focused or the row is not an OpticalPowerSupply.
            return (CtrlElenco.GridView.GetFocusedRow() as OpticalPowerSupply);
        }

        /// <summary>
        /// Inserisce un documento esistente e ricarica l'elenco
        /// </summary>
        private void AggiungiDocumentoEsistente()
        {
            // A null result means nothing was added, so the grid is left untouched.
            OpticalPowerSupply documentoDaAggiungere = DocumentFinder.AggiungiDocumentoEsistente(DocumentType as QuoteDocument);

            if (documentoDaAggiungere != null)
            {
                // Focusing the new row relies on the added item being present in _listaDocumenti
                // after the refresh.
                this.RefreshGrid();

                //Mi posiziono sul nuovo documento
                CtrlElenco.GridView.FocusedRowHandle = CtrlElenco.GridView.GetRowHandle(_listaDocumenti.IndexOf(documentoDaAggiungere));
            }
        }

        private void EliminaDocumento()
        {
            // Refreshes only when RemoveItem reports success.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, GetDocumentoAssociatoRigaSelezionata()))
                this.RefreshGrid();
        }

        private void DuplicaDocumento()
        {
            // Unlike removal, this refreshes unconditionally and then focuses the copy, cast to
            // OpticalPowerSupply, by its index in _listaDocumenti.
            CatalogItem2 documentoDuplicato = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, GetDocumentoAssociatoRigaSelezionata());
            this.RefreshGrid();

            //Mi posiziono sul nuovo documento
            CtrlElenco.GridView.FocusedRowHandle = CtrlElenco.GridView.GetRowHandle(_listaDocumenti.IndexOf(documentoDuplicato as OpticalPowerSupply));
        }

        private void ArchiviaDocumento()
        {
            CatalogItem2 documentoArchiviato = ArchiveHelper.CreateArchiveItem(GetDocumentoAssociatoRigaSelezionata());
            OnSelectionChanged(new ItemEventArgs(documentoArchiviato));
        }

        /// <summary>
        /// Uses new, so it hides Control.Refresh rather than overriding it. A call through a
        /// base-type reference runs Control.Refresh instead. RefreshDataSource updates rows from
        /// the current source without rebinding.
        /// </summary>
        public new void Refresh()
        {
            this.CtrlElenco.GridControl.RefreshDataSource();
        }

        public void FocusDocument(OpticalPowerSupply documento)
        {
            // Looks up the index in the view's DataSource, which is _listaDocumenti after
            // RefreshGrid. GetRowHandle turns that index into a row handle, which can differ from
            // the index when sorting or grouping is applied.
            int indice = (CtrlElenco.GridView.DataSource as List<OpticalPowerSupply>).IndexOf(documento);
            int rowHandle = CtrlElenco.GridView.GetRowHandle(indice);
            CtrlElenco.GridView.SelectRow(rowHandle);
            CtrlElenco.GridView.FocusedRowHandle = rowHandle;
        }

        #region Eventi Pulsanti

        private void OnAddClick(object sender, EventArgs e)
        {
            this.AggiungiDocumentoEsistente();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            this.EliminaDocumento();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            this.DuplicaDocumento();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            this.OpenDocumento();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            this.ArchiviaDocumento();
        }

        #endregion

        #region Eventi Griglia

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            this.OpenDocumento();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            this.CtrlElenco.ExportToSpreadsheet();
        }

        #endregion

        #endregion

        #region Codice generato da Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.CtrlElenco = new OpticalTransmitterView();
            this.actionBar = new ButtonToolbar();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.gridPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 106);
            this.scrollPanel.Name = "CtrlElencoOuter";
            this.scrollPanel.Size = new System.Drawing.Size(982, 752);
            this.scrollPanel.TabIndex = 0;
            //
            // gridPanel
            //
            this.gridPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridPanel.Controls.Add(this.CtrlElenco);
            this.gridPanel.Controls.Add(this.actionBar);
            this.gridPanel.Location = new System.Drawing.Point(0, 0);
            this.gridPanel.Name = "panelControl";
            this.gridPanel.Size = new System.Drawing.Size(450, 871);
            this.gridPanel.TabIndex = 1;
            // 
            // CtrlElenco
            // 
            this.CtrlElenco.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CtrlElenco.Appearance.BackColor = System.Drawing.Color.White;
            this.CtrlElenco.Appearance.Options.UseBackColor = true;
            this.CtrlElenco.AutoScroll = true;
            this.CtrlElenco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CtrlElenco.Location = new System.Drawing.Point(0, 0);
            this.CtrlElenco.Name = "CtrlElenco";
            this.CtrlElenco.Size = new System.Drawing.Size(440, 750);
            this.CtrlElenco.TabIndex = 0;
            // 
            // actionBar
            // 
            this.actionBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.actionBar.Location = new System.Drawing.Point(0, 756);
            this.actionBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.actionBar.Name = "actionBar";
            this.actionBar.Size = new System.Drawing.Size(440, 40);
            this.actionBar.TabIndex = 1;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 24);
            this.headerControl.Name = "ctrlTestatinaReport";
            this.headerControl.Size = new System.Drawing.Size(982, 82);
            this.headerControl.TabIndex = 15;
            this.headerControl.Titolo = "Testata Report";
            // 
            // DocumentListControl4
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "ElencoDocumentiCondivisi";
            this.Size = new System.Drawing.Size(982, 858);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
