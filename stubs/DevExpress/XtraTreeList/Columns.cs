// Stands in for DevExpress (DevExpress.XtraTreeList.Columns): a tree column names the field or value slot it shows.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
    }

    public class TreeListColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string ToolTip { get; set; } = "";
        public bool Visible
        {
            get => visible;
            set { visible = value; if (visible && visibleIndex < 0) visibleIndex = TreeList?.Columns.NextVisibleIndex() ?? 0; if (!visible) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            // Other columns' VisibleIndex values are not shifted, so two visible columns can share
            // an index, unlike DevExpress, which keeps the visible order consecutive.
            set { visibleIndex = value < 0 ? -1 : value; visible = visibleIndex >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject { ForeColor = Color.Empty };
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListColumnImageOptions ImageOptions { get; } = new TreeListColumnImageOptions();
        public FormatInfo Format { get; } = new FormatInfo();
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;

        void Changed() => TreeList?.ColumnsChanged();
        public override string ToString() => Caption;
    }

    public class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList tree;
        public TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn Add() { var c = new TreeListColumn(); List.Add(c); return c; }
        public int Add(TreeListColumn column) => List.Add(column);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; List.Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName, string caption = null) { var c = AddField(fieldName); c.Caption = caption ?? fieldName; c.Visible = true; return c; }
        public int IndexOf(TreeListColumn column) => List.IndexOf(column);
        public bool Contains(TreeListColumn column) => List.Contains(column);
        public void Remove(TreeListColumn column) => List.Remove(column);

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn c in List) if (c.FieldName == fieldName) return c;
            return null;
        }

        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn c in List) if (c.Name == name) return c;
            return null;
        }

        internal int NextVisibleIndex()
        {
            int n = 0;
            foreach (TreeListColumn c in List) if (c.Visible) n = System.Math.Max(n, c.VisibleIndex + 1);
            return n;
        }

        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = tree; tree.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; tree.ColumnsChanged(); }
    }
}
