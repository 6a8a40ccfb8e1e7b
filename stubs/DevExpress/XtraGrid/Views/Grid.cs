// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid): the grid view lays its visible columns out in
// the GridControl (a DataGridView in virtual mode), serves each cell's text from the data source, keeps the
// focused row, opens the column's editor on a click in an editable cell, and raises the view's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
        public bool Handled { get; set; }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// LayoutChanged reads only ShowIndicator, ShowColumnHeaders, ColumnAutoWidth and the line
    /// options, so the others, such as ShowGroupPanel, ShowFooter and ShowAutoFilterRow, change
    /// nothing on screen in this stub, while DevExpress shows or hides those parts.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
    }

    /// <summary>
    /// Only AllowColumnResizing is applied in this stub, and AllowSort has no effect, while
    /// DevExpress acts on each of these flags.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// The shown stub paints none of these; only a column's AppearanceCell and the RowCellStyle
    /// handler color cells, whereas DevExpress draws rows, focus, selection and the other elements
    /// with them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        bool syncing;
        InplaceEditor editor;
        GridControl attached;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public new GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; } = "";
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        int groupCount;
        // Setting it groups by the first sorted columns, as many as asked (the designer sets it before SortInfo).
        public int GroupCount { get => Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0); set { groupCount = value; GroupSortedColumns(); } }
        internal void GroupSortedColumns() { for (int i = 0; i < SortInfo.Count; i++) SortInfo[i].Column.GroupIndex = i < groupCount ? i : -1; }
        public string ViewCaption { get; set; } = "";
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public bool Focus() => GridControl != null && GridControl.Focus();

        /// <summary>
        /// Prints the captions and display texts as plain lines joined by four spaces in a WinForms
        /// PrintPreviewDialog; DevExpress previews the grid as drawn, with its layout and
        /// formatting.
        /// </summary>
        public void ShowPrintPreview()
        {
            var lines = Lines().Select(l => string.Join("    ", l)).ToList();
            int next = 0;
            var font = GridControl?.Font ?? Control.DefaultFont;
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                while (next < lines.Count && y + h < e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                e.HasMorePages = next < lines.Count;
            };
            using (var dlg = new PrintPreviewDialog { Document = doc }) dlg.ShowDialog(GridControl?.FindForm());
        }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler SelectionChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;

        GridControl Grid => GridControl != null && GridControl.MainView == this ? GridControl : null;

        protected override void Attach(GridControl g)
        {
            if (attached == g) return;
            attached = g;
            g.CellValueNeeded += (s, e) => { if (Grid != null) e.Value = CellValue(e.RowIndex, e.ColumnIndex); };
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellMouseClick += OnCellMouseClick;
            g.SelectionChanged += (s, e) => { if (Grid != null && !syncing) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            g.Click += (s, e) => { if (Grid != null) Click?.Invoke(this, e); };
            g.DoubleClick += (s, e) => { if (Grid != null) DoubleClick?.Invoke(this, e); };
            g.MouseDown += (s, e) => { if (Grid != null) MouseDown?.Invoke(this, e); };
            g.MouseUp += (s, e) => { if (Grid != null) MouseUp?.Invoke(this, e); };
            g.MouseMove += (s, e) => { if (Grid != null) MouseMove?.Invoke(this, e); };
            g.MouseEnter += (s, e) => { if (Grid != null) MouseEnter?.Invoke(this, e); };
            g.MouseLeave += (s, e) => { if (Grid != null) MouseLeave?.Invoke(this, e); };
            g.KeyDown += (s, e) => { if (Grid != null) KeyDown?.Invoke(this, e); };
            g.Scroll += (s, e) => CloseEditor();
            g.ColumnWidthChanged += (s, e) => { if (Grid != null && !syncing && e.Column.Tag is GridColumn c) c.Width = e.Column.Width; };
            if (g.MainView == this) DataSourceChanged();
        }

        protected virtual IEnumerable<GridColumn> VisibleColumns => Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        protected virtual string HeaderText(GridColumn c) => c.Caption;
        public List<GridColumn> VisibleColumnsList => VisibleColumns.ToList();

        GridColumn ColumnAt(int index) => Grid != null && index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;
        int GridIndexOf(GridColumn c) { if (Grid != null) foreach (DataGridViewColumn d in Grid.Columns) if (d.Tag == c) return d.Index; return -1; }

        public override void LayoutChanged()
        {
            var g = Grid;
            if (g == null || IsInitializing) return;
            CloseEditor();
            syncing = true;
            try
            {
                g.RowCount = 0;
                g.Columns.Clear();
                foreach (var c in VisibleColumns)
                {
                    DataGridViewColumn d = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    d.Tag = c;
                    d.Name = c.Name;
                    d.HeaderText = HeaderText(c);
                    d.ToolTipText = c.ToolTip;
                    // Header clicks never sort in this stub, whatever
                    // OptionsCustomization.AllowSort says; DevExpress sorts on a header click by
                    // default.
                    d.SortMode = DataGridViewColumnSortMode.NotSortable;
                    d.ReadOnly = true;
                    d.MinimumWidth = Math.Max(2, c.MinWidth);
                    d.Width = Math.Max(d.MinimumWidth, c.Width > 0 ? c.Width : 75);
                    d.FillWeight = Math.Max(1, d.Width);
                    d.Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
                    var align = c.AppearanceCell.TextOptions.HAlignment;
                    if (align == HorzAlignment.Center) d.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (align == HorzAlignment.Far) d.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    g.Columns.Add(d);
                    d.Frozen = (c.Fixed & FixedStyle.Left) != 0;
                    if (d.Frozen) d.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;   // a frozen column can't fill
                }
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.MultiSelect = OptionsSelection.MultiSelect;
                bool horz = OptionsView.ShowHorizontalLines != DefaultBoolean.False && OptionsView.ShowHorzLines;
                bool vert = OptionsView.ShowVerticalLines != DefaultBoolean.False && OptionsView.ShowVertLines;
                g.CellBorderStyle = horz && vert ? DataGridViewCellBorderStyle.Single : horz ? DataGridViewCellBorderStyle.SingleHorizontal : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                if (BorderStyle == BorderStyles.NoBorder) g.BorderStyle = System.Windows.Forms.BorderStyle.None;
                g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (g.Columns.Count > 0) g.RowCount = RowCount;
            }
            finally { syncing = false; }
            ShowFocusedRow();
            g.Invalidate();
        }

        protected override void ShowFocusedRow()
        {
            var g = Grid;
            if (g == null || g.Columns.Count == 0 || !IsValidRowHandle(focusedRowHandle) || focusedRowHandle >= g.RowCount) return;
            int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : Math.Max(0, GridIndexOf(FocusedColumn));
            syncing = true;
            try
            {
                g.CurrentCell = g[col, focusedRowHandle];
                if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[focusedRowHandle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        object CellValue(int row, int col)
        {
            var c = ColumnAt(col);
            if (c == null || !IsValidRowHandle(row)) return null;
            object v = GetRowCellValue(row, c);
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) return IsChecked(ce, v);
            return DisplayText(c, v);
        }

        static bool IsChecked(RepositoryItemCheckEdit ce, object v) => v is bool b ? b : v != null && (Equals(v, ce.ValueChecked) || string.Equals(Convert.ToString(v), Convert.ToString(ce.ValueChecked)));

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (Grid == null || c == null || e.RowIndex < 0) return;
            Apply(c.AppearanceCell, e.CellStyle);
            if (RowCellStyle == null) return;
            // The handler gets a new empty appearance, not one already holding the cell's current
            // settings as in DevExpress, so it can't read the colors chosen so far.
            var app = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, app));
            Apply(app, e.CellStyle);
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.BackColor != Color.Empty) style.BackColor = a.BackColor;
            if (a.ForeColor != Color.Empty) style.ForeColor = a.ForeColor;
            if (a.Font != null && (a.Options.UseFont || a.Font != AppearanceObject.DefaultFont)) style.Font = a.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (CustomDrawCell == null || Grid == null || c == null || e.RowIndex < 0) return;
            string text = Convert.ToString(e.FormattedValue);
            // The args carry a new empty appearance rather than the cell's appearance that
            // DevExpress passes.
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text, new AppearanceObject());
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.DisplayText != text && !(c.ColumnEdit is RepositoryItemCheckEdit))
            {
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var g = Grid;
            if (g == null || syncing || g.CurrentCell == null) return;
            CloseEditor();
            FocusedColumn = ColumnAt(g.CurrentCell.ColumnIndex);
            int row = g.CurrentCell.RowIndex;
            if (row == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = row;
            RaiseFocusedRowChanged(prev);
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Grid == null || e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
            var hit = CalcHitInfo(Grid.PointToClient(Control.MousePosition));
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex, hit));
            if (e.Button == MouseButtons.Left && c != null) ShowEditor(e.RowIndex, c);
        }

        bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false);

        public void ShowEditor() { if (FocusedColumn != null) ShowEditor(focusedRowHandle, FocusedColumn); }

        void ShowEditor(int row, GridColumn c)
        {
            var g = Grid;
            if (g == null || !IsValidRowHandle(row) || !CanEdit(c)) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            CloseEditor();
            if (c.ColumnEdit is RepositoryItemCheckEdit ce)
            {
                SetRowCellValue(row, c, IsChecked(ce, GetRowCellValue(row, c)) ? ce.ValueUnchecked : ce.ValueChecked);
                return;
            }
            int col = GridIndexOf(c);
            if (col < 0) return;
            Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            if (r.Width <= 0 || r.Height <= 0) return;
            int h = row;
            editor = InplaceEditor.Show(g, r, c.ColumnEdit, GetRowCellValue(row, c), v => SetRowCellValue(h, c, v), () => editor = null);
        }

        public bool IsEditing => editor != null;
        public object EditingValue => editor?.Editor.EditValue;
        public XtraEditors.BaseEdit ActiveEditor => editor?.Editor;

        /// <summary>
        /// Always returns true here; DevExpress returns false when the editor's value fails
        /// validation and isn't posted.
        /// </summary>
        public bool PostEditor() { editor?.Post(); return true; }
        public void CloseEditor() { var e = editor; editor = null; e?.Close(true); }
        public void HideEditor() { var e = editor; editor = null; e?.Close(false); }
        /// <summary>
        /// Always true as well; DevExpress returns false when the row can't be saved.
        /// </summary>
        public bool UpdateCurrentRow() { PostEditor(); return true; }

        public override void RefreshRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount) Grid.InvalidateRow(rowHandle); }

        // ---- hit test and selection ----
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = Grid;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = h.RowIndex; info.Column = ColumnAt(h.ColumnIndex); info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = h.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = ColumnAt(h.ColumnIndex); info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.None:
                    info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length == 0 && IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : rows;
        }

        public void SelectRow(int rowHandle)
        {
            var g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= g.RowCount) return;
            if (!OptionsSelection.MultiSelect) FocusedRowHandle = rowHandle;
            g.Rows[rowHandle].Selected = true;
        }

        public void UnselectRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => Grid?.ClearSelection();
        public void SelectAll() => Grid?.SelectAll();
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public void BestFitColumns() => Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        /// <summary>
        /// Empty in this stub, which draws no group rows; DevExpress expands or collapses every
        /// group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        // ---- export: the visible columns and rows as text the named file's program reads ----
        public void ExportToXls(string filePath) => Export(filePath, "\t");
        public void ExportToXlsx(string filePath) => Export(filePath, "\t");
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToXls(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => ExportToXlsx(filePath);
        public void ExportToText(string filePath) => Export(filePath, "\t");
        public void ExportToCsv(string filePath) => Export(filePath, ";");
        public void ExportToRtf(string filePath)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi ");
            foreach (var line in Lines()) sb.Append(string.Join("\\tab ", line.Select(RtfEscape))).Append("\\par ");
            File.WriteAllText(filePath, sb.Append('}').ToString());
        }
        /// <summary>
        /// Writes the same tab-separated text rather than the PDF document that DevExpress
        /// produces.
        /// </summary>
        public void ExportToPdf(string filePath) => Export(filePath, "\t");

        static string RtfEscape(string s) => s.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");

        IEnumerable<string[]> Lines()
        {
            var cols = VisibleColumns.ToList();
            yield return cols.Select(c => c.Caption).ToArray();
            for (int r = 0; r < RowCount; r++) yield return cols.Select(c => GetRowCellDisplayText(r, c)).ToArray();
        }

        void Export(string filePath, string sep) => File.WriteAllLines(filePath, Lines().Select(l => string.Join(sep, l)), Encoding.UTF8);
    }
}
