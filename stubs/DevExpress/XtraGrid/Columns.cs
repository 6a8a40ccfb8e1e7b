// Stands in for DevExpress (DevExpress.XtraGrid.Columns): a grid column names the field it shows and how;
// every change is passed to its view, which lays out the DataGridView again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    [Flags]
    public enum FixedStyle { None, Left, Right, Far }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        FixedStyle fixedStyle;

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string FieldNameSortGroup { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (visible && visibleIndex < 0) visibleIndex = View?.NextVisibleIndex() ?? 0;
                if (!visible) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            // Other columns keep their indexes here, so two columns can end up with the same
            // VisibleIndex; DevExpress shifts the other visible columns to make room.
            set { visibleIndex = value < 0 ? -1 : value; visible = visibleIndex >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int VisibleWidth => Visible ? Width : 0;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FixedStyle Fixed { get => fixedStyle; set { fixedStyle = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortMode SortMode { get; set; }
        /// <summary>
        /// Setting this here neither adds the column to the view's SortInfo nor re-sorts the rows,
        /// since the stub sorts only by SortInfo; in DevExpress, setting a column's SortOrder sorts
        /// the view by that column.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int GroupIndex { get; set; } = -1;
        public string UnboundExpression { get; set; } = "";
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        void Changed() => View?.ColumnChanged(this);
        public override string ToString() => Caption.Length > 0 ? Caption : FieldName;
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn Add() { var c = new GridColumn(); List.Add(c); return c; }
        public int Add(GridColumn column) => List.Add(column);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; List.Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption ?? fieldName };
            List.Add(c);
            c.Visible = true;
            return c;
        }
        public void Remove(GridColumn column) => List.Remove(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = view.NextVisibleIndex();
            view.ColumnChanged(c);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view.ColumnChanged(null);
        }

        protected override void OnClearComplete() => view.ColumnChanged(null);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        /// <summary>
        /// Only this AddRange copies each sort order to its column and re-sorts the rows; Add,
        /// Remove and the other List methods change the list alone, while in DevExpress any change
        /// to SortInfo sorts the view again.
        /// </summary>
        public new void AddRange(IEnumerable<GridColumnSortInfo> items)
        {
            foreach (var i in items) { Add(i); i.Column.SortOrder = i.SortOrder; }
            (view as Views.Grid.GridView)?.GroupSortedColumns();
            view.ColumnChanged(null);
        }
    }
}
