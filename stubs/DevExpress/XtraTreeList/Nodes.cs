// Stands in for DevExpress (DevExpress.XtraTreeList.Nodes): a tree node is a TreeNode holding one value per
// column, or, in a bound tree, its record, whose fields the columns name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        public TreeListNode(TreeList treeList) { Owner = treeList; Id = treeList?.NextNodeId() ?? 0; Nodes = new TreeListNodes(treeList, this); }

        internal TreeList Owner { get; }
        public TreeList TreeList => Owner;
        public int Id { get; internal set; }
        internal object Record { get; set; }
        public new TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => Parent as TreeListNode;
        public TreeListNode RootNode { get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public bool HasChildren => base.Nodes.Count > 0;
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        public bool Focused => Owner?.FocusedNode == this;
        public int SelectImageIndex { get => SelectedImageIndex; set => SelectedImageIndex = value; }
        /// <summary>
        /// StateImageIndex is only stored here and no state image is ever drawn, unlike DevExpress,
        /// which shows the image at this index from the tree's StateImageList.
        /// </summary>
        public int StateImageIndex { get; set; } = -1;
        public new bool Checked { get => base.Checked; set => base.Checked = value; }
        public TreeListNode PrevNode => base.PrevNode as TreeListNode;
        public TreeListNode NextNode => base.NextNode as TreeListNode;
        public TreeListNode FirstNode => base.FirstNode as TreeListNode;
        public TreeListNode LastNode => base.LastNode as TreeListNode;

        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }

        public object GetValue(object column)
        {
            var c = Owner?.ResolveColumn(column);
            string field = c?.FieldName ?? column as string;
            if (Record != null)
            {
                var p = Owner.Prop(field);
                if (p != null) return p.GetValue(Record);
            }
            if (c != null && values.TryGetValue(c, out var v)) return v;
            return null;
        }

        public string GetDisplayText(object column)
        {
            var c = Owner?.ResolveColumn(column);
            return c == null ? Convert.ToString(GetValue(column)) : Owner.CellText(this, c);
        }

        public void SetValue(object column, object value)
        {
            var c = Owner?.ResolveColumn(column);
            string field = c?.FieldName ?? column as string;
            if (Record != null && Owner.Prop(field) is System.ComponentModel.PropertyDescriptor p)
            {
                if (p.IsReadOnly) return;
                p.SetValue(Record, DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(value, p.PropertyType));
            }
            else if (c != null) values[c] = value;
            else return;
            Owner?.RaiseCellValueChanged(this, c, value);
        }

        internal void SetValueSilently(TreeListColumn column, object value) => values[column] = value;

        internal void RefreshText()
        {
            if (Owner == null) return;
            var cols = Owner.VisibleColumns;
            if (cols.Count == 0 && Owner.Columns.Count > 0) cols.Add(Owner.Columns[0]);
            string text = string.Join("   ", cols.Select(c => Owner.CellText(this, c)));
            if (Text != text) Text = text;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;

        public TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }

        TreeNodeCollection Inner => parent != null ? ((TreeNode)parent).Nodes : ((TreeView)tree).Nodes;

        public TreeList TreeList => tree;
        public TreeListNode ParentNode => parent;
        public int Count => Inner.Count;
        public TreeListNode this[int index] => Inner[index] as TreeListNode;
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        public TreeListNode Add(object nodeData) => tree.AppendNode(nodeData, parent);
        public void Clear() => Inner.Clear();
        public void Remove(TreeListNode node) => Inner.Remove(node);
        public int IndexOf(TreeListNode node) => Inner.IndexOf(node);

        public IEnumerator<TreeListNode> GetEnumerator() => Inner.Cast<TreeNode>().OfType<TreeListNode>().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
