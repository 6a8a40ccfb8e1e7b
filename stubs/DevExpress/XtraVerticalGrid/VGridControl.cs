// Stands in for DevExpress (DevExpress.XtraVerticalGrid): a vertical grid over a DataGridView with two columns,
// the row captions and the values. Category rows group their child rows (a click folds them); a click on an
// editable value opens the row's editor (Properties.RowEdit) and its value goes back to the record or object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized, CategorizedAlphabetical }

    public enum ShowButtonModeEnum
    {
        Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor, ShowForSelectedRow, ShowForSelectedCell,
        ShowAllways = ShowAlways, OnlyInEditor = ShowOnlyInEditor
    }

    public class VGridAppearanceCollection
    {
        public AppearanceObject BandBorder { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();
        public AppearanceObject CategoryExpandButton { get; } = new AppearanceObject();
        public AppearanceObject DisabledRecordValue { get; } = new AppearanceObject();
        public AppearanceObject DisabledRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ExpandButton { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRecordValue { get; } = new AppearanceObject();
        public AppearanceObject ModifiedRow { get; } = new AppearanceObject();
        public AppearanceObject PressedRow { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRecordValue { get; } = new AppearanceObject();
        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class BaseOptionsView
    {
        public int LevelIndent { get; set; } = 12;
        /// <summary>
        /// ShowRootCategories, ShowHorzLines and ShowVertLines are never read, so root categories
        /// always show. DevExpress hides top-level categories when ShowRootCategories is false.
        /// </summary>
        public bool ShowRootCategories { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class VGridOptionsBehavior
    {
        /// <summary>
        /// PropertySort is never read, so rows keep the order they were added in. DevExpress can
        /// sort a property grid's rows alphabetically or by category.
        /// </summary>
        public PropertySort PropertySort { get; set; }
        public bool Editable { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
    }

    public class VGridRowCollection : IEnumerable<BaseRow>
    {
        readonly List<BaseRow> rows;
        internal VGridRowCollection(List<BaseRow> rows) { this.rows = rows; }
        public int Count => rows.Count;
        public BaseRow this[int index] => rows[index];
        public IEnumerator<BaseRow> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class VGridControlBase : DataGridView, ISupportInitialize
    {
        readonly List<BaseRow> shown = new List<BaseRow>();
        InplaceEditor editor;
        int init;
        bool syncing;
        BaseRow focusedRow;
        int recordWidth = 100, rowHeaderWidth = 100;

        protected VGridControlBase()
        {
            Rows = new VGridRows(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            ColumnHeadersVisible = false;
            ReadOnly = true;
            VirtualMode = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BackgroundColor = SystemColors.Window;
            Columns.Add(new DataGridViewTextBoxColumn { Name = "caption", ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Width = rowHeaderWidth });
            Columns.Add(new DataGridViewTextBoxColumn { Name = "value", ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }

        public new VGridRows Rows { get; }
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public BaseOptionsView OptionsView { get; } = new BaseOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        /// <summary>
        /// ShowButtonMode is stored but never read by this grid, unlike DevExpress, where it
        /// decides when editor buttons are drawn.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Only NoBorder round-trips. Any other style draws as a single line and reads back as
        /// Default, unlike DevExpress, which keeps the style that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        /// <summary>
        /// RecordWidth is stored but has no effect, because the value column always fills the
        /// remaining width. In DevExpress it sets the width of each record.
        /// </summary>
        public int RecordWidth { get => recordWidth; set { recordWidth = value; } }
        public int RowHeaderWidth { get => rowHeaderWidth; set { rowHeaderWidth = value; Columns[0].Width = Math.Max(20, value); } }
        public VGridRowCollection VisibleRows => new VGridRowCollection(shown);

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CancelEventHandler ShowingEditor;

        void ISupportInitialize.BeginInit() => BeginInit();
        void ISupportInitialize.EndInit() => EndInit();
        public bool IsInitializing => init > 0;
        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; LayoutChanged(); }

        // ---- values ----
        internal abstract bool IsBound(BaseRow row);
        internal abstract object GetRowValue(BaseRow row);
        internal abstract void SetRowValue(BaseRow row, object value);

        /// <summary>
        /// GetCellValue and SetCellValue ignore recordIndex and always go through Properties.Value,
        /// which in VGridControl means the focused record. DevExpress reads and writes the record
        /// given by the index.
        /// </summary>
        public object GetCellValue(BaseRow row, int recordIndex) => row is EditorRow ? row.Properties.Value : null;
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (!(row is EditorRow)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, value));
            row.Properties.Value = value;
            RowChanged(row);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, row.Properties.Value));
        }

        string DisplayText(BaseRow row)
        {
            if (!(row is EditorRow)) return "";
            object v;
            try { v = row.Properties.Value; } catch (Exception) { v = null; }
            var item = row.Properties.RowEdit;
            if (item is RepositoryItemCheckEdit ce) return (v is bool b ? b : Equals(v, ce.ValueChecked)) ? "☑" : "☐";
            if (item != null && (row.Properties.Format.FormatType == FormatType.None)) return item.GetDisplayText(v);
            return row.Properties.Format.GetDisplayText(v);
        }

        // ---- rows ----
        public BaseRow GetFirst() => Rows.Count > 0 ? Rows[0] : null;

        public BaseRow GetNext(BaseRow row)
        {
            if (row.ChildRows.Count > 0) return row.ChildRows[0];
            for (var r = row; r != null; r = r.ParentRow)
            {
                var siblings = r.ParentRow?.ChildRows ?? Rows;
                int i = siblings.IndexOf(r);
                if (i >= 0 && i + 1 < siblings.Count) return siblings[i + 1];
            }
            return null;
        }

        public IEnumerable<BaseRow> AllRows() { for (var r = GetFirst(); r != null; r = GetNext(r)) yield return r; }

        public BaseRow GetRowByFieldName(string fieldName) => AllRows().FirstOrDefault(r => r is EditorRow && r.Properties.FieldName == fieldName);

        public BaseRow FocusedRow
        {
            get => focusedRow;
            set
            {
                if (focusedRow == value) return;
                CloseEditor();
                var old = focusedRow;
                focusedRow = value;
                int i = shown.IndexOf(value);
                if (i >= 0 && i < RowCount)
                {
                    syncing = true;
                    try { CurrentCell = this[1, i]; } catch (InvalidOperationException) { } finally { syncing = false; }
                }
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value, old));
            }
        }

        internal void RowChanged(BaseRow row)
        {
            if (init > 0) return;
            if (row != null && shown.Contains(row) && !row.Visible) { LayoutChanged(); return; }
            Invalidate();
        }

        internal void LayoutChanged()
        {
            if (init > 0) return;
            CloseEditor();
            shown.Clear();
            Collect(Rows, shown);
            syncing = true;
            try
            {
                RowCount = 0;
                RowCount = shown.Count;
                for (int i = 0; i < shown.Count; i++)
                    if (shown[i].Height > 0) base.Rows[i].Height = Math.Max(shown[i].Height, 4);
            }
            finally { syncing = false; }
            Invalidate();
        }

        static void Collect(VGridRows rows, List<BaseRow> into)
        {
            foreach (BaseRow r in rows)
            {
                if (!r.Visible) continue;
                into.Add(r);
                if (r.Expanded) Collect(r.ChildRows, into);
            }
        }

        public override void Refresh()
        {
            CloseEditor();
            base.Refresh();
        }

        public void UpdateRows() => LayoutChanged();
        public void ExpandAllRows() { foreach (var r in AllRows()) r.Expanded = true; }
        public void CollapseAllRows() { foreach (var r in AllRows()) r.Expanded = false; }

        // ---- display ----
        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var row = shown[e.RowIndex];
            e.Value = e.ColumnIndex == 0 ? new string(' ', row.Level * Math.Max(0, OptionsView.LevelIndent) / 4) + (row is CategoryRow ? (row.Expanded ? "▾ " : "▸ ") : "") + row.Properties.Caption : DisplayText(row);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var row = shown[e.RowIndex];
            AppearanceObject a = row is CategoryRow ? Appearance.Category
                : e.ColumnIndex == 0 ? (!row.Enabled ? Appearance.DisabledRow : row.Properties.ReadOnly ? Appearance.ReadOnlyRow : Appearance.RowHeaderPanel)
                : (!row.Enabled ? Appearance.DisabledRecordValue : row.Properties.ReadOnly ? Appearance.ReadOnlyRecordValue : Appearance.RecordValue);
            if (a.BackColor != Color.Empty) e.CellStyle.BackColor = a.BackColor;
            else if (row is CategoryRow) e.CellStyle.BackColor = SystemColors.Control;
            if (a.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.ForeColor;
            // Of a row's own Appearance, only ForeColor and horizontal alignment are applied; its
            // BackColor and Font are ignored, unlike DevExpress.
            if (row.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = row.Appearance.ForeColor;
            if (row is CategoryRow) e.CellStyle.Font = new Font(Font, FontStyle.Bold);
            var al = row.Appearance.TextOptions.HAlignment;
            if (e.ColumnIndex == 1 && al == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (e.ColumnIndex == 1 && al == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// A row whose OptionsRow.AllowFocus is false still becomes focused when its cell is
        /// selected. DevExpress does not focus such rows.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || CurrentCell == null || CurrentCell.RowIndex >= shown.Count) return;
            var row = shown[CurrentCell.RowIndex];
            if (row == focusedRow) return;
            CloseEditor();
            var old = focusedRow;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row, old));
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var row = shown[e.RowIndex];
            if (row is CategoryRow || (e.ColumnIndex == 0 && row.HasChildren)) { row.Expanded = !row.Expanded; return; }
            if (e.ColumnIndex == 1) ShowEditor(row, e.RowIndex);
        }

        protected override void OnScroll(ScrollEventArgs e) { CloseEditor(); base.OnScroll(e); }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { }

        // ---- editing ----
        public void ShowEditor() { int i = shown.IndexOf(focusedRow); if (i >= 0) ShowEditor(focusedRow, i); }

        void ShowEditor(BaseRow row, int index)
        {
            if (!(row is EditorRow) || !row.Enabled || row.Properties.ReadOnly || !row.OptionsRow.AllowFocus || !OptionsBehavior.Editable) return;
            var item = row.Properties.RowEdit;
            if (item != null && item.ReadOnly) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            CloseEditor();
            if (item is RepositoryItemCheckEdit ce)
            {
                object v = row.Properties.Value;
                SetCellValue(row, 0, (v is bool b ? b : Equals(v, ce.ValueChecked)) ? ce.ValueUnchecked : ce.ValueChecked);
                return;
            }
            Rectangle r = GetCellDisplayRectangle(1, index, false);
            if (r.Width <= 0 || r.Height <= 0) return;
            editor = InplaceEditor.Show(this, r, item, row.Properties.Value, v => SetCellValue(row, 0, v), () => editor = null);
        }

        /// <summary>
        /// Returns true whatever the editor's Post did. DevExpress returns false when the value
        /// cannot be posted.
        /// </summary>
        public bool PostEditor() { editor?.Post(); return true; }
        public void CloseEditor() { var e = editor; editor = null; e?.Close(true); }
        public void HideEditor() { var e = editor; editor = null; e?.Close(false); }
        public BaseEdit ActiveEditor => editor?.Editor;

        // ---- export ----
        IEnumerable<string> Lines() => AllRows().Select(r => new string(' ', r.Level * 2) + r.Properties.Caption + "\t" + DisplayText(r));
        /// <summary>
        /// Writes UTF-8 text, one line per row: the caption indented two spaces per level, a tab,
        /// then the display text. It is not an Excel workbook as in DevExpress. The Xlsx and Pdf
        /// exports write this same text and ignore their options.
        /// </summary>
        public void ExportToXls(string filePath) => File.WriteAllLines(filePath, Lines(), Encoding.UTF8);
        public void ExportToXlsx(string filePath) => ExportToXls(filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToXls(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => ExportToXlsx(filePath);
        public void ExportToPdf(string filePath) => ExportToXls(filePath);
        /// <summary>
        /// Writes minimal RTF: one paragraph per row, with backslashes and braces escaped and tabs
        /// turned into RTF tabs. It has none of the layout DevExpress renders.
        /// </summary>
        public void ExportToRtf(string filePath) => File.WriteAllText(filePath, "{\\rtf1\\ansi " + string.Join("\\par ", Lines().Select(l => l.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\t", "\\tab "))) + "}");
    }

    // A vertical grid bound to a list of records; it shows the focused record.
    public class VGridControl : VGridControlBase
    {
        object dataSource;
        IList list;
        PropertyDescriptorCollection props;
        int focusedRecord;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                object s = value is IListSource ls ? ls.GetList() : value;
                list = s as IList ?? (s == null ? null : new ArrayList { s });
                props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                focusedRecord = 0;
                LayoutChanged();
            }
        }

        /// <summary>
        /// Setting this only repaints the grid. No FocusedRecordChanged event is raised, unlike
        /// DevExpress.
        /// </summary>
        public int FocusedRecord { get => focusedRecord; set { focusedRecord = value; Invalidate(); } }
        public int RecordCount => list?.Count ?? 0;

        PropertyDescriptor Prop(BaseRow row) => props == null || string.IsNullOrEmpty(row.Properties.FieldName) ? null : props.Find(row.Properties.FieldName, true);
        internal override bool IsBound(BaseRow row) => Prop(row) != null;
        internal override object GetRowValue(BaseRow row) => focusedRecord >= 0 && focusedRecord < RecordCount ? Prop(row)?.GetValue(list[focusedRecord]) : null;
        internal override void SetRowValue(BaseRow row, object value)
        {
            var p = Prop(row);
            if (p == null || p.IsReadOnly || focusedRecord < 0 || focusedRecord >= RecordCount) return;
            p.SetValue(list[focusedRecord], XtraGrid.Views.Base.ColumnView.ConvertTo(value, p.PropertyType));
        }
    }
}
