/*
 * Shows a list of Antenna objects in a DevExpress grid, with a toolbar and a grid double-click
 * that add, remove, duplicate, open, copy to archive and export rows. SetDataSource keeps the
 * list, and RebindGrid puts it into the grid and resets the toolbar buttons from the row count and
 * ReadOnly. Add, remove and duplicate go through AntennaPicker or ArchiveHelper on the document
 * cast to QuoteDocument, then rebind and focus the affected row. Copy to archive leaves the grid
 * alone and hands the new item out through SelectionChanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public partial class DocumentListControl11 : BaseListControl, IRefreshable
    {
        public event EventHandler<ItemEventArgs> SelectionChanged;

        /// <summary>
        /// Set only when the data source is a List&lt;Antenna&gt;; any other source leaves the
        /// previous list bound on the next RebindGrid.
        /// </summary>
        private List<Antenna> cols;

        private IContainer components;
        private PanelControl gridPanel;
        private XtraScrollableControl scrollPanel;
        private TitledPanel2 headerControl;
        private ButtonToolbar actionBar;
        private ColumnGridPanel gridControlCRE;

        public DocumentListControl11()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlElenco;
            // Matches the scroll panel's designed 718x228 size, so scrollbars appear once the
            // control is made smaller than that.
            scrollPanel.AutoScrollMinSize = new Size(718, 228);
            actionBar.PlusButton.Click += new EventHandler(OnAddClick);
            actionBar.MinusButton.Click += new EventHandler(OnCheckClick);
            actionBar.DuplicateButton.Click += new EventHandler(OnApplyClick);
            actionBar.ViewButton.Click += new EventHandler(OnOpenClick);
            actionBar.CopyToArchiveButton.Click += new EventHandler(OnNotifyClick);
            actionBar.ExportButton.Click += new EventHandler(OnGridActionClick);
            gridControlCRE.GridView.DoubleClick += new EventHandler(OnGridDoubleClick);
            // The return keeps the internal layout from being overwritten by the standard one
            // below.
            if (VersionInfo.IsVersioneInterna)
            {
                gridControlCRE.SetMode(GridSettingsForm.LayoutMode.Internal);
                return;
            }
            gridControlCRE.SetMode(GridSettingsForm.LayoutMode.Standard);
        }

        /// <summary>
        /// Raised from CopySelectedToArchive with the newly created archive item.
        /// </summary>
        public void RaiseItemSelected(ItemEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        public override void SetDataSource(object source)
        {
            base.SetDataSource(source);
            if (source is List<Antenna>)
            {
                cols = source as List<Antenna>;
            }
        }

        public override void RebindGrid()
        {
            // Clearing first makes the grid rebind even when the same list instance is assigned
            // again after it was changed in place.
            gridControlCRE.GridControl.DataSource = null;
            gridControlCRE.GridControl.DataSource = cols;
            // Button enablement depends on the new row count, so it is recomputed after every
            // rebind.
            actionBar.UpdateButtons(DocumentType.TipoDocumento, gridControlCRE.GridView.RowCount, ReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            gridControlCRE.GridView.OptionsBehavior.ReadOnly = ReadOnly;
            actionBar.UpdateButtons(DocumentType.TipoDocumento, gridControlCRE.GridView.RowCount, ReadOnly);
        }

        /// <summary>
        /// Hides Control.Refresh rather than overriding it, so calls through a base-typed reference
        /// skip this grid refresh.
        /// </summary>
        public new void Refresh()
        {
            gridControlCRE.GridControl.RefreshDataSource();
        }

        private Antenna FocusedAntenna
        {
            get
            {
                // Null when no row is focused or the focused row is not an Antenna.
                return gridControlCRE.GridView.GetFocusedRow() as Antenna;
            }
        }

        private void AddAntenna()
        {
            Antenna antenna = AntennaPicker.CreateAntenna(DocumentType as QuoteDocument);
            if (antenna != null)
            {
                RebindGrid();
                // The list index is turned into a row handle because grid sorting can make them
                // differ.
                gridControlCRE.GridView.FocusedRowHandle = gridControlCRE.GridView.GetRowHandle(cols.IndexOf(antenna));
            }
        }

        private void RemoveSelected()
        {
            // Rebinds only when the removal is reported as done.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, FocusedAntenna))
            {
                RebindGrid();
            }
        }

        private void DuplicateSelected()
        {
            CatalogItem2 item = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, FocusedAntenna);
            RebindGrid();
            gridControlCRE.GridView.FocusedRowHandle = gridControlCRE.GridView.GetRowHandle(cols.IndexOf(item as Antenna));
        }

        private void CopySelectedToArchive()
        {
            CatalogItem2 item = ArchiveHelper.CreateArchiveItem(FocusedAntenna);
            RaiseItemSelected(new ItemEventArgs(item));
        }

        public void SelectItem(Antenna antenna)
        {
            // Looks the item up in the grid's current data source, not in cols.
            int index = (gridControlCRE.GridView.DataSource as List<Antenna>).IndexOf(antenna);
            int rowHandle = gridControlCRE.GridView.GetRowHandle(index);
            gridControlCRE.GridView.SelectRow(rowHandle);
            gridControlCRE.GridView.FocusedRowHandle = rowHandle;
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            AddAntenna();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            RemoveSelected();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            DuplicateSelected();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CopySelectedToArchive();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            gridControlCRE.ExportToSpreadsheet();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 198-high grid sits above the toolbar at y 201, whose 27-pixel height fits inside the
        /// panel's 231 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            gridPanel = new PanelControl();
            gridControlCRE = new ColumnGridPanel();
            actionBar = new ButtonToolbar();
            scrollPanel = new XtraScrollableControl();
            headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPanel)
                .BeginInit();
            gridPanel.SuspendLayout();
            scrollPanel.SuspendLayout();
            base.SuspendLayout();
            FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(241, 237, 225);
            FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(26, 72, 146);
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(252, 248, 225);
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(10, 36, 106);
            FontStyleController.Appearance.Options.UseFont = true;
            FontStyleController.Appearance.Options.UseForeColor = true;
            ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(10, 36, 106);
            ItemStyleController.Appearance.Options.UseForeColor = true;
            LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(10, 36, 106);
            LabelStyleController2.Appearance.Options.UseForeColor = true;
            gridPanel.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            gridPanel.BorderStyle = BorderStyles.NoBorder;
            gridPanel.Controls.Add(gridControlCRE);
            gridPanel.Controls.Add(actionBar);
            gridPanel.Location = new System.Drawing.Point(3, 0);
            gridPanel.Name = "panelControl";
            gridPanel.Size = new System.Drawing.Size(715, 231);
            gridPanel.TabIndex = 4;
            gridControlCRE.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            gridControlCRE.Appearance.BackColor = System.Drawing.Color.White;
            gridControlCRE.Appearance.Options.UseBackColor = true;
            gridControlCRE.AutoScroll = false;
            gridControlCRE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            gridControlCRE.Location = new System.Drawing.Point(0, 0);
            gridControlCRE.Name = "gridControlCRE";
            gridControlCRE.Size = new System.Drawing.Size(711, 198);
            gridControlCRE.TabIndex = 2;
            actionBar.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            actionBar.Location = new System.Drawing.Point(0, 201);
            actionBar.Margin = new System.Windows.Forms.Padding(7, 8, 10, 11);
            actionBar.Name = "clicButtonBar1";
            actionBar.Size = new System.Drawing.Size(711, 27);
            actionBar.TabIndex = 1;
            scrollPanel.Controls.Add(gridPanel);
            scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            scrollPanel.Location = new System.Drawing.Point(0, 25);
            scrollPanel.Name = "scrollableControl1";
            scrollPanel.Size = new System.Drawing.Size(718, 228);
            scrollPanel.TabIndex = 3;
            headerControl.Appearance.BackColor = System.Drawing.Color.White;
            headerControl.Appearance.Options.UseBackColor = true;
            headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            headerControl.Location = new System.Drawing.Point(0, 0);
            headerControl.Name = "ctrlTitolo1";
            headerControl.Size = new System.Drawing.Size(718, 25);
            headerControl.TabIndex = 1;
            headerControl.Titolo = "CATEGORIE DI RIFERIMENTO";
            base.Appearance.BackColor = System.Drawing.Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(scrollPanel);
            base.Controls.Add(headerControl);
            base.Name = "ctrCategorieRiferimento";
            base.Size = new System.Drawing.Size(718, 253);
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPanel)
                .EndInit();
            gridPanel.ResumeLayout(performLayout: false);
            scrollPanel.ResumeLayout(performLayout: false);
            base.ResumeLayout(performLayout: false);
        }
    }
}
