// Stands in for DevExpress (DevExpress.XtraVerticalGrid.Rows): the rows of a vertical grid. An editor row shows
// one field (Properties.FieldName) of the grid's record or object, or its own Properties.Value; a category row
// groups child rows under a caption.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal BaseRow Row;
        string caption = "", fieldName = "";
        bool readOnly;
        RepositoryItem rowEdit;
        object value;

        public string Caption { get => caption; set { caption = value ?? ""; Row?.Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Row?.Changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Row?.Changed(); } }
        public RepositoryItem RowEdit { get => rowEdit; set { rowEdit = value; Row?.Changed(); } }
        public object Value { get => Row?.Grid != null && Row.Grid.IsBound(Row) ? Row.Grid.GetRowValue(Row) : value; set { if (Row?.Grid != null && Row.Grid.IsBound(Row)) Row.Grid.SetRowValue(Row, value); else { this.value = value; Row?.Changed(); } } }
        internal object UnboundValue { get => value; set => this.value = value; }
        /// <summary>
        /// ToolTip and ImageIndex are stored, but the grid never reads them. DevExpress shows them
        /// as the row's hint and image.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public FormatInfo Format { get; } = new FormatInfo();
        public int ImageIndex { get; set; } = -1;
    }

    public class RowOptions
    {
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// AllowSize, AllowMove and ShowCaption are never read here. A caption shows even when
        /// ShowCaption is false, unlike DevExpress, which hides it. AllowFocus only keeps the
        /// editor from opening; the grid still lets the row take focus.
        /// </summary>
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public abstract class BaseRow : Component
    {
        bool visible = true, expanded = true, enabled = true;
        int height;

        protected BaseRow() { Properties.Row = this; ChildRows = new VGridRows(null, this); }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
        public RowOptions OptionsRow { get; } = new RowOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public VGridRows ChildRows { get; }
        public BaseRow ParentRow { get; internal set; }
        public VGridControlBase Grid { get; internal set; }
        public bool HasChildren => ChildRows.Count > 0;
        public int Level => ParentRow == null ? 0 : ParentRow.Level + 1;
        public bool Visible { get => visible; set { visible = value; Grid?.LayoutChanged(); } }
        public bool Expanded { get => expanded; set { expanded = value; Grid?.LayoutChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public int Height { get => height; set { height = value; Grid?.LayoutChanged(); } }
        public int Index => (ParentRow?.ChildRows ?? Grid?.Rows)?.IndexOf(this) ?? -1;

        internal void Changed() => Grid?.RowChanged(this);

        internal void SetGrid(VGridControlBase grid)
        {
            Grid = grid;
            foreach (BaseRow r in ChildRows) r.SetGrid(grid);
        }

        public override string ToString() => Properties.Caption;
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { }
        public CategoryRow(string caption) { Properties.Caption = caption; }
    }

    // Rows of a grid (owner grid) or children of a row (owner row).
    public class VGridRows : CollectionBase, IEnumerable<BaseRow>
    {
        readonly VGridControlBase grid;
        readonly BaseRow parent;

        public VGridRows(VGridControlBase grid, BaseRow parent = null) { this.grid = grid; this.parent = parent; }

        VGridControlBase Grid => grid ?? parent?.Grid;

        public BaseRow this[int index] => (BaseRow)List[index];
        public BaseRow this[string name] => List.Cast<BaseRow>().FirstOrDefault(r => r.Name == name);
        public int Add(BaseRow row) => List.Add(row);
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) List.Add(r); }
        public void Remove(BaseRow row) => List.Remove(row);
        public bool Contains(BaseRow row) => List.Contains(row);
        public int IndexOf(BaseRow row) => List.IndexOf(row);
        public void Insert(int index, BaseRow row) => List.Insert(index, row);

        public EditorRow GetRowByFieldName(string fieldName, bool recursive = false)
        {
            foreach (BaseRow r in List)
            {
                if (r is EditorRow e && r.Properties.FieldName == fieldName) return e;
                if (recursive && r.ChildRows.GetRowByFieldName(fieldName, true) is EditorRow c) return c;
            }
            return null;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var r = (BaseRow)value;
            r.ParentRow = parent;
            r.SetGrid(Grid);
            Grid?.LayoutChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var r = (BaseRow)value;
            r.ParentRow = null;
            r.SetGrid(null);
            Grid?.LayoutChanged();
        }

        protected override void OnClearComplete() => Grid?.LayoutChanged();

        IEnumerator<BaseRow> IEnumerable<BaseRow>.GetEnumerator() => List.Cast<BaseRow>().GetEnumerator();
    }
}
