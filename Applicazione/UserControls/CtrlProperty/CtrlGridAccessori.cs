/*
 * Shows a list of accessory lines in a fixed two-column grid and opens the details of a line when
 * the button in its description cell is clicked. InitializeComponent builds the grid and hooks
 * that button to OnShowAccessoryButtonClick. The handler reads the focused row and passes its
 * DataElement, with the document stored by SetDocumento, to
 * DataElementHelper.VisualizzaDataElement. Callers supply the rows themselves through
 * GridAccessori.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Common;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// Grid of accessory lines with a code and a description; the description cell's button shows
    /// the details of that accessory.
    /// </summary>
    public class CtrlGridAccessori : UserControl
    {
        /// <summary>
        /// Stays null until SetDocumento runs; the button handler passes it on unchecked.
        /// </summary>
        private Documento CurrentDocument;

        public CtrlGridAccessori()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before any details button is used, since the details open in this document.
        /// </summary>
        public void SetDocumento(Documento document)
        {
            CurrentDocument = document;
        }

        /// <summary>
        /// Expose the GridControl to parent controls or manager
        /// </summary>
        public GridControl GridAccessori
        {
            get { return gridcAccessori; }
        }

        private void OnShowAccessoryButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button is inside the row, so clicking it focuses that row first; the focused row
            // is the one to show.
            DataElementQuantita line = gridvAccessori.GetRow(gridvAccessori.FocusedRowHandle) as DataElementQuantita;
            // Skips rows that are not DataElementQuantita and lines with no DataElement, so nothing is
            // shown.
            if (line != null)
            {
                DataElement item = line.DataElement;
                if (item != null)
                {
                    // The helper gets the document set by SetDocumento, or null if that call never
                    // happened.
                    DataElementHelper.VisualizzaDataElement(CurrentDocument, item);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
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
        /// Sorting, filtering, grouping, the find panel and the menus are all turned off, so rows
        /// show in the order the data source gives. The description editor hides its text box, so
        /// that cell shows only its button.
        /// </summary>
        private void InitializeComponent()
        {
            gridcAccessori = new GridControl();
            gridvAccessori = new GridView();
            gridccEsterno = new GridColumn();
            gridccDescrizione = new GridColumn();
            riAccessoriAperto = new RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)gridcAccessori).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridvAccessori).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riAccessoriAperto).BeginInit();
            this.SuspendLayout();
            gridcAccessori.Dock = DockStyle.Fill;
            gridcAccessori.Location = new System.Drawing.Point(0, 0);
            gridcAccessori.MainView = gridvAccessori;
            gridcAccessori.Name = "gridcAccessori";
            gridcAccessori.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                riAccessoriAperto
            });
            gridcAccessori.Size = new System.Drawing.Size(458, 450);
            gridcAccessori.TabIndex = 0;
            gridcAccessori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                gridvAccessori
            });
            gridvAccessori.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {gridccEsterno, gridccDescrizione});
            gridvAccessori.GridControl = gridcAccessori;
            gridvAccessori.Name = "gridvAccessori";
            gridvAccessori.OptionsCustomization.AllowColumnMoving = false;
            gridvAccessori.OptionsCustomization.AllowColumnResizing = false;
            gridvAccessori.OptionsCustomization.AllowFilter = false;
            gridvAccessori.OptionsCustomization.AllowGroup = false;
            gridvAccessori.OptionsCustomization.AllowRowSizing = false;
            gridvAccessori.OptionsCustomization.AllowSort = false;
            gridvAccessori.OptionsFilter.AllowFilterEditor = false;
            gridvAccessori.OptionsFind.AllowFindPanel = false;
            gridvAccessori.OptionsFind.ShowClearButton = false;
            gridvAccessori.OptionsFind.ShowCloseButton =
                false;
            gridvAccessori.OptionsFind.ShowFindButton = false;
            gridvAccessori.OptionsMenu.EnableColumnMenu = false;
            gridvAccessori.OptionsMenu.EnableFooterMenu = false;
            gridvAccessori.OptionsMenu.EnableGroupPanelMenu = false;
            gridvAccessori.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridvAccessori.OptionsView.ShowDetailButtons = false;
            gridvAccessori.OptionsView.ShowGroupPanel = false;
            gridvAccessori.OptionsView.ShowIndicator = false;
            gridccEsterno.AppearanceCell.Options.UseTextOptions = true;
            gridccEsterno.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            gridccEsterno.AppearanceHeader.Options.UseTextOptions = true;
            gridccEsterno.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            gridccEsterno.Caption = "Codice";
            gridccEsterno.FieldName = "Esterno";
            gridccEsterno.MaxWidth = 70;
            gridccEsterno.MinWidth = 70;
            gridccEsterno.Name = "gridccEsterno";
            gridccEsterno.OptionsColumn.AllowMove = false;
            gridccEsterno.OptionsColumn.AllowSize = false;
            gridccEsterno.OptionsColumn.FixedWidth = true;
            gridccEsterno.Visible = true;
            gridccEsterno.VisibleIndex = 0;
            gridccEsterno.Width = 70;
            gridccDescrizione.Caption = "Descrizione";
            gridccDescrizione.ColumnEdit = riAccessoriAperto;
            gridccDescrizione.FieldName = "Descrizione";
            gridccDescrizione.Name = "gridccDescrizione";
            gridccDescrizione.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gridccDescrizione.Visible = true;
            gridccDescrizione.VisibleIndex = 1;
            gridccDescrizione.Width = 424;
            riAccessoriAperto.AutoHeight = false;
            riAccessoriAperto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new EditorButton()
            });
            riAccessoriAperto.Name =
                "riAccessoriAperto";
            riAccessoriAperto.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            riAccessoriAperto.ButtonClick += OnShowAccessoryButtonClick;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gridcAccessori);
            this.Name = "ucAccessori";
            this.Size = new System.Drawing.Size(458, 450);
            ((System.ComponentModel.ISupportInitialize)gridcAccessori).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridvAccessori).EndInit();
            ((System.ComponentModel.ISupportInitialize)riAccessoriAperto).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private GridControl gridcAccessori;
        private GridView gridvAccessori;
        private GridColumn gridccEsterno;
        private GridColumn gridccDescrizione;
        private RepositoryItemButtonEdit riAccessoriAperto;
    }
}
