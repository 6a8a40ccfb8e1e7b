// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base): a view reads the grid control's DataSource
// (DataTable, DataView, BindingSource, IListSource or any IList) and serves its rows by row handle:
// the handle is the row's position as shown (after the view's sort), the data-source index is its position in the list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            Graphics = graphics; Bounds = bounds; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null) Attach(value);
            }
        }
        public object DataSource => gridControl?.DataSource;
        public bool IsInitializing { get; private set; }
        public virtual void BeginInit() => IsInitializing = true;
        public virtual void EndInit() { IsInitializing = false; LayoutChanged(); }
        protected abstract void Attach(GridControl grid);
        internal protected abstract void DataSourceChanged();
        public abstract void LayoutChanged();
    }

    public abstract class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props;
        List<int> order = new List<int>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        protected int focusedRowHandle = GridControl.InvalidRowHandle;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public GridColumn FocusedColumn { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;

        internal int NextVisibleIndex()
        {
            int n = 0;
            foreach (GridColumn c in Columns) if (c.Visible) n = Math.Max(n, c.VisibleIndex + 1);
            return n;
        }

        internal void ColumnChanged(GridColumn column)
        {
            Resort();
            LayoutChanged();
        }

        // ---- data ----
        public int RowCount => order.Count;
        /// <summary>
        /// This always equals RowCount here because rows are never filtered or grouped; in
        /// DevExpress, RowCount also counts group rows.
        /// </summary>
        public int DataRowCount => order.Count;

        protected IList List => list;

        internal protected override void DataSourceChanged()
        {
            int prev = focusedRowHandle;
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            list = ResolveList(GridControl?.DataSource, GridControl?.DataMember);
            if (list is IBindingList bl) bl.ListChanged += OnListChanged;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            unbound.Clear();
            Resort();
            focusedRowHandle = RowCount > 0 ? Math.Min(Math.Max(prev, 0), RowCount - 1) : GridControl.InvalidRowHandle;
            LayoutChanged();
            RaiseFocusedRowChanged(prev == focusedRowHandle && prev >= 0 ? GridControl.InvalidRowHandle : prev);
        }

        // Rows added to or taken from a bound list or table show at once; a changed row is repainted.
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { int h = GetRowHandle(e.NewIndex); if (h >= 0) RefreshRow(h); }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted) RefreshData();
        }

        static IList ResolveList(object source, string member)
        {
            if (source == null) return null;
            if (source is DataSet ds) source = string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
            if (source is IListSource ls) source = ls.GetList();
            if (source is IList l) return l;
            if (source is IEnumerable e) { var copy = new ArrayList(); foreach (var o in e) copy.Add(o); return copy; }
            return new ArrayList { source };
        }

        void Resort()
        {
            order = new List<int>();
            if (list == null) return;
            for (int i = 0; i < list.Count; i++) order.Add(i);
            var keys = new List<GridColumnSortInfo>(SortInfo);
            if (keys.Count == 0) return;
            order.Sort((a, b) =>
            {
                foreach (var k in keys)
                {
                    int r = Comparer.Default.Compare(Normal(GetListValue(a, k.Column)), Normal(GetListValue(b, k.Column)));
                    if (r != 0) return k.SortOrder == ColumnSortOrder.Descending ? -r : r;
                }
                return a.CompareTo(b);
            });
        }

        static object Normal(object v) => v == DBNull.Value ? null : v;

        public void RefreshData()
        {
            int prev = focusedRowHandle;
            if (GridControl != null && GridControl.DataSource is IEnumerable && !(GridControl.DataSource is IList) && !(GridControl.DataSource is IListSource))
                list = ResolveList(GridControl.DataSource, GridControl.DataMember);
            Resort();
            if (focusedRowHandle >= RowCount) focusedRowHandle = RowCount - 1;
            if (focusedRowHandle < 0 && RowCount > 0) focusedRowHandle = 0;
            if (RowCount == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            LayoutChanged();
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev);
        }

        public virtual void RefreshRow(int rowHandle) => GridControl?.InvalidateRow(rowHandle);

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public int ViewRowHandleToDataSourceIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? order[rowHandle] : -1;
        public int GetDataSourceRowIndex(int rowHandle) => ViewRowHandleToDataSourceIndex(rowHandle);
        public int GetRowHandle(int dataSourceIndex) { int i = order.IndexOf(dataSourceIndex); return i < 0 ? GridControl.InvalidRowHandle : i; }

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? list[order[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);

        PropertyDescriptor Prop(string field) => string.IsNullOrEmpty(field) || props == null ? null : props.Find(field, true);

        object GetListValue(int index, GridColumn column)
        {
            object row = list[index];
            var p = Prop(column.FieldName);
            if (p != null) return p.GetValue(row);
            if (unbound.TryGetValue(row, out var d) && d.TryGetValue(column, out var v)) return v;
            return EvalUnbound(row, column.UnboundExpression);
        }

        // An unbound column's expression: a [Field] reference, or iif([Field] = value, a, b).
        object EvalUnbound(object row, string expr)
        {
            if (string.IsNullOrEmpty(expr)) return null;
            expr = expr.Trim();
            if (expr.StartsWith("[") && expr.EndsWith("]") && expr.IndexOf(']') == expr.Length - 1)
                return Prop(expr.Substring(1, expr.Length - 2))?.GetValue(row);
            if (expr.StartsWith("iif(", StringComparison.OrdinalIgnoreCase) && expr.EndsWith(")"))
            {
                string[] parts = expr.Substring(4, expr.Length - 5).Split(',');
                if (parts.Length != 3) return null;
                string[] cmp = parts[0].Split('=');
                if (cmp.Length != 2) return null;
                object left = EvalUnbound(row, cmp[0]);
                bool test = string.Equals(Convert.ToString(left), Literal(cmp[1]));
                return Literal(test ? parts[1] : parts[2]);
            }
            // Any other expression gives its own text, with surrounding quotes trimmed, as the
            // value; DevExpress evaluates its full expression language instead.
            return Literal(expr);
        }

        static string Literal(string s) { s = s.Trim(); return s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'' ? s.Substring(1, s.Length - 2) : s; }

        public object GetRowCellValue(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? GetListValue(order[rowHandle], column) : null;
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            return Prop(fieldName)?.GetValue(list[order[rowHandle]]);
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        internal static string DisplayText(GridColumn column, object value)
        {
            if (column == null) return Convert.ToString(value);
            if (column.ColumnEdit != null && (column.DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(column.DisplayFormat.FormatString)))
                return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.GetDisplayText(value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            // This stub raises CellValueChanging for values set in code; DevExpress raises it only
            // while a user edits a cell and raises just CellValueChanged for SetRowCellValue.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            object row = list[order[rowHandle]];
            var p = Prop(column.FieldName);
            if (p != null)
            {
                if (p.IsReadOnly) return;
                p.SetValue(row, ConvertTo(value, p.PropertyType));
                if (row is DataRowView drv && drv.IsEdit) drv.EndEdit();
            }
            else
            {
                if (!unbound.TryGetValue(row, out var d)) unbound[row] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
            }
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        internal static object ConvertTo(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || (value is string s0 && s0.Length == 0 && t != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, Convert.ToInt64(value));
            try { return Convert.ChangeType(value, t); }
            catch (Exception) { return TypeDescriptor.GetConverter(t).ConvertFrom(value); }
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                int v = RowCount == 0 ? GridControl.InvalidRowHandle : Math.Min(Math.Max(value, 0), RowCount - 1);
                if (value == GridControl.InvalidRowHandle) v = value;
                if (v == focusedRowHandle) return;
                int prev = focusedRowHandle;
                focusedRowHandle = v;
                ShowFocusedRow();
                RaiseFocusedRowChanged(prev);
            }
        }

        protected virtual void ShowFocusedRow() { }

        protected void RaiseFocusedRowChanged(int prev) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRowHandle));

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveLastVisible() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = focusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = Math.Max(0, focusedRowHandle - 1);
        public void MoveBy(int delta) => FocusedRowHandle = focusedRowHandle + delta;

        public void ClearSorting() { SortInfo.Clear(); foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; Resort(); LayoutChanged(); }
    }
}
