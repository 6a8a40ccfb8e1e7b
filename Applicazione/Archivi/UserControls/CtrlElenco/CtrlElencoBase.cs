/*
 * Base of the catalogue lists (CtrlElenco*) that CtrlDati shows beside the archive tree: a CtrlBase
 * panel, plus the style controllers that the lists' designer parts configure and hand to their
 * controls without creating them. IElencoDataElement is what CtrlDati calls to redraw a list.
 * VisualizzaDettagli shows the focused row of the list's grid read-only. ComponiElenco lays out
 * the lists whose designer part only creates the controls.
 */
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public interface IElencoDataElement
    {
        void RefreshGrid();
    }

    public class CtrlElencoBase : CtrlBase
    {
        protected StyleController styleController = new StyleController();
        protected StyleController styleController1 = new StyleController();
        protected StyleController styleController2 = new StyleController();
        protected StyleController styleController3 = new StyleController();
        protected StyleController styleController4 = new StyleController();
        protected StyleController styleControllerEdit = new StyleController();
        protected StyleController styleControllerFont = new StyleController();
        protected StyleController styleControllerCombo = new StyleController();
        protected StyleController styleControllerLabel = new StyleController();
        protected StyleController styleControllerLabelUnit = new StyleController();
        protected StyleController styleControllerLabelTitolo = new StyleController();
        protected StyleController styleControllerReadOnly = new StyleController();
        protected StyleController StyleController = new StyleController();
        protected StyleController editorsStyleController = new StyleController();
        protected StyleController layoutStyleController = new StyleController();
        protected StyleController buttonsStyleController = new StyleController();
        protected StyleController comboBoxStyleController = new StyleController();
        protected StyleController textStyleController = new StyleController();
        protected StyleController defaultStyleController = new StyleController();
        protected StyleController readOnlyController = new StyleController();
        protected StyleController TextBoxWhitStyleController = new StyleController();
        protected StyleController SpinEditWhitStyleController = new StyleController();
        protected StyleController DesingCalcWhitStyleController = new StyleController();
        protected StyleController DefaultTextStyles = new StyleController();
        protected StyleController DefaultStyles = new StyleController();
        protected StyleController DefaultLabelControlStyle = new StyleController();
        protected StyleController ctrlObbligatorieta = new StyleController();
        protected StyleController ctrlReadOnlyEnableDisable = new StyleController();
        protected StyleController ctrlEvidenziazione = new StyleController();
        protected StyleController ctrlAppearance = new StyleController();
        protected StyleController repositoryItemMemoEdit = new StyleController();
        protected StyleController repositoryItemTextEdit = new StyleController();
        protected StyleController richTextEditConverter = new StyleController();
        protected StyleController editTextRO = new StyleController();
        protected StyleController cmbSearchType = new StyleController();
        protected StyleController cmbBreviTutti = new StyleController();

        /// <summary>
        /// Shows the focused row of the first grid on the panel through
        /// DataElementHelper.VisualizzaDataElement. Nothing happens when no row has focus.
        /// </summary>
        protected void VisualizzaDettagli()
        {
            DataElement dataElement = FocusedRow(this);
            if (dataElement != null)
                DataElementHelper.VisualizzaDataElement(documento, dataElement);
        }

        /// <summary>
        /// Lays out a list whose designer part only creates its controls, as the lists' designer
        /// parts do: the header docked on top and, below it, the scrollable area holding the centre
        /// panel with the grid and, under the grid, the toolbar.
        /// </summary>
        protected void ComponiElenco(XtraScrollableControl scrollableControl, PanelControl pnlCenter, App.Config.TitledPanelControl ctrlHeader,
            CtrlToolbarElenco ctrlToolbarElenco, Control grid, string titolo)
        {
            SuspendLayout();
            AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grid.Anchor = anchor;
            grid.Location = new System.Drawing.Point(5, 5);
            grid.Size = new System.Drawing.Size(546, 316);
            ctrlToolbarElenco.Anchor = anchor;
            ctrlToolbarElenco.Location = new System.Drawing.Point(5, 331);
            ctrlToolbarElenco.Size = new System.Drawing.Size(546, 24);
            pnlCenter.Anchor = anchor;
            pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlCenter.Size = new System.Drawing.Size(556, 360);
            pnlCenter.Controls.Add(grid);
            pnlCenter.Controls.Add(ctrlToolbarElenco);
            scrollableControl.Dock = DockStyle.Fill;
            scrollableControl.Controls.Add(pnlCenter);
            ctrlHeader.Dock = DockStyle.Top;
            ctrlHeader.Size = new System.Drawing.Size(576, 23);
            ctrlHeader.Titolo = titolo;
            Size = new System.Drawing.Size(576, 405);
            Controls.Add(scrollableControl);
            Controls.Add(ctrlHeader);
            ResumeLayout(false);
        }

        private static DataElement FocusedRow(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is GridControl grid && grid.MainView is ColumnView view)
                    return view.GetFocusedRow() as DataElement;
                DataElement found = FocusedRow(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
